/*
 * Projectile that, on its first collision, sends EnemyDamage to the object it hit, leaves an
 * impact effect where it was, and removes itself. If it hits nothing, it is removed four seconds
 * after Main runs.
 */
using UnityEngine;

[System.Serializable]
public class BulletImpact : UnityEngine.MonoBehaviour
{
    public int damage;
    public GameObject impact;

    public BulletImpact()
    {
        InitializeFields();
    }

    public void OnCollisionEnter(object collisionInfo)
    {
        // The hit object is reached through its other property, looked up by name at run time.
        // DontRequireReceiver lets the message go unanswered when that object has no EnemyDamage
        // method.
        Boo.Lang.Runtime.RuntimeServices.Invoke(Boo.Lang.Runtime.RuntimeServices.GetProperty(collisionInfo, "other"), "SendMessage", new object[] { "EnemyDamage", damage, SendMessageOptions.DontRequireReceiver });
        // The impact effect is not removed by this code.
        UnityEngine.Object.Instantiate(impact, new Vector3(transform.position.x, transform.position.y, transform.position.z), transform.rotation);
        UnityEngine.Object.Destroy(gameObject, 0.0f);
    }

    public void Main()
    {
        UnityEngine.Object.Destroy(gameObject, 4f);
    }

    internal void InitializeFields()
    {
        damage = 1;
    }
}
