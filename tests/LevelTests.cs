/*
 * Plays each game mode's level through text commands and checks ball launch speed, brick health
 * labels, coins saved under currencyPref, timers, per-mode high scores and the win or game-over
 * screens. Every test loads a level by number with Start, drives it with Do and reads results
 * through Shown, Text and Velocity from Play. Commands run in the order given, so the game sees
 * the events in that order. Bricks and their labels are looked up by name each time, so a hidden
 * brick simply stops being found.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : Play
{
    [Theory]
    [InlineData(1, 90f)]
    [InlineData(2, 100f)]
    [InlineData(3, 115f)]
    public void ClassicLevelsLaunchPayCoinsAndEndInAWinOrGameOver(int level, float push)
    {
        Start(level, "frames 59");
        // After 59 frames the ball has not launched; two more frames set it moving.
        Assert.Equal(0, Velocity("Ball").y);
        Do("frames 2", "hit Ball brick1", "hit Ball Bars");
        // The launch speed is the level's push scaled by 0.02 and pointing down, so level 1 gives
        // -1.8 and level 3 gives -2.3.
        Assert.Equal(-push * 0.02f, Velocity("Ball").y, 3);
        // One hit leaves brick1 at level+1. Each brick hit pays one coin, saved to currencyPref at
        // once, while hitting Bars pays nothing.
        Assert.Equal("" + (level + 1), Text("brick1Label"));
        Assert.Equal("1", Text("Coins"));
        Assert.Equal(1, PlayerPrefs.GetInt("currencyPref"));

        // Win appears only when the ninth brick goes, not before.
        HitUntilGone("Ball", 1, 8);
        Assert.False(Shown("Win"));
        HitUntilGone("Ball", 9, 9);
        Assert.True(Shown("Win"));
        Do("enter Ball Bottom");
        Assert.True(Shown("GameOver"));
        // Coins count every hit on the nine bricks, each taking level+2 hits, so level 1 pays 27
        // and level 3 pays 45.
        Assert.Equal("" + 9 * (level + 2), Text("GameoverCoins"));
        Assert.Equal(9 * (level + 2), PlayerPrefs.GetInt("currencyPref"));
    }

    [Fact]
    public void TimeChallengeCountsDownPaysCoinsAndEnds()
    {
        PlayerPrefs.SetFloat("highscoretime", 1);
        Start(4, "frames 1");
        Assert.True(Shown("FadeIn"));
        Do("frames 121");
        Assert.False(Shown("FadeIn"));
        Assert.Equal("28", Text("Timer"));

        Do("hit Ball brick1");
        // Coins equal to the saved best of 1 leave highscoretime unchanged; it rises only once
        // coins exceed it, reaching 2 after the second brick.
        Assert.Equal(1f, PlayerPrefs.GetFloat("highscoretime"));
        Do("hit Ball brick2", "hit Ball Bars");
        Assert.Equal("2", Text("Coins"));
        Assert.Equal(2, PlayerPrefs.GetInt("currencyPref"));
        Assert.Equal(2f, PlayerPrefs.GetFloat("highscoretime"));
        // Clearing both bricks logs this failed call, read from the console output that Play
        // captures.
        Assert.Contains("Trying to Invoke method: GMtijd.NextLevel couldn't be called.", Log);

        Assert.False(Shown("GameOver"));
        // GameOver shows as soon as the timer reaches zero, before the ball leaves, and
        // GameoverCoins then shows the two coins.
        Do("frames 1700");
        Assert.Equal("0", Text("Timer"));
        Assert.True(Shown("GameOver"));
        Do("enter Ball Bottom");
        Assert.Equal("2", Text("GameoverCoins"));
    }

    [Fact]
    public void EveryFifteenthCoinAddsTenSeconds()
    {
        Start(4, "frames 60");
        for (int i = 0; i < 14; i++) Do("hit Ball brick1");
        Assert.False(Shown("ExtraTime"));
        // Fourteen coins add no time, so the timer still reads 29 at 60 frames in.
        Assert.Equal("29", Text("Timer"));
        Do("hit Ball brick1");
        Assert.True(Shown("ExtraTime"));
        // The fifteenth coin adds ten seconds, taking 29 to 39, and ExtraTime goes again within 60
        // frames.
        Assert.Equal("39", Text("Timer"));
        Do("frames 60");
        Assert.False(Shown("ExtraTime"));
    }

    [Fact]
    public void SpeedModeTurnsBySpeedRefillsBricksAndCountsDownTenSeconds()
    {
        PlayerPrefs.SetFloat("Speed", 2);
        Start(5, "frames 62");
        // With Speed saved as 2, the launch speed is -97 scaled by 0.02, that is -1.94.
        Assert.Equal(-97 * 0.02f, Velocity("Ball").y, 3);
        Assert.Equal("9.0", Text("Timer"));
        // Touching the left side, then the right side, and releasing leaves Bars at -4 degrees.
        Do("touch 100 500", "frames 3", "touch 900 500", "frames 1", "release");
        Assert.Equal(-4f, Obj("Bars").transform.eulerAngles.z);

        // A hit works with its two names in either order, and both bricks drop to 2.
        Do("hit Ball brick1", "hit brick2 Ball");
        Assert.Equal("2", Text("brick1Label"));
        Assert.Equal("2", Text("brick2Label"));
        // Two more hits empty brick1, and one frame later it is refilled to 9 rather than hidden.
        Do("hit Ball brick1", "hit Ball brick1", "frames 1");
        Assert.Equal("9", Text("brick1Label"));

        Assert.False(Shown("GameOver"));
        Do("frames 540");
        Assert.True(Shown("GameOver"));
    }

    [Fact]
    public void EndlessModeKeepsTheSpeedAndHidesOrRefillsBricks()
    {
        Start(6, "frames 63");
        // Checks the overall speed of 1.5 rather than a single axis.
        Assert.Equal(1.5f, Velocity("Ball").magnitude, 3);

        Do("hit Ball brick1", "hit Ball brick1");
        Assert.Equal("1", Text("brick1Label"));
        Do("hit Ball brick1");
        Assert.False(Shown("brick1"));
        // Each of the three hits leaves one Particles clone.
        Assert.Equal(3, Engine.Objects.Count(o => o.name == "Particles(Clone)"));

        // Unlike brick1, brick7 is refilled to 9 after nine hits and a frame.
        for (int i = 0; i < 9; i++) Do("hit Ball brick7");
        Do("frames 1");
        Assert.Equal("9", Text("brick7Label"));
    }

    [Fact]
    public void MultiBallPaysEveryBallAndRefillsBricks()
    {
        PlayerPrefs.SetFloat("highscoremulti", 3);
        Start(7, "frames 62");
        Assert.Equal(-1.8f, Velocity("Ball").y, 3);
        Assert.Equal(-1.4f, Velocity("Ball3").y, 3);
        Assert.Equal(1.4f, Velocity("Ball4").y, 3);

        int health = int.Parse(Text("brick1Label"));
        // brick1 starts somewhere from 1 to 8, so the later checks are written in terms of that
        // value.
        Assert.InRange(health, 1, 8);
        Do("hit Ball brick2", "hit Ball3 brick2", "hit Ball4 brick2");
        // Three coins, one per ball, only equal the saved best of 3, so the best stays unchanged.
        Assert.Equal(3f, PlayerPrefs.GetFloat("highscoremulti"));
        for (int i = 0; i < health; i++) Do("hit Ball brick1");
        Do("frames 1");
        Assert.Equal("9", Text("brick1Label"));
        // Coins are the three brick2 hits plus one per brick1 hit, so health 5 gives 8, which is
        // also saved as the new best.
        Assert.Equal("" + (health + 3), Text("Coins"));
        Assert.Equal(health + 3, PlayerPrefs.GetInt("currencyPref"));
        Assert.Equal(health + 3f, PlayerPrefs.GetFloat("highscoremulti"));

        Do("enter Ball4 Bottom");
        // Ball4 reaching Bottom is enough to end the game.
        Assert.True(Shown("GameOver"));
        Assert.Equal("" + (health + 3), Text("GameoverCoins"));
    }

    [Fact]
    public void PowerUpBricksCountHideAndBreak()
    {
        Start(9, "frames 1", "hit Ball brick1", "hit Ball brick2");
        Assert.Equal("1", Text("brick1Label"));
        Assert.Equal("1", Text("brick2Label"));
        // Clicking Powerup hides brick1 on the next frame but leaves brick2 in place.
        Do("click Ball Powerup", "frames 1");
        Assert.False(Shown("brick1"));
        Assert.True(Shown("brick2"));

        Do("enter Ball Powerup");
        Assert.False(Shown("Powerup"));
        Do("hit Ball brick");
        // A brick named just brick goes after one hit.
        Assert.False(Shown("brick"));
    }
}
