// Stand-in for the Unity engine. It is not Unity: it holds only the engine members that the game's
// scripts call, doing their work plainly, and the Engine class through which a host (the example,
// the tests) runs frames, holds input and builds levels, as Unity's player loop and scenes would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        // As in Unity, a destroyed object equals null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => base.Equals(o);
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// The object goes at once here; Unity destroys it at the end of the current frame.
        /// </summary>
        public static void Destroy(GameObject obj) => Engine.Destroy(obj);

        /// <summary>
        /// Only the name with (Clone), the tag and the position are copied here, and rotation is
        /// ignored; Unity copies the whole object with its components and children.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copy = new GameObject(original.name + "(Clone)") { tag = original.tag };
            copy.transform.position = position;
            return copy;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public GameObject gameObject => this;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        /// <summary>
        /// Only the flag changes here; Unity also calls OnEnable or OnDisable on the object's
        /// scripts.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        /// <summary>
        /// No Awake runs here when a script is added, and it waits for the next Frame; Unity calls
        /// Awake during AddComponent on an active object.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public T GetComponentInChildren<T>() where T : Component
        {
            T found = GetComponent<T>();
            foreach (var child in transform.children)
            {
                if (found == null && child.gameObject.activeInHierarchy)
                    found = child.gameObject.GetComponentInChildren<T>();
            }
            return found;
        }

        /// <summary>
        /// A message that no script answers is dropped silently here; Unity's default logs an error
        /// for a message without a receiver.
        /// </summary>
        public void SendMessage(string methodName, object value = null) => Engine.Send(this, methodName, value);

        /// <summary>
        /// Only whole names match here; Unity's Find also takes a path with slashes.
        /// </summary>
        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() where T : Component => gameObject.GetComponentInChildren<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 eulerAngles;
        private Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public void Rotate(float xAngle, float yAngle, float zAngle) => eulerAngles = eulerAngles + new Vector3(xAngle, yAngle, zAngle);
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken, started;

        public void Invoke(string methodName, float time) => Engine.Invoke(this, methodName, time);
        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
        public Coroutine StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Engine.Call(this, methodName));
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        // One fixed step of 0.02 s on a mass of 1.
        public void AddForce(Vector3 force) => velocity = velocity + force * 0.02f;
    }

    public class Collider : Component { }

    public class Collision
    {
        public GameObject gameObject { get; }
        public Collision(GameObject other) { gameObject = other; }
    }

    public class SpriteRenderer : Component
    {
        public Color color = Color.white;
    }

    public class Sprite : Object { }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal bool done;
        private object waitFor;
        private float until;

        internal void Step()
        {
            if (waitFor is WaitForSeconds && Time.time < until || waitFor is Coroutine inner && !inner.done)
                return;
            if (!routine.MoveNext())
            {
                done = true;
                return;
            }
            waitFor = routine.Current;
            if (waitFor is WaitForSeconds wait)
                until = Time.time + wait.seconds;
            if (waitFor is IEnumerator nested)
                waitFor = owner.StartCoroutine(nested);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
        public static float timeScale = 1;
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }

        // Carried out once the running script returns; a later call replaces an earlier one.
        public static void LoadLevel(int index)
        {
            Engine.pendingLevel = index;
            Engine.ApplyLoad();
        }
    }

    public static class PlayerPrefs
    {
        private static string loadedFrom;
        private static Dictionary<string, string> values;

        // A plain text file, a "key type value" line each; PREFS_FILE names it, else prefs.txt.
        private static Dictionary<string, string> Values()
        {
            string path = Environment.GetEnvironmentVariable("PREFS_FILE") ?? "prefs.txt";
            if (path != loadedFrom)
            {
                loadedFrom = path;
                values = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split(' ', 2)).ToDictionary(p => p[0], p => p[1]) : new Dictionary<string, string>();
            }
            return values;
        }

        private static void Set(string key, string value)
        {
            if (value == null) Values().Remove(key);
            else Values()[key] = value;
            // The file is rewritten on every change here; Unity keeps changes in memory until Save
            // or quit.
            File.WriteAllLines(loadedFrom, values.Select(p => p.Key + " " + p.Value));
        }

        private static string Get(string key, string type) => Values().TryGetValue(key, out string v) && v.StartsWith(type + " ") ? v.Substring(type.Length + 1) : null;

        public static int GetInt(string key, int defaultValue = 0) => Get(key, "int") is string v ? int.Parse(v, CultureInfo.InvariantCulture) : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0) => Get(key, "float") is string v ? float.Parse(v, CultureInfo.InvariantCulture) : defaultValue;
        public static void SetInt(string key, int value) => Set(key, "int " + value.ToString(CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Set(key, "float " + value.ToString("R", CultureInfo.InvariantCulture));
        public static void DeleteKey(string key) => Set(key, null);
    }

    public enum KeyCode { Escape = 27 }

    public struct Touch
    {
        public Vector3 position;
    }

    public static class Input
    {
        internal static Touch[] held = new Touch[0];
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

        public static int touchCount => held.Length;
        public static Touch[] touches => (Touch[])held.Clone();
        public static Touch GetTouch(int index) => held[index];
        public static bool GetKey(KeyCode key) => keys.Contains(key);
    }

    public static class Screen
    {
        /// <summary>
        /// The screen size is fixed here; Unity reports the real screen.
        /// </summary>
        public static int width => 1080;
        public static int height => 1920;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
        public Vector3 normalized => magnitude > 1E-05f ? this * (1 / magnitude) : new Vector3(0, 0, 0);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
        public static Vector3 operator *(float f, Vector3 v) => v * f;
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    public struct Quaternion
    {
        public static Quaternion identity => new Quaternion();
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color black => new Color(0, 0, 0);
        public static Color white => new Color(1, 1, 1);
        public static Color magenta => new Color(1, 0, 1);
        public static Color blue => new Color(0, 0, 1);

        public static Color Lerp(Color a, Color b, float t)
        {
            t = Math.Clamp(t, 0, 1);
            return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
        }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
    }

    public struct Color32
    {
        public byte r, g, b, a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
    }

    public static class Mathf
    {
        public static float PingPong(float t, float length) => length - Math.Abs(t % (2 * length) - length);
        // Adding 0 turns -0 into 0, so a label reads "0" as it does under Unity's runtime.
        public static float Round(float f) => MathF.Round(f) + 0f;
    }

    public static class Random
    {
        private static readonly System.Random random = new System.Random();
        // The upper bound is left out, as Unity's integer Range does.
        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    // The host's side: what Unity's player loop and scene loading do.
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<(MonoBehaviour script, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static int busy;
        internal static int? pendingLevel;

        // Builds a level's objects, as its scene would; set by the host.
        public static Action<int> LevelBuilder;
        public static IEnumerable<GameObject> Objects => objects;

        public static void Frame(float seconds)
        {
            busy++;
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.realtimeSinceStartup += seconds;
            foreach (var s in Scripts().Where(s => !s.awoken))
            {
                s.awoken = true;
                Call(s, "Awake");
            }
            foreach (var s in Scripts().Where(s => !s.started))
            {
                s.started = true;
                Call(s, "Start");
            }
            if (Time.timeScale > 0)
            {
                // One FixedUpdate runs per frame here, whatever the frame's length; Unity runs as
                // many fixed steps as fit the elapsed time, possibly none.
                foreach (var s in Scripts()) Call(s, "FixedUpdate");
            }
            foreach (var s in Scripts()) Call(s, "Update");
            foreach (var i in invokes.Where(i => i.due <= Time.time).OrderBy(i => i.due).ToList())
            {
                invokes.Remove(i);
                if (Alive(i.script)) Call(i.script, i.method);
            }
            foreach (var c in coroutines.ToList())
            {
                if (Alive(c.owner)) c.Step();
            }
            coroutines.RemoveAll(c => c.done || !Alive(c.owner));
            busy--;
            ApplyLoad();
        }

        public static void Touch(params Vector3[] points) => Input.held = points.Select(p => new Touch { position = p }).ToArray();
        public static void Press(KeyCode key) => Input.keys.Add(key);

        public static void Release()
        {
            Touch();
            Input.keys.Clear();
        }

        private static bool Alive(MonoBehaviour s) => !s.destroyed && s.gameObject.activeInHierarchy;

        private static IEnumerable<MonoBehaviour> Scripts() => objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>().ToList()).Where(Alive);

        private static MethodInfo Method(MonoBehaviour s, string name)
        {
            for (var t = s.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(m => m.Name == name);
                if (m != null) return m;
            }
            return null;
        }

        // Calls a script's method by name, private ones too; what it throws goes to the log, as in Unity.
        internal static object Call(MonoBehaviour s, string name, object value = null)
        {
            var m = Method(s, name);
            try
            {
                return m?.Invoke(s, m.GetParameters().Length == 1 ? new[] { value } : null);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine((e as TargetInvocationException)?.InnerException ?? e);
                return null;
            }
        }

        internal static void Send(GameObject o, string name, object value)
        {
            busy++;
            foreach (var s in o.components.OfType<MonoBehaviour>().ToList().Where(Alive)) Call(s, name, value);
            busy--;
            ApplyLoad();
        }

        internal static void Invoke(MonoBehaviour s, string name, float delay)
        {
            if (Method(s, name) == null)
                Debug.Log("Trying to Invoke method: " + s.GetType().Name + "." + name + " couldn't be called.");
            else
                invokes.Add((s, name, Time.time + delay));
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(c);
            c.Step();
            return c;
        }

        internal static void Destroy(GameObject o)
        {
            if (o.destroyed) return;
            foreach (var child in o.transform.children.ToList()) Destroy(child.gameObject);
            foreach (var c in o.components)
            {
                if (c is MonoBehaviour s && s.awoken) Call(s, "OnDestroy");
                c.destroyed = true;
            }
            o.destroyed = true;
            o.transform.parent = null;
            objects.Remove(o);
        }

        internal static void ApplyLoad()
        {
            if (busy > 0 || pendingLevel == null) return;
            int level = pendingLevel.Value;
            pendingLevel = null;
            foreach (var o in objects.ToList()) Destroy(o);
            invokes.Clear();
            coroutines.Clear();
            Application.loadedLevel = level;
            LevelBuilder(level);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Image : Component
    {
        public Color color = Color.white;
        public Sprite sprite;
    }
}

namespace UnityEngine.SceneManagement
{
    // The game's files name this namespace but call nothing in it.
    internal static class SceneManager { }
}
