namespace GooglePlayGames
{
    using UnityEngine;
    using GooglePlayGames.BasicApi;

    /// <summary>
    /// Builds the correct instance of IPlayGamesClient according to the
    /// platform it's running on.
    /// </summary>
    internal class PlayGamesClientFactory
    {
        /// <summary>
        /// Returns the platform-specific implementation of IPlayGamesClient.
        /// </summary>
        internal static IPlayGamesClient GetPlatformPlayGamesClient()
        {
            if (Application.isEditor)
            {
                return new DummyClient();
            }
            else
            {
                return new GooglePlayGames.Android.AndroidClient();
            }
        }
    }
}
