/*
 * While go is 1 and left ctrl is held, fires a bullet from turret at most every delayBetweenFiring
 * seconds with the muzzle flash on; releasing ctrl stops the flash.
 */
using UnityEngine;

[System.Serializable]
public class shooter : MonoBehaviour {
	public  shooter() {
		delayBetweenFiring = .5f;
		delayToFire = delayBetweenFiring;
		go = 0;
	}
	
	public GameObject bullet;
	public Transform turret;
	public   float delayBetweenFiring;
	public   float delayToFire;
	public ParticleEmitter muzzleFlash;
	
	public   int go;
	
	public virtual void  Update (  ){
	if (   go  ==  1
	  )
	{
	// The delay counts down even with ctrl released, so a fresh press after a pause fires at once.
	delayToFire -=  Time.deltaTime;
	if (   Input.GetKey ("left ctrl")
	  )
	{
	if (   delayToFire  <  0
	  )
		     {
	muzzleFlash.emit  =  true;
	delayToFire   =   delayBetweenFiring;
	GameObject bulletClone =    (GameObject)Instantiate (  bullet, new Vector3 (  turret.position.x, turret.position.y, turret.position.z ), turret.rotation );
	bulletClone.rigidbody.velocity   =   Vector3.forward  *  200;
}
}
else
	   {
	muzzleFlash.emit  =  false;
}
}
}
}
