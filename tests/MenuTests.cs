/*
 * Checks the level-select menu against results stored in PlayerPrefs before the menu scene loads:
 * time and death texts, three star images per level, lock objects, and one rank badge picked from
 * the star total. A star counts as lit when its image's red channel equals 255, and a badge counts
 * as shown when its X scale is non-zero.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : EngineTest
{
    /// <summary>
    /// Reads the A, B and C star images of one level in that order, so stars01 = 2 gives true,
    /// true, false.
    /// </summary>
    static bool[] Lit(string level) =>
        new[] { "A", "B", "C" }.Select(s => Find("star" + level + s).GetComponent<Image>().color.r == 255).ToArray();

    [Fact]
    public void LevelSelectShowsSavedResultsAndOpensTheLevelAfterAPlayedOne()
    {
        PlayerPrefs.SetInt("time01", 42);
        PlayerPrefs.SetInt("deaths01", 3);
        PlayerPrefs.SetInt("stars01", 2);
        PlayerPrefs.SetInt("time03", 17);
        PlayerPrefs.SetInt("stars03", 5);

        Run("load menu", "frames 1");

        Assert.Equal("42", Find("time01Text").GetComponent<Text>().text);
        Assert.Equal("3", Find("deaths01Text").GetComponent<Text>().text);
        Assert.Equal("0", Find("time02Text").GetComponent<Text>().text);
        Assert.Equal(new[] { true, true, false }, Lit("01"));
        Assert.Equal(new[] { false, false, false }, Lit("02"));
        Assert.Equal(new[] { true, true, true }, Lit("03"));
        // Level 01 has a time, so lock02 is gone; level 02 has none, so lock03 stays, while level
        // 03 removes lock04.
        Assert.Null(GameObject.Find("lock02"));
        Assert.NotNull(GameObject.Find("lock03"));
        Assert.Null(GameObject.Find("lock04"));
        Assert.NotNull(GameObject.Find("lock05"));
    }

    [Fact]
    public void RankBadgeFollowsTheStarTotalOfAllLevels()
    {
        // Each tuple gives stars01, stars30 and the expected badge: totals 9, 10, 45 and 90 give
        // no badge, Rank09, Rank06 and Rank01.
        foreach ((int first, int last, string badge) in new[] { (5, 4, null), (6, 4, "Rank09"), (20, 25, "Rank06"), (60, 30, "Rank01") })
        {
            PlayerPrefs.SetInt("stars01", first);
            PlayerPrefs.SetInt("stars30", last);

            Run("load menu", "frames 1");

            string[] shown = Enumerable.Range(1, 9).Select(n => "Rank0" + n).Where(r => ScaleX(r) != 0).ToArray();
            Assert.Equal(badge == null ? new string[0] : new[] { badge }, shown);
        }
    }
}
