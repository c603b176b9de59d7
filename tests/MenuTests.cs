/*
 * Drives the menu scene, level 0, and the in-game menus through clicks, keys and saved prefs. It
 * checks pausing and the time scale, scene changes, unlocked modes, shop purchases and tabs, coin
 * packs, the daily reward, ball skins, high-score labels and Play Games logging. Prefs set before
 * Start act as the saved state a scene reads when it loads. Results are read back from
 * PlayerPrefs, shown objects, label text, Application.loadedLevel and the captured console log.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class MenuTests : Play
{
    [Fact]
    public void PauseResumeTryAgainAndLeave()
    {
        Start(1, "frames 1", "key escape", "frames 1", "release");
        Assert.True(Shown("PauseMenu"));
        // Escape pauses the game: the menu shows and the time scale drops to 0.
        Assert.Equal(0, Time.timeScale);
        // Sending Onresume directly leaves the menu open; only the click command closes it and
        // restores the time scale to 1.
        Obj("PauseMenu").SendMessage("Onresume");
        Assert.True(Shown("PauseMenu"));
        Do("click PauseMenu Onresume");
        Assert.False(Shown("PauseMenu"));
        Assert.Equal(1, Time.timeScale);
        Do("click PauseButton OnPause");
        Assert.Equal(0, Time.timeScale);

        GameObject bottom = Obj("Bottom");
        Do("enter Ball Bottom", "click GameOver Tryagain");
        // Bottom, found before Tryagain, compares equal to null afterwards, so Tryagain replaced
        // the scene's objects and reset the time scale.
        Assert.True(bottom == null);
        Assert.Equal(1, Time.timeScale);
        // Clicking ReturnButton on its own leaves level 1 loaded; with escape held, the same click
        // loads level 0.
        Do("click ReturnButton LoadScene 0");
        Assert.Equal(1, Application.loadedLevel);
        Do("key escape", "click ReturnButton LoadScene 0", "release");
        Assert.Equal(0, Application.loadedLevel);

        // With no saved index, Continue opens level 1; with index 4 saved, it opens level 4.
        Do("click ContinueButton load");
        Assert.Equal(1, Application.loadedLevel);
        PlayerPrefs.SetInt("index", 4);
        Start(0, "click ContinueButton load");
        Assert.Equal(4, Application.loadedLevel);
    }

    [Fact]
    public void ModesAreUnlockedAndPlayStartsAFreshMatch()
    {
        PlayerPrefs.SetInt("score1", 2);
        PlayerPrefs.SetInt("score2", 1);
        Start(0, "frames 1", "click ModesButton openmenu", "frames 1");
        // All five modes show as unlocked with otherwise empty prefs.
        for (int n = 1; n <= 5; n++)
        {
            Assert.True(Shown("Mode" + n + "Unlocked"));
            Assert.False(Shown("Mode" + n + "Locked"));
        }
        Do("click ModeMenu LoadScene 8");
        Assert.Equal(8, Application.loadedLevel);
        // Loading the two-player scene clears both saved scores, 2 and 1 here.
        Assert.Equal(0, PlayerPrefs.GetInt("score1") + PlayerPrefs.GetInt("score2"));
    }

    [Fact]
    public void ShopBuysABallAndSwitchesTabs()
    {
        PlayerPrefs.SetInt("currencyPref", 1000);
        Start(0, "frames 1");
        foreach (string label in new[] { "MainCoins", "Balance", "ShopCoins", "ShopBalance" }) Assert.Equal("1000", Text(label));
        Do("click Shop B5", "frames 1");
        // Ball 5 costs 550: 1000 less 550 leaves 450, and the unlock is saved as ball5unlocked =
        // 1.
        Assert.Equal(450, PlayerPrefs.GetInt("currencyPref"));
        Assert.Equal(1, PlayerPrefs.GetInt("ball5unlocked"));
        Assert.True(Shown("ball5unlocked"));
        Assert.False(Shown("ball5locked"));
        Assert.Equal("450", Text("Balance"));

        // Each tab click shows its own menu and hides the one shown before.
        Do("click PowerupTab Open");
        Assert.True(Shown("PowerupMenu"));
        Assert.False(Shown("BallMenu"));
        Do("click CoinsTab Open");
        Assert.True(Shown("CoinsMenu"));
        Assert.False(Shown("PowerupMenu"));
        Do("click BallTab Open");
        Assert.True(Shown("BallMenu"));
        Assert.False(Shown("CoinsMenu"));
        Do("click CloseShop Shopclose");
        Assert.False(Shown("Shop"));
    }

    [Fact]
    public void BuyNeedsTheWholePrice()
    {
        PlayerPrefs.SetInt("currencyPref", 349);
        Start(0, "frames 1", "click Shop B2", "frames 1");
        // With 349, one short of ball 2's price of 350, nothing is charged and the coins menu
        // opens instead of the ball menu.
        Assert.Equal(349, PlayerPrefs.GetInt("currencyPref"));
        Assert.True(Shown("CoinsMenu"));
        Assert.False(Shown("BallMenu"));
        Assert.False(Shown("ball2unlocked"));

        PlayerPrefs.SetInt("currencyPref", 350);
        Do("click BallTab Open", "frames 1", "click Shop B2");
        // Exactly 350 is enough and leaves 0.
        Assert.Equal(0, PlayerPrefs.GetInt("currencyPref"));
        Assert.True(Shown("ball2unlocked"));

        // The price charged is the one checked, as the scene sets it.
        Obj("Shop").GetComponent<Buy>().prize2 = 300;
        PlayerPrefs.SetInt("currencyPref", 300);
        Do("frames 1", "click Shop B3");
        Assert.Equal(0, PlayerPrefs.GetInt("currencyPref"));
    }

    [Fact]
    public void CoinPacksAreUnpaidUnlessTheTestSaysPaid()
    {
        Start(0, "frames 1", "click CoinsTab Open", "click CoinsMenu Buy1500");
        // By default the store declines, the failure is logged and no coins are added.
        Assert.Equal(0, PlayerPrefs.GetInt("currencyPref"));
        Assert.Contains("OnPurchaseFailed: FAIL. Product: 'coins_1500', PurchaseFailureReason: PaymentDeclined", Log);

        // With paid answers on, 4000 and 50000 are both credited, 54000 in all; Dispose turns this
        // back off.
        StandInStore.AnswersPaid = true;
        Do("click CoinsMenu Buy4000", "click CoinsMenu Buy50000");
        Assert.Equal(54000, PlayerPrefs.GetInt("currencyPref"));
    }

    [Fact]
    public void DailyPanelGivesAThousandCoins()
    {
        PlayerPrefs.SetInt("currencyPref", 5);
        Start(0, "frames 1", "click DailyButton dailymenuopen");
        Assert.True(Shown("DailyMenu"));
        Do("click DailyMenu money", "frames 1");
        // The daily reward adds 1000 to the 5 saved coins.
        Assert.Equal("1005", Text("Balance"));
        Do("click DailyMenu dailyclose");
        Assert.False(Shown("DailyMenu"));
    }

    [Fact]
    public void SkinsShowTheChosenBallAndCycleColours()
    {
        PlayerPrefs.SetInt("color", 12);
        Start(0, "frames 1", "click BallPreview change", "click BallPreview1 change");
        // After a click, both previews show the sprite for the saved colour 12.
        Assert.Equal("Ball12", Image("BallPreview").sprite.name);
        Assert.Equal("Ball12", Image("BallPreview1").sprite.name);
        Color ball24 = Image("Ball24").color;
        Color background = Obj("Background").GetComponent<SpriteRenderer>().color;
        Do("frames 30");
        // Over 30 frames, Ball24's tint and the background colour both change without any input.
        Assert.NotEqual(ball24, Image("Ball24").color);
        Assert.NotEqual(background, Obj("Background").GetComponent<SpriteRenderer>().color);

        PlayerPrefs.SetInt("color", 3);
        Start(4, "frames 1");
        // In a level, the saved colour 3 tints the ball with exactly this value.
        Assert.Equal((Color)new Color32(255, 255, 141, 255), Image("Ball").color);
        PlayerPrefs.SetInt("color", 20);
        // Changing the saved colour mid-level swaps the ball sprite within two frames.
        Do("frames 2");
        Assert.Equal("Ball20", Image("Ball").sprite.name);
    }

    [Fact]
    public void TheTintCycleWrapsBackToTheFirstColour()
    {
        PlayerPrefs.SetInt("color", 18);
        Start(0, "frames 1");
        Color first = new Color32(255, 83, 83, 255);
        int firstShown = 0;
        for (int i = 0; i < 260; i++)
        {
            Do("click BallPreview change");
            if (Image("BallPreview").color.Equals(first)) firstShown++;
        }
        // Starting from colour 18, 260 clicks show the first tint exactly twice, so the cycle
        // wraps around.
        Assert.Equal(2, firstShown);
    }

    [Fact]
    public void HighScoresShowTheSavedBests()
    {
        PlayerPrefs.SetFloat("highscore", 12);
        PlayerPrefs.SetFloat("highscoreend", 7);
        PlayerPrefs.SetFloat("highscoretime", 30);
        PlayerPrefs.SetFloat("highscoremulti", 4);
        Start(0, "frames 1");
        // The menu shows the saved float bests without decimals.
        Assert.Equal("12", Text("Highscore"));
        Assert.Equal("7", Text("HighscoreEndless"));
        Assert.Equal("30", Text("HighscoreTime"));
        Assert.Equal("4", Text("HighscoreMulti"));
        Start(4, "frames 1");
        // In level 4, Highscore shows one decimal place while HighscoreTime stays whole.
        Assert.Equal("12.0", Text("Highscore"));
        Assert.Equal("30", Text("HighscoreTime"));
    }

    [Fact]
    public void PlayGamesSignsInAndReportsThroughTheStandIn()
    {
        Start(0, "frames 1", "click Manager IncrementCounter", "click Manager IncrementCounter");
        Assert.Contains("Play Games: platform activated", Log);
        Assert.Contains("Play Games: sign-in asked, not signed in", Log);
        // Each IncrementCounter adds one to PointsText; sign-in is asked but does not succeed.
        Assert.Equal("2", Text("PointsText"));
        Do("click Manager RestartGame", "click Manager IncrementCounter");
        // RestartGame reports the current score of 2 before resetting it, so the next increment
        // shows 1.
        Assert.Contains("Play Games: score 2 for YOUR_LEADERBOARD_ID, not reported", Log);
        Assert.Equal("1", Text("PointsText"));
        PlayGamesScript.UnlockAchievement(GPGSIds.achievement_beginner);
        // Unlocking an achievement logs it at 100 without reporting it.
        Assert.Contains("Play Games: achievement ACHIEVEMENT_BEGINNER_ID at 100, not reported", Log);
    }
}
