// Plain stand-in for the Unity engine (see Host.cs): sphere bodies, contacts and rays. Not a
// physics engine: rigidbodies only move by their velocity, with no gravity and no response.
using System;
using System.Linq;

namespace UnityEngine
{
    /// <summary>Host-only: gives an object a sphere body for contacts, rays and the mouse.</summary>
    public class SphereCollider : Component
    {
        public float radius = 0.5f;
    }

    public class Collision
    {
        /// <summary>The other object's Rigidbody if it has one, else its collider.</summary>
        public Component other { get; internal set; }
    }

    public struct Ray
    {
        public Vector3 origin, direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction * (1 / (float)Math.Sqrt(Vector3.Dot(direction, direction)));
        }
    }

    public struct RaycastHit
    {
        public Vector3 point;
        internal SphereCollider collider;
    }

    public static class Physics
    {
        /// <summary>The nearest collider of a live active object that the ray meets.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = default;
            float nearest = float.MaxValue;
            foreach (var collider in Object.FindSceneObjectsOfType(typeof(SphereCollider)).Cast<SphereCollider>())
            {
                var offset = ray.origin - collider.transform.position;
                float b = Vector3.Dot(offset, ray.direction);
                float discriminant = b * b - Vector3.Dot(offset, offset) + collider.radius * collider.radius;
                if (discriminant < 0) continue;
                float root = (float)Math.Sqrt(discriminant);
                float distance = -b - root >= 0 ? -b - root : -b + root;
                if (distance < 0 || distance >= nearest) continue;
                nearest = distance;
                hit = new RaycastHit { point = ray.origin + ray.direction * distance, collider = collider };
            }
            return hit.collider != null;
        }
    }
}
