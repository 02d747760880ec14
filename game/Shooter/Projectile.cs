/*
 * Calling Main schedules self-destruction after 1.5 seconds; a collision before then sends
 * EnemyDamage with damage to the collision's other object, spawns impact at the projectile's
 * position and rotation, and destroys it at once.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Projectile : MonoBehaviour
{
	public int damage = 1;

	public GameObject impact;

	public void OnCollisionEnter(object collisionInfo)
	{
		RuntimeServices.Invoke(RuntimeServices.GetProperty(collisionInfo, "other"), "SendMessage", new object[3] { "EnemyDamage", damage, SendMessageOptions.DontRequireReceiver });
		UnityEngine.Object.Instantiate(impact, new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z), base.transform.rotation);
		UnityEngine.Object.Destroy(base.gameObject, 0f);
	}

	public void Main()
	{
		UnityEngine.Object.Destroy(base.gameObject, 1.5f);
	}
}
