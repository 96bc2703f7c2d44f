// Stand-in for the Unity engine, which does not run here: the engine's part that play/ drives (the
// build list, the live objects, one frame at a time, key presses) and the engine services the scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The engine's part: the build list, every live object, and the frames.
    /// </summary>
    public static class Engine
    {
        /// <summary>
        /// The build list: each scene's name and the code that builds it.
        /// </summary>
        public static readonly List<(string name, Action build)> Scenes = new List<(string name, Action build)>();
        /// <summary>
        /// Every live object, in creation order.
        /// </summary>
        public static readonly List<GameObject> Objects = new List<GameObject>();

        internal static int sceneIndex;
        internal static int pending = -1;
        internal static AsyncOperation loading;
        internal static KeyCode pressed;
        /// <summary>
        /// Scaled seconds since the engine started; Invokes fall due on it.
        /// </summary>
        internal static double time;
        internal static readonly List<(MonoBehaviour owner, string method, double due)> invokes = new List<(MonoBehaviour owner, string method, double due)>();
        internal static readonly List<(MonoBehaviour owner, IEnumerator routine)> coroutines = new List<(MonoBehaviour owner, IEnumerator routine)>();

        /// <summary>
        /// Every behaviour of the live objects, in creation order.
        /// </summary>
        public static List<MonoBehaviour> Behaviours
        {
            get { return Objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList(); }
        }

        /// <summary>
        /// Destroys every object that DontDestroyOnLoad does not keep, with its Invokes and
        /// coroutines, then builds the scene at index of the build list.
        /// </summary>
        public static void LoadScene(int index)
        {
            Objects.RemoveAll(o => !Root(o).kept);
            invokes.RemoveAll(i => !Objects.Contains(i.owner.gameObject));
            coroutines.RemoveAll(c => !Objects.Contains(c.owner.gameObject));
            pending = -1;
            loading = null;
            sceneIndex = index;
            Scenes[index].build();
        }

        static GameObject Root(GameObject o)
        {
            while (o.transform.parent != null)
                o = o.transform.parent.gameObject;
            return o;
        }

        /// <summary>
        /// Input.GetKeyDown sees the key during the next frame.
        /// </summary>
        public static void Press(KeyCode key)
        {
            pressed = key;
        }

        /// <summary>
        /// One frame: Awake, Start, Update, the due Invokes, one step of each coroutine, then a
        /// pending scene load.
        /// </summary>
        public static void Step(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            time += Time.deltaTime;
            foreach (var b in Behaviours.Where(b => !b.awake && b.gameObject.activeInHierarchy))
            {
                b.awake = true;
                Call(b, "Awake");
            }
            foreach (var b in Behaviours.Where(b => !b.started && b.gameObject.activeInHierarchy))
            {
                b.started = true;
                Call(b, "Start");
            }
            foreach (var b in Behaviours.Where(b => b.gameObject.activeInHierarchy))
                Call(b, "Update");
            // A small margin, so that frames of 0.1 s added up reach a delay of 1.5 s.
            foreach (var i in invokes.Where(i => i.due <= time + 0.0001).ToList())
            {
                invokes.Remove(i);
                Call(i.owner, i.method);
            }
            foreach (var c in coroutines.ToList())
                if (!c.routine.MoveNext())
                    coroutines.Remove(c);
            if (loading != null)
            {
                // Progress stops at exactly 0.9 until the scene may activate, as Unity reports it.
                if (loading.progress < 0.9f)
                    loading.progress = Math.Min(loading.progress + 0.3f, 0.9f);
                else if (loading.allowSceneActivation)
                {
                    loading.isDone = true;
                    pending = loading.sceneBuildIndex;
                }
            }
            if (pending >= 0)
                LoadScene(pending);
            pressed = KeyCode.None;
        }

        /// <summary>
        /// Calls a behaviour's method by name, public or private, when it has one.
        /// </summary>
        internal static void Call(MonoBehaviour b, string method, params object[] args)
        {
            b.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(b, args);
        }
    }

    /// <summary>
    /// deltaTime is the frame's seconds times timeScale.
    /// </summary>
    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime;
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            return Engine.pressed == key;
        }
    }

    /// <summary>
    /// Saved ints, kept in PlayerPrefs.txt in the working folder so that they outlast a run.
    /// </summary>
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static Dictionary<string, int> saved;

        static Dictionary<string, int> Saved
        {
            get
            {
                if (saved == null)
                    saved = File.Exists(FileName)
                        ? File.ReadAllLines(FileName).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
                        : new Dictionary<string, int>();
                return saved;
            }
        }

        public static int GetInt(string key)
        {
            int value;
            Saved.TryGetValue(key, out value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            Saved[key] = value;
            File.WriteAllLines(FileName, Saved.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>
        /// min included, max left out.
        /// </summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class Application
    {
        /// <summary>
        /// Loads the scene of that name at the end of this frame.
        /// </summary>
        public static void LoadLevel(string name)
        {
            Engine.pending = Engine.Scenes.FindIndex(s => s.name == name);
        }
    }

    public class AsyncOperation
    {
        internal int sceneBuildIndex;
        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
        public bool allowSceneActivation = true;
    }
}
