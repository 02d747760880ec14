/*
 * Health pickup that spins while unused and, on collision, sends GiveHealth with 10 points to the
 * object it touches. PlayerHealth.GiveHealth sets used on its linked pickup during that call. So
 * when the player touches the linked pickup, the pickup shows its particles and removes itself in
 * the same collision.
 */
using UnityEngine;

[System.Serializable]
public class giveHealth : UnityEngine.MonoBehaviour
{
    public int health = 10;
    public GameObject particles;
    public int used = 0;

    public giveHealth()
    {
        InitializeFields();
    }

    public void OnCollisionEnter(object collisionInfo)
    {
        Boo.Lang.Runtime.RuntimeServices.Invoke(Boo.Lang.Runtime.RuntimeServices.GetProperty(collisionInfo, "other"), "SendMessage", new object[] { "GiveHealth", health, SendMessageOptions.DontRequireReceiver });

        // SendMessage runs the receiver before returning, so used already reflects any change the
        // receiver made. If nothing sets it, the pickup stays in place and keeps spinning.
        if (used == 1)
        {
            particles.active = true;
            UnityEngine.Object.Destroy(gameObject, 0.0f);
            used = 0;
        } // end if
    }

    public void Update()
    {
        if (used == 0)
        {
            Vector3 angles = transform.eulerAngles;
            angles.y = transform.eulerAngles.y + 1;
            transform.eulerAngles = angles;
        } // end if
    }

    public void Main()
    {
    }

    internal void InitializeFields()
    {
        health = 10;
        used = 0;
    }
}
