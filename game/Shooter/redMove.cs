/*
 * Moves the object 0.1 units per frame along its own negative z, and destroys it once its world z
 * falls behind ship's.
 */
using UnityEngine;

[System.Serializable]
public class redMove : UnityEngine.MonoBehaviour
{
    public Transform ship;
    public float speed = -0.1f;

    public redMove()
    {
        InitializeFields();
    }

    public void Update()
    {
        // Translate without a space argument moves along the object's local axes, so a rotated
        // object travels along its own facing.
        transform.Translate(0f, 0f, speed);
        // Negative once the object's world z is lower than the ship's.
        float distanceAhead = transform.position.z - ship.position.z;
        if (distanceAhead < 0) UnityEngine.Object.Destroy(gameObject, 0.0f);
    }

    public void Main()
    {
    }

    internal void InitializeFields()
    {
        speed = -0.1f;
    }
}
