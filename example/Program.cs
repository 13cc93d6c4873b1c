// Starts the game's first screen, the main menu, outside Unity: it builds the menu's objects as the
// scene holds them, then taps each button named on the command line, one frame a tap, until another
// scene is asked for.
using System;
using UnityEngine;

public static class Program {

	public static void Main (string[] args) {
		Application.LoadLevel("Menu");
		new GameObject("GoogleAnalytics").AddComponent<GoogleAnalytics>();
		MenuScript menu = new GameObject("Main Menu").AddComponent<MenuScript>();
		menu.PlayButton = Button("PlayButton", 0);
		menu.QuitButton = Button("QuitButton", 1);
		menu.info = Button("info", 2);
		menu.rate = Button("rate", 3);
		menu.tweet = Button("tweet", 4);
		menu.fbshare = Button("fbshare", 5);

		foreach (string name in args) {
			GameObject button = GameObject.Find(name);
			if (button == null || button.guiTexture == null) {
				Console.WriteLine("No button " + name);
				continue;
			}
			Rect r = button.guiTexture.pixelInset;
			Input.touches = new Touch[] { new Touch { position = new Vector2(r.x + r.width / 2, r.y + r.height / 2), phase = TouchPhase.Began } };
			PlayerLoop.RunFrame(0.02f);
			if (Application.loadedLevelName != "Menu") {
				Console.WriteLine("Scene " + Application.loadedLevelName);
				return;
			}
		}
	}

	static GUITexture Button (string name, int row) {
		GUITexture button = new GameObject(name).AddComponent<GUITexture>();
		button.pixelInset = new Rect(100, 100 + 80 * row, 200, 60);
		return button;
	}
}
