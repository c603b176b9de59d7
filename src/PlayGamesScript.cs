/*
 * Connects to Google Play Games and wraps the Social API for achievements and leaderboards. Start
 * builds a default configuration, makes Play Games the active Social platform, and then signs in.
 * The static helpers can be called from any script, and each one ignores the success result of its
 * callback.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class PlayGamesScript : MonoBehaviour {

    // Use this for initialization
    void Start () {
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();
        PlayGamesPlatform.InitializeInstance(config);
        // Activate must come before SignIn so that Social.localUser refers to Play Games.
        PlayGamesPlatform.Activate();

        SignIn();
    }

    public void SignIn()
    {
        Social.localUser.Authenticate((bool success) => {

        });
    }

    public static void UnlockAchievement(string id)
    {
        // A progress of 100 percent marks the achievement fully unlocked.
        Social.ReportProgress(id, 100, (bool success) => {
        });
    }

    public static void ShowAchievementsUI()
    {
        Social.ShowAchievementsUI();
    }

    public static void AddScoreToLeaderboard(string leaderboardId, long score)
    {
        Social.ReportScore(score, leaderboardId, (bool success) => { });
    }

    public static void ShowLeaderboardsUI()
    {
        Social.ShowLeaderboardUI();
    }
}
