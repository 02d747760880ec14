/*
 * Every physics step pushes every Rigidbody in the scene with force from two input axes.
 */
using System;
using UnityEngine;

[Serializable]
public class Shake : MonoBehaviour
{
	public void FixedUpdate ()
	{
		float shakeX = Input.GetAxis ("Window Shake X");
		float shakeY = Input.GetAxis ("Window Shake Y");

		Vector3 v = Camera.mainCamera.transform.TransformDirection (Vector3.right);
		Vector3 u = Camera.mainCamera.transform.TransformDirection (Vector3.forward);
		// With shakeX 1 and shakeY 0, the force is one unit along the camera's right.
		Vector3 dir = (v * shakeX) + (u * shakeY);

		foreach (UnityEngine.Object obj in FindSceneObjectsOfType (typeof (Rigidbody)))
			((Rigidbody)obj).AddForce (dir);
	}
}
