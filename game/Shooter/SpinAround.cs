using UnityEngine;

/// <summary>
/// Turns 0.5 degrees per frame on both roll and yaw, so speed depends on frame rate.
/// </summary>
[System.Serializable]
public class SpinAround : UnityEngine.MonoBehaviour
{
    public SpinAround()
    {
    }

    public void Update()
    {
        float val;
        Vector3 Euler;

        val = transform.eulerAngles.z + 0.5f;
        Euler = transform.eulerAngles;
        Euler.z = val;
        transform.eulerAngles = Euler;

        float yaw;
        Vector3 yawEuler;
        yaw = transform.eulerAngles.y + 0.5f;
        yawEuler = transform.eulerAngles;
        yawEuler.y = yaw;
        transform.eulerAngles = yawEuler;
    }

    public void Main()
    {
    }
}
