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
        Vector3 position = transform.position;
        position.y = 0;
        transform.position = position;
    }

    public void Main()
    {
    }
}
