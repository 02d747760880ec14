using UnityEngine;

[System.Serializable]
public class Grow : MonoBehaviour {

	// Use this for initialization
	public void Main () {
	}
}
