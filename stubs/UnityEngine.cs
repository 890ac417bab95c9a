// Stand-in for the Unity engine (UnityEngine), which can't run here: the objects, components and
// values that the game's scripts use. No renderer and no physics: what a phone would show or play
// is printed as one line. The player loop that drives them is in PlayerLoop.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        // The player loop removes the object at the end of the frame.
        public static void Destroy(GameObject obj)
        {
            obj.destroyed = true;
        }

        // A copy of the original and of its components, placed in the active scene.
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var clone = new GameObject(original.name + "(Clone)") { tag = original.tag, active = original.active };
            foreach (var c in original.components)
            {
                clone.Attach(c.Copy());
            }
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            return clone;
        }
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        internal bool active = true, destroyed;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name) : this(name, true) { }

        GameObject(string name, bool inScene)
        {
            this.name = name;
            AddComponent<Transform>();
            if (inScene) SceneManager.objects.Add(this);
        }

        // The host's part: an asset (a prefab) that is in no scene; Instantiate places copies of it.
        public static GameObject Prefab(string name) => new GameObject(name, false);

        // The first active object of that name in the scene.
        public static GameObject Find(string name) => SceneManager.objects.FirstOrDefault(o => o.name == name && o.active && !o.destroyed);

        public Transform transform { get; private set; }
        public bool activeSelf => active;
        public void SetActive(bool value) => active = value;
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T();
            Attach(c);
            return c;
        }

        // A Transform added later (a RectTransform) takes the place of the first one.
        internal void Attach(Component c)
        {
            c.gameObject = this;
            if (c is Transform t)
            {
                if (transform != null) components.Remove(transform);
                transform = t;
            }
            components.Add(c);
        }

        // Calls that method on every script of the object that has it, as Unity's messages do.
        public void SendMessage(string methodName, object value)
        {
            foreach (var b in GetComponents<MonoBehaviour>())
            {
                // A method name that no script has is silently skipped here, while Unity's
                // SendMessage logs an error by default when nothing receives it.
                b.Call(methodName, value);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        internal virtual Component Copy() => (Component)MemberwiseClone();
    }

    public class MonoBehaviour : Component
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        internal bool awoken, started;

        internal override Component Copy()
        {
            var c = (MonoBehaviour)base.Copy();
            c.awoken = c.started = false;
            return c;
        }

        public Coroutine StartCoroutine(string methodName)
        {
            var m = Method(methodName, "Coroutine");
            return m == null ? null : StartCoroutine((IEnumerator)m.Invoke(this, null));
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine { owner = this, routine = routine };
            PlayerLoop.coroutines.Add(c);
            c.Step();
            return c;
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null) routine.done = true;
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            var m = Method(methodName, "Invoke");
            if (m != null) PlayerLoop.invokes.Add(new PlayerLoop.Invocation { owner = this, method = m, next = Time.time + time, rate = repeatRate });
        }

        MethodInfo Method(string name, string what)
        {
            var m = GetType().GetMethod(name, Any, null, Type.EmptyTypes, null);
            if (m == null) Debug.LogError(what + " '" + name + "' couldn't be started: " + GetType().Name + " has no such method");
            return m;
        }

        // A message (Awake, Start, Update, OnCollisionEnter …): found by name, even when private.
        // An exception is reported and the game goes on, as in Unity.
        internal void Call(string name, params object[] args)
        {
            var m = GetType().GetMethod(name, Any, null, args.Select(a => a.GetType()).ToArray(), null);
            try
            {
                m?.Invoke(this, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        // Nothing turns here, so forward stays the world's forward axis.
        public Vector3 forward => new Vector3(0, 0, 1);
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition;
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero => default;
        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
        public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
        public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);

        public static Vector2 MoveTowards(Vector2 current, Vector2 target, float maxDistanceDelta)
        {
            var d = target - current;
            var distance = (float)Math.Sqrt(d.x * d.x + d.y * d.y);
            return distance <= maxDistanceDelta ? target : current + d * (maxDistanceDelta / distance);
        }

        public override string ToString() => "(" + x + ", " + y + ")";
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        /// <summary>
        /// Coordinates are compared exactly here, while Unity's Vector3 == counts vectors within a
        /// tiny distance of each other as equal.
        /// </summary>
        public static bool operator ==(Vector3 a, Vector3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
        public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
        public override bool Equals(object o) => o is Vector3 v && v == this;
        public override int GetHashCode() => (x, y, z).GetHashCode();
        public override string ToString() => "(" + x + ", " + y + ", " + z + ")";
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public static Quaternion identity => new Quaternion { w = 1 };
    }

    public struct Color
    {
        public float r, g, b, a;
        public static Color black => new Color { a = 1 };
    }

    public static class Time
    {
        public static int frameCount { get; internal set; }
        public static float time { get; internal set; }
        /// <summary>
        /// Every frame lasts exactly PlayerLoop.Step here, so waits and speeds work out to fixed
        /// numbers; in Unity, deltaTime changes from frame to frame.
        /// </summary>
        public static float deltaTime => PlayerLoop.Step;
    }

    public static class Random
    {
        static readonly System.Random rng = new System.Random();
        /// <summary>
        /// NextDouble never returns 1, while Unity's Random.value can return both 0 and 1.
        /// </summary>
        public static float value => (float)rng.NextDouble();
        public static int Range(int minInclusive, int maxExclusive) => rng.Next(minInclusive, maxExclusive);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.WriteLine("error: " + message);
    }

    // Kept in a small file under persistentDataPath, so a choice survives a restart.
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values;
        static string loadedFrom;
        static string FilePath => Application.persistentDataPath + "/PlayerPrefs.txt";

        static Dictionary<string, int> Values
        {
            get
            {
                if (loadedFrom != FilePath)
                {
                    loadedFrom = FilePath;
                    values = File.Exists(FilePath) ? File.ReadAllLines(FilePath).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1])) : new Dictionary<string, int>();
                }
                return values;
            }
        }

        public static int GetInt(string key) => Values.TryGetValue(key, out var v) ? v : 0;
        /// <summary>
        /// A value that is set but never Saved is lost when the path changes or the program ends,
        /// while Unity also writes its preferences to disk on quit.
        /// </summary>
        public static void SetInt(string key, int value) => Values[key] = value;
        public static void Save() => File.WriteAllLines(FilePath, Values.Select(p => p.Key + "=" + p.Value));
    }

    public static class Application
    {
        static string dataPath;

        // Settable here: the host's setting, or a test's own folder.
        public static string persistentDataPath
        {
            get => dataPath ?? (persistentDataPath = Path.Combine(Path.GetTempPath(), "unity-standin"));
            set => dataPath = Directory.CreateDirectory(value).FullName;
        }

        // On a phone the game ends here; the host ends on this event, a test goes on.
        public static event Action quitting;
        public static void Quit() { Console.WriteLine("quit"); quitting?.Invoke(); }
        public static void OpenURL(string url) => Console.WriteLine("open: " + url);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class WaitForEndOfFrame { }

    public enum FullScreenMovieControlMode { Hidden }
    public enum FullScreenMovieScalingMode { AspectFill }

    public static class Handheld
    {
        public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
        {
            // The movie is only printed and the game keeps running, while Unity pauses the game
            // until a handheld movie ends.
            Console.WriteLine("movie: " + path);
        }
    }

    public class Animator : Component
    {
        public readonly Dictionary<string, bool> flags = new Dictionary<string, bool>();
        public void SetBool(string name, bool value) => flags[name] = value;
    }

    public class AudioClip : Object { }
    public class Sprite : Object { }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip) => Console.WriteLine("sound: " + clip.name);
    }

    public class Material
    {
        public Vector2 mainTextureOffset;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public bool flipX;
    }

    public class BoxCollider2D : Component
    {
        public Vector2 size;
    }

    public enum ForceMode { Impulse }

    public class Rigidbody : Component
    {
        // No physics here: an impulse only adds to the velocity (mass 1), and nothing moves.
        public Vector3 velocity;
        public void AddForce(Vector3 force, ForceMode mode) => velocity = velocity + force;
    }

    public class Collider : Component
    {
        public Collider(GameObject touched) { gameObject = touched; }
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    public static class Physics
    {
        // Physics' part, said by the host: the two objects touch, and each one's scripts hear it.
        public static void Touch(GameObject a, GameObject b)
        {
            a.SendMessage("OnCollisionEnter", new Collision { gameObject = b });
            b.SendMessage("OnCollisionEnter", new Collision { gameObject = a });
            a.SendMessage("OnTriggerStay", new Collider(b));
            b.SendMessage("OnTriggerStay", new Collider(a));
        }
    }
}
