/*
 * Drives the result, score list, level menu and game over screens. Each test seeds saved prefs,
 * builds a screen with Scene.Build so every public text or button field is filled, and runs a
 * frame so the screen reads the prefs. It then taps buttons and checks texts, shown parts and
 * Application.loadedLevelName. Screen gives a screen every button name the screens look up, and
 * TapLoads builds a fresh screen for each tap it checks.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ScreenTests {

	[Fact]
	public void ResultScreenShowsRunBestWorldTotalAndNewRecord () {
		// The run of 50 beats the best of 40, so the notice shows. The total is 40 + 30 = 70, from
		// stored bests of levels 1 and 2, while Level11HighScore's 7 stays out.
		Scene.New("Level1_count");
		PlayerPrefs.SetInt("RealLevel1Score", 50);
		PlayerPrefs.SetInt("Level1HighScore", 40);
		PlayerPrefs.SetInt("Level2HighScore", 30);
		PlayerPrefs.SetInt("Level11HighScore", 7);
		GUIText notice = Scene.Add<GUIText>("NEWHIGH");
		notice.enabled = false;
		CountPoints1 screen = Scene.Build<CountPoints1>();
		PlayerLoop.RunFrame(0.1f);
		Assert.Equal("Level 1 Score: 50", screen.points.text);
		Assert.Equal("Level 1 High Score:40", screen.highpoints.text);
		Assert.Equal("Total Score: 70", screen.Totalpoints.text);
		Assert.True(notice.enabled);
		Scene.Tap(screen.gomainlevel);
		Assert.Equal("LevelMenu", Application.loadedLevelName);
	}

	[Fact]
	public void World2ResultScreenSumsLevels11To20WithoutNoticeForAWorseRun () {
		// The run of 20 is below the best of 30, so no notice shows. The total is 30 + 5 = 35 from
		// levels 12 and 20, and Level1's 1000 stays out.
		Scene.New("Level12_count");
		PlayerPrefs.SetInt("RealLevel12Score", 20);
		PlayerPrefs.SetInt("Level12HighScore", 30);
		PlayerPrefs.SetInt("Level20HighScore", 5);
		PlayerPrefs.SetInt("Level1HighScore", 1000);
		GUIText notice = Scene.Add<GUIText>("NEWHIGH");
		notice.enabled = false;
		CountPoints12 screen = Scene.Build<CountPoints12>();
		PlayerLoop.RunFrame(0.1f);
		Assert.Equal("Total Score: 35", screen.Totalpoints.text);
		Assert.False(notice.enabled);
		Scene.Tap(screen.gomainlevel);
		Assert.Equal("LevelMenu2", Application.loadedLevelName);
	}

	/// <summary>
	/// The screen with every button that the screens look up by name.
	/// </summary>
	static T Screen<T> () where T : MonoBehaviour, new() {
		// These buttons exist before the script is added, so lookups by name can find them; fields
		// still unset afterwards get buttons named after the field.
		return Scene.Build<T>("goto_level1", "goto_level2", "goto_level3", "goto_level4", "Back", "gotoworl2", "GotoLevels", "PlayAgain");
	}

	static void TapLoads<T> (string button, string level) where T : MonoBehaviour, new() {
		Screen<T>();
		// Finds the button by name, so this works both for the named buttons and for buttons made
		// for fields.
		Scene.Tap(GameObject.Find(button).guiTexture);
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Fact]
	public void World1LevelMenuOpensLevelsFromSavedProgress () {
		Scene.New("LevelMenu");
		MenuLevelLock menu = Screen<MenuLevelLock>();
		// With no saved progress, level 1 is open and level 2 shows locked, and a tap on level 2's
		// hidden unlock button loads nothing.
		PlayerLoop.RunFrame(0.1f);
		Assert.True(menu.level1Unlock.enabled);
		Assert.True(menu.level2Locked.enabled);
		Assert.False(menu.level2Unlock.enabled);
		Scene.Tap(menu.level2Unlock);
		Assert.Equal("LevelMenu", Application.loadedLevelName);

		// With SavedLevel2 saved, level 3 opens while level 4 stays locked, so only level 3's
		// unlock button loads a level.
		PlayerPrefs.SetInt("SavedLevel1", 1);
		PlayerPrefs.SetInt("SavedLevel2", 2);
		menu = Screen<MenuLevelLock>();
		PlayerLoop.RunFrame(0.1f);
		Assert.True(menu.level3Unlock.enabled);
		Assert.False(menu.level3Locked.enabled);
		Assert.False(menu.level4Unlock.enabled);
		Assert.True(menu.level4Locked.enabled);
		Scene.Tap(menu.level4Unlock);
		Assert.Equal("LevelMenu", Application.loadedLevelName);
		Scene.Tap(menu.level3Unlock);
		Assert.Equal("Level3", Application.loadedLevelName);

		TapLoads<MenuLevelLock>("goto_level1", "sniffer1");
		TapLoads<MenuLevelLock>("goto_level2", "Level2");
		TapLoads<MenuLevelLock>("Back", "MenuWorld");
		// gotoScores is not among Screen's names, so this button comes from an unset MenuLevelLock
		// field.
		TapLoads<MenuLevelLock>("gotoScores", "AllScores");
		TapLoads<MenuLevelLock>("gotoworl2", "LevelMenu2");
	}

	[Fact]
	public void World2LevelMenuStaysLockedUntilBought () {
		Scene.New("LevelMenu2");
		// Progress at level 11 alone keeps world 2 shut: level 1 shows locked, lockpicture and
		// locktausta show, and taps on level 1 and on scores leave the menu in place.
		PlayerPrefs.SetInt("SavedLevel11", 11);
		MenuLevelLock2 menu = Screen<MenuLevelLock2>();
		PlayerLoop.RunFrame(0.1f);
		Assert.False(menu.level1Unlock.enabled);
		Assert.True(menu.level1Locked.enabled);
		Assert.True(menu.lockpicture.enabled);
		Assert.True(menu.locktausta.enabled);
		Assert.False(menu.gotoScores.enabled);
		Scene.Tap(menu.level1Unlock);
		Scene.Tap(menu.gotoScores);
		Assert.Equal("LevelMenu2", Application.loadedLevelName);
		TapLoads<MenuLevelLock2>("goShop", "kauppa");
		TapLoads<MenuLevelLock2>("Back", "MenuWorld");

		// With SavedLevelStartW2 at 100, the lock hides and scores open, while level 3 stays
		// locked with progress only at level 11.
		PlayerPrefs.SetInt("SavedLevelStartW2", 100);
		menu = Screen<MenuLevelLock2>();
		PlayerLoop.RunFrame(0.1f);
		Assert.False(menu.lockpicture.enabled);
		Assert.True(menu.gotoScores.enabled);
		Assert.True(menu.level3Locked.enabled);
		TapLoads<MenuLevelLock2>("goto_level1", "Level11");
		TapLoads<MenuLevelLock2>("goto_level2", "Level12");
		TapLoads<MenuLevelLock2>("gotoScores", "AllScores2");
	}

	[Fact]
	public void LevelMenuOpensLevel1OrGoesBack () {
		Scene.New("LevelMenu");
		TapLoads<LevelMenuScript>("goto_level1", "sniffer1");
		TapLoads<LevelMenuScript>("Back", "Menu");
	}

	[Fact]
	public void ScoreListsShowTheTenBestAndTheirSumEachFrame () {
		// Levels 1 and 10 give 120 + 80 = 200. One-digit levels put three spaces before the score,
		// and level 10 puts one.
		Scene.New("AllScores");
		PlayerPrefs.SetInt("Level1HighScore", 120);
		PlayerPrefs.SetInt("Level10HighScore", 80);
		AllPointsScene list = Scene.Build<AllPointsScene>();
		PlayerLoop.RunFrame(0.1f);
		Assert.Equal("Level 1 :   120", list.Points1.text);
		Assert.Equal("Level 10 : 80", list.Points10.text);
		Assert.Equal("Total Score: 200", list.total.text);
		// A pref set after the first frame shows up in the next total, so the sum is recomputed
		// each frame: 200 + 5 = 205.
		PlayerPrefs.SetInt("Level3HighScore", 5);
		PlayerLoop.RunFrame(0.1f);
		Assert.Equal("Total Score: 205", list.total.text);
		Scene.Tap(list.goLeaderBoard);
		Assert.Equal("google_leaderboard", Application.loadedLevelName);
		TapLoads<AllPointsScene>("gomainlevel", "LevelMenu");

		// World 2's list shows Level13HighScore as its level 3 and leaves out world 1's 120, 80
		// and 5, for a total of 40.
		PlayerPrefs.SetInt("Level13HighScore", 40);
		AllPointsScene2 list2 = Scene.Build<AllPointsScene2>();
		PlayerLoop.RunFrame(0.1f);
		Assert.Equal("Level 3 :   40", list2.Points3.text);
		Assert.Equal("Total Score: 40", list2.total.text);
		Scene.Tap(list2.goLeaderBoard);
		Assert.Equal("google_leaderboard_world2", Application.loadedLevelName);
		TapLoads<AllPointsScene2>("gomainlevel", "LevelMenu2");
	}

	[Fact]
	public void GameOverGoesToTheWorldsMenuOrPlaysTheSceneAgain () {
		Scene.New("LevelMenu");
		// Thirty named scenes let the test load by index; Play Again on scene 28 must destroy the
		// screen and reload index 28.
		Application.levels = Enumerable.Range(0, 30).Select(i => "scene" + i).ToArray();
		Application.LoadLevel(28);
		GameOverScript gameOver = Screen<GameOverScript>();
		Scene.Tap(gameOver.playAgain);
		Assert.False(gameOver);
		Assert.Equal(28, Application.loadedLevel);
		Assert.Equal("scene28", Application.loadedLevelName);
		// From scene 28 the levels button opens the world 2 menu and from scene 27 the world 1
		// menu, while GameOverScript2 opens world 2 from 27 as well.
		TapLoads<GameOverScript>("GotoLevels", "LevelMenu2");

		Application.LoadLevel("scene27");
		TapLoads<GameOverScript>("GotoLevels", "LevelMenu");
		Application.LoadLevel(27);
		TapLoads<GameOverScript2>("GotoLevels", "LevelMenu2");
		// Resets the scene list so these thirty names don't carry into other tests.
		Application.levels = new string[0];
	}
}
