/*
 * Removes its game object 1.5 seconds after Main runs.
 */
using UnityEngine;

[System.Serializable]
public class DestroyAfterDelay3 : UnityEngine.MonoBehaviour
{
    public DestroyAfterDelay3()
    {
    }

    public void Main()
    {
        UnityEngine.Object.Destroy(gameObject, 1.5f);
    }
}
