using UnityEngine;

[System.Serializable]
public class MouseFollower : MonoBehaviour {

	// Update is called once per frame
	public void Update () {
	    // Needs a camera tagged as main; misses leave the follower where it was.
	    var ray = Camera.mainCamera.ScreenPointToRay(Input.mousePosition);
	    RaycastHit hit;
	    if (Physics.Raycast(ray, out hit))
	        transform.localPosition = hit.point;
	}
}
