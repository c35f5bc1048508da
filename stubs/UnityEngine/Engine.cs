// Stand-in for the engine's (UnityEngine) runtime services: the frame loop the host calls
// (EngineLoop), Time, Debug, Application, Resources, Input, Mathf, Random and the inspector
// attributes the scripts carry.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> startQueue = new List<MonoBehaviour>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static int loading;

        /// <summary>Called once a frame, after the Start messages: tweens and loads advance here.</summary>
        internal static event Action Updating;

        /// <summary>Builds a scene as the engine loads one: Awake and OnEnable come after every
        /// object of the scene exists with its fields set.</summary>
        public static void LoadScene(Action build)
        {
            loading++;
            try
            {
                build();
            }
            finally
            {
                loading--;
            }

            foreach (var go in objects.ToArray())
            {
                if (go.transform.parent == null)
                {
                    go.Wake();
                }
            }
        }

        public static void Frame(float deltaTime = 1f / 60f)
        {
            Time.deltaTime = deltaTime;
            foreach (var behaviour in startQueue.ToArray())
            {
                startQueue.Remove(behaviour);
                if (!behaviour.started && !behaviour.destroyed && behaviour.gameObject.activeInHierarchy)
                {
                    behaviour.started = true;
                    behaviour.Send("Start");
                }
            }

            Updating?.Invoke();
            foreach (var obj in destroyQueue.ToArray())
            {
                Object.DestroyImmediate(obj);
            }

            destroyQueue.Clear();
        }

        public static void Frames(int count, float deltaTime = 1f / 60f)
        {
            for (int i = 0; i < count; i++)
            {
                Frame(deltaTime);
            }
        }

        /// <summary>Unloads the scene: every object is destroyed and the queues are emptied.</summary>
        public static void Reset()
        {
            foreach (var go in objects.ToArray())
            {
                if (go.transform.parent == null)
                {
                    go.DestroyNow();
                }
            }

            objects.Clear();
            startQueue.Clear();
            destroyQueue.Clear();
            Updating = null;
            Resources.assets.Clear();
            Input.held.Clear();
        }

        /// <summary>The scene's live objects (not the registered assets).</summary>
        public static GameObject[] SceneObjects()
        {
            return objects.FindAll(go => !go.isAsset).ToArray();
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("[Error] " + message);
        }

        public static void LogException(Exception exception)
        {
            Console.WriteLine("[Exception] " + exception);
        }
    }

    public static class Application
    {
        public static string persistentDataPath { get; set; }
        public static string streamingAssetsPath { get; set; }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        /// <summary>Host side: registers an asset under its path; a GameObject becomes a prefab.</summary>
        public static void Register(string path, Object asset)
        {
            if (asset is GameObject go)
            {
                foreach (var t in go.GetComponentsInChildren<Transform>(true))
                {
                    t.gameObject.isAsset = true;
                }
            }

            assets[path] = asset;
        }

        public static T Load<T>(string path) where T : Object
        {
            return assets.TryGetValue(path, out var asset) ? asset as T : null;
        }
    }

    public enum KeyCode
    {
        None = 0,
        LeftControl = 306,
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

        /// <summary>Host side: presses or releases a key.</summary>
        public static void SetKey(KeyCode key, bool down)
        {
            if (down)
            {
                held.Add(key);
            }
            else
            {
                held.Remove(key);
            }
        }

        public static bool GetKey(KeyCode key)
        {
            return held.Contains(key);
        }
    }

    public static class Mathf
    {
        public static int Abs(int value)
        {
            return Math.Abs(value);
        }
    }

    public static class Random
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }
}
