/*
 * Faces target every frame, zeroing the x angle so the object does not pitch.
 */
using UnityEngine;

[System.Serializable]
public class TargetTracker : MonoBehaviour {
	
	public Transform target;
	
	public virtual void  Update (  ){
	transform.LookAt (  target.position );
	transform.eulerAngles  =  new Vector3 ( 0, transform.eulerAngles.y, transform.eulerAngles.z );

}
}
