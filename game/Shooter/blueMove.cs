using UnityEngine;

// This script handles the basic forward movement of enemies and keeps them
// at world pos.y = 0 since they have a habit of flying into the air.  It also
// destories the gameobject once the enemies are past the player's model to
// keep enemy count to just what's on the screen.

[System.Serializable]
public class blueMove : MonoBehaviour {
	
	public Transform ship;
	public float speed = 0.55f;

	// Update is called once per frame
	public void Update () {
		// Moves by speed units per frame along local z, so it is frame rate dependent.
		transform.Translate(0, 0, speed);
		if(transform.position.y != 0){
		    var pos = transform.position;
		    pos.y = 0;
		    transform.position = pos;
		}
		// Removed as soon as its z drops below the ship's, meaning it has gone past the player.
		var back = transform.position.z - ship.position.z;
		if (back < 0)
            Destroy (gameObject, 0);
	}
}
