using UnityEngine;

// This script handles the upgrades triggered by the turret upgrade pickups
// that adds the extra turret to the ship when the pickup is encountered.

[System.Serializable]
public class giveGuns : MonoBehaviour {
	
	public int guns = 1;
	public GameObject particles;
	public int used = 0;

	// Called when the upgrades come into contact with an object, in most cases
	// that will be the player ship but they are also used on a level platform.

	public void OnCollisionEnter(Collision collisionInfo){
		// The message goes out on every contact, even when nothing here is destroyed.
		collisionInfo.other.SendMessage("GiveGuns", guns, SendMessageOptions.DontRequireReceiver);
		// The pickup only removes itself when used is 1, and with the default of 0 it survives
		// contact.
		if(used == 1){
			particles.active = true;
			Destroy (gameObject, 0);
			used = 0;
		}
	}

	// Update is called once per frame
	public void Update () {
		// Spins one degree per frame, so the turning speed depends on frame rate.
		if(used == 0){
		    var angles = transform.eulerAngles;
		    angles.y = transform.eulerAngles.y + 1;
		    transform.eulerAngles = angles;
		}
	}
}
