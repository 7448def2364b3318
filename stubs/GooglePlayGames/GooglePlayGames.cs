// Stands in for Google Play Games Services (GooglePlayGames, GooglePlayGames.BasicApi): a sign-in stand-in where nobody is ever signed in.
namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration();
            }
        }
    }
}

namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;
    using UnityEngine;

    public class PlayGamesPlatform
    {
        private static PlayGamesPlatform instance;

        public static bool DebugLogEnabled { get; set; }

        public static PlayGamesPlatform Instance
        {
            get
            {
                if (instance == null)
                    instance = new PlayGamesPlatform();
                return instance;
            }
        }

        private PlayGamesPlatform()
        {
        }

        /// <summary>
        /// The configuration is ignored here; the plugin sets up its client from it.
        /// </summary>
        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            if (instance == null)
                instance = new PlayGamesPlatform();
        }

        /// <summary>
        /// Only returns the instance here; the plugin's Activate also makes it Social.Active.
        /// </summary>
        public static PlayGamesPlatform Activate()
        {
            return Instance;
        }

        public void SignOut()
        {
            if (DebugLogEnabled)
                Debug.Log("PlayGamesPlatform: signed out (no one was signed in)");
        }
    }
}
