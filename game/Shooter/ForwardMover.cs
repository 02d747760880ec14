/*
 * Moves its object 0.8 local units along z every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class ForwardMover : MonoBehaviour
{
	public void Update()
	{
		base.transform.Translate(0f, 0f, 0.8f);
	}

	public void Main()
	{
	}
}
