// Builds scenes in code and plays frames through the engine's stand-in, as the engine would.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Scene {

	/// <summary>
	/// Starts the named scene empty, with no saved keys and no input.
	/// </summary>
	public static void New (string level) {
		Application.LoadLevel(level);
		PlayerLoop.RunFrame(0);
		PlayerLoop.RunFrame(0);
		PlayerPrefs.DeleteAll();
		Input.touches = new Touch[0];
		Input.axes.Clear();
		Input.keys.Clear();
	}

	public static T Add<T> (string name) where T : Component, new() {
		return new GameObject(name).AddComponent<T>();
	}

	/// <summary>
	/// Makes the buttons that the script looks up by name, then the script, then a text or button
	/// for each of its public ones still unset, named after the field.
	/// </summary>
	public static T Build<T> (params string[] named) where T : MonoBehaviour, new() {
		foreach (string name in named) Button(name);
		T script = Add<T>(typeof(T).Name);
		foreach (FieldInfo f in typeof(T).GetFields()) {
			if (f.GetValue(script) != null) continue;
			if (f.FieldType == typeof(GUITexture)) f.SetValue(script, Button(f.Name));
			if (f.FieldType == typeof(GUIText)) f.SetValue(script, Add<GUIText>(f.Name));
		}
		return script;
	}

	/// <summary>
	/// Sends the trigger's entry as the physics engine does.
	/// </summary>
	public static void Enter (Component trigger, Component other) {
		trigger.gameObject.SendMessage("OnTriggerEnter2D", other.GetComponent<Collider2D>());
	}

	static int buttons;

	/// <summary>
	/// A shown GUITexture button of its own, apart from every other.
	/// </summary>
	public static GUITexture Button (string name) {
		GUITexture button = Add<GUITexture>(name);
		button.pixelInset = new Rect(100 * ++buttons, 0, 50, 50);
		return button;
	}

	/// <summary>
	/// One frame with a touch in the given phase at the centre of the button; returns the log.
	/// </summary>
	public static string Tap (GUITexture button, TouchPhase phase = TouchPhase.Began) {
		Rect r = button.pixelInset;
		return TouchAt(new Vector2(r.x + r.width / 2, r.y + r.height / 2), phase);
	}

	public static string TouchAt (Vector2 position, TouchPhase phase = TouchPhase.Began) {
		Input.touches = new Touch[] { new Touch { position = position, phase = phase } };
		string log = Frames(1, 0.1f);
		Input.touches = new Touch[0];
		return log;
	}

	/// <summary>
	/// Runs the frames, each that many seconds long; returns what was logged.
	/// </summary>
	public static string Frames (int count, float seconds) {
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try {
			for (int i = 0; i < count; i++) PlayerLoop.RunFrame(seconds);
		} finally {
			Console.SetOut(console);
		}
		return log.ToString();
	}
}
