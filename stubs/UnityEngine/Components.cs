// Plain stand-in for the Unity engine (see Host.cs): the components the scripts use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        internal bool loaded;

        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public Rigidbody rigidbody => gameObject.rigidbody;
        public ParticleEmitter particleEmitter => gameObject.particleEmitter;
        public Renderer renderer => GetComponent<Renderer>();

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        public void SendMessage(string methodName, object value, SendMessageOptions options) =>
            gameObject.SendMessage(methodName, value, options);
    }

    public class MonoBehaviour : Component
    {
        /// <summary>Calls the method after time seconds of game time.</summary>
        public void Invoke(string methodName, float time) => Host.invokes.Add((this, methodName, Host.time + time));

        /// <summary>Calls the named method, of any visibility, if this script has it; value goes to its parameter.</summary>
        internal void Call(string name, object value = null)
        {
            var method = GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null,
                method.GetParameters().Length == 0 ? null : new[] { value }, null);
        }
    }

    /// <summary>
    /// Place and turn, with a parent: the world position is parent position + parent rotation *
    /// localPosition, the world rotation parent rotation * own. Scale is not inherited. With no parent,
    /// eulerAngles reads back what was last set.
    /// </summary>
    public class Transform : Component
    {
        Transform parentTransform;
        internal List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        Vector3 localEulerAngles;

        /// <summary>Setting it keeps the world position and rotation.</summary>
        public Transform parent
        {
            get => parentTransform;
            set
            {
                var worldPosition = position;
                var worldRotation = rotation;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = worldPosition;
                rotation = worldRotation;
            }
        }

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
            set => localPosition = parent == null ? value : parent.rotation.inverse * (value - parent.position);
        }

        public Quaternion rotation
        {
            get => parent == null ? Quaternion.Euler(localEulerAngles) : parent.rotation * Quaternion.Euler(localEulerAngles);
            set => localEulerAngles = (parent == null ? value : parent.rotation.inverse * value).eulerAngles;
        }

        public Vector3 eulerAngles
        {
            get => parent == null ? localEulerAngles : rotation.eulerAngles;
            set
            {
                if (parent == null) localEulerAngles = Mathf.Normalize(value);
                else rotation = Quaternion.Euler(value);
            }
        }

        /// <summary>Turns +z toward the point: pitch and yaw, no roll.</summary>
        public void LookAt(Vector3 worldPosition)
        {
            var d = worldPosition - position;
            double flat = Math.Sqrt(d.x * d.x + d.z * d.z);
            eulerAngles = new Vector3((float)Math.Atan2(-d.y, flat), (float)Math.Atan2(d.x, d.z), 0) * Mathf.Rad2Deg;
        }

        public void LookAt(Transform target) => LookAt(target.position);

        /// <summary>Moves along its own axes.</summary>
        public void Translate(float x, float y, float z) => position += rotation * new Vector3(x, y, z);

        public Vector3 TransformDirection(Vector3 direction) => rotation * direction;

        /// <summary>Turns by the Euler angles, in degrees, about its own axes.</summary>
        public void Rotate(float x, float y, float z) => rotation = rotation * Quaternion.Euler(new Vector3(x, y, z));

        /// <summary>Frees the children where they stand.</summary>
        public void DetachChildren()
        {
            foreach (var child in children.ToList())
                child.parent = null;
        }

        internal override void Remap(Dictionary<Object, Object> map)
        {
            base.Remap(map);
            children = children.Select(child => (Transform)map[child]).ToList();
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool freezeRotation;

        /// <summary>A force on a body of unit mass, over this frame.</summary>
        public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
    }

    public class ParticleEmitter : Component
    {
        public bool emit = true;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class Material
    {
        public Color color = Color.white;
    }

    public class GUIText : Component
    {
        public string text = "";
    }

    public class HingeJoint : Component
    {
        public JointSpring spring;
    }

    public class Camera : Component
    {
        /// <summary>The camera on the live object tagged "MainCamera".</summary>
        public static Camera mainCamera => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();

        /// <summary>A ray from the camera through the screen point: perspective, 60 degrees high, 640 x 480 pixels.</summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            float height = (float)Math.Tan(Math.PI / 6);
            var direction = new Vector3((position.x / 320 - 1) * height * 640 / 480, (position.y / 240 - 1) * height, 1);
            return new Ray(transform.position, transform.rotation * direction);
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        internal static HashSet<string> keys = new HashSet<string>();
        internal static Dictionary<string, float> axes = new Dictionary<string, float>();

        /// <summary>Set by the host.</summary>
        public static Vector3 mousePosition;

        public static bool GetKey(string name) => keys.Contains(name);

        /// <summary>What the host set; else "Horizontal" is -1 / +1 while "left" / "right" is held.</summary>
        public static float GetAxis(string name)
        {
            if (axes.TryGetValue(name, out var value)) return value;
            return name == "Horizontal" ? (GetKey("right") ? 1 : 0) - (GetKey("left") ? 1 : 0) : 0;
        }
    }

    public static class Application
    {
        internal static string pendingLevel;

        public static string loadedLevelName { get; internal set; }

        /// <summary>At the end of the frame the scene is emptied and the host's level builder fills it.</summary>
        public static void LoadLevel(string name) => pendingLevel = name;
    }
}
