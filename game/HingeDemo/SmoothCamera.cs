using System;
using UnityEngine;

[Serializable]
public class SmoothCamera : MonoBehaviour
{
	public float distance = 10;
	public float height = 5;
	public float heightDamping = 2;
	public float rotationDamping = 3;

	/// <summary>
	/// Runs after all Update calls, so the target has already moved this frame.
	/// </summary>
	public void LateUpdate ()
	{
		// Early out if we don't have a target
		if (!target)
			return;

		// LerpAngle wraps, so 350 to 10 degrees turns 20, not 340.
		float wantedRotationAngle = target.eulerAngles.y;
		float wantedHeight = target.position.y + height;

		float currentRotationAngle = transform.eulerAngles.y;
		// Step is damping × deltaTime: 3 × 0.02 s closes 6% of the gap per frame.
		float currentHeight = transform.position.y;

		// Damp the rotation around the y-axis
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);

		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);

		// Convert the angle into a rotation
		Quaternion currentRotation = Quaternion.EulerAngles (0, currentRotationAngle * Mathf.Deg2Rad, 0);

		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target.position;
		transform.position -= currentRotation * Vector3.forward * distance;

		// Set the height of the camera
		Vector3 position = transform.position;
		position.y = currentHeight;
		transform.position = position;

		// Always look at the target
		transform.LookAt (target);
	}

	public Transform target;
}
