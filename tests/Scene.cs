using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Base of the tests: each starts with an empty scene, sets objects up as a scene would and steps frames of 0.02 s.</summary>
public abstract class Scene
{
    protected Scene() => Host.Reset();

    protected static void Step(int frames = 1, params string[] keys)
    {
        Host.Hold(keys);
        for (int i = 0; i < frames; i++)
            Host.Step(0.02f);
    }

    protected static GameObject Obj(string name = "object", float x = 0, float y = 0, float z = 0)
    {
        var obj = new GameObject(name);
        obj.transform.position = new Vector3(x, y, z);
        return obj;
    }

    protected static T Make<T>(string name = "object", float x = 0, float y = 0, float z = 0) where T : Component, new() =>
        Obj(name, x, y, z).AddComponent<T>();

    protected static Component Make(Type type, string name = "object", float x = 0, float y = 0, float z = 0) =>
        Add(Obj(name, x, y, z), type);

    protected static Component Add(GameObject obj, Type type) =>
        (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(obj, null);

    protected static GameObject Prefab(string name)
    {
        var prefab = new GameObject(name);
        Host.MakePrefab(prefab);
        return prefab;
    }

    protected static T Prefab<T>(string name) where T : Component, new() => Prefab(name).AddComponent<T>();

    /// <summary>Gives the object a sphere body, and a Rigidbody with this velocity when it moves.</summary>
    protected static T Body<T>(T component, float radius, Vector3? velocity = null) where T : Component
    {
        component.gameObject.AddComponent<SphereCollider>().radius = radius;
        if (velocity != null)
            component.gameObject.AddComponent<Rigidbody>().velocity = velocity.Value;
        return component;
    }

    /// <summary>A shot of that script at the origin, flying forward at 200: it meets a body of radius 2 at z 40 on frame 10.</summary>
    protected static Component Shot(Type type)
    {
        var shot = Body(Make(type, "shot"), 1, Vector3.forward * 200);
        if (shot.GetType().GetField("impact") != null)
            Set(shot, "impact", Prefab<ParticleEmitter>("impact").gameObject);
        return shot;
    }

    /// <summary>Sets every unset object field of the script to a new object of its own, left inactive.</summary>
    protected static T Fill<T>(T script)
    {
        foreach (var field in script.GetType().GetFields().Where(f => f.GetValue(script) == null))
        {
            if (field.FieldType == typeof(GameObject))
                field.SetValue(script, new GameObject(field.Name) { active = false });
            else if (typeof(Component).IsAssignableFrom(field.FieldType))
            {
                var obj = new GameObject(field.Name) { active = false };
                field.SetValue(script, field.FieldType == typeof(Transform) ? obj.transform : Add(obj, field.FieldType));
            }
        }
        return script;
    }

    protected static void Set(object script, string field, object value) => script.GetType().GetField(field).SetValue(script, value);

    protected static T Get<T>(object script, string field) => (T)script.GetType().GetField(field).GetValue(script);

    /// <summary>The live objects of that name: copies keep their original's name.</summary>
    protected static GameObject[] Live(string name) => UnityEngine.Object.FindSceneObjectsOfType(typeof(Transform))
        .Select(t => ((Transform)t).gameObject).Where(o => o.name == name).ToArray();
}
