/*
 * On collision, sends EnemyDamage with damage, 0.3 by default, to the object hit, spawns impact at
 * the projectile's position and destroys the projectile.
 */
using UnityEngine;

[System.Serializable]
public class ProjectileImpact2 : MonoBehaviour {
	 public ProjectileImpact2 (){
	damage  =   .3f;
}
	
	public   float damage;
	public GameObject impact;
	
	public virtual void  OnCollisionEnter ( object collisionInfo   ){
	Component other =    ((Collision)collisionInfo).other;
	float curX =    base.transform.position.x;
	float curY =    base.transform.position.y;
	float curZ =    base.transform.position.z;
	// DontRequireReceiver lets objects with no EnemyDamage handler be hit without an error.
	other.SendMessage ("EnemyDamage",  damage,   SendMessageOptions.DontRequireReceiver );
	Instantiate ( impact, new Vector3 ( curX, curY, curZ  ), transform.rotation );
	Destroy (   base.gameObject, 0
	  );

}
}
