using UnityEngine;

/// <summary>
/// Mirror of SpinAround, turning -0.5 degrees per frame on roll and yaw.
/// </summary>
[System.Serializable]
public class SpinCounterclockwise : UnityEngine.MonoBehaviour
{
    public SpinCounterclockwise()
    {
    }

    public void Update()
    {
        float val;
        Vector3 Euler;

        val = transform.eulerAngles.z - 0.5f;
        Euler = transform.eulerAngles;
        Euler.z = val;
        transform.eulerAngles = Euler;

        float yaw;
        Vector3 yawEuler;
        yaw = transform.eulerAngles.y - 0.5f;
        yawEuler = transform.eulerAngles;
        yawEuler.y = yaw;
        transform.eulerAngles = yawEuler;
    }

    public void Main()
    {
    }
}
