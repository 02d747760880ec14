/*
 * Flamethrower turret that, while go is 1, keeps facing target on the horizontal plane and runs a
 * repeating cycle. First it waits 4.5 seconds (period). Then comes a burst of about 3 seconds
 * (duration), in which it turns the emitter on and launches a flame from turret at most once every
 * 0.05 seconds, so up to about 60 flames. When duration runs out, both timers reset and the
 * emitter turns off, starting the next wait.
 */
using UnityEngine;

[System.Serializable]
public class Flamer : UnityEngine.MonoBehaviour
{
    public ParticleEmitter flamer;
    public GameObject flames;
    public Transform turret;
    public Transform target;
    public float delayBetweenFiring = 0.05f;
    public float delayToFire;
    public float periodicFire = 4.5f;
    public float period;
    public float durationFire = 3.0f;
    public float duration;
    /// <summary>
    /// While go is 0, Update does nothing and all three timers stay frozen.
    /// </summary>
    public int go = 0;

    public Flamer()
    {
        InitializeFields();
    }

    public void Update()
    {
        if (go == 1)
        {
            delayToFire -= UnityEngine.Time.deltaTime;
            period -= UnityEngine.Time.deltaTime;
            // duration counts down on every frame of the burst, not only on the firing frames.
            if (period < 0)
            {
                duration -= UnityEngine.Time.deltaTime;
            }

            transform.LookAt(target.position);
            Vector3 angles = transform.eulerAngles;
            // Zeroing pitch after LookAt keeps the flamer level, so it turns only about its
            // vertical axis.
            angles.x = 0;
            transform.eulerAngles = angles;

            if (period < 0 && delayToFire < 0)
            {
                flamer.emit = true;
                // The reset frame still falls through and fires one more flame, because the spawn
                // below sits outside this branch.
                if (duration < 0)
                {
                    duration = durationFire;
                    period = periodicFire;
                    flamer.emit = false;
                } // end if
                // Resetting after each shot spaces flames by at least 0.05 seconds; with long
                // frames, the spacing is one flame per frame instead.
                delayToFire = delayBetweenFiring;

                GameObject flame = (GameObject)UnityEngine.Object.Instantiate(flames, new Vector3(turret.position.x, turret.position.y, turret.position.z), turret.rotation);
                // TransformDirection maps the local forward vector into world space, so each flame
                // moves at 100 units per second along turret's facing.
                flame.GetComponent<Rigidbody>().velocity = turret.TransformDirection(Vector3.forward * 100f);
                UnityEngine.Object.Destroy(flame, 4f);
            } // end if
        } // end if
    }

    public void Main()
    {
    }

    internal void InitializeFields()
    {
        delayBetweenFiring = 0.05f;
        delayToFire = delayBetweenFiring;
        periodicFire = 4.5f;
        period = periodicFire;
        durationFire = 3.0f;
        duration = durationFire;
        go = 0;
    }
}
