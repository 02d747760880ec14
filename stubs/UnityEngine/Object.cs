// Plain stand-in for the Unity engine (see Host.cs): objects, their copies and their removal.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        /// <summary>False for null and for a destroyed object.</summary>
        public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;

        /// <summary>
        /// Copies a GameObject, or a component's GameObject, with its children and every component's
        /// fields. Fields that pointed into the copied object point into the copy. The copy is live, at
        /// the given place, with no parent.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var map = new Dictionary<Object, Object>();
            var copy = (original as GameObject ?? ((Component)original).gameObject).Copy(map);
            foreach (var item in map.Values)
                item.Remap(map);
            copy.transform.parent = null;
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return map[original];
        }

        /// <summary>Removes obj at the end of the frame once t seconds of game time have passed.</summary>
        public static void Destroy(Object obj, float t) => Host.destroys.Add((obj, Host.time + t));

        public static void DestroyObject(Object obj) => Destroy(obj, 0);

        public static Object[] FindSceneObjectsOfType(Type type) =>
            Host.scene.Where(o => o.running).SelectMany(o => o.components).Where(type.IsInstanceOfType).ToArray<Object>();

        internal Object MemberCopy() => (Object)MemberwiseClone();

        internal virtual void Remap(Dictionary<Object, Object> map)
        {
            const BindingFlags fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (var type = GetType(); type != typeof(Object); type = type.BaseType)
                foreach (var field in type.GetFields(fields))
                    if (field.GetValue(this) is Object value && map.TryGetValue(value, out var copy))
                        field.SetValue(this, copy);
        }

        internal virtual void DestroyNow() => destroyed = true;
    }

    public class GameObject : Object
    {
        public string name;
        public string tag;
        public bool active = true;
        internal bool prefab;
        internal List<Component> components = new List<Component>();
        Transform ownTransform;

        /// <summary>A new object, live in the scene.</summary>
        public GameObject(string name)
        {
            this.name = name;
            ownTransform = AddComponent<Transform>();
            Host.scene.Add(this);
        }

        public Transform transform => ownTransform;
        public Rigidbody rigidbody => GetComponent<Rigidbody>();
        public ParticleEmitter particleEmitter => GetComponent<ParticleEmitter>();

        /// <summary>Live, not an asset, and active: only such an object is called.</summary>
        internal bool running => !destroyed && !prefab && active;

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        /// <summary>Calls the method on every MonoBehaviour here that has it; an inactive or destroyed object gets nothing.</summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
                if (running)
                    behaviour.Call(methodName, value);
        }

        public static GameObject FindGameObjectWithTag(string tag) => Host.scene.FirstOrDefault(o => o.tag == tag);

        internal GameObject Copy(Dictionary<Object, Object> map)
        {
            var copy = (GameObject)MemberCopy();
            map[this] = copy;
            copy.prefab = false;
            copy.components = components.Select(component =>
            {
                var clone = (Component)component.MemberCopy();
                clone.loaded = false;
                map[component] = clone;
                return clone;
            }).ToList();
            foreach (var child in transform.children)
                child.gameObject.Copy(map);
            Host.scene.Add(copy);
            return copy;
        }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            base.DestroyNow();
            Host.scene.Remove(this);
            foreach (var component in components)
                component.destroyed = true;
            foreach (var child in transform.children.ToList())
                child.gameObject.DestroyNow();
        }
    }
}
