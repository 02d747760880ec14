/*
 * Mirror of the two-step spin: each frame takes half a degree off roll, writes it back, rereads
 * the angles and takes half a degree off yaw. At 60 frames a second, that is 30 degrees per second
 * on each axis.
 */
using UnityEngine;

[System.Serializable]
public class SpinCounterclockwise : UnityEngine.MonoBehaviour
{
    public SpinCounterclockwise()
    {
    }

    public void Update()
    {
        Vector3 angles = transform.eulerAngles;
        angles.z = transform.eulerAngles.z - 0.5f;
        transform.eulerAngles = angles;

        Vector3 yawAngles = transform.eulerAngles;
        yawAngles.y = transform.eulerAngles.y - 0.5f;
        transform.eulerAngles = yawAngles;
    }

    public void Main()
    {
    }
}
