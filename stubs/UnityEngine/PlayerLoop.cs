// Stand-in for the Unity engine: the frame loop, the clock and coroutines.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	/// <summary>
	/// The engine's part of a frame, run by the host.
	/// </summary>
	public static class PlayerLoop {
		internal static double time;
		internal static double levelStart;
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Object> pendingDestroy = new List<Object>();

		/// <summary>
		/// Start (once), FixedUpdate, Update, the coroutines and OnPostRender for the enabled scripts
		/// of live objects; then the destroyed objects go and the clock moves on by seconds.
		/// </summary>
		public static void RunFrame (float seconds) {
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject g in GameObject.scene.ToArray()) {
				foreach (Component c in g.components) {
					if (c is MonoBehaviour) scripts.Add((MonoBehaviour)c);
				}
			}
			foreach (MonoBehaviour s in scripts) {
				if (Live(s) && !s.started) {
					s.started = true;
					s.Call("Start", null);
				}
			}
			Send(scripts, "FixedUpdate");
			Send(scripts, "Update");
			foreach (Coroutine c in coroutines.ToArray()) {
				if (c.owner.destroyed || c.owner.gameObject.destroyed || !c.Step()) coroutines.Remove(c);
			}
			Send(scripts, "OnPostRender");
			foreach (Object o in pendingDestroy.ToArray()) {
				Remove(o);
			}
			pendingDestroy.Clear();
			time += seconds;
		}

		static bool Live (MonoBehaviour s) {
			return s.enabled && !s.destroyed && !s.gameObject.destroyed;
		}

		static void Send (List<MonoBehaviour> scripts, string message) {
			foreach (MonoBehaviour s in scripts) {
				if (Live(s) && s.started) s.Call(message, null);
			}
		}

		static void Remove (Object o) {
			o.destroyed = true;
			GameObject g = o as GameObject;
			if (g != null) {
				foreach (Component c in g.components) c.destroyed = true;
				GameObject.scene.Remove(g);
			}
		}
	}

	public static class Time {
		public static float timeSinceLevelLoad { get { return (float)(PlayerLoop.time - PlayerLoop.levelStart); } }
	}

	public sealed class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// A running coroutine: it waits out each WaitForSeconds on the frame clock.
	/// </summary>
	public sealed class Coroutine {
		internal readonly MonoBehaviour owner;
		readonly IEnumerator routine;
		double resumeAt;

		internal Coroutine (MonoBehaviour owner, IEnumerator routine) {
			this.owner = owner;
			this.routine = routine;
		}

		/// <summary>
		/// Runs to the next yield once the wait is over; false when the routine has ended.
		/// </summary>
		internal bool Step () {
			if (PlayerLoop.time < resumeAt) return true;
			if (!routine.MoveNext()) return false;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			resumeAt = PlayerLoop.time + (wait == null ? 0 : wait.seconds);
			return true;
		}
	}
}
