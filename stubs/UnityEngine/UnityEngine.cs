// Stand-in for the Unity engine, which is not rebuilt here: only the members that the game's
// scripts call, plus Engine, through which a host (the example, the tests) plays the engine's part:
// it builds each loaded scene's objects, runs frames over game time and delivers clicks, keys,
// triggers and collisions. There is no rendering, physics or sound.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>The host creates the objects of the scene of this name, as a scene file would.</summary>
        public static Action<string> sceneBuilder;
        /// <summary>Game time in seconds; each frame adds its length after it has run.</summary>
        public static float time;
        /// <summary>What the scripts drew in the last OnGUI, in order.</summary>
        public static readonly List<(Rect rect, string text)> drawn = new List<(Rect, string)>();
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static Vector2? click;
        internal static KeyCode? key;
        internal static int frameCount, pending = -1;

        /// <summary>Starts afresh, as a new install would: no objects or saved prefs, sound on, time 0.</summary>
        public static void Start(string scene)
        {
            PlayerPrefs.values.Clear();
            AudioListener.pause = false;
            time = 0;
            Load(Array.IndexOf(Application.scenes, scene));
        }

        /// <summary>One frame: Start where due, Update, coroutines, OnGUI, then a pending scene load.</summary>
        public static void Frame(float seconds = 0.02f, Vector2? click = null, KeyCode? key = null)
        {
            Engine.click = click;
            Engine.key = key;
            frameCount++;
            foreach (var b in Scripts().Where(b => !b.started))
            {
                b.started = true;
                Call(b, "Start");
            }
            foreach (var b in Scripts()) Call(b, "Update");
            foreach (var b in Scripts()) b.RunCoroutines();
            drawn.Clear();
            foreach (var b in Scripts()) Call(b, "OnGUI");
            Engine.click = null;
            Engine.key = null;
            time += seconds;
            if (pending >= 0) Load(pending);
        }

        /// <summary>Delivers a message such as OnMouseDown or OnTriggerEnter to the scripts on an active object.</summary>
        public static void Send(GameObject target, string message, object argument = null)
        {
            foreach (var b in target.components.OfType<MonoBehaviour>().ToList()) Call(b, message, argument);
        }

        static List<MonoBehaviour> Scripts() =>
            objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        static void Call(MonoBehaviour script, string message, object argument = null)
        {
            if (!script.gameObject.activeSelf) return;
            var method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { argument });
        }

        static void Load(int index)
        {
            pending = -1;
            objects.Clear();
            Application.loadedLevel = index;
            sceneBuilder?.Invoke(Application.loadedLevelName);
        }
    }

    public static class Application
    {
        /// <summary>The scene build order, one name a line, from ProjectSettings/scenes.txt.</summary>
        internal static readonly string[] scenes = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "scenes.txt"));

        public static int loadedLevel { get; internal set; }
        public static string loadedLevelName => scenes[loadedLevel];

        public static void LoadLevel(int index) => Load(index, index.ToString());

        public static void LoadLevel(string name) => Load(Array.IndexOf(scenes, name), "'" + name + "'");

        static void Load(int index, string name)
        {
            if (index < 0 || index >= scenes.Length)
                Console.WriteLine($"Scene {name} is not in the build settings; it was not loaded.");
            else
                Engine.pending = index;
        }
    }

    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        public readonly Transform transform = new Transform();
        public bool activeSelf { get; private set; } = true;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public static GameObject Find(string name) => Engine.objects.Find(o => o.activeSelf && o.name == name);

        public static GameObject FindGameObjectWithTag(string tag) => Engine.objects.Find(o => o.activeSelf && o.tag == tag);
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class Collider : Component { }

    public class Collision
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
        readonly List<(IEnumerator routine, int frame, float until)> coroutines = new List<(IEnumerator, int, float)>();

        /// <summary>Runs the routine up to its first yield; it resumes next frame, or after WaitForSeconds.</summary>
        public void StartCoroutine(IEnumerator routine) => Step(routine);

        internal void RunCoroutines()
        {
            foreach (var c in coroutines.ToList())
                if (Engine.frameCount > c.frame && Engine.time >= c.until)
                {
                    coroutines.Remove(c);
                    Step(c.routine);
                }
        }

        void Step(IEnumerator routine)
        {
            if (routine.MoveNext())
                coroutines.Add((routine, Engine.frameCount, Engine.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static float Distance(Vector3 a, Vector3 b) =>
            (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        public Vector2 center => new Vector2(x + width / 2, y + height / 2);
        public bool Contains(Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
    }

    public static class Mathf
    {
        public static float Floor(float f) => (float)Math.Floor(f);
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();
        public static void SetInt(string key, int value) => values[key] = value;
        public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;
    }

    public enum KeyCode { Escape = 27 }

    public static class Input
    {
        /// <summary>True only during the frame in which the key went down.</summary>
        public static bool GetKeyDown(KeyCode key) => Engine.key == key;
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    public static class Screen
    {
        public static int width = 1280;
    }

    public class GUISkin { }

    public class GUIStyle { }

    public static class GUI
    {
        public static GUISkin skin;

        public static void Label(Rect position, string text) => Engine.drawn.Add((position, text));

        /// <summary>True when the host's click of this frame lies inside the button.</summary>
        public static bool Button(Rect position, string text, GUIStyle style = null)
        {
            Engine.drawn.Add((position, text));
            return Engine.click is Vector2 c && position.Contains(c);
        }
    }
}
