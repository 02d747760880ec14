/*
 * Destroys its own GameObject 0.3 seconds after Main is called.
 */
using System;
using UnityEngine;

[Serializable]
public class DestroyAfterDelay2 : MonoBehaviour
{
	public void Main()
	{
		UnityEngine.Object.Destroy(base.gameObject, 0.3f);
	}
}
