// Plain stand-in for the Unity engine, which can't be had here. It holds the types and members the
// project's scripts call, with enough behaviour that they run, and a few host-only members that do
// what the engine and a scene would do: step a frame, hold keys, make a prefab, fill a loaded level.
// It is not a renderer and not a physics engine, and none of it is Unity's code. There is one static
// world: Host.Reset empties it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Host
    {
        // Game time adds up float frame times, so a due time this close to it counts as reached.
        const double Tolerance = 1e-5;
        internal static List<GameObject> scene = new List<GameObject>();
        internal static double time;
        internal static List<(Object target, double due)> destroys = new List<(Object, double)>();
        internal static List<(MonoBehaviour behaviour, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();

        static HashSet<(SphereCollider, SphereCollider)> touching = new HashSet<(SphereCollider, SphereCollider)>();
        static bool mouseWasDown;
        static GameObject mousePressed;

        /// <summary>Whether the mouse button is down; the host sets it, and Input.mousePosition.</summary>
        public static bool mouseButton;

        /// <summary>Called with the level's name after Application.LoadLevel has emptied the scene.</summary>
        public static Action<string> levelBuilder;

        /// <summary>Holds these keys, by the names Input.GetKey takes, and lets go of all others.</summary>
        public static void Hold(params string[] keys) => Input.keys = new HashSet<string>(keys);

        public static void SetAxis(string name, float value) => Input.axes[name] = value;

        /// <summary>Makes the object, with its children, an asset out of the scene: never called or found.</summary>
        public static void MakePrefab(GameObject obj)
        {
            obj.prefab = true;
            scene.Remove(obj);
            foreach (var child in obj.transform.children)
                MakePrefab(child.gameObject);
        }

        /// <summary>Empties the scene, time, input and level.</summary>
        public static void Reset()
        {
            scene.Clear();
            destroys.Clear();
            invokes.Clear();
            time = 0;
            Time.deltaTime = 0;
            Input.keys.Clear();
            Input.axes.Clear();
            Input.mousePosition = default;
            mouseButton = mouseWasDown = false;
            mousePressed = null;
            touching.Clear();
            Application.loadedLevelName = null;
            Application.pendingLevel = null;
            levelBuilder = null;
        }

        /// <summary>One frame of deltaTime seconds. Objects made during it are first called on the next.</summary>
        public static void Step(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            time += deltaTime;
            var frame = scene.ToList();
            var fresh = Behaviours(frame).Where(b => !b.loaded).ToList();
            foreach (var behaviour in fresh)
            {
                behaviour.loaded = true;
                Call(behaviour, "Awake");
                Call(behaviour, "Main");
            }
            foreach (var behaviour in fresh)
                Call(behaviour, "Start");
            CallAll(frame, "FixedUpdate");
            foreach (var obj in frame.Where(o => o.running && o.rigidbody != null))
                obj.transform.position += obj.rigidbody.velocity * deltaTime;
            Contacts(frame);
            CallAll(frame, "Update");
            foreach (var invoke in invokes.Where(i => i.due <= time + Tolerance).ToList())
            {
                invokes.Remove(invoke);
                Call(invoke.behaviour, invoke.method);
            }
            CallAll(frame, "LateUpdate");
            MouseEvents();
            foreach (var destroy in destroys.Where(d => d.due <= time + Tolerance).ToList())
            {
                destroys.Remove(destroy);
                destroy.target.DestroyNow();
            }
            if (Application.pendingLevel != null)
            {
                var level = Application.pendingLevel;
                Application.pendingLevel = null;
                foreach (var obj in scene.ToList())
                    obj.DestroyNow();
                Application.loadedLevelName = level;
                levelBuilder?.Invoke(level);
            }
        }

        /// <summary>
        /// Two live active objects with colliders, at least one with a Rigidbody, whose spheres start
        /// to overlap, each get OnCollisionEnter, once per meeting.
        /// </summary>
        static void Contacts(List<GameObject> frame)
        {
            var colliders = frame.Where(o => o.running).SelectMany(o => o.components.OfType<SphereCollider>()).ToList();
            var overlapping = new HashSet<(SphereCollider, SphereCollider)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    SphereCollider a = colliders[i], b = colliders[j];
                    if (a.rigidbody == null && b.rigidbody == null) continue;
                    if (Vector3.Distance(a.transform.position, b.transform.position) >= a.radius + b.radius) continue;
                    overlapping.Add((a, b));
                    if (touching.Contains((a, b))) continue;
                    Touch(a, b);
                    Touch(b, a);
                }
            touching = overlapping;
        }

        static void Touch(SphereCollider self, SphereCollider other)
        {
            var collision = new Collision { other = (Component)other.rigidbody ?? other };
            self.SendMessage("OnCollisionEnter", collision, SendMessageOptions.DontRequireReceiver);
        }

        /// <summary>The button going down over a collider sends OnMouseDown; going up, OnMouseUp to the same object.</summary>
        static void MouseEvents()
        {
            if (mouseButton && !mouseWasDown && Camera.mainCamera is Camera camera
                && Physics.Raycast(camera.ScreenPointToRay(Input.mousePosition), out var hit))
            {
                mousePressed = hit.collider.gameObject;
                mousePressed.SendMessage("OnMouseDown", null, SendMessageOptions.DontRequireReceiver);
            }
            if (!mouseButton && mouseWasDown && mousePressed != null)
            {
                mousePressed.SendMessage("OnMouseUp", null, SendMessageOptions.DontRequireReceiver);
                mousePressed = null;
            }
            mouseWasDown = mouseButton;
        }

        static IEnumerable<MonoBehaviour> Behaviours(List<GameObject> frame) =>
            frame.Where(o => o.running).SelectMany(o => o.components.OfType<MonoBehaviour>().ToList());

        static void CallAll(List<GameObject> frame, string method)
        {
            foreach (var behaviour in Behaviours(frame).ToList())
                if (behaviour.loaded)
                    Call(behaviour, method);
        }

        static void Call(MonoBehaviour behaviour, string method)
        {
            if (behaviour.gameObject.running)
                behaviour.Call(method);
        }
    }
}
