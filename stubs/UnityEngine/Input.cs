// Stand-in for the Unity engine: touch, axis and key input, which the host sets for the next frame.
using System.Collections.Generic;

namespace UnityEngine {

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { UpArrow, DownArrow }

	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch (int index) {
			return touches[index];
		}

		public static float GetAxis (string axisName) {
			float value;
			return axes.TryGetValue(axisName, out value) ? value : 0;
		}

		public static bool GetKey (KeyCode key) {
			return keys.Contains(key);
		}
	}
}
