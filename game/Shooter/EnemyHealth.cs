/*
 * Enemy health that loses points to ApplyDamage messages. The first time it drops below one, it
 * removes the enemy, spawns an explosion and smoke five units above it, and takes one point off
 * the linked boss's hitPoints. doubleCheck is latched to 1 on that first death, so later damage
 * changes only hitPoints.
 */
using UnityEngine;

[System.Serializable]
public class EnemyHealth : UnityEngine.MonoBehaviour
{
    public GameObject explosion;
    public GameObject smoke;
    public int hitPoints = 20;
    public int damage = 1;
    /// <summary>
    /// Each enemy death lowers this object's hitPoints by exactly one, whatever the damage that
    /// caused it.
    /// </summary>
    public BOSSHP boss;
    public int doubleCheck = 0;

    public EnemyHealth()
    {
        InitializeFields();
    }

    public void ApplyDamage(object damage)
    {
        // With a damage of 1 per hit, the twentieth hit takes 20 to 0 and triggers the death
        // branch.
        hitPoints = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", hitPoints, damage));
        if (hitPoints < 1 && doubleCheck == 0)
        {
            // Destroy waits until the end of the frame, so transform can still be read for the
            // effect positions below.
            UnityEngine.Object.Destroy(gameObject, 0.0f);

            float x = transform.position.x;
            float y = transform.position.y;
            float z = transform.position.z;

            GameObject blast = (GameObject)UnityEngine.Object.Instantiate(explosion, new Vector3(x, y + 5, z), transform.rotation);
            // The explosion prefab needs a ParticleEmitter, since its emitter is switched on here.
            blast.GetComponent<ParticleEmitter>().emit = true;
            UnityEngine.Object.Destroy(blast, 3f);
            UnityEngine.Object.Instantiate(smoke, new Vector3(x, y + 5, z), transform.rotation);
            // doubleCheck keeps extra hits in the same frame from spawning another explosion and
            // smoke or taking more than one point off the boss.
            if (doubleCheck == 0)
            {
                // checked makes an int underflow of boss.hitPoints throw instead of wrapping
                // around.
                boss.hitPoints = checked(boss.hitPoints - 1);
                doubleCheck = 1;
            }
        } // end if
    }

    public void Main()
    {
    }

    internal void InitializeFields()
    {
        hitPoints = 20;
        damage = 1;
        doubleCheck = 0;
    }
}
