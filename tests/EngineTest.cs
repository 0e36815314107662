using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is global, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Gives each test a prefs file of its own and the engine's state as at start.</summary>
public abstract class EngineTest : IDisposable
{
    protected readonly string prefsFile = Path.GetTempFileName();

    protected EngineTest()
    {
        PlayerPrefs.filePath = prefsFile;
        Time.timeScale = 1f;
        Cursor.visible = true;
        UIAllCounters.deathN = 0;
        UIAllCounters.haveKey = false;
    }

    public void Dispose()
    {
        File.Delete(prefsFile);
    }
}
