/*
 * Turret that turns to face target on the horizontal plane every frame. When the target is closer
 * than 225 units and a 3-second cooldown has run out, it fires a stars projectile from one unit
 * above turret at 125 units per second along turret's forward direction.
 */
using UnityEngine;

[System.Serializable]
public class TurretAim : UnityEngine.MonoBehaviour
{
    public GameObject stars;
    public Transform turret;
    public Transform target;
    public float delayBetweenFiring = 3.0f;
    public float delayToFire;

    public TurretAim()
    {
        InitializeFields();
    }

    public void Update()
    {
        // The cooldown keeps running while the target is out of range, so a turret that has waited
        // fires on the first frame the target comes within 225.
        delayToFire -= UnityEngine.Time.deltaTime;
        Vector3 targetPos = target.position;
        transform.LookAt(target.position);
        Vector3 angles = transform.eulerAngles;
        angles.x = 0;
        // Zeroing pitch keeps the turret level, so it only yaws toward the target.
        transform.eulerAngles = angles;

        if (Vector3.Distance(targetPos, transform.position) < 225 && delayToFire < 0)
        {
            delayToFire = delayBetweenFiring;
            float spawnX = turret.transform.position.x;
            float spawnY = turret.transform.position.y;
            float spawnZ = turret.transform.position.z;
            GameObject projectile = (GameObject)UnityEngine.Object.Instantiate(stars, new Vector3(spawnX, spawnY + 1, spawnZ), turret.transform.rotation);
            projectile.GetComponent<Rigidbody>().velocity = turret.transform.TransformDirection(Vector3.forward * 125f);
            // Each shot is removed after four seconds, about 500 units of travel at that speed.
            UnityEngine.Object.Destroy(projectile, 4f);
        }
    }

    public void Main()
    {
    }

    internal void InitializeFields()
    {
        delayBetweenFiring = 3.0f;
        delayToFire = delayBetweenFiring;
    }
}
