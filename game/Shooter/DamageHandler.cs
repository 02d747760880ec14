/*
 * Keeps a hit-point count that ApplyDamage messages lower, and destroys the object once the count
 * falls below one.
 */
using UnityEngine;

[System.Serializable]
public class DamageHandler : UnityEngine.MonoBehaviour
{
    public int hitPoints = 10;

    public DamageHandler()
    {
        InitializeFields();
    }

    public void ApplyDamage(object damage)
    {
        // The damage arrives as object, so the subtraction is resolved at run time and unboxed
        // back to int: 10 minus a damage of 3 leaves 7.
        hitPoints = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", hitPoints, damage));
        if (hitPoints < 1)
            UnityEngine.Object.Destroy(gameObject, 0.0f);
    }

    public void Main()
    {
    }

    internal void InitializeFields()
    {
        hitPoints = 10;
    }
}
