// Stand-in for the Unity engine: objects, components and behaviours, kept in one scene in memory.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
		internal bool destroyed;

		/// <summary>
		/// False for null and for a destroyed object, as in Unity.
		/// </summary>
		public static implicit operator bool (Object o) {
			return (object)o != null && !o.destroyed;
		}

		/// <summary>
		/// The object goes at the end of the frame, as in Unity.
		/// </summary>
		public static void Destroy (Object obj) {
			if ((object)obj != null) PlayerLoop.pendingDestroy.Add(obj);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public Coroutine StartCoroutine (IEnumerator routine) {
			Coroutine c = new Coroutine(this, routine);
			if (c.Step()) PlayerLoop.coroutines.Add(c);
			return c;
		}

		/// <summary>
		/// Calls the named method of the script, if it has one, as the engine sends its messages.
		/// </summary>
		internal void Call (string method, object value) {
			MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return;
			m.Invoke(this, m.GetParameters().Length == 0 ? null : new object[] { value });
		}
	}

	public class GameObject : Object {
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject (string name) {
			this.name = name;
			scene.Add(this);
			transform = AddComponent<Transform>();
		}

		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		/// <summary>
		/// Adds the component; a script's Awake runs at once, as in Unity.
		/// </summary>
		public T AddComponent<T> () where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			MonoBehaviour script = c as MonoBehaviour;
			if (script != null) script.Call("Awake", null);
			return c;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component c in components) {
				if (c is T && !c.destroyed) return (T)c;
			}
			return null;
		}

		/// <summary>
		/// Calls the named method on every script of this object that has it.
		/// </summary>
		public void SendMessage (string methodName, object value) {
			if (destroyed) return;
			foreach (Component c in components.ToArray()) {
				MonoBehaviour script = c as MonoBehaviour;
				if (script != null && !script.destroyed) script.Call(methodName, value);
			}
		}

		public static GameObject Find (string name) {
			return scene.Find(g => g.name == name && !g.destroyed);
		}

		public static GameObject FindWithTag (string tag) {
			return scene.Find(g => g.tag == tag && !g.destroyed);
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public void LookAt (Transform target) {
			rotation = Quaternion.LookRotation(target.position - position);
		}

		/// <summary>
		/// Turns the object by Euler angles in degrees about its own axes.
		/// </summary>
		public void Rotate (float xAngle, float yAngle, float zAngle) {
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}
	}
}
