// Stand-in for the Unity engine, written for this project from the calls the scripts make.
// The player loop: the host gives the build list and a builder that makes a scene's GameObjects,
// then runs frames; this sends the scripts their messages as the engine would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Player
    {
        public static string[] buildList;
        public static Action<string> builder;

        /// <summary>The GameObjects of the current scene.</summary>
        public static readonly List<GameObject> scene = new List<GameObject>();

        /// <summary>Set by Application.Quit: the host ends the run once the frame is over.</summary>
        public static bool quit;

        internal static int pendingLevel = -1;
        private static double time, levelLoadTime;
        private static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        private static readonly List<(MonoBehaviour owner, IEnumerator routine, double resumeAt)> routines =
            new List<(MonoBehaviour, IEnumerator, double)>();

        /// <summary>Starts a run: nothing saved, time running, and the first scene of the build list.</summary>
        public static void Run(string[] buildList, Action<string> builder)
        {
            Player.buildList = buildList;
            Player.builder = builder;
            quit = false;
            time = 0;
            Time.timeScale = 1;
            PlayerPrefs.values.Clear();
            Input.axes.Clear();
            Load(0);
        }

        /// <summary>Drops the current scene and its coroutines, builds the scene, then sends Awake and Main.</summary>
        public static void Load(int index)
        {
            scene.Clear();
            routines.Clear();
            started.Clear();
            pendingLevel = -1;
            Application.loadedLevel = index;
            levelLoadTime = time;
            Time.timeSinceLevelLoad = 0;
            builder(buildList[index]);
            foreach (var behaviour in Behaviours())
                Send(behaviour, "Awake");
            foreach (var behaviour in Behaviours())
                Send(behaviour, "Main");
        }

        /// <summary>One frame of step seconds, scaled by Time.timeScale; a requested load happens at its end.</summary>
        public static void Frame(double step)
        {
            Time.deltaTime = (float)(step * Time.timeScale);
            time += step * Time.timeScale;
            Time.timeSinceLevelLoad = (float)(time - levelLoadTime);
            foreach (var behaviour in Behaviours())
                if (Live(behaviour) && started.Add(behaviour))
                    Send(behaviour, "Start");
            if (Time.timeScale != 0)
                Call("FixedUpdate");
            Call("Update");
            foreach (var waiting in routines.ToArray())
                if (Live(waiting.owner) && time >= waiting.resumeAt - 1e-6)
                {
                    routines.Remove(waiting);
                    Resume(waiting.owner, waiting.routine);
                }
            GUI.drawn.Clear();
            foreach (var behaviour in Behaviours())
                if (Live(behaviour))
                {
                    GUI.matrix = Matrix4x4.identity;
                    Send(behaviour, "OnGUI");
                }
            if (pendingLevel >= 0)
                Load(pendingLevel);
        }

        /// <summary>The car entered the trigger of an object of that name.</summary>
        public static void Trigger(string name)
        {
            Broadcast("OnTriggerEnter", new GameObject(name).AddComponent<Collider>());
        }

        /// <summary>The car hit an object of that name.</summary>
        public static void Collide(string name)
        {
            Broadcast("OnCollisionEnter", new Collision { gameObject = new GameObject(name) });
        }

        /// <summary>Physics messages reach every script of the scene, enabled or not.</summary>
        private static void Broadcast(string message, object other)
        {
            foreach (var behaviour in Behaviours())
                Send(behaviour, message, other);
        }

        private static List<MonoBehaviour> Behaviours()
        {
            return scene.SelectMany(gameObject => gameObject.components).OfType<MonoBehaviour>().ToList();
        }

        private static bool Live(MonoBehaviour behaviour)
        {
            return behaviour.enabled && behaviour.gameObject.active;
        }

        private static void Call(string message)
        {
            foreach (var behaviour in Behaviours())
                if (Live(behaviour))
                    Send(behaviour, message);
        }

        /// <summary>Calls the message method of that name, whatever its access; one that returns IEnumerator starts a coroutine.</summary>
        private static void Send(MonoBehaviour behaviour, string message, params object[] arguments)
        {
            var method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                return;
            try
            {
                var result = method.Invoke(behaviour, method.GetParameters().Length == 0 ? null : arguments);
                if (result is IEnumerator routine)
                    Resume(behaviour, routine);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
            }
        }

        /// <summary>Runs a coroutine to its next yield; a WaitForSeconds resumes it after that much scaled time.</summary>
        private static void Resume(MonoBehaviour owner, IEnumerator routine)
        {
            try
            {
                if (routine.MoveNext())
                    routines.Add((owner, routine, time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
            }
        }
    }

    public static class Time
    {
        /// <summary>Kept across scene loads.</summary>
        public static float timeScale = 1;

        public static float deltaTime { get; internal set; }

        public static float timeSinceLevelLoad { get; internal set; }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>Every saved value, kept for the run.</summary>
        public static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>();

        public static int GetInt(string key)
        {
            values.TryGetValue(key, out int value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }

        public static void LoadLevel(string name)
        {
            Request(Array.IndexOf(Player.buildList, name), name);
        }

        public static void LoadLevel(int index)
        {
            Request(index, index.ToString());
        }

        public static void Quit()
        {
            Player.quit = true;
        }

        /// <summary>The load happens at the end of the frame; the last request of a frame wins.</summary>
        private static void Request(int index, string level)
        {
            if (index < 0 || index >= Player.buildList.Length)
                Console.Error.WriteLine("Level '" + level + "' couldn't be loaded because it has not been added to the build settings.");
            else
                Player.pendingLevel = index;
        }
    }
}
