/*
 * Once go is set to 1, counts down and every delayBetweenFiring seconds fires a stars copy from
 * turret at 75 units per second along its forward axis, removed after 4 seconds, plus an explosion
 * at exploder.
 */
using UnityEngine;

[System.Serializable]
public class Turret1Firing : MonoBehaviour {
	public  Turret1Firing() {
		go = 0;
		delayBetweenFiring = 5.0f;
		delayToFire = delayBetweenFiring;
	}
	
	public GameObject explosion;
	public Transform exploder;
	
	public GameObject stars;
	public Transform turret;
	public   float delayBetweenFiring;
	public   float delayToFire;
	
	public   int go;
	
	public virtual void  Update (  ){
	if (   go  ==  1
	  )
	{
	delayToFire -=  Time.deltaTime;
	// Zeroing x keeps the turret level on every frame while it is active.
	transform.eulerAngles  =  new Vector3 ( 0, transform.eulerAngles.y, transform.eulerAngles.z );
	if (   delayToFire  <  0
	  )
	           {
	delayToFire   =   delayBetweenFiring;
	GameObject star =    (GameObject)Instantiate (  stars, new Vector3 (  turret.position.x, turret.position.y, turret.position.z ), turret.rotation );
	star.rigidbody.velocity  =   turret.TransformDirection (   Vector3.forward  *  75
	  );
	Destroy ( star,4 );
	Instantiate ( explosion, new Vector3 ( exploder.position.x, exploder.position.y, exploder.position.z ),  exploder.rotation );
}
}
}
}
