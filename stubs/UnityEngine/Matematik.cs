// Plain stand-in for the Unity engine (not Unity itself): the maths types that the game's scripts call,
// doing the same sums as Unity for those calls. Quaternions and matrices hand on to System.Numerics.
using System;
using N = System.Numerics;

namespace UnityEngine {

	/// <summary>
	/// Value types for vectors, rotations, colours and rectangles, with only the operations the
	/// game's scripts use. Quaternion products and vector rotation go through System.Numerics, and
	/// Euler builds its rotation there from yaw, pitch and roll in radians. Matrix4x4 has no
	/// members of its own, unlike Unity's; it only wraps a System.Numerics matrix for GUI.matrix.
	/// </summary>
	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero => new Vector2 (0, 0);
		public static Vector2 up => new Vector2 (0, 1);
		public static Vector2 operator + (Vector2 a, Vector2 b) => new Vector2 (a.x + b.x, a.y + b.y);
		public static Vector2 operator - (Vector2 a, Vector2 b) => new Vector2 (a.x - b.x, a.y - b.y);
		public static implicit operator Vector3 (Vector2 v) => new Vector3 (v.x, v.y, 0);
		public static float Distance (Vector2 a, Vector2 b) => (float)Math.Sqrt ((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
		// Unsigned angle in degrees, 0 to 180.
		public static float Angle (Vector2 from, Vector2 to) {
			double boy = Math.Sqrt ((from.x * from.x + from.y * from.y) * (to.x * to.x + to.y * to.y));
			if (boy < 1e-15) return 0;
			return (float)(Math.Acos (Math.Clamp ((from.x * to.x + from.y * to.y) / boy, -1, 1)) * 180 / Math.PI);
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 up => new Vector3 (0, 1, 0);
		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator - (Vector3 a) => new Vector3 (-a.x, -a.y, -a.z);
		public static Vector3 operator * (Vector3 a, float d) => new Vector3 (a.x * d, a.y * d, a.z * d);
		internal N.Vector3 n => new N.Vector3 (x, y, z);
		internal static Vector3 Unity (N.Vector3 v) => new Vector3 (v.X, v.Y, v.Z);
	}

	public struct Vector4 {
		public float x, y, z, w;
		public Vector4 (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static implicit operator Color (Vector4 v) => new Color (v.x, v.y, v.z, v.w);
	}

	public struct Quaternion {
		public float x, y, z, w;
		public Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity => new Quaternion (0, 0, 0, 1);
		// Rotates z degrees about z, then x about x, then y about y.
		public static Quaternion Euler (float x, float y, float z) =>
			Unity (N.Quaternion.CreateFromYawPitchRoll (y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180));
		public static Quaternion operator * (Quaternion a, Quaternion b) => Unity (a.n * b.n);
		public static Vector3 operator * (Quaternion q, Vector3 v) => Vector3.Unity (N.Vector3.Transform (v.n, q.n));
		N.Quaternion n => new N.Quaternion (x, y, z, w);
		static Quaternion Unity (N.Quaternion q) => new Quaternion (q.X, q.Y, q.Z, q.W);
	}

	public struct Matrix4x4 {
		internal N.Matrix4x4 m;
	}

	public struct Color {
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public Vector2 center => new Vector2 (x + width / 2, y + height / 2);
		public bool Contains (Vector2 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
	}

	public static class Mathf {
		public static float Sin (float f) => MathF.Sin (f);
		public static float Abs (float f) => Math.Abs (f);
		public static bool Approximately (float a, float b) =>
			Math.Abs (b - a) < Math.Max (1e-6f * Math.Max (Math.Abs (a), Math.Abs (b)), float.Epsilon * 8);
	}
}
