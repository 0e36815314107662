/*
 * Plays a level scene by dying and restarting a given number of times, then forcing a win, and
 * checks what that win writes to PlayerPrefs. Over repeated level 01 wins, time, deaths and stars
 * are each replaced only by a better value. The next level name goes under lv, and the time text
 * takes a set colour on a new record.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RecordScoreTests : EngineTest
{
    static void Win(string level, int deaths, int frames, int stars)
    {
        Run("load " + level);
        for (int i = 0; i < deaths; i++)
        {
            // Each death touches Hazard and then presses Return, with a frame after each step.
            Run("touch Hazard", "frames 1", "key Return", "frames 1");
        }
        Run("set Game UIAllCounters stars " + stars, "frames " + frames, "send Game youWin", "frames 1");
    }

    static int[] Saved() => new[] { PlayerPrefs.GetInt("time01"), PlayerPrefs.GetInt("deaths01"), PlayerPrefs.GetInt("stars01") };

    static Color TimeColour() => Find("TimeWin").GetComponent<Text>().color;

    [Fact]
    public void AWinSavesItsResultsAndALaterWinOnlyBetterOnes()
    {
        // 160 frames, one death and two stars are saved as 3, 1, 2.
        Win("level01", deaths: 1, frames: 160, stars: 2);
        Assert.Equal(new[] { 3, 1, 2 }, Saved());
        Assert.Equal("level02", PlayerPrefs.GetString("lv"));
        Assert.Equal(0, UIAllCounters.deathN);
        Assert.Equal(new Color(0.9f, 0.18f, 0.9f, 1f), TimeColour());

        // The 60-frame rerun improves only the time, to 1.
        Win("level01", deaths: 2, frames: 60, stars: 1);
        Assert.Equal(new[] { 1, 1, 2 }, Saved());

        // The 1510-frame run does not beat the saved time, so the time text gets another colour.
        Win("level01", deaths: 0, frames: 1510, stars: 3);
        Assert.Equal(new[] { 1, 0, 3 }, Saved());
        Assert.NotEqual(new Color(0.9f, 0.18f, 0.9f, 1f), TimeColour());
    }

    [Fact]
    public void AWinInLevel29GoesOnToLevel30()
    {
        Win("level29", deaths: 0, frames: 10, stars: 0);
        Assert.Equal("level30", PlayerPrefs.GetString("lv"));

        Run("key Return", "frames 1");
        Assert.Equal("level30", Application.loadedLevelName);
    }

    [Fact]
    public void OutsideTheLevelScenesNothingIsSaved()
    {
        Run("load puzzle", "call SaveLoadData recordTime 12", "call SaveLoadData recordDeaths 3", "call SaveLoadData recordStars 2");

        Assert.Empty(PlayerPrefs.all);
    }
}
