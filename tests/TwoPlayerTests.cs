/*
 * Plays the two-player level 8, with two balls moving in opposite directions, bars turned by
 * touch, brick labels, goals and the score screens. A point stops the time scale, shows a Point
 * screen and, after a frame delay, reloads the level with the scores saved in score1 and score2. A
 * third point shows the winner screen instead, and Tryagain starts the match over from zero.
 */
using UnityEngine;
using Xunit;

public class TwoPlayerTests : Play
{
    [Fact]
    public void BarsBallsAndGoalsPlayARally()
    {
        Start(8, "frames 62");
        Assert.Equal(0.9f, Velocity("Ball1").y, 3);
        Assert.Equal(-0.9f, Velocity("Ball2").y, 3);
        Do("touch 100 1800 900 100 100 100", "frames 1", "release");
        // The three touch points turn only P1's bars, by 1.8 degrees.
        Assert.Equal(1.8f, Obj("BarsP1").transform.eulerAngles.z, 3);
        Assert.Equal(0f, Obj("BarsP2").transform.eulerAngles.z, 3);

        int health = int.Parse(Text("brick10Label"));
        Do("hit Ball1 brick10");
        // Bricks start at 1 to 5: a brick at 1 is gone after one hit.
        Assert.Equal(health > 1, Shown("brick10"));
        if (health > 1) Assert.Equal("" + (health - 1), Text("brick10Label"));

        GameObject goal = Obj("Goal");
        // Ball2 entering Goal scores for player 1.
        Do("enter Ball2 Goal");
        Assert.True(Shown("Point1"));
        Assert.Equal(0, Time.timeScale);
        // The delay runs by frames while the time scale is 0. After 125 frames the old goal is
        // gone, and one frame later the score reads 1 to 0 and time resumes.
        Do("frames 125");
        Assert.True(goal == null);
        Do("frames 1");
        Assert.Equal("1", Text("Score1"));
        Assert.Equal("0", Text("Score2"));
        Assert.False(Shown("Point1"));
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void ClearingAPlayersNineBricksScoresAndReloads()
    {
        Start(8, "frames 1");
        // Player 2's bricks are 10 to 18, and only clearing the last one scores.
        HitUntilGone("Ball2", 10, 17);
        Assert.False(Shown("Point2"));
        HitUntilGone("Ball2", 18, 18);
        Assert.True(Shown("Point2"));
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(1, PlayerPrefs.GetInt("score2"));

        // After the delay, the level is rebuilt with brick10 back and the saved score shown.
        Do("frames 126");
        Assert.True(Shown("brick10"));
        Assert.Equal("1", Text("Score2"));
        Assert.Equal("0", Text("Score1"));
    }

    [Fact]
    public void AThirdPointWinsShowsOneAdAndTryAgainStartsOver()
    {
        PlayerPrefs.SetInt("score1", 2);
        Start(8, "frames 1", "enter Ball2 Goal");
        Assert.True(Shown("P1wins"));
        Assert.Equal(0, Time.timeScale);
        Do("frames 400");
        Assert.True(Shown("P1wins"));
        // Exactly one ad line appears in the log, even after 400 frames on the winner screen.
        Assert.Single(Log.Split('\n'), line => line.StartsWith("Interstitial ad shown"));
        Assert.True(Shown("Particles(Clone)"));

        Do("click P1wins Tryagain", "frames 1");
        Assert.False(Shown("P1wins"));
        Assert.Equal("0", Text("Score1"));
        Assert.Equal(1, Time.timeScale);
    }
}
