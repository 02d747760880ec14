/*
 * Turns the object one degree per frame in the negative direction about its y axis. The speed
 * depends on frame rate: at 60 frames a second, that is 60 degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class RotateYaw : UnityEngine.MonoBehaviour
{
    public RotateYaw()
    {
    }

    public void Update()
    {
        Vector3 angles = transform.eulerAngles;
        angles.y = transform.eulerAngles.y - 1;
        transform.eulerAngles = angles;
    }

    public void Main()
    {
    }
}
