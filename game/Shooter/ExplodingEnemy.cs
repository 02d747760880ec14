/*
 * Enemy with six hit points that loses the ApplyDamage amount on each message. Once below one, it
 * is removed and leaves a particle explosion five units above its position that lasts three
 * seconds.
 */
using UnityEngine;

[System.Serializable]
public class ExplodingEnemy : UnityEngine.MonoBehaviour
{
    public GameObject explosion;
    public int hitPoints = 6;

    public ExplodingEnemy()
    {
        InitializeFields();
    }

    public void ApplyDamage(object damage)
    {
        // Damage arrives as object and is subtracted at run time. With 1 per hit, the sixth hit
        // takes 6 to 0 and sets off the explosion.
        hitPoints = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", hitPoints, damage));
        if (hitPoints < 1)
        {
            // Removal is deferred to the end of the frame, so transform is still readable on the
            // lines below.
            UnityEngine.Object.Destroy(gameObject, 0.0f);

            float x = transform.position.x;
            float y = transform.position.y;
            float z = transform.position.z;

            GameObject blast = (GameObject)UnityEngine.Object.Instantiate(explosion, new Vector3(x, y + 5, z), transform.rotation);
            blast.GetComponent<ParticleEmitter>().emit = true;
            UnityEngine.Object.Destroy(blast, 3f);
        } // end if
    }

    public void Main()
    {
    }

    internal void InitializeFields()
    {
        hitPoints = 6;
    }
}
