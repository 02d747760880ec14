using UnityEngine;

//Handles the firing controls for the player's right laser.

[System.Serializable]
public class ControlFire : MonoBehaviour {

	public GameObject bullet;
	public Transform turret;
	public float delayBetweenFiring = 0.5f;
	public float delayToFire = 0.5f;

	// Update is called once per frame
	public void Update () {
		delayToFire -= Time.deltaTime;
		// The key is held rather than pressed, so holding it fires every half second by default.
		if (Input.GetKey("left ctrl") && delayToFire < 0){
			delayToFire = delayBetweenFiring;
			GameObject newBullet = (GameObject)Instantiate (bullet, new Vector3 (turret.position.x, turret.position.y, turret.position.z), turret.transform.rotation);
			// Uses world forward instead of the turret direction, so the shot always travels along
			// +z whatever way the turret faces.
			newBullet.rigidbody.velocity = Vector3.forward*200;
			Destroy (newBullet, 2.5f);
		}
	}
}
