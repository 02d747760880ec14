/*
 * Destroys its GameObject timeOut seconds after Awake, detaching children first if detachChildren
 * is set.
 */
using System;
using UnityEngine;

[Serializable]
public class TimedObjectDestructor : MonoBehaviour
{
	public void Awake ()
	{
		Invoke ("DestroyNow", timeOut);
	}

	public void DestroyNow ()
	{
		if (detachChildren) {
			transform.DetachChildren ();
		}
		DestroyObject (gameObject);
	}

	public float timeOut = 1.0f;
	public bool detachChildren = false;
}
