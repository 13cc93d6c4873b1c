namespace GooglePlayGames
{
    /// <summary>
    /// Plugin version.
    /// </summary>
    public class PluginVersion
    {
        /// <summary>
        /// The version int.
        /// </summary>
        public const int VersionInt = 2306;
        /// <summary>
        /// Human-readable form of the same plugin version that VersionInt holds.
        /// </summary>
        public const string VersionString = "0.9.02";

        /// <summary>
        /// The lowest possible version code for GMSCore.
        /// </summary>
        public const long MinGmsCoreVersionCode = 4452000;
    }
}
