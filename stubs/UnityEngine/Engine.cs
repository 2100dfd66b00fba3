// A plain stand-in for the Unity engine: its fixed steps, coroutines, scenes and stored prefs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The stand-in's own members, not the engine's: the host registers scenes, makes prefabs and
    /// runs the engine's fixed steps of 0.02 s with them.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
        internal static readonly List<(double until, IEnumerator routine)> waiting = new List<(double, IEnumerator)>();
        static int steps;
        static double time => steps * 0.02;

        /// <summary>
        /// The objects at the top of the scene: those made there, and the copies of prefabs.
        /// </summary>
        public static IReadOnlyList<GameObject> Roots => roots;

        /// <summary>
        /// build makes the objects of scene n when SceneManager.LoadScene(n) loads it.
        /// </summary>
        public static void Register(int scene, Action build)
        {
            scenes[scene] = build;
        }

        /// <summary>
        /// Takes the object, with its children, out of the scene: it is kept to be copied by
        /// Instantiate, and is not found, started or stepped.
        /// </summary>
        public static GameObject Prefab(GameObject original)
        {
            roots.Remove(original);
            return original;
        }

        /// <summary>
        /// One fixed step: Start, then FixedUpdate, for the behaviours of the active objects; then
        /// the bodies move by their velocity; then the coroutines whose wait has run out go on.
        /// </summary>
        public static void Step()
        {
            var behaviours = Live().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started).ToList())
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                Call(behaviour, "FixedUpdate");
            }
            foreach (Rigidbody2D body in Live().SelectMany(o => o.components.OfType<Rigidbody2D>()).ToList())
            {
                body.transform.position += (Vector3)body.velocity * 0.02f;
            }
            steps++;
            foreach (var wait in waiting.ToArray())
            {
                if (wait.until <= time && waiting.Remove(wait))
                {
                    Go(wait.routine);
                }
            }
        }

        public static void Run(float seconds)
        {
            for (double n = Math.Round(seconds / 0.02); n > 0; n--)
            {
                Step();
            }
        }

        internal static void Go(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                waiting.Add((time + ((routine.Current as WaitForSeconds)?.seconds ?? 0), routine));
            }
        }

        /// <summary>
        /// The active objects of the scene, each before its children; an inactive object hides its
        /// children. Lazy: callers read it whole before a script changes the scene.
        /// </summary>
        internal static IEnumerable<GameObject> Live()
        {
            return roots.SelectMany(Live);
        }

        static IEnumerable<GameObject> Live(GameObject o)
        {
            return o.activeSelf ? o.transform.children.SelectMany(c => Live(c.gameObject)).Prepend(o) : Enumerable.Empty<GameObject>();
        }

        static void Call(MonoBehaviour behaviour, string method)
        {
            behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// Kept in memory for the run.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> store = new Dictionary<string, object>();

        public static void SetInt(string key, int value) => store[key] = value;
        public static bool HasKey(string key) => store.ContainsKey(key);
        public static void DeleteKey(string key) => store.Remove(key);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Replaces the objects of the scene, and their coroutines, with those of the scene built by
        /// what the host registered for sceneBuildIndex.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            Engine.roots.Clear();
            Engine.waiting.Clear();
            Engine.scenes[sceneBuildIndex]();
        }
    }
}
