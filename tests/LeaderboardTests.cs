/*
 * Checks the two world leaderboard screens, their achievements and the Play Games client factory
 * on scenes built in memory, with the Android client answering. Each leaderboard test seeds level
 * high scores in PlayerPrefs, builds its screen and runs SignInPostAndSignOut, which checks
 * labels, buttons and saved flags as the sign-in, sign-out, post, leaderboard and back buttons are
 * tapped in turn. AchievementsAt builds the world 1 screen from a single level score and returns
 * what the achievements button shows. The factory test switches Application.isEditor to pick the
 * editor or the device client.
 */
using GooglePlayGames;
using GooglePlayGames.Android;
using GooglePlayGames.BasicApi;
using UnityEngine;
using Xunit;

public class LeaderboardTests {

	static GUITexture Button (string name) {
		return GameObject.Find(name).guiTexture;
	}

	static GUIText Label (string name) {
		return GameObject.Find(name).guiText;
	}

	/// <summary>
	/// The screen's path on the device's Play Games: sign in, post, show the leaderboard, sign out,
	/// and a better score that can no longer be posted; then back.
	/// </summary>
	static void SignInPostAndSignOut (string board, string totalKey, string bestKey, int total, string menu) {
		// With SavedLogIn already 1, the first frame must show the player signed in and store the
		// world's sum under totalKey: 600 + 300 = 900 for world 1, which leaves out Level11, and
		// 400 + 30 = 430 for world 2, which leaves out Level1.
		PlayerLoop.RunFrame(0.1f);
		Assert.True(Label("signedIn").enabled);
		Assert.Equal(total, PlayerPrefs.GetInt(totalKey));

		Scene.Tap(Button("signOut"));
		Assert.True(Label("signedOut").enabled);
		Assert.False(Button("post").enabled);
		Scene.Tap(Button("signIn"));
		Assert.True(Label("signedIn").enabled);
		Assert.False(Label("signedOut").enabled);
		// Signing in saves both SavedLogIn and PostLogo as 1; signing out below must save both as
		// 0.
		Assert.Equal(1, PlayerPrefs.GetInt("SavedLogIn"));
		Assert.Equal(1, PlayerPrefs.GetInt("PostLogo"));

		Scene.Tap(Button("post"));
		Assert.True(Button("post").enabled);
		Assert.True(Label("posted").enabled);
		// The text that Tap returns must hold the line that AndroidClient's ShowLeaderboardUI
		// logs, proving that the posted total reached the client's best score for this board.
		Assert.Contains("Leaderboard " + board + ": " + total, Scene.Tap(Button("showLead")));

		Scene.Tap(Button("signOut"));
		Assert.False(Label("signedIn").enabled);
		Assert.True(Label("signedOut").enabled);
		Assert.False(Button("post").enabled);
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLogIn"));
		Assert.Equal(0, PlayerPrefs.GetInt("PostLogo"));
		// With post disabled and the client signed out, a level score raised to 5000 must not
		// reach the board, which still shows the first total.
		PlayerPrefs.SetInt(bestKey, 5000);
		Scene.Tap(Button("post"));
		Assert.Contains("Leaderboard " + board + ": " + total, Scene.Tap(Button("showLead")));

		// Back loads the world's own level menu, LevelMenu or LevelMenu2.
		Scene.Tap(Button("back"));
		Assert.Equal(menu, Application.loadedLevelName);
	}

	[Fact]
	public void World1LeaderboardSignsInPostsTheSumAndSignsOut () {
		Scene.New("google_leaderboard");
		PlayerPrefs.SetInt("SavedLogIn", 1);
		PlayerPrefs.SetInt("Level1HighScore", 600);
		PlayerPrefs.SetInt("Level10HighScore", 300);
		PlayerPrefs.SetInt("Level11HighScore", 50);
		Scene.Build<leaderboard>();
		SignInPostAndSignOut("YOUR_LEADERBOARD_ID_WORLD1", "HighScoreToPost", "Level2HighScore", 900, "LevelMenu");
	}

	[Fact]
	public void World2LeaderboardSignsInPostsTheSumAndSignsOut () {
		Scene.New("google_leaderboard_world2");
		PlayerPrefs.SetInt("SavedLogIn", 1);
		PlayerPrefs.SetInt("Level11HighScore", 400);
		PlayerPrefs.SetInt("Level20HighScore", 30);
		PlayerPrefs.SetInt("Level1HighScore", 50);
		Scene.Build<leaderboard_world2>();
		SignInPostAndSignOut("YOUR_LEADERBOARD_ID_WORLD2", "HighScoreToPost_w2", "Level12HighScore", 430, "LevelMenu2");
	}

	/// <summary>
	/// The player signs in by tapping, and one more frame runs, so the achievements for a total of
	/// that size are reported before the achievements button is tapped.
	/// </summary>
	static string AchievementsAt (int total) {
		Scene.New("google_leaderboard");
		PlayerPrefs.SetInt("Level5HighScore", total);
		leaderboard screen = Scene.Build<leaderboard>();
		Scene.Tap(screen.signIn);
		PlayerLoop.RunFrame(0.1f);
		return Scene.Tap(screen.saavutukset);
	}

	[Fact]
	public void AchievementsUnlockAtEachThousand () {
		string shown = AchievementsAt(3999);
		Assert.Contains("YOUR_ACHIEVEMENT_ID_3", shown);
		Assert.DoesNotContain("YOUR_ACHIEVEMENT_ID_4", shown);
		shown = AchievementsAt(4000);
		// AndroidClient keeps unlocked IDs in a SortedSet and joins them with ", ", so they come
		// out in sorted order; 4000 passes four thresholds and no fifth.
		Assert.Contains("YOUR_ACHIEVEMENT_ID_1, YOUR_ACHIEVEMENT_ID_2, YOUR_ACHIEVEMENT_ID_3, YOUR_ACHIEVEMENT_ID_4", shown);
		Assert.DoesNotContain("YOUR_ACHIEVEMENT_ID_5", shown);
	}

	[Fact]
	public void FactoryGivesTheDummyClientInTheEditorAndTheAndroidClientOnTheDevice () {
		// Application.isEditor is static and shared by every test, so finally puts it back before
		// the device client is checked.
		try {
			Application.isEditor = true;
			Assert.IsType<DummyClient>(PlayGamesClientFactory.GetPlatformPlayGamesClient());
		} finally {
			Application.isEditor = false;
		}
		Assert.IsType<AndroidClient>(PlayGamesClientFactory.GetPlatformPlayGamesClient());
	}
}
