/*
 * Keeps the object turned level toward its target. While the target is within 225 units, it
 * launches a stars projectile from the turret every delayBetweenFiring seconds.
 */
using UnityEngine;

[System.Serializable]
public class redShoot : MonoBehaviour {
	
	public GameObject stars;
	public Transform turret;
	public Transform target;
	public float delayBetweenFiring = 3f;
	public float delayToFire = 3f;
	public int isEnabled = 1;

	// Update is called once per frame
	public void Update () {
		if(isEnabled == 1){
			// The countdown also runs out of range, so a target entering range after the delay has
			// expired is fired at in that frame.
			delayToFire -= Time.deltaTime;
			var tpos = target.position;
			transform.LookAt (target.position);
			
			// Zeroing pitch keeps the object level, where LookAt alone would tilt it toward the
			// target.
			var angles = transform.eulerAngles;
			angles.x = 0;
			transform.eulerAngles = angles;
	
			if (Vector3.Distance(tpos, transform.position) < 225 && delayToFire < 0){
				delayToFire = delayBetweenFiring;
				GameObject newBullet = (GameObject)Instantiate (stars, new Vector3 (turret.position.x, turret.position.y, turret.position.z), turret.transform.rotation);
				newBullet.rigidbody.velocity = turret.transform.TransformDirection(new Vector3(0,0,1)*125);
				Destroy (newBullet, 4);
			}
		}
	}
}
