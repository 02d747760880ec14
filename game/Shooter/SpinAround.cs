/*
 * Each frame adds half a degree of roll and writes it back, then rereads the angles and adds half
 * a degree of yaw, so the second step sees the first one's result. The object tumbles on both axes
 * at a frame-rate-dependent speed.
 */
using UnityEngine;

[System.Serializable]
public class SpinAround : UnityEngine.MonoBehaviour
{
    public SpinAround()
    {
    }

    public void Update()
    {
        Vector3 angles = transform.eulerAngles;
        angles.z = transform.eulerAngles.z + 0.5f;
        transform.eulerAngles = angles;

        Vector3 yawAngles = transform.eulerAngles;
        yawAngles.y = transform.eulerAngles.y + 0.5f;
        transform.eulerAngles = yawAngles;
    }

    public void Main()
    {
    }
}
