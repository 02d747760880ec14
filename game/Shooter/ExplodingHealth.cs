/*
 * Gives an object 10 hit points that ApplyDamage lowers; once below 1 it removes the object and
 * spawns an emitting explosion copy 5 units above it, destroyed after 3 seconds.
 */
using UnityEngine;

[System.Serializable]
public class ExplodingHealth : MonoBehaviour {
	 public ExplodingHealth (){
	hitPoints  =   10;
}
	
	public GameObject explosion;
	public   int hitPoints;
	
	public virtual void  ApplyDamage ( object damage   ){
	hitPoints  =  System.Convert.ToInt32 ( hitPoints - System.Convert.ToDouble ( damage ) );
	if (   hitPoints  <  1
	  )
	{
	// Destroy takes effect at the end of the frame, so the transform is still readable below.
	Destroy (   base.gameObject, 0f );
	float x =    base.transform.position.x;
	float y =    base.transform.position.y;
	float z =    base.transform.position.z;
	GameObject boom =    (GameObject)Instantiate (   explosion, new Vector3 (   x, y + 5, z  ), transform.rotation );
	boom.particleEmitter .emit  =  true;
	Destroy (   boom, 3
	  );

}
}
}
