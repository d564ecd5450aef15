// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {
		public Transform transform;
	}

	public class Transform (params Transform[] children) {
		/// <summary>
		/// Plain fields, unlike Unity: setting position here moves no children, and localScale
		/// starts at zero instead of one.
		/// </summary>
		public Vector3 position, localScale, localEulerAngles;
		public int childCount => children.Length;
		public Transform GetChild (int index) => children[index];
	}

	public record struct Vector2 (float x, float y) {
		public float magnitude => MathF.Sqrt (x * x + y * y);
		public static float Angle (Vector2 from, Vector2 to) =>
			MathF.Abs (MathF.Atan2 (from.x * to.y - from.y * to.x, from.x * to.x + from.y * to.y)) * 180 / MathF.PI;
	}

	public record struct Vector3 (float x, float y, float z) {
		public static Vector3 operator + (Vector3 a, Vector3 b) => new (a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new (a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator / (Vector3 a, float d) => new (a.x / d, a.y / d, a.z / d);
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new ();
		public static int GetInt (string key, int defaultValue) => ints.GetValueOrDefault (key, defaultValue);
		public static void SetInt (string key, int value) => ints[key] = value;
	}
}
