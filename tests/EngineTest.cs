using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's state is global, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Gives each test a prefs file of its own and the engine's state as at start, and runs the
/// example's typed commands, catching what they print.
/// </summary>
public abstract class EngineTest : IDisposable
{
    protected readonly string prefsFile = Path.GetTempFileName();
    protected readonly StringWriter output = new StringWriter();
    readonly TextWriter stdout = Console.Out, stderr = Console.Error;

    protected EngineTest()
    {
        PlayerPrefs.filePath = prefsFile;
        Time.timeScale = 1f;
        Cursor.visible = true;
        UIAllCounters.deathN = 0;
        UIAllCounters.haveKey = false;
        Console.SetOut(output);
        Console.SetError(output);
    }

    public void Dispose()
    {
        Console.SetOut(stdout);
        Console.SetError(stderr);
        File.Delete(prefsFile);
    }

    protected static void Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            Shell.Execute(line);
        }
    }

    /// <summary>An object of the loaded scene, active or not.</summary>
    protected static GameObject Find(string name) => SceneManager.sceneObjects.Single(o => o.name == name);

    protected static float ScaleX(string name) => Find(name).transform.localScale.x;

    protected int Printed(string line) => output.ToString().Split('\n').Count(l => l.TrimEnd() == line);
}
