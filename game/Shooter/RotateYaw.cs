using UnityEngine;

/// <summary>
/// Turns -1 degree per frame around the vertical axis.
/// </summary>
[System.Serializable]
public class RotateYaw : UnityEngine.MonoBehaviour
{
    public RotateYaw()
    {
    }

    public void Update()
    {
        float val;
        Vector3 Euler;

        val = transform.eulerAngles.y - 1;
        Euler = transform.eulerAngles;
        Euler.y = val;
        transform.eulerAngles = Euler;
    }

    public void Main()
    {
    }
}
