// A stand-in for the Unity engine, which cannot be had here: vectors, rotations, colours, the
// clock and random numbers.
using System;

namespace UnityEngine {
	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 operator + (Vector2 a, Vector2 b) => new Vector2 (a.x + b.x, a.y + b.y);
		public static Vector2 operator - (Vector2 a, Vector2 b) => new Vector2 (a.x - b.x, a.y - b.y);
		public static implicit operator Vector3 (Vector2 v) => new Vector3 (v.x, v.y);
		public static implicit operator Vector2 (Vector3 v) => new Vector2 (v.x, v.y);

		public static Vector2 ClampMagnitude (Vector2 vector, float maxLength) {
			var length = (float)Math.Sqrt (vector.x * vector.x + vector.y * vector.y);
			return length <= maxLength ? vector : new Vector2 (vector.x * maxLength / length, vector.y * maxLength / length);
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public static Vector3 zero => new Vector3 (0, 0, 0);

		public Vector3 (float x, float y) : this (x, y, 0) {
		}

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator * (Vector3 a, float d) => new Vector3 (a.x * d, a.y * d, a.z * d);
	}

	public struct Quaternion {
		public float x, y, z, w;
		public static Quaternion identity => new Quaternion { w = 1 };

		// As in Unity: z degrees about the z axis, then x about the x axis, then y about the y axis.
		public static Quaternion Euler (Vector3 euler) {
			return Multiply (Multiply (Axis (0, 1, 0, euler.y), Axis (1, 0, 0, euler.x)), Axis (0, 0, 1, euler.z));
		}

		static Quaternion Axis (float ax, float ay, float az, float degrees) {
			var half = degrees * Math.PI / 360;
			var s = (float)Math.Sin (half);
			return new Quaternion { x = ax * s, y = ay * s, z = az * s, w = (float)Math.Cos (half) };
		}

		static Quaternion Multiply (Quaternion a, Quaternion b) {
			return new Quaternion {
				x = a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				y = a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				z = a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				w = a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z
			};
		}

		public static Vector3 operator * (Quaternion q, Vector3 v) {
			var r = Multiply (Multiply (q, new Quaternion { x = v.x, y = v.y, z = v.z }), new Quaternion { x = -q.x, y = -q.y, z = -q.z, w = q.w });
			return new Vector3 (r.x, r.y, r.z);
		}
	}

	public struct Color32 {
		public byte r, g, b, a;

		public Color32 (byte r, byte g, byte b, byte a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Mathf {
		public static float Clamp (float value, float min, float max) => value < min ? min : value > max ? max : value;
		public static float Lerp (float a, float b, float t) => a + (b - a) * Clamp (t, 0, 1);
	}

	public static class Random {
		internal static System.Random generator = new System.Random ();

		// The upper bound is left out, as in Unity.
		public static int Range (int min, int max) => min < max ? generator.Next (min, max) : min;
		public static float Range (float min, float max) => min + (float)generator.NextDouble () * (max - min);
	}

	public static class Time {
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public class RangeAttribute : Attribute {
		public readonly float min, max;

		public RangeAttribute (float min, float max) {
			this.min = min;
			this.max = max;
		}
	}
}
