// Stand-in for the Unity engine: not the engine's code, only the members that this project's
// scripts and example call, written from those callers. This is the engine's scene list and frame
// loop; the scenes themselves are built by whoever registers them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        static readonly List<(string name, Action build)> scenes = new List<(string name, Action build)>();
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Object> destroyed = new List<Object>();
        static int pendingLoad = -1;
        static bool inFrame;
        internal static string loadedName = "";
        internal static int loadedIndex = -1;

        /// <summary>Every object of the loaded scene, active or not.</summary>
        public static IReadOnlyList<GameObject> sceneObjects => objects;

        /// <summary>Registers a scene in build order; its index is the count before it.</summary>
        public static void AddScene(string name, Action build) => scenes.Add((name, build));

        public static void LoadScene(string name)
        {
            int index = scenes.FindIndex(s => s.name == name);
            if (index < 0)
            {
                throw new ArgumentException("no scene is named '" + name + "'");
            }
            LoadScene(index);
        }

        /// <summary>Asked for during a frame, the load is carried out at its end; else at once.</summary>
        public static void LoadScene(int index)
        {
            if (index < 0 || index >= scenes.Count)
            {
                throw new ArgumentException("no scene has the index " + index);
            }
            if (inFrame)
            {
                pendingLoad = index;
            }
            else
            {
                Load(index);
            }
        }

        /// <summary>Removes every object of the old scene, builds the new one, then runs Awake.</summary>
        static void Load(int index)
        {
            objects.Clear();
            destroyed.Clear();
            loadedIndex = index;
            loadedName = scenes[index].name;
            scenes[index].build();
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                Call(behaviour, "Awake");
            }
        }

        /// <summary>
        /// Each frame runs Start once for each behaviour that has not started, then Update on every
        /// enabled behaviour of every active object, then carries out the frame's Destroy calls and
        /// the scene load asked for in it.
        /// </summary>
        public static void RunFrames(int count, float step)
        {
            for (int frame = 0; frame < count; frame++)
            {
                inFrame = true;
                Time.deltaTime = step * Time.timeScale;
                Input.BeginFrame();
                List<MonoBehaviour> behaviours = Behaviours().ToList();
                foreach (MonoBehaviour behaviour in behaviours.Where(b => b.enabled && !b.started))
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
                foreach (MonoBehaviour behaviour in behaviours.Where(b => b.enabled && b.gameObject.activeSelf))
                {
                    Call(behaviour, "Update");
                }
                foreach (Object obj in destroyed)
                {
                    if (obj is GameObject gameObject)
                    {
                        objects.Remove(gameObject);
                    }
                }
                destroyed.Clear();
                inFrame = false;
                if (pendingLoad >= 0)
                {
                    int index = pendingLoad;
                    pendingLoad = -1;
                    Load(index);
                }
            }
        }

        internal static void Add(GameObject gameObject) => objects.Add(gameObject);

        internal static void QueueDestroy(Object obj) => destroyed.Add(obj);

        static IEnumerable<MonoBehaviour> Behaviours() =>
            objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<MonoBehaviour>();

        /// <summary>A script's exception is logged and the frame goes on, as in the engine.</summary>
        static void Call(MonoBehaviour behaviour, string message)
        {
            MethodInfo method = GameObject.FindMethod(behaviour.GetType(), message);
            try
            {
                method?.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }
    }
}
