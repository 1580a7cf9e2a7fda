// Stand-in for the Unity engine: vectors, rectangles and random numbers.
namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
	}

	// Holds Euler angles, as the stand-in's Transform keeps them.
	public struct Quaternion {
		internal Vector3 euler;
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		internal bool Contains(float px, float py) => px >= x && px < x + width && py >= y && py < y + height;
	}

	public static class Mathf {
		public static int Max(int a, int b) => System.Math.Max(a, b);
	}

	public static class Random {
		static readonly System.Random source = new System.Random();

		// The int form leaves out max; the float form may give either end.
		public static int Range(int min, int max) => source.Next(min, max);
		public static float Range(float min, float max) => min + (float)source.NextDouble() * (max - min);
		public static float value => (float)source.NextDouble();
	}
}
