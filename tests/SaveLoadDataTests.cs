/*
 * Saves camera type, volume and current level, then points PlayerPrefs back at the same file, so
 * the reads must come from what was written.
 */
using UnityEngine;
using Xunit;

public class SaveLoadDataTests : EngineTest
{
    [Fact]
    public void SettingsAreThereInTheNextRun()
    {
        SaveLoadData.changeCam(2);
        SaveLoadData.volSave(0.25f);
        SaveLoadData.actualLevel("level07");

        PlayerPrefs.filePath = prefsFile;

        Assert.Equal(2, PlayerPrefs.GetInt("CamType"));
        Assert.Equal(0.25f, PlayerPrefs.GetFloat("volume"));
        Assert.Equal("level07", PlayerPrefs.GetString("lv"));
    }
}
