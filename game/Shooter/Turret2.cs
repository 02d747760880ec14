/*
 * Fires periodic volleys at a target while isEnabled is 1. Each volley aims at the target, spawns
 * a beam, and launches one bullet from the firing point.
 */
using UnityEngine;

[System.Serializable]
public class Turret2 : MonoBehaviour {
	
	public ParticleEmitter beam;
	public GameObject bullets;
	public Transform firingPoint;
	public Transform turret;
	public Transform target;
	
	public float delayBetweenFiring = 0.05f;
	public float delayToFire = 0.05f;
	public float periodicFire = 5f;
	public float period = 5f;
	public int oneShot = 0;
	public int isEnabled = 0;

	// Update is called once per frame
	public void Update () {
		if(isEnabled == 1){
			delayToFire -= Time.deltaTime;
			period -= Time.deltaTime;
			// This test matches the block below, so in the frame it runs, that block also fires
			// and resets oneShot to 0 for the next volley.
			if (period < 0 && delayToFire < 0 && oneShot == 0){
				transform.LookAt (target.position);
				Instantiate (beam, new Vector3 (firingPoint.position.x, firingPoint.position.y, firingPoint.position.z), firingPoint.transform.rotation);
				var angles = transform.eulerAngles;
				angles.x = 0;
				transform.eulerAngles = angles;
				oneShot = 1;
			}
			if (period < 0 && delayToFire < 0){
				delayToFire = delayBetweenFiring;
				GameObject bullet = (GameObject)Instantiate (bullets, new Vector3 (firingPoint.position.x, firingPoint.position.y, firingPoint.position.z), firingPoint.transform.rotation);
				bullet.rigidbody.velocity = firingPoint.transform.TransformDirection(new Vector3(0,0,1)*250);
				Destroy (bullet, 6);
				// Resetting period here means volleys come about every periodicFire seconds (5 by
				// default), not every 0.05-second delay.
				period = periodicFire;
				delayToFire = delayBetweenFiring;
				oneShot = 0;
			}
		}
	}
}
