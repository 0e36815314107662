/*
 * Drives the puzzle scene through a stored free position and a win. It then disturbs the block and
 * the win menu to show that the block move and the win sound happen once, while the menu scale is
 * set again on later frames.
 */
using UnityEngine;
using Xunit;

public class PuzzleTests : EngineTest
{
    [Fact]
    public void FreePosIsStoredAndTheWinShowsThePanelAndMovesTheBlockOnce()
    {
        Run("load puzzle", "send Puzzle FreePos 3,2", "frames 2");
        Assert.Equal("3,2", Find("Puzzle").GetComponent<MainC>().freePosition);
        Assert.False(Find("WinPanel").activeSelf);
        Assert.Equal(2, Find("Block").transform.position.x);

        Run("set Puzzle MainC win 4", "frames 1");
        Assert.True(Find("WinPanel").activeSelf);
        Assert.Equal(1.1f, ScaleX("WinMenu"));
        Assert.Equal(new[] { 0f, 4f, 0f }, new[] { Find("Block").transform.position.x, Find("Block").transform.position.y, Find("Block").transform.position.z });

        // After the win, the block keeps y = 5 but the menu returns to 1.1.
        Find("Block").transform.position = new Vector3(5, 5, 5);
        Find("WinMenu").transform.localScale = new Vector3(1, 1, 1);
        Run("frames 3");
        Assert.Equal(5, Find("Block").transform.position.y);
        Assert.Equal(1.1f, ScaleX("WinMenu"));
        Assert.Equal(1, Printed("sound: puzzle win"));
    }
}
