using UnityEngine;

// This script handles the unique enemies that hover for long periods of time
// only firing their purple laser beam when they have an angle on the player using
// periodic fire.  This is altered from the Turret2 script used by other enemies.

[System.Serializable]
public class purpleShoot : MonoBehaviour {
	
	public GameObject bullet;
	public Transform target;
	public Transform turret;
	public float delayBetweenFiring = 1f;
	public float delayToFire = 1f;
	public int isEnabled = 1;
	public GameObject muzzleFlash;

	// Update is called once per frame
	public void Update () {
		// Only the value 1 enables the turret; any other value stops aiming and firing alike.
		if(isEnabled == 1){
			delayToFire -= Time.deltaTime;
			var tpos = target.position;
			// Flattening the look rotation so it is yaw-only keeps the hull level while tracking a
			// target above or below it.
			transform.LookAt (target.position);
			var angles = transform.eulerAngles;
			angles.x = 0;
			transform.eulerAngles = angles;
		
			// Fires only inside 250 units once the countdown passes zero; afterwards it is
			// re-armed from delayBetweenFiring.
			if (Vector3.Distance(tpos, transform.position) < 250 && delayToFire < 0){
				var x = turret.transform.position.x; var y = turret.transform.position.y; var z = turret.transform.position.z;
				GameObject newBullet = (GameObject)Instantiate (bullet, new Vector3 (x, y, z), turret.transform.rotation);
				// The velocity follows the turret's forward axis, so the shot goes wherever the
				// turret points, at 300 units per second.
				newBullet.rigidbody.velocity = turret.transform.TransformDirection(new Vector3(0,0,1)*300);
				Destroy (newBullet, 4);
				
				// muzzle flash
				GameObject newMuzzleFlash = (GameObject)Instantiate (muzzleFlash, new Vector3 (turret.position.x, turret.position.y, turret.position.z-2), turret.rotation);
				newMuzzleFlash.active = true;
				delayToFire = delayBetweenFiring;
			}
		}
	}
}
