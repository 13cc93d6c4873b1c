// Stand-in for the Play Games plugin's client on the device, in place of the Play Games service:
// sign-in succeeds, and while signed in it keeps the best score of each leaderboard and the
// achievements that are reported done.
using System;
using System.Collections.Generic;
using UnityEngine;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames.Android {

	public class AndroidClient : IPlayGamesClient {
		bool mSignedIn;
		readonly Dictionary<string, long> mBestScores = new Dictionary<string, long>();
		readonly SortedSet<string> mUnlocked = new SortedSet<string>();

		public void Authenticate (Action<bool> callback) {
			mSignedIn = true;
			callback(true);
		}

		public void ReportScore (long score, string board, Action<bool> callback) {
			if (mSignedIn) {
				long best;
				if (!mBestScores.TryGetValue(board, out best) || score > best) mBestScores[board] = score;
			}
			callback(mSignedIn);
		}

		public void ReportProgress (string achievementID, double progress, Action<bool> callback) {
			if (mSignedIn && progress >= 100) mUnlocked.Add(achievementID);
			callback(mSignedIn);
		}

		public void ShowAchievementsUI () {
			Debug.Log("Achievements: " + string.Join(", ", mUnlocked));
		}

		public void ShowLeaderboardUI (string leaderboardId) {
			long best;
			Debug.Log("Leaderboard " + leaderboardId + ": " + (mBestScores.TryGetValue(leaderboardId, out best) ? best.ToString() : "no score"));
		}

		public void SignOut () {
			mSignedIn = false;
		}
	}
}
