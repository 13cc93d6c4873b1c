// Stand-in for the Play Games plugin: the calls that the platform hands on to a client.
using System;

namespace GooglePlayGames.BasicApi {

	public interface IPlayGamesClient {
		void Authenticate (Action<bool> callback);
		void ReportScore (long score, string board, Action<bool> callback);
		void ReportProgress (string achievementID, double progress, Action<bool> callback);
		void ShowAchievementsUI ();
		void ShowLeaderboardUI (string leaderboardId);
		void SignOut ();
	}
}
