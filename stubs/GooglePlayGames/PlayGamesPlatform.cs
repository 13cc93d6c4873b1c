// Stand-in for the Play Games plugin's platform: a sign-in service, not rebuilt. It hands every call
// on to the client that PlayGamesClientFactory picks.
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames {

	public class PlayGamesPlatform : ISocialPlatform, ILocalUser {
		static PlayGamesPlatform sInstance;
		readonly IPlayGamesClient mClient;

		PlayGamesPlatform (IPlayGamesClient client) {
			mClient = client;
		}

		/// <summary>
		/// Makes the platform once for the process and makes it the active one.
		/// </summary>
		public static void Activate () {
			if (sInstance == null) sInstance = new PlayGamesPlatform(PlayGamesClientFactory.GetPlatformPlayGamesClient());
			Social.Active = sInstance;
		}

		public ILocalUser localUser { get { return this; } }

		public void Authenticate (Action<bool> callback) {
			mClient.Authenticate(callback);
		}

		public void ReportScore (long score, string board, Action<bool> callback) {
			mClient.ReportScore(score, board, callback);
		}

		public void ReportProgress (string achievementID, double progress, Action<bool> callback) {
			mClient.ReportProgress(achievementID, progress, callback);
		}

		public void ShowAchievementsUI () {
			mClient.ShowAchievementsUI();
		}

		public void ShowLeaderboardUI (string leaderboardId) {
			mClient.ShowLeaderboardUI(leaderboardId);
		}

		public void SignOut () {
			mClient.SignOut();
		}
	}
}
