/*
 * Drives a level through Shell commands and checks the outcome by panel X scale (0 hidden, 1
 * shown), cursor, time scale and counters. EngineTest resets the static state before each test.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : EngineTest
{
    [Fact]
    public void TouchingAHazardKillsAndReturnReloadsKeepingTheDeathCount()
    {
        // One frame runs each script's Start and first Update. After it, the normal UI shows and
        // the cursor is hidden.
        Run("load level01", "frames 1");
        Assert.Equal(1, ScaleX("NormalUI"));
        Assert.Equal(0, ScaleX("DeadUI"));
        Assert.False(Cursor.visible);

        // The second touch comes in the same life, and Dead already has isDead set, so deathN
        // stays 1.
        Run("touch Hazard", "frames 1", "touch Hazard", "frames 1");
        Assert.Equal(1, ScaleX("NormalUI"));
        Assert.Equal(1, ScaleX("DeadUI"));
        Assert.True(Cursor.visible);
        Assert.Equal(1, UIAllCounters.deathN);

        GameObject before = Find("Player");
        // After the reload the Player is a new object, but deathN is static and keeps its 1.
        Run("key Return", "frames 2");
        Assert.NotSame(before, Find("Player"));
        Assert.False(Find("Player").GetComponent<Dead>().isDead);
        Assert.Equal(0, ScaleX("DeadUI"));
        Assert.Equal(1, UIAllCounters.deathN);
    }

    [Fact]
    public void EscapePausesWithTheOptionsMenuAndMovesTheCamerasOfTypeTwo()
    {
        // Called before the load, so the level's scripts read camera type 2 from their first
        // frame.
        SaveLoadData.changeCam(2);
        Run("load level01", "frames 1");
        Find("Player").transform.position = new Vector3(3, 1, 7);

        Run("key Escape", "frames 1");
        Assert.True(Time.timeScale < 0.001f);
        Assert.True(Cursor.visible);
        Assert.Equal(1, ScaleX("CameraOptions"));
        Assert.Equal(3, Find("Cameras").transform.position.x);
        Assert.DoesNotContain("error", output.ToString());

        Find("Player").transform.position = new Vector3(-4, 1, 0);
        Run("key Escape", "frames 1");
        Assert.Equal(0, ScaleX("CameraOptions"));
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(-4, Find("Cameras").transform.position.x);
    }

    [Fact]
    public void WinScreenFreezesThePlayerShowsTheResultsAndReturnGoesOn()
    {
        // One death followed by a reload, so DeathWin later reads "1".
        Run("load level03", "touch Hazard", "frames 1", "key Return", "frames 2");
        // Frames after the reload total about 0.02 + 110 × 0.02 = 2.22 s, which TimeWin shows as
        // "2".
        Run("set Game UIAllCounters stars 2", "frames 110", "send Game youWin", "frames 5");

        Assert.Equal(new float[] { 0, 0, 1, 0 }, new[] { ScaleX("NormalUI"), ScaleX("DeadUI"), ScaleX("WinUI"), ScaleX("CameraOptions") });
        Assert.Equal(1, Printed("sound: win"));
        GameObject player = Find("Player");
        Assert.True(player.GetComponent<Rigidbody>().isKinematic);
        Assert.False(player.GetComponent<Animator>().enabled);
        Assert.False(player.GetComponent<StepSounds>().enabled);
        Assert.Equal("2", Find("TimeWin").GetComponent<Text>().text);
        Assert.Equal("1", Find("DeathWin").GetComponent<Text>().text);
        // With stars at 2, only the first two stars are scaled to 1.3.
        Assert.Equal(new[] { 1.3f, 1.3f, 1f }, new[] { ScaleX("star01b"), ScaleX("star02b"), ScaleX("star03b") });
        Assert.True(Time.timeScale < 0.001f);
        float timeN = Find("Game").GetComponent<UIAllCounters>().timeN;
        // While time is frozen, deltaTime is the step times a near-zero scale, so 50 frames add
        // almost nothing to timeN.
        Run("frames 50");
        Assert.Equal(timeN, Find("Game").GetComponent<UIAllCounters>().timeN, 0.001f);

        Run("key Return", "frames 1");
        // Return goes on to level04, the next scene after level03 in build order.
        Assert.Equal("level04", Application.loadedLevelName);
    }
}
