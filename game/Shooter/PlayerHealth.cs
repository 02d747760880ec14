/*
 * Player health that reacts to three messages. EnemyDamage lowers hitPoints and, once they fall
 * below one, triggers game over: it flags over, turns off the camera, ship and shooter scripts,
 * spawns an explosion and deactivates the player. GiveHealth raises hitPoints and marks the health
 * pickup used. GiveGuns turns on two extra turrets. hp shows the current value after each health
 * change.
 */
using UnityEngine;

[System.Serializable]
public class PlayerHealth : UnityEngine.MonoBehaviour
{
    public GameObject explosion;
    /// <summary>
    /// A float, so fractional damage counts. With BulletImpact's damage of 1, the tenth hit takes
    /// 10 to 0 and ends the game.
    /// </summary>
    public float hitPoints = 10.0f;
    public GUIText hp;
    public behavior camera;
    public rotater ship;
    public shooter dummy1;
    public shooter dummy2;
    public blueShoot blueShoot;
    public redShoot redShoot;
    public purpleShoot purpleShoot1;
    public purpleShoot purpleShoot2;
    public giveHealth healthGiver;
    public giveGuns gunGiver;
    public GameObject turret3;
    public GameObject turret4;
    public gameOver over;

    public PlayerHealth()
    {
        InitializeFields();
    }

    public void EnemyDamage(object damage)
    {
        hitPoints = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", hitPoints, damage));
        // The format gives one decimal place and thousands separators: 7 shows as 7.0, and 1234.5
        // as 1,234.5.
        hp.text = hitPoints.ToString("#,##0.0");

        // The branch runs on every hit below one, but the deactivation at its end stops this
        // object receiving further messages.
        if (hitPoints < 1)
        {
            over.dead = 1;
            camera.Enabled = 0;
            ship.Enabled = 0;
            dummy1.go = 0;
            dummy2.go = 0;
            this.blueShoot.Enabled = 0;
            this.redShoot.isEnabled = 0;
            purpleShoot1.isEnabled = 0;
            purpleShoot2.isEnabled = 0;

            float x = transform.position.x;
            float y = transform.position.y;
            float z = transform.position.z;

            GameObject blast = (GameObject)UnityEngine.Object.Instantiate(explosion, new Vector3(x, y + 5, z), transform.rotation);
            blast.GetComponent<ParticleEmitter>().emit = true;
            UnityEngine.Object.Destroy(blast, 3f);
            // Deactivating rather than destroying leaves the player in the scene but stops its
            // scripts, rendering and collisions.
            gameObject.active = false;
        } // end if
    }

    public void GiveHealth(object health)
    {
        // No upper limit is applied, so a 10-point pickup on 10 hit points gives 20.
        hitPoints = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", hitPoints, health));
        hp.text = hitPoints.ToString("#,##0.0");
        // Sets used on the one pickup that healthGiver references, whichever pickup sent the
        // message. giveHealth reads that flag as soon as its SendMessage call returns.
        healthGiver.used = 1;
    }

    public void GiveGuns(object guns)
    {
        // The argument is compared at run time, and only a value equal to 1 activates the turrets
        // and marks gunGiver used.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(guns, 1))
        {
            turret3.active = true;
            turret4.active = true;
            gunGiver.used = 1;
        } // end if
    }

    public void Main()
    {
    }

    internal void InitializeFields()
    {
        hitPoints = 10.0f;
    }
}
