// Stand-in for the Google Play Games plug-in (GooglePlayGames) and Unity's Social API, a sign-in
// service that can't be had here. Nobody can sign in: each call writes what was asked to the log
// and calls back with false.
using System;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build() => new PlayGamesClientConfiguration();
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static void InitializeInstance(BasicApi.PlayGamesClientConfiguration configuration) => UnityEngine.Debug.Log("Play Games: configured");
        public static void Activate() => UnityEngine.Debug.Log("Play Games: platform activated");
    }
}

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
        private class LocalUser : ILocalUser
        {
            public void Authenticate(Action<bool> callback)
            {
                Debug.Log("Play Games: sign-in asked, not signed in");
                callback(false);
            }
        }

        public static ILocalUser localUser { get; } = new LocalUser();

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Debug.Log("Play Games: achievement " + achievementID + " at " + progress + ", not reported");
            callback(false);
        }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            Debug.Log("Play Games: score " + score + " for " + board + ", not reported");
            callback(false);
        }

        public static void ShowAchievementsUI() => Debug.Log("Play Games: achievements asked, not signed in");
        public static void ShowLeaderboardUI() => Debug.Log("Play Games: leaderboards asked, not signed in");
    }
}
