/*
 * Destroys its own game object 1.5 seconds after Main runs.
 */
using UnityEngine;

[System.Serializable]
public class ExpiringDebris : MonoBehaviour {
	
	public virtual void  Main (  ){
	Destroy (   base.gameObject, 1.5f );

}
}
