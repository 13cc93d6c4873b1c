/*
 * Builds the main menu with one separate button per field, then taps each button to check which
 * ones open links, quit, or load another scene. It also checks that a moved touch, or a touch
 * outside every button, does nothing.
 */
using UnityEngine;
using Xunit;

public class MenuTests {

	/// <summary>
	/// Starts the Menu scene afresh and wires each button field by hand, giving every Scene.Button
	/// its own spot so a tap hits only that button.
	/// </summary>
	static MenuScript MainMenu () {
		Scene.New("Menu");
		MenuScript menu = Scene.Add<MenuScript>("Main Menu");
		menu.PlayButton = Scene.Button("PlayButton");
		menu.QuitButton = Scene.Button("QuitButton");
		menu.info = Scene.Button("info");
		menu.rate = Scene.Button("rate");
		menu.tweet = Scene.Button("tweet");
		menu.fbshare = Scene.Button("fbshare");
		return menu;
	}

	[Fact]
	public void MainMenuButtonsOpenPagesQuitAndLoadScenes () {
		MenuScript menu = MainMenu();
		// A Moved-phase touch on Play and a Began touch outside every button must both log nothing
		// and leave the level at Menu.
		Assert.Equal("", Scene.Tap(menu.PlayButton, TouchPhase.Moved));
		Assert.Equal("", Scene.TouchAt(new Vector2(-10, -10)));
		Assert.Equal("Menu", Application.loadedLevelName);

		Assert.Contains("OpenURL market://details?id=com.ExampleStudio.Sniffer", Scene.Tap(menu.rate));
		Assert.Contains("OpenURL https://mobile.twitter.com/ExampleGamePage", Scene.Tap(menu.tweet));
		string facebook = Scene.Tap(menu.fbshare);
		Assert.Contains("OpenURL https://m.facebook.com/examplegamepage", facebook);
		Assert.Contains("OpenURL https://www.facebook.com/examplegamepage", facebook);
		// Quit only logs, and the level stays Menu, so the taps that follow still reach this menu.
		Assert.Contains("Quit", Scene.Tap(menu.QuitButton));
		Assert.Equal("Menu", Application.loadedLevelName);

		Scene.Tap(menu.PlayButton);
		Assert.Equal("MenuWorld", Application.loadedLevelName);
		// Loading MenuWorld destroys the menu, so a fresh menu is built before the info tap.
		Assert.False(menu);

		menu = MainMenu();
		Scene.Tap(menu.info);
		Assert.Equal("info", Application.loadedLevelName);
	}
}
