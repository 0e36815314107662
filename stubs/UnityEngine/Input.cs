// Stand-in for the Unity engine: not the engine's code, only the members that this project's
// scripts and example call, written from those callers.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public enum KeyCode
    {
        Return = 13,
        Escape = 27,
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        /// <summary>The keyboard's part: the key goes down in the next frame.</summary>
        public static void PressKey(KeyCode key) => pressed.Add(key);

        /// <summary>True only in the frame the key went down.</summary>
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);

        /// <summary>By the key's name, such as "return" or "escape".</summary>
        public static bool GetKeyDown(string name)
        {
            if (!Enum.TryParse(name, true, out KeyCode key))
            {
                throw new ArgumentException("no key is named " + name);
            }
            return GetKeyDown(key);
        }

        internal static void BeginFrame()
        {
            down.Clear();
            down.UnionWith(pressed);
            pressed.Clear();
        }
    }

    public static class Time
    {
        /// <summary>1 at start; kept across scene loads.</summary>
        public static float timeScale = 1f;

        /// <summary>The frame's fixed step times timeScale, set at the start of each frame.</summary>
        public static float deltaTime { get; internal set; }
    }

    public static class Cursor
    {
        public static bool visible = true;
    }

    public static class Debug
    {
        public static void LogError(object message) => Console.Error.WriteLine("error: " + message);
    }

    public static class Application
    {
        public static string loadedLevelName => SceneManager.loadedName;

        public static int loadedLevel => SceneManager.loadedIndex;

        public static void LoadLevel(int index) => SceneManager.LoadScene(index);
    }
}
