// Stand-in for the Unity engine: scene loading, the log and the saved preferences.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public static class Application {
		/// <summary>
		/// The scenes of the build in their order, as the host gives them; they number the levels.
		/// </summary>
		public static string[] levels = new string[0];
		public static bool isEditor;
		public static string loadedLevelName { get; private set; }
		public static int loadedLevel { get; private set; }

		public static void LoadLevel (string name) {
			Load(Array.IndexOf(levels, name), name);
		}

		public static void LoadLevel (int index) {
			Load(index, index < levels.Length ? levels[index] : "");
		}

		/// <summary>
		/// The objects of the current scene go at the end of the frame, and the level clock starts
		/// again.
		/// </summary>
		static void Load (int index, string name) {
			PlayerLoop.pendingDestroy.AddRange(GameObject.scene);
			PlayerLoop.levelStart = PlayerLoop.time;
			loadedLevel = index;
			loadedLevelName = name;
		}

		public static void OpenURL (string url) {
			Debug.Log("OpenURL " + url);
		}

		public static void Quit () {
			Debug.Log("Quit");
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	/// <summary>
	/// Kept in memory for the life of the process.
	/// </summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt (string key) {
			object value;
			return values.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static float GetFloat (string key) {
			object value;
			return values.TryGetValue(key, out value) && value is float ? (float)value : 0;
		}

		public static void SetFloat (string key, float value) {
			values[key] = value;
		}

		public static void DeleteAll () {
			values.Clear();
		}
	}
}
