// Stand-in for the Unity engine: materials and immediate-mode drawing. Nothing is rendered; GL
// writes each primitive that it is given through Debug.Log.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace UnityEngine {

	public class Material : Object {
		readonly string shader;

		public Material (string contents) {
			shader = contents;
		}

		/// <summary>
		/// The Pass blocks of the shader source.
		/// </summary>
		public int passCount { get { return Regex.Matches(shader, @"\bPass\s*\{").Count; } }

		public bool SetPass (int pass) {
			return pass >= 0 && pass < passCount;
		}
	}

	public static class GL {
		public const int QUADS = 7;
		static readonly List<string> vertices = new List<string>();
		static int mode;
		static Vector3 texCoord;

		public static void PushMatrix () {
		}

		public static void PopMatrix () {
		}

		public static void LoadOrtho () {
		}

		public static void Begin (int mode) {
			GL.mode = mode;
			vertices.Clear();
		}

		public static void TexCoord (Vector3 v) {
			texCoord = v;
		}

		public static void Vertex3 (float x, float y, float z) {
			vertices.Add("(" + x + ", " + y + ", " + z + ") uv (" + texCoord.x + ", " + texCoord.y + ")");
		}

		public static void End () {
			Debug.Log("GL " + (mode == QUADS ? "QUADS" : mode.ToString()) + ": " + string.Join(" ", vertices));
		}
	}
}
