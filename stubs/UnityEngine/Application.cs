// Stand-in for the Unity engine: scenes and the step that drives them. The host registers
// the scenes in build order, launches one and calls Step; each step is 0.02 s of game time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public static class Application {
		internal class Routine {
			public MonoBehaviour owner;
			public IEnumerator body;
			public double until;
			public long afterStep;
		}

		static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();
		static HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)>();
		static string pending;
		static long step;

		public static string loadedLevelName { get; private set; }
		public static bool hasQuit { get; private set; }

		public static void LoadLevel(string name) => pending = name;
		public static void LoadLevel(int index) => pending = scenes[index].name;
		public static void Quit() => hasQuit = true;

		public static void AddScene(string name, Action build) => scenes.Add((name, build));

		// Starts afresh at a scene, as the program does at its start.
		public static void Launch(int index) {
			Time.now = 0;
			Time.timeScale = 1;
			Input.Reset();
			hasQuit = false;
			pending = null;
			Load(scenes[index].name);
		}

		static void Load(string name) {
			objects.Clear();
			routines.Clear();
			touching.Clear();
			GUI.drawn.Clear();
			loadedLevelName = name;
			scenes.First(s => s.name == name).build();
		}

		public static void Step() {
			step++;
			// Update's deltaTime here is always 0.02 times timeScale, unlike Unity, where it
			// follows the frame rate.
			Time.deltaTime = 0.02f * Time.timeScale;
			Time.now += Time.deltaTime;
			foreach (var o in objects.ToArray())
				if (!o.started && o.activeSelf) {
					o.started = true;
					Send(o, "Start");
				}
			// In this stub FixedUpdate is still sent when timeScale is 0, unlike Unity, which
			// stops FixedUpdate then.
			foreach (var o in Live()) Send(o, "FixedUpdate");
			foreach (var o in Live()) Send(o, "Update");
			foreach (var r in routines.ToArray())
				if (step > r.afterStep && Time.now >= r.until - 1e-6) {
					routines.Remove(r);
					Resume(r);
				}
			Trigger();
			GUI.drawn.Clear();
			foreach (var o in Live()) Send(o, "OnGUI");
			if (Input.click is (float x, float y))
				foreach (var o in Live())
					if (o.guiTexture is { enabled: true } t && t.pixelInset.Contains(x, y)) Send(o, "OnMouseDown");
			objects.RemoveAll(o => o.destroyed);
			routines.RemoveAll(r => r.owner.gameObject.destroyed);
			Input.EndStep();
			if (pending != null) {
				var name = pending;
				pending = null;
				Load(name);
			}
		}

		// Runs a coroutine up to its next yield: WaitForSeconds waits scaled game time, anything
		// else one step.
		internal static void Resume(Routine routine) {
			if (!routine.body.MoveNext()) return;
			routine.until = Time.now + ((routine.body.Current as WaitForSeconds)?.seconds ?? 0);
			routine.afterStep = step;
			routines.Add(routine);
		}

		static GameObject[] Live() => objects.Where(o => o.started && o.activeSelf).ToArray();

		static void Send(GameObject o, string message, params object[] args) {
			foreach (var behaviour in o.components.OfType<MonoBehaviour>().ToArray())
				if (o.activeSelf && behaviour.enabled) behaviour.Receive(message, args);
		}

		// Boxes that begin to overlap send OnTriggerEnter both ways, once until they part.
		static void Trigger() {
			// In this stub any two live objects with a Collider trigger, unlike Unity, which also
			// needs a trigger collider and a Rigidbody on one of them.
			var bodies = Live().Where(o => o.GetComponent<Collider>() != null).ToArray();
			var now = new HashSet<(GameObject, GameObject)>();
			for (int i = 0; i < bodies.Length; i++)
				for (int j = i + 1; j < bodies.Length; j++) {
					var (a, b) = (bodies[i], bodies[j]);
					if (!Overlap(a.transform, b.transform)) continue;
					now.Add((a, b));
					if (touching.Contains((a, b))) continue;
					Send(a, "OnTriggerEnter", b.GetComponent<Collider>());
					Send(b, "OnTriggerEnter", a.GetComponent<Collider>());
				}
			touching = now;
		}

		static bool Overlap(Transform a, Transform b) =>
			Math.Abs(a.position.x - b.position.x) * 2 < a.localScale.x + b.localScale.x &&
			Math.Abs(a.position.y - b.position.y) * 2 < a.localScale.y + b.localScale.y &&
			Math.Abs(a.position.z - b.position.z) * 2 < a.localScale.z + b.localScale.z;
	}

	public static class Time {
		internal static double now;
		public static float time => (float)now;
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}
}
