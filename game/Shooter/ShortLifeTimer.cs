/*
 * Destroys its own game object 0.2 seconds after Main runs.
 */
using UnityEngine;

[System.Serializable]
public class ShortLifeTimer : MonoBehaviour {
	
	public virtual void  Main (  ){
	Destroy (   base.gameObject, .2f );

}
}
