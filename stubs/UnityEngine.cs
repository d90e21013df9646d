// Stand-in for the Unity engine, not the engine itself: only the members that this project's scripts and its
// example call, doing their plain work (live objects found by name, components, playing state), so the
// scripts run without the engine.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;

		// The object leaves the live objects that GameObject.Find searches.
		public static void Destroy(Object obj) {
			GameObject.live.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object {
		internal static readonly List<GameObject> live = new List<GameObject>();
		readonly List<Component> components = new List<Component>();
		public readonly Transform transform;

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			live.Add(this);
		}

		public static GameObject Find(string name) {
			return live.Find(gameObject => gameObject.name == name);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() {
			return components.OfType<T>().FirstOrDefault();
		}

		public AudioSource audio {
			get { return GetComponent<AudioSource>(); }
		}

		// Calls the named method, private ones included, on every script of this object, as the engine does.
		public void SendMessage(string methodName, object value = null) {
			foreach (Component component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) {
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
				}
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public AudioSource audio {
			get { return gameObject.audio; }
		}

		public Animation animation {
			get { return gameObject.GetComponent<Animation>(); }
		}
	}

	public class Behaviour : Component {
	}

	public class MonoBehaviour : Behaviour {
	}

	public class Transform : Component {
		readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent {
			get { return parentTransform; }
			set {
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public int childCount {
			get { return children.Count; }
		}

		public Transform GetChild(int index) {
			return children[index];
		}
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool loop;
		public bool isPlaying { get; private set; }

		public void Play() {
			isPlaying = clip != null;
		}

		public void Stop() {
			isPlaying = false;
		}
	}

	public class Animation : Behaviour {
		public bool isPlaying { get; private set; }

		public void Play() {
			isPlaying = true;
		}

		public void Stop() {
			isPlaying = false;
		}
	}

	public class AudioClip : Object {
	}

	public class Texture : Object {
	}

	public struct Color {
		public float r, g, b, a;

		public override string ToString() {
			return $"RGBA({r}, {g}, {b}, {a})";
		}
	}

	// The device: nothing vibrates here; each request is counted.
	public static class Handheld {
		public static int vibrations { get; private set; }

		public static void Vibrate() {
			vibrations++;
		}
	}

	public static class Debug {
		public static void Log(object message) {
			System.Console.WriteLine(message);
		}
	}
}
