// Stand-in for the Play Games plugin's client in the editor, where Play Games is not there: sign-in
// and posts fail, and the screens are not available.
using System;
using UnityEngine;

namespace GooglePlayGames.BasicApi {

	public class DummyClient : IPlayGamesClient {

		public void Authenticate (Action<bool> callback) {
			callback(false);
		}

		public void ReportScore (long score, string board, Action<bool> callback) {
			callback(false);
		}

		public void ReportProgress (string achievementID, double progress, Action<bool> callback) {
			callback(false);
		}

		public void ShowAchievementsUI () {
			Debug.Log("Play Games is not available in the editor: no achievements screen");
		}

		public void ShowLeaderboardUI (string leaderboardId) {
			Debug.Log("Play Games is not available in the editor: no leaderboard " + leaderboardId);
		}

		public void SignOut () {
		}
	}
}
