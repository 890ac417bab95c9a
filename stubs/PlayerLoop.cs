// Stand-in for Unity's player loop: what the engine runs every frame, with coroutines,
// InvokeRepeating timers and the scenes of the build settings. Game time moves by a fixed step.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        // 1/64 s: a power of two, so game time adds up without rounding.
        public const float Step = 1f / 64;
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        // DOTween's tweens: each moves one frame and says whether it has finished.
        internal static readonly List<Func<bool>> tweens = new List<Func<bool>>();

        internal sealed class Invocation
        {
            internal MonoBehaviour owner;
            internal MethodInfo method;
            internal float next, rate;
        }

        public static void Frame()
        {
            Time.frameCount++;
            Time.time = Time.frameCount * Step;
            var behaviours = SceneManager.objects.Where(Live).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
            foreach (var b in behaviours.Where(b => !b.awoken).ToList())
            {
                b.awoken = true;
                b.Call("Awake");
            }
            foreach (var b in behaviours.Where(b => !b.started).ToList())
            {
                b.started = true;
                b.Call("Start");
            }
            foreach (var b in behaviours.Where(b => Live(b.gameObject)))
            {
                b.Call("Update");
            }
            tweens.RemoveAll(t => t());
            foreach (var c in coroutines.ToList())
            {
                if (c.Due) c.Step();
            }
            coroutines.RemoveAll(c => c.done);
            foreach (var i in invokes.ToList().Where(i => Live(i.owner.gameObject) && Time.time >= i.next))
            {
                i.next += i.rate;
                i.owner.Call(i.method.Name);
            }
            invokes.RemoveAll(i => i.owner.gameObject.destroyed);
            SceneManager.objects.RemoveAll(o => o.destroyed);
            SceneManager.LoadPending();
        }

        // The game runs that long, frame by frame.
        public static void Wait(float seconds)
        {
            for (var n = (int)Math.Round(seconds / Step); n > 0; n--) Frame();
        }

        internal static bool Live(GameObject o) => o.active && !o.destroyed;

        internal static void Clear()
        {
            coroutines.Clear();
            invokes.Clear();
            tweens.Clear();
        }
    }

    // A coroutine: null waits a frame, WaitForSeconds game time, WaitForEndOfFrame this frame's end.
    // It stops with its object.
    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal bool done;
        int wakeFrame;
        float wakeTime;

        internal bool Due => Time.frameCount >= wakeFrame && Time.time >= wakeTime;

        internal void Step()
        {
            if (!done && PlayerLoop.Live(owner.gameObject) && routine.MoveNext())
            {
                wakeFrame = Time.frameCount + (routine.Current is WaitForEndOfFrame ? 0 : 1);
                wakeTime = routine.Current is WaitForSeconds w ? Time.time + w.seconds : 0;
            }
            else
            {
                done = true;
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
        public GameObject[] GetRootGameObjects() => SceneManager.objects.Where(o => !o.destroyed).ToArray();
    }

    public static class SceneManager
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static string active = "", pending;

        // The build settings: the host registers how each scene is built.
        public static void AddScene(string name, Action build) => builders[name] = build;

        public static Scene GetActiveScene() => new Scene { name = active };

        // As in Unity, the scene changes at the end of the frame.
        public static void LoadScene(string sceneName)
        {
            if (builders.ContainsKey(sceneName)) pending = sceneName;
            else Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
        }

        internal static void LoadPending()
        {
            if (pending == null) return;
            active = pending;
            pending = null;
            objects.ForEach(o => o.destroyed = true);
            objects.Clear();
            PlayerLoop.Clear();
            Console.WriteLine("scene: " + active);
            builders[active]();
        }
    }
}
