/*
 * Projectile that deals its damage through an ApplyDamage message to whatever it hits, spawns an
 * impact effect at its position and removes itself. Unused projectiles are removed 1.2 seconds
 * after Main. ForceField separately shows a short-lived field effect when called with a value of
 * 1.
 */
using UnityEngine;

[System.Serializable]
public class ImpactDamage : UnityEngine.MonoBehaviour
{
    public int damage;
    public GameObject impact;
    public GameObject fieldImpact;
    public int hit;

    public ImpactDamage()
    {
        InitializeFields();
    }

    public void OnCollisionEnter(object collisionInfo)
    {
        // DontRequireReceiver lets the message go unanswered when the struck object has no
        // ApplyDamage method, as with scenery.
        Boo.Lang.Runtime.RuntimeServices.Invoke(Boo.Lang.Runtime.RuntimeServices.GetProperty(collisionInfo, "other"), "SendMessage", new object[] { "ApplyDamage", damage, SendMessageOptions.DontRequireReceiver });
        UnityEngine.Object.Instantiate(impact, new Vector3(transform.position.x, transform.position.y, transform.position.z), transform.rotation);
        UnityEngine.Object.Destroy(gameObject, 0.0f);
    }

    public void ForceField(object hit)
    {
        // The boxed argument is compared at run time, so the effect appears only when the value
        // sent equals 1.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(hit, 1))
        {
            GameObject impactEffect = (GameObject)UnityEngine.Object.Instantiate(fieldImpact, new Vector3(transform.position.x, transform.position.y, transform.position.z), transform.rotation);
            // The field effect lasts half a second, while the collision impact effect above is
            // left in place.
            UnityEngine.Object.Destroy(impactEffect, 0.5f);
            hit = 0;
        } // end if
    }

    public void Main()
    {
        UnityEngine.Object.Destroy(gameObject, 1.2f);
    }

    internal void InitializeFields()
    {
        damage = 1;
        hit = 0;
    }
}
