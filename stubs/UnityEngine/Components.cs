// Stand-in for the Unity engine: the built-in components that the scripts use. Nothing is drawn or
// simulated; each keeps the state that its callers set.

namespace UnityEngine {

	public class GUIText : Behaviour {
		public string text = "";
	}

	public class GUITexture : Behaviour {
		public Rect pixelInset;

		/// <summary>
		/// True when the screen position lies inside pixelInset of a shown texture.
		/// </summary>
		public bool HitTest (Vector3 screenPosition) {
			return enabled && pixelInset.Contains(screenPosition);
		}
	}

	public class Collider2D : Behaviour {
	}

	public class PolygonCollider2D : Collider2D {
	}

	public class BoxCollider2D : Collider2D {
	}

	public class SpriteRenderer : Component {
		public bool enabled = true;
	}

	public class Rigidbody2D : Component {
		public Vector2 velocity;
	}

	public class AudioSource : Behaviour {
		public bool isPlaying;

		public void Play () {
			isPlaying = true;
		}
	}

	public class Animation : Behaviour {
		string playing;

		public bool Play (string animation) {
			playing = animation;
			return true;
		}

		public bool IsPlaying (string name) {
			return playing == name;
		}
	}

	/// <summary>
	/// Keeps the triggers that were set; GetBool reads a trigger, as in Unity.
	/// </summary>
	public class Animator : Behaviour {
		readonly System.Collections.Generic.HashSet<string> triggers = new System.Collections.Generic.HashSet<string>();

		public void SetTrigger (string name) {
			triggers.Add(name);
		}

		public bool GetBool (string name) {
			return triggers.Contains(name);
		}
	}
}
