// Stands in for UnityEngine.Social and UnityEngine.SocialPlatforms: a sign-in stand-in that refuses sign-in and reports nothing.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        void Authenticate(Action<bool> callback);
    }
}

namespace UnityEngine
{
    public static class Social
    {
        private class RefusedLocalUser : ILocalUser
        {
            public void Authenticate(Action<bool> callback)
            {
                Debug.Log("Social: sign-in refused");
                callback(false);
            }
        }

        private static readonly ILocalUser user = new RefusedLocalUser();

        public static ILocalUser localUser => user;

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            // Nobody is signed in, so nothing is reported.
            callback(false);
        }

        public static void ShowAchievementsUI()
        {
            Debug.Log("Social: achievements UI not shown (not signed in)");
        }
    }
}
