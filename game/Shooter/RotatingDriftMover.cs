/*
 * Each frame moves 0.7 units along its local z and turns 0.08 degrees about y.
 */
using UnityEngine;

[System.Serializable]
public class RotatingDriftMover : MonoBehaviour {
	
	public Transform ship;
	
	public virtual void  Update (  ){
	base.transform.Translate ( 0, 0, .7f );
	float curPos   =   (   base.transform.position.z   - ship.position.z  );
	base.transform.eulerAngles  =  new Vector3 ( base.transform.eulerAngles.x, base.transform.eulerAngles.y + .08f, base.transform.eulerAngles.z );
	// The object is removed once it is 40 units behind ship on the world z axis.
	if (   curPos  <  -40
	  ) Destroy (   base.gameObject, 0f );

}
}
