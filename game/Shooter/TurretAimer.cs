/*
 * Faces target each frame with the x angle zeroed so the object stays level.
 */
using UnityEngine;

[System.Serializable]
public class TurretAimer : MonoBehaviour {
	
	public Transform turret;
	public Transform target;
	
	public virtual void  Update (  ){
	transform.LookAt (  target.position );
	transform.eulerAngles  =  new Vector3 ( 0, transform.eulerAngles.y, transform.eulerAngles.z );

}
}
