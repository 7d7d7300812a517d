// Stand-in for the Unity engine, which is not rebuilt: the objects, the MonoBehaviour lifecycle, time,
// scenes and saves, with only the members the game's scripts call. Host holds the few calls that the
// program playing the engine's part makes: step a frame, build a loaded scene, keep a prefab out of the scene, start anew.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static void Destroy(Object obj) => Host.doomed.Add((GameObject)obj);

        public static void DontDestroyOnLoad(Object target) => Host.kept.Add((GameObject)target);

        // Copies the object with its children and components into the scene, as "NAME(Clone)".
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var copy = ((GameObject)(Object)original).Copy(null);
            copy.name += "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return (T)(Object)copy;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public Transform transform;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            transform.gameObject = this;
            this.components.Add(transform);
            Host.roots.Add(transform);
            foreach (var type in components.Where(t => !typeof(Transform).IsAssignableFrom(t)))
                Attach((Component)Activator.CreateInstance(type));
        }

        public static GameObject Find(string name) => Host.Objects().FirstOrDefault(o => o.name == name);

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());

        // Calls the method of that name on each of the object's scripts, whatever its access.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var script in components.OfType<MonoBehaviour>().ToList())
                Host.Call(script, methodName, value);
        }

        Component Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour)
                Host.Call(component, "Awake");
            return component;
        }

        internal GameObject Copy(Transform parent)
        {
            var copy = new GameObject(name) { tag = tag };
            copy.transform.parent = parent;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.rotation = transform.rotation;
            copy.transform.localScale = transform.localScale;
            foreach (var component in components.Skip(1))
                copy.Attach(component.Clone());
            foreach (var child in transform.children.ToList())
                child.gameObject.Copy(copy.transform);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal Component Clone() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
    }

    public class Transform : Component
    {
        internal Vector3 localPosition;
        public Quaternion rotation;
        public Vector3 localScale = new Vector3(1, 1, 1);
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + localPosition;
            set => localPosition = parent == null ? value : value - parent.position;
        }

        public Transform parent
        {
            get => parentTransform;
            set
            {
                (parentTransform?.children ?? Host.roots).Remove(this);
                parentTransform = value;
                (value?.children ?? Host.roots).Add(this);
            }
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            var angles = rotation.eulerAngles + new Vector3(xAngle, yAngle, zAngle);
            rotation = new Quaternion { eulerAngles = new Vector3(angles.x % 360, angles.y % 360, angles.z % 360) };
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        List<(IEnumerator routine, double resumeAt)> routines;

        // Runs the IEnumerator method of that name up to its first wait, then a step each frame.
        public void StartCoroutine(string methodName) => Run((IEnumerator)Host.Call(this, methodName));

        void Run(IEnumerator routine)
        {
            if (routine.MoveNext())
                (routines ??= new List<(IEnumerator, double)>()).Add((routine, Host.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
        }

        internal void Resume()
        {
            if (routines == null)
                return;
            foreach (var waiting in routines.ToList())
            {
                if (Host.time < waiting.resumeAt - 1e-4)
                    continue;
                routines.Remove(waiting);
                Run(waiting.routine);
            }
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public static class Time
    {
        public static float deltaTime;
        public static float timeScale = 1;
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        public static int Range(int minInclusive, int maxExclusive) => source.Next(minInclusive, maxExclusive);

        public static float Range(float minInclusive, float maxInclusive) =>
            minInclusive + (float)source.NextDouble() * (maxInclusive - minInclusive);
    }

    // Kept in memory for the life of the program.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> saved = new Dictionary<string, object>();

        public static int GetInt(string key) => saved.TryGetValue(key, out var value) && value is int number ? number : 0;

        public static void SetInt(string key, int value) => saved[key] = value;

        public static float GetFloat(string key) => saved.TryGetValue(key, out var value) && value is float number ? number : 0;

        public static void SetFloat(string key, float value) => saved[key] = value;

        public static void DeleteAll() => saved.Clear();
    }

    public static class Application
    {
        public static void Quit() => Host.quit = true;
    }

    // Not Unity's: the calls of the program that plays the engine's part.
    public static class Host
    {
        public const float step = 0.02f;
        public static double time;
        public static bool quit;
        public static Action<string> buildScene;
        internal static string nextScene;
        internal static readonly List<Transform> roots = new List<Transform>();
        internal static readonly List<GameObject> doomed = new List<GameObject>(), kept = new List<GameObject>();

        // Every object of the scene, each followed by its children.
        public static IEnumerable<GameObject> Objects() => roots.ToList().SelectMany(Tree);

        static IEnumerable<GameObject> Tree(Transform transform) =>
            transform.children.ToList().SelectMany(Tree).Prepend(transform.gameObject);

        // Removes every object not kept by DontDestroyOnLoad, then builds the scene of that name and starts it,
        // so that its scripts have started before a finger touches it.
        public static void Load(string scene)
        {
            roots.RemoveAll(root => !kept.Contains(root.gameObject));
            buildScene(scene);
            StartDue();
        }

        static List<MonoBehaviour> Scripts() => Objects().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        static void StartDue()
        {
            foreach (var script in Scripts().Where(s => !s.started))
            {
                script.started = true;
                Call(script, "Start");
            }
        }

        // One frame: Start where due, Update, the frame's time, coroutines, then the frame's destroys and scene load.
        public static void Frame()
        {
            Time.deltaTime = step * Time.timeScale;
            StartDue();
            var scripts = Scripts().Where(s => s.started).ToList();
            foreach (var script in scripts)
                Call(script, "Update");
            time += Time.deltaTime;
            foreach (var script in scripts)
                script.Resume();
            foreach (var obj in doomed)
                obj.transform.parent = null;
            roots.RemoveAll(root => doomed.Contains(root.gameObject));
            doomed.Clear();
            if (nextScene != null)
            {
                var scene = nextScene;
                nextScene = null;
                Load(scene);
            }
        }

        // Calls a script's method by name, whatever its access, with the value where it takes one.
        // As in Unity, an error in a script is reported and the game goes on.
        internal static object Call(object target, string methodName, object value = null)
        {
            var method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                return method?.Invoke(target, method.GetParameters().Length == 0 ? null : new[] { value });
            }
            catch (TargetInvocationException error)
            {
                Console.Error.WriteLine($"{target.GetType().Name}.{methodName}: {error.InnerException}");
                return null;
            }
        }

        // Takes a built object out of the scene, to be copied by Instantiate.
        public static GameObject Prefab(GameObject original)
        {
            roots.Remove(original.transform);
            return original;
        }

        public static void Reset()
        {
            roots.Clear();
            kept.Clear();
            doomed.Clear();
            nextScene = null;
            quit = false;
            time = 0;
            Time.timeScale = 1;
            PlayerPrefs.DeleteAll();
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Host.nextScene = sceneName;
    }
}
