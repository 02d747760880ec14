using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Base of the tests: each starts with an empty scene and steps frames of 0.02 s.</summary>
public abstract class Scene
{
    protected const float Frame = 0.02f;

    protected Scene() => Host.Reset();

    protected static void Step(int frames = 1, params string[] keys)
    {
        Host.Hold(keys);
        for (int i = 0; i < frames; i++)
            Host.Step(Frame);
    }

    protected static T Make<T>(string name = "object", float x = 0, float y = 0, float z = 0) where T : Component, new()
    {
        var obj = new GameObject(name);
        obj.transform.position = new Vector3(x, y, z);
        return obj.AddComponent<T>();
    }
}
