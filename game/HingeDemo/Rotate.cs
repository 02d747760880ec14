/*
 * Each frame, rolls the object about z by horizontal input times -20 degrees.
 */
using System;
using UnityEngine;

[Serializable]
public class Rotate : MonoBehaviour
{
	public Rotate () {}

	public void Update ()
	{
		transform.Rotate (0, 0, Input.GetAxis ("Horizontal") * -20);
	}
}
