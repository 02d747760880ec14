/*
 * Target with three hit points that loses the ApplyDamage amount on each message. Once below one,
 * it is removed and replaced by a particle explosion five units above it, which is removed after
 * three seconds.
 */
using UnityEngine;

[System.Serializable]
public class ExplosiveTarget : UnityEngine.MonoBehaviour
{
    public GameObject explosion;
    public int hitPoints = 3;

    public ExplosiveTarget()
    {
        InitializeFields();
    }

    public void ApplyDamage(object damage)
    {
        // With a damage of 1 per hit, three hits take 3 to 0. A single 100-point hit leaves -97
        // and triggers the same branch.
        hitPoints = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", hitPoints, damage));
        if (hitPoints < 1)
        {
            UnityEngine.Object.Destroy(gameObject, 0.0f);

            float x = transform.position.x;
            float y = transform.position.y;
            float z = transform.position.z;

            GameObject blast = (GameObject)UnityEngine.Object.Instantiate(explosion, new Vector3(x, y + 5, z), transform.rotation);
            // The explosion prefab must carry a ParticleEmitter, because its emit flag is set
            // directly.
            blast.GetComponent<ParticleEmitter>().emit = true;
            UnityEngine.Object.Destroy(blast, 3f);
        } // end if
    }

    public void Main()
    {
    }

    internal void InitializeFields()
    {
        hitPoints = 3;
    }
}
