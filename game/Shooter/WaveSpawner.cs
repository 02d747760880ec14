/*
 * Spawns three waves of three blue copies by elapsed time: one facing like pointRight after 15
 * seconds, one like pointLeft after 18, one with the prefab's own rotation after 21. Each flag is
 * set when its wave spawns, so no wave repeats.
 */
using UnityEngine;

[System.Serializable]
public class WaveSpawner : MonoBehaviour {
	public  WaveSpawner() {
		spawn3 = 0;
		spawn2 = 0;
		spawn1 = 0;
		timer = 0f;
		timing = timer;
	}
	
	public GameObject red;
	public GameObject blue;
	public GameObject pointRight;
	
	public GameObject pointLeft;
	
	public float timer;
	public float timing;
	public   int spawn1;
	public   int spawn2;
	public   int spawn3;
	
	public virtual void  Update (  ){
	timing  +=  Time.deltaTime;
	// The window needs a flag as well as time bounds, since timing stays inside the range for many
	// frames.
	if (   timing  >  15
	  && timing  <  20
	  && spawn1  ==  0
	  )
	{
	Instantiate ( blue, new Vector3 ( 46.17f, 0, 567.89f ), pointRight.transform.rotation );
	Instantiate ( blue, new Vector3 ( 76.3f, 0, 590.79f ), pointRight.transform.rotation );
	Instantiate ( blue, new Vector3 ( 110.53f, 0, 611.06f ), pointRight.transform.rotation );
	spawn1  =  1;
}
	
	if (   timing  >  18
	  && timing  <  22
	  && spawn2  ==  0
	  )
	{
	Instantiate ( blue, new Vector3 ( 156.17f, 0, 590.63f ), pointLeft.transform.rotation );
	Instantiate ( blue, new Vector3 ( 186.3f, 0, 610.63f ), pointLeft.transform.rotation );
	Instantiate ( blue, new Vector3 ( 220.53f, 0, 630.63f ), pointLeft.transform.rotation );
	spawn2  =  1;
}
	
	// With no upper bound, this wave appears on the first frame past 21 seconds.
	if (   timing  >  21
	  && spawn3  ==  0
	  )
	{
	Instantiate ( blue, new Vector3 ( 65.71f, 0, 667.63f ), blue.transform.rotation );
	Instantiate ( blue, new Vector3 ( 101.54f, 0, 667.63f ), blue.transform.rotation );
	Instantiate ( blue, new Vector3 ( 135.2f, 0, 667.63f ), blue.transform.rotation );
	spawn3  =  1;

}
}
}
