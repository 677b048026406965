// Stand-in for the Unity engine (UnityEngine), not the real engine: Unity cannot be had here.
// It holds only what the game's scripts, the example host and the tests call.
// The scene is not in this repository, so GameObject.Find and Transform.Find return the object
// of that name and create an empty one the first time a name is looked up, and GetComponent of
// a UI component (Text, Button, Image) adds it when the object has none yet.
// Engine is the stand-in's own frame loop, in place of the player's: Engine.Wait lets game time
// pass, Engine.Clear empties the scene, and Engine.written notes what the setters wrote.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public static GameObject Find(string name)
        {
            foreach (GameObject go in Engine.objects)
            {
                if (go.name == name)
                {
                    return go;
                }
            }
            return new GameObject(name);
        }

        public void SetActive(bool value)
        {
            active = value;
            Engine.Wrote(this, "activeSelf");
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
            {
                if (type.IsInstanceOfType(c))
                {
                    return c;
                }
            }
            return type.Namespace == "UnityEngine.UI" ? AddComponent(type) : null;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        Vector3 position;

        public Transform parent { get; private set; }

        public Vector3 localPosition
        {
            get { return position; }
            set
            {
                position = value;
                Engine.Wrote(this, "localPosition");
            }
        }

        public Transform Find(string name)
        {
            foreach (GameObject go in Engine.objects)
            {
                if (go.transform.parent == this && go.name == name)
                {
                    return go.transform;
                }
            }
            Transform child = new GameObject(name).transform;
            child.parent = this;
            return child;
        }
    }

    public class Behaviour : Component
    {
        bool on = true;

        public bool enabled
        {
            get { return on; }
            set
            {
                on = value;
                Engine.Wrote(this, "enabled");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Resume(routine);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Time
    {
        public static float deltaTime
        {
            get { return Engine.frame; }
        }
    }

    public static class Random
    {
        static System.Random ran = new System.Random();

        // As Unity's int overload: max is excluded.
        public static int Range(int min, int max)
        {
            return ran.Next(min, max);
        }
    }

    // Kept in memory, and in a file of key=value lines between runs of the host.
    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new Dictionary<string, int>();
        static string file;

        public static int GetInt(string key)
        {
            int value;
            ints.TryGetValue(key, out value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }

        public static void Load(string path)
        {
            file = path;
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int i = line.IndexOf('=');
                    ints[line.Substring(0, i)] = int.Parse(line.Substring(i + 1));
                }
            }
        }

        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, int> p in ints)
            {
                lines.Add(p.Key + "=" + p.Value);
            }
            File.WriteAllLines(file, lines);
        }
    }

    // The stand-in's scene and frame loop; not a Unity API.
    public static class Engine
    {
        internal const float frame = 1f / 60;
        const double slack = 1e-4;
        internal static List<GameObject> objects = new List<GameObject>();
        static List<KeyValuePair<IEnumerator, double>> routines = new List<KeyValuePair<IEnumerator, double>>();
        static double now;

        // Each property written (object, property name), in the order written, until cleared.
        public static List<KeyValuePair<Object, string>> written = new List<KeyValuePair<Object, string>>();

        public static void Clear()
        {
            objects.Clear();
            routines.Clear();
            written.Clear();
            now = 0;
        }

        public static void Wait(float seconds)
        {
            double end = now + seconds - slack;
            while (now < end)
            {
                Frame();
            }
        }

        // One frame: Start once on scripts not yet started, Update on enabled scripts,
        // then the coroutines whose wait has passed.
        public static void Frame()
        {
            now += frame;
            foreach (GameObject go in objects.ToArray())
            {
                foreach (Component c in go.components.ToArray())
                {
                    MonoBehaviour b = c as MonoBehaviour;
                    if (b != null && b.enabled)
                    {
                        if (!b.started)
                        {
                            b.started = true;
                            Call(b, "Start");
                        }
                        Call(b, "Update");
                    }
                }
            }
            foreach (KeyValuePair<IEnumerator, double> r in routines.ToArray())
            {
                if (r.Value <= now + slack)
                {
                    routines.Remove(r);
                    Run(() => Resume(r.Key));
                }
            }
        }

        internal static void Resume(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                WaitForSeconds w = routine.Current as WaitForSeconds;
                routines.Add(new KeyValuePair<IEnumerator, double>(routine, now + (w == null ? 0 : w.seconds)));
            }
        }

        internal static void Wrote(Object o, string property)
        {
            written.Add(new KeyValuePair<Object, string>(o, property));
        }

        static void Call(MonoBehaviour b, string method)
        {
            MethodInfo m = b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (m != null)
            {
                Run(() => m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, null, null));
            }
        }

        // As Unity's console: the exception is printed and the loop goes on.
        static void Run(Action a)
        {
            try
            {
                a();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.GetType().Name + ": " + e.Message);
            }
        }
    }
}

// Namespaces that the scripts import and never call; empty.
namespace UnityEngine.SceneManagement
{
}

namespace UnityEngine.EventSystems
{
}

namespace UnityEngine.Events
{
}
