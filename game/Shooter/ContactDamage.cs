/*
 * On any collision, sends the collision's "other" object an EnemyDamage message carrying damage,
 * with no receiver required, then destroys its own GameObject with zero delay.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class ContactDamage : MonoBehaviour
{
	public int damage = 1;

	public void OnCollisionEnter(object collisionInfo)
	{
		RuntimeServices.Invoke(RuntimeServices.GetProperty(collisionInfo, "other"), "SendMessage", new object[3] { "EnemyDamage", damage, SendMessageOptions.DontRequireReceiver });
		UnityEngine.Object.Destroy(base.gameObject, 0f);
	}

	public void Main()
	{
	}
}
