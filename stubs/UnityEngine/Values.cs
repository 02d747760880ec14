// Plain stand-in for the Unity engine (see Host.cs): the value types the scripts use.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 forward => new Vector3(0, 0, 1);
        public static Vector3 right => new Vector3(1, 0, 0);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        /// <summary>
        /// Only Vector3 times float is defined in this stub; Unity also accepts the float first.
        /// </summary>
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public static float Distance(Vector3 a, Vector3 b) => (float)Math.Sqrt(Dot(a - b, a - b));

        /// <summary>
        /// Dot and Cross are internal here, while Unity's Vector3 makes both public.
        /// </summary>
        internal static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

        internal static Vector3 Cross(Vector3 a, Vector3 b) =>
            new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
    }

    /// <summary>A unit quaternion. Euler angles are degrees, applied roll z, then pitch x, then yaw y.</summary>
    public struct Quaternion
    {
        internal float x, y, z, w;

        internal Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        /// <summary>The turn of the given Euler angles, in radians.</summary>
        public static Quaternion EulerAngles(float x, float y, float z) =>
            Euler(new Vector3(x, y, z) * Mathf.Rad2Deg);

        internal static Quaternion Euler(Vector3 degrees) =>
            Axis(new Vector3(0, 1, 0), degrees.y) * Axis(new Vector3(1, 0, 0), degrees.x) * Axis(new Vector3(0, 0, 1), degrees.z);

        static Quaternion Axis(Vector3 axis, float degrees)
        {
            double half = degrees * Math.PI / 360;
            var v = axis * (float)Math.Sin(half);
            return new Quaternion(v.x, v.y, v.z, (float)Math.Cos(half));
        }

        internal Quaternion inverse => new Quaternion(-x, -y, -z, w);

        /// <summary>Each angle in [0, 360).</summary>
        internal Vector3 eulerAngles
        {
            get
            {
                double m02 = 2.0 * (x * z + w * y), m22 = 1 - 2.0 * (x * x + y * y);
                double m10 = 2.0 * (x * y + w * z), m11 = 1 - 2.0 * (x * x + z * z);
                double m12 = 2.0 * (y * z - w * x);
                double pitch = Math.Asin(Math.Clamp(-m12, -1, 1)), yaw = Math.Atan2(m02, m22), roll = Math.Atan2(m10, m11);
                return Mathf.Normalize(new Vector3((float)pitch, (float)yaw, (float)roll) * Mathf.Rad2Deg);
            }
        }

        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
            a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
            a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
            a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
            a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            var u = new Vector3(q.x, q.y, q.z);
            var t = Vector3.Cross(u, v) * 2;
            return v + t * q.w + Vector3.Cross(u, t);
        }
    }

    public static class Mathf
    {
        public const float Deg2Rad = (float)(Math.PI / 180);
        /// <summary>
        /// Rad2Deg is internal in this stub but public in Unity's Mathf.
        /// </summary>
        internal const float Rad2Deg = (float)(180 / Math.PI);

        public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);

        /// <summary>Lerp that turns the short way round.</summary>
        public static float LerpAngle(float a, float b, float t)
        {
            float delta = Normalize(b - a);
            return Lerp(a, a + (delta > 180 ? delta - 360 : delta), t);
        }

        internal static float Normalize(float degrees)
        {
            degrees %= 360;
            if (degrees < 0) degrees += 360;
            return degrees >= 360 ? 0 : degrees;
        }

        internal static Vector3 Normalize(Vector3 degrees) =>
            new Vector3(Normalize(degrees.x), Normalize(degrees.y), Normalize(degrees.z));
    }

    public record struct Color(float r, float g, float b, float a)
    {
        public static Color white => new Color(1, 1, 1, 1);
        public static Color red => new Color(1, 0, 0, 1);
    }

    /// <summary>
    /// This stub gives only DontRequireReceiver; Unity's enum also has RequireReceiver.
    /// </summary>
    public enum SendMessageOptions { DontRequireReceiver }

    public struct JointSpring
    {
        /// <summary>
        /// Unity's JointSpring also carries a targetPosition field, which this stub leaves out.
        /// </summary>
        public float spring, damper;
    }
}
