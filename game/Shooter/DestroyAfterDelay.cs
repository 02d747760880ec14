using UnityEngine;

// This script handles the collision clean up routine for the player's lasers.
// It just destroys them after a short time after an impact is made.

[System.Serializable]
public class DestroyAfterDelay : MonoBehaviour {

	/// <summary>
	/// Main is not a Unity callback, so the half second removal only happens if something calls it.
	/// </summary>
	public void Main () {
		Destroy (gameObject, 0.5f);
	}
}
