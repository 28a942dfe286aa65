// Stand-in for the Unity engine: the vector, rotation, colour and Mathf maths that the scripts use.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static Vector2 Lerp (Vector2 a, Vector2 b, float t) { t = Mathf.Clamp01 (t); return new Vector2 (a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t); }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0f); }
		public static implicit operator Vector2 (Vector3 v) { return new Vector2 (v.x, v.y); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3 (0f, 0f, 0f); } }
		public static Vector3 one { get { return new Vector3 (1f, 1f, 1f); } }
		public static Vector3 up { get { return new Vector3 (0f, 1f, 0f); } }
		public static Vector3 forward { get { return new Vector3 (0f, 0f, 1f); } }
		public static Vector3 right { get { return new Vector3 (1f, 0f, 0f); } }

		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y + z * z); } }
		public Vector3 normalized { get { float m = magnitude; return m > 1e-5f ? this / m : zero; } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator - (Vector3 a) { return new Vector3 (-a.x, -a.y, -a.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator * (float d, Vector3 a) { return a * d; }
		public static Vector3 operator / (Vector3 a, float d) { return new Vector3 (a.x / d, a.y / d, a.z / d); }
		public static bool operator == (Vector3 a, Vector3 b) { return (a - b).magnitude < 1e-5f; }
		public static bool operator != (Vector3 a, Vector3 b) { return !(a == b); }
		/// <summary>
		/// Compares within 1e-5 like ==, whereas Unity's Equals requires exactly equal components.
		/// </summary>
		public override bool Equals (object o) { return o is Vector3 v && this == v; }
		public override int GetHashCode () { return x.GetHashCode () ^ y.GetHashCode () ^ z.GetHashCode (); }

		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) { t = Mathf.Clamp01 (t); return a + (b - a) * t; }
		public static float Distance (Vector3 a, Vector3 b) { return (a - b).magnitude; }
		public static Vector3 Cross (Vector3 a, Vector3 b) { return new Vector3 (a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x); }
		public override string ToString () { return string.Format ("({0:F2}, {1:F2}, {2:F2})", x, y, z); }
	}

	/// <summary>Euler angles in degrees, applied Z, then X, then Y, as in the engine.</summary>
	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity { get { return new Quaternion (0f, 0f, 0f, 1f); } }

		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion (
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		static Quaternion Axis (float degrees, float ax, float ay, float az)
		{
			double h = degrees * Math.PI / 360.0;
			float s = (float)Math.Sin (h);
			return new Quaternion (ax * s, ay * s, az * s, (float)Math.Cos (h));
		}

		public static Quaternion Euler (float x, float y, float z) { return Axis (y, 0, 1, 0) * Axis (x, 1, 0, 0) * Axis (z, 0, 0, 1); }
		public static Quaternion Euler (Vector3 e) { return Euler (e.x, e.y, e.z); }

		public Vector3 eulerAngles {
			get {
				float m02 = 2 * (x * z + w * y), m12 = 2 * (y * z - w * x), m22 = 1 - 2 * (x * x + y * y);
				float m10 = 2 * (x * y + w * z), m11 = 1 - 2 * (x * x + z * z);
				double ex = Math.Asin (Math.Clamp (-m12, -1f, 1f)), ey = Math.Atan2 (m02, m22), ez = Math.Atan2 (m10, m11);
				return new Vector3 (Deg (ex), Deg (ey), Deg (ez));
			}
		}

		static float Deg (double radians) { double d = radians * 180.0 / Math.PI % 360.0; return (float)(d < 0 ? d + 360.0 : d); }

		public static Quaternion LookRotation (Vector3 forward)
		{
			var f = forward.normalized;
			if (f == Vector3.zero) return identity;
			var r = Vector3.Cross (Vector3.up, f).normalized;
			if (r == Vector3.zero) r = Vector3.right;
			var u = Vector3.Cross (f, r);
			float trace = r.x + u.y + f.z;
			if (trace > 0f) {
				float s = (float)Math.Sqrt (trace + 1f) * 2f;
				return new Quaternion ((u.z - f.y) / s, (f.x - r.z) / s, (r.y - u.x) / s, 0.25f * s);
			}
			if (r.x > u.y && r.x > f.z) {
				float s = (float)Math.Sqrt (1f + r.x - u.y - f.z) * 2f;
				return new Quaternion (0.25f * s, (u.x + r.y) / s, (f.x + r.z) / s, (u.z - f.y) / s);
			}
			if (u.y > f.z) {
				float s = (float)Math.Sqrt (1f + u.y - r.x - f.z) * 2f;
				return new Quaternion ((u.x + r.y) / s, 0.25f * s, (f.y + u.z) / s, (f.x - r.z) / s);
			}
			float s2 = (float)Math.Sqrt (1f + f.z - r.x - u.y) * 2f;
			return new Quaternion ((f.x + r.z) / s2, (f.y + u.z) / s2, 0.25f * s2, (r.y - u.x) / s2);
		}

		public static Quaternion Slerp (Quaternion a, Quaternion b, float t)
		{
			t = Mathf.Clamp01 (t);
			float dot = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
			if (dot < 0f) { b = new Quaternion (-b.x, -b.y, -b.z, -b.w); dot = -dot; }
			double wa = 1 - t, wb = t;
			if (dot < 0.9995f) {
				double angle = Math.Acos (dot), sin = Math.Sin (angle);
				wa = Math.Sin ((1 - t) * angle) / sin;
				wb = Math.Sin (t * angle) / sin;
			}
			var q = new Quaternion ((float)(wa * a.x + wb * b.x), (float)(wa * a.y + wb * b.y), (float)(wa * a.z + wb * b.z), (float)(wa * a.w + wb * b.w));
			float n = (float)Math.Sqrt (q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return new Quaternion (q.x / n, q.y / n, q.z / n, q.w / n);
		}
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color (float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color white { get { return new Color (1f, 1f, 1f); } }
	}

	public static class Mathf
	{
		public static float Floor (float f) { return (float)Math.Floor (f); }
		public static int FloorToInt (float f) { return (int)Math.Floor (f); }
		public static float Clamp (float value, float min, float max) { return value < min ? min : value > max ? max : value; }
		public static float Clamp01 (float value) { return Clamp (value, 0f, 1f); }
		/// <summary>Goes from 0 up to length and back down as t grows.</summary>
		public static float PingPong (float t, float length)
		{
			float r = t % (2f * length);
			if (r < 0f) r += 2f * length;
			return length - Math.Abs (r - length);
		}
	}
}
