// Stand-in for the Unity engine: input that the host sets (axes, tilt, a button, key, touch
// or click for one step), the screen, and the immediate-mode GUI, which records what it draws.
using System.Collections.Generic;

namespace UnityEngine {
	public static class Input {
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		static readonly HashSet<string> down = new HashSet<string>();
		static bool touchBegan;
		internal static (float x, float y)? click;

		public static Vector3 acceleration { get; set; }
		public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var value) ? value : 0;
		public static bool GetButtonDown(string buttonName) => down.Contains(buttonName);
		public static bool GetKeyDown(KeyCode key) => down.Contains(key.ToString());
		public static int touchCount => touchBegan ? 1 : 0;
		public static Touch GetTouch(int index) => new Touch { phase = TouchPhase.Began };

		public static void SetAxis(string axisName, float value) => axes[axisName] = value;
		public static void Press(string buttonOrKey) => down.Add(buttonOrKey);
		public static void BeginTouch() => touchBegan = true;
		public static void Click(float x, float y) => click = (x, y);

		internal static void EndStep() {
			down.Clear();
			touchBegan = false;
			click = null;
		}

		internal static void Reset() {
			EndStep();
			axes.Clear();
			acceleration = default;
		}
	}

	public struct Touch {
		public TouchPhase phase;
	}

	public enum TouchPhase { Began }

	public enum KeyCode { Escape }

	public static class Screen {
		public static int width => 800;
		public static int height => 600;
		public static int sleepTimeout { get; set; }
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1;
	}

	public static class GUI {
		// What this step drew: "button" or "texture", the texture's name and its Rect.
		public static readonly List<(string kind, string texture, Rect rect)> drawn = new List<(string, string, Rect)>();

		public static bool Button(Rect position, Texture image, GUIStyle style) {
			drawn.Add(("button", image.name, position));
			return Input.click is (float x, float y) && position.Contains(x, y);
		}

		public static void DrawTexture(Rect position, Texture image) => drawn.Add(("texture", image.name, position));
	}
}
