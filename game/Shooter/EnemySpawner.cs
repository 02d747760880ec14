using UnityEngine;

// This script spawns the various enemies that enter the level as the player
// navigates it.  The script checks the player's position in the level
// and spawns the enemies for the different parts of the level.

[System.Serializable]
public class EnemySpawner : MonoBehaviour {

	public GameObject ship;
	public GameObject red;
	public GameObject blue;
	public GameObject pointRight;
	public GameObject pointLeft;
	public float timer = 0f;
	public float timing = 0f;
	public int spawn1 = 0;
	public int spawn2 = 0;
	public int spawn3 = 0;

	// Update is called once per frame
	public void Update () {
		// Enemies appear 465 units ahead of the ship, e.g. a ship at z 200 spawns them at z 665
		// and beyond.
		var rposz = ship.transform.position.z + 465;
		// Each wave's flag makes it fire once when the ship first passes its z threshold; the
		// three waves trigger in order of increasing z.
		if(ship.transform.position.z > 193.62f && spawn1 == 0){
			Instantiate (blue, new Vector3 (46.17f, 0, rposz), pointRight.transform.rotation);
			// Staggered 13 units apart in z so the wave comes in diagonally rather than side by
			// side.
			Instantiate (blue, new Vector3 (76.3f, 0, rposz + 13), pointRight.transform.rotation);
			Instantiate (blue, new Vector3 (110.53f, 0, rposz + 26), pointRight.transform.rotation);
			spawn1 = 1;
		}
		if(ship.transform.position.z > 240.19f && spawn2 == 0){
			Instantiate (blue, new Vector3 (156.17f, 0, rposz + 26), pointLeft.transform.rotation);
			Instantiate (blue, new Vector3 (186.3f, 0, rposz + 13), pointLeft.transform.rotation);
			Instantiate (blue, new Vector3 (220.53f, 0, rposz), pointLeft.transform.rotation);
			spawn2 = 1;
		}
		if(ship.transform.position.z > 281.76f && spawn3 == 0){
			// This wave uses the prefab's own rotation instead of a spawn point.
			Instantiate (blue, new Vector3 (65.71f, 0, rposz), blue.transform.rotation);
			Instantiate (blue, new Vector3 (101.54f, 0, rposz), blue.transform.rotation);
			Instantiate (blue, new Vector3 (135.2f, 0, rposz), blue.transform.rotation);
			spawn3 = 1;
		}
	}
}
