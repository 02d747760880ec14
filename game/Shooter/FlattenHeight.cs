using UnityEngine;

/// <summary>
/// Pins the object to height 0 on every frame, whatever moved it.
/// </summary>
[System.Serializable]
public class FlattenHeight : UnityEngine.MonoBehaviour
{
    public FlattenHeight()
    {
    }

    public void Update()
    {
        int value;
        Vector3 Position;

        value = 0;
        Position = transform.position;
        Position.y = value;
        transform.position = Position;
    }

    public void Main()
    {
    }
}
