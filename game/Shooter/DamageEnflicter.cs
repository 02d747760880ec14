/*
 * Sends ApplyDamage with 100 points to whatever it collides with, then destroys itself in the same
 * collision, so it deals its damage once.
 */
using UnityEngine;

[System.Serializable]
public class DamageEnflicter : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// 100 outweighs the default hit points of the health scripts here: DamageHandler's 10, for
    /// example, becomes -90 in one hit.
    /// </summary>
    public int damage = 100;

    public DamageEnflicter()
    {
        InitializeFields();
    }

    public void OnCollisionEnter(object collisionInfo)
    {
        Boo.Lang.Runtime.RuntimeServices.Invoke(Boo.Lang.Runtime.RuntimeServices.GetProperty(collisionInfo, "other"), "SendMessage", new object[] { "ApplyDamage", damage, SendMessageOptions.DontRequireReceiver });
        UnityEngine.Object.Destroy(gameObject, 0.0f);
    }

    public void Main()
    {
    }

    internal void InitializeFields()
    {
        damage = 100;
    }
}
