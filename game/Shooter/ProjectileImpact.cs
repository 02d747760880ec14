using UnityEngine;

// Script that holds the logic and properties of the player's left
// laser that is fired.

[System.Serializable]
public class ProjectileImpact : MonoBehaviour {

	public int damage = 2;
	public GameObject impact;

	/// <summary>
	/// Main is not a Unity message, so this lifetime only applies if something calls it.
	/// </summary>
	public void Main () {
		Destroy (gameObject, 6);
	}
	// Called once the projectile has hit an object
	public void OnCollisionEnter(Collision collisionInfo){
		// DontRequireReceiver lets the laser hit walls and other objects that have no EnemyDamage
		// handler without raising an error.
		collisionInfo.other.SendMessage ("EnemyDamage", damage, SendMessageOptions.DontRequireReceiver);
		Instantiate (impact, new Vector3 (transform.position.x, transform.position.y, transform.position.z), transform.rotation);
		Destroy (gameObject, 0);
	}
}
