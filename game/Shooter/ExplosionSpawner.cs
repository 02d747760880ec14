/*
 * On any collision, destroys its own object and spawns an emitting copy of explosion 5 units above
 * the other object, with that object's rotation, removed after 3 seconds.
 */
using UnityEngine;

[System.Serializable]
public class ExplosionSpawner : MonoBehaviour {

	public GameObject explosion;
	
	public virtual void  OnCollisionEnter ( object hit   ){
	explosion.particleEmitter.emit  =  true;
	Component other =    ((Collision)hit).other;
	Destroy ( base.gameObject,0f );
	float x =    other.transform.position.x;
	float y =    other.transform.position.y;
	float z =    other.transform.position.z;
	explosion.particleEmitter.emit  =  false;
	GameObject blast =    (GameObject)Instantiate ( explosion, new Vector3 ( x, y + 5, z ), other.transform.rotation );
	blast.particleEmitter.emit  =  true;
	Destroy ( blast,3 );

}
}
