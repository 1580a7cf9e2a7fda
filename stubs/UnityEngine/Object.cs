// Stand-in for the Unity engine: objects and their components, with only the members that
// the scripts call and the few that the host (play/) uses to build scenes.
using System.Linq;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		string ownName;
		public virtual string name { get => ownName; set => ownName = value; }

		// Copies a prefab into the scene: "(Clone)" name, same tag and scale, each component
		// with the original's field values.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			copy.transform.localScale = source.transform.localScale;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (var component in source.components.Where(c => c is not Transform))
				copy.Attach(component.Copy());
			return copy;
		}

		// The object leaves the scene at the end of the step.
		public static void Destroy(Object obj) => ((GameObject)obj).destroyed = true;

		public static T[] FindObjectsOfType<T>() where T : Object =>
			Application.objects.Where(o => o.activeSelf).SelectMany(o => o.components.Prepend<Object>(o)).OfType<T>().ToArray();
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal bool started, destroyed;
		public string tag = "Untagged";
		internal bool activeSelf = true;
		public Transform transform { get; }

		public GameObject(string name) : this(name, true) {
		}

		GameObject(string name, bool inScene) {
			this.name = name;
			transform = AddComponent<Transform>();
			if (inScene) Application.objects.Add(this);
		}

		// A prefab belongs to no scene and never gets messages; Instantiate copies it.
		public static GameObject Prefab(string name) => new GameObject(name, false);

		public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());

		internal Component Attach(Component component) {
			component.owner = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
		public GUIText guiText => GetComponent<GUIText>();
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public AudioSource audio => GetComponent<AudioSource>();

		public void SetActive(bool value) => activeSelf = value;

		public static GameObject Find(string name) => Application.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
	}

	public class Component : Object {
		internal GameObject owner;
		public GameObject gameObject => owner;
		public Transform transform => owner.transform;
		public override string name { get => owner.name; set => owner.name = value; }
		public string tag => owner.tag;
		public GUIText guiText => owner.guiText;
		public AudioSource audio => owner.audio;

		internal Component Copy() => (Component)MemberwiseClone();
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}

	// Rotation is kept as Euler angles, read back within 0 to 360.
	public class Transform : Component {
		Vector3 angles;
		public Vector3 position { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		public Quaternion rotation { get => new Quaternion { euler = angles }; set => eulerAngles = value.euler; }
		public Vector3 eulerAngles { get => angles; set => angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
		public Vector3 localEulerAngles { get => eulerAngles; set => eulerAngles = value; }

		public void Rotate(Vector3 eulers) => eulerAngles = angles + eulers;

		static float Wrap(float angle) => (angle % 360 + 360) % 360;
	}

	// Marks an object as a trigger box of its localScale around its position.
	public class Collider : Component {
	}

	public class GUIText : Behaviour {
		public string text;
		public int fontSize;
	}

	// A click inside pixelInset (screen pixels from the top left) sends OnMouseDown.
	public class GUITexture : Behaviour {
		public Rect pixelInset;
	}

	// No sound is played.
	public class AudioSource : Behaviour {
		public void Play() {
		}
	}

	// Art is a placeholder: a texture is only its name.
	public class Texture : Object {
	}

	public class GUIStyle {
	}
}
