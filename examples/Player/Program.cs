using System;
using System.IO;
using System.Reflection;
using DORLAVEL;
using DORLAVEL.Inventory;
using UnityEngine;

namespace Player
{
    /// <summary>
    /// The engine's part: builds the scene the editor would have saved, runs the frames and reads
    /// commands from standard input, one a line.
    /// </summary>
    public static partial class PlayerHost
    {
        public static void Main(string[] args)
        {
            string saveFolder = args.Length > 0 ? args[0] : Path.Combine(Directory.GetCurrentDirectory(), "save");
            Start(saveFolder);
            string line;
            while ((line = Console.ReadLine()) != null && Command(line))
            {
            }

            Stop();
        }

        /// <summary>Points the data folders, loads the scene (the game's start wakes) and runs a frame.</summary>
        public static void Start(string saveFolder)
        {
            Application.persistentDataPath = saveFolder;
            Application.streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
            EngineLoop.LoadScene(BuildScene);
            EngineLoop.Frame();
        }

        public static void Stop()
        {
            EngineLoop.Reset();
        }

        /// <summary>The scene as the editor would have saved it.</summary>
        public static void BuildScene()
        {
            new GameObject("Game").AddComponent<GameMain>();
            new GameObject("BuyButton").AddComponent<Buy2BagBtn>();
            BuildInventoryView();
            BuildGS2();
        }

        static partial void BuildInventoryView();

        static partial void BuildGS2();

        static partial void GS2Command(string[] words, ref bool handled);

        static partial void ShowGS2();

        /// <summary>Runs one command; false on quit. Every command but frames lets one frame pass.</summary>
        public static bool Command(string line)
        {
            string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return true;
            }

            switch (words[0])
            {
                case "quit":
                    return false;
                case "frames":
                    EngineLoop.Frames(int.Parse(words[1]));
                    return true;
                case "click":
                    Click(words[1], words[2]);
                    break;
                case "show":
                    Show();
                    break;
                default:
                    bool handled = false;
                    GS2Command(words, ref handled);
                    if (!handled)
                    {
                        Console.WriteLine("unknown command: " + line);
                    }

                    break;
            }

            EngineLoop.Frame();
            return true;
        }

        /// <summary>An active object by name; "name#k" is the k-th of that name (from 1).</summary>
        public static GameObject Find(string name)
        {
            int k = 1;
            int hash = name.LastIndexOf('#');
            if (hash > 0)
            {
                k = int.Parse(name.Substring(hash + 1));
                name = name.Substring(0, hash);
            }

            foreach (var go in EngineLoop.SceneObjects())
            {
                if (go.name == name && go.activeInHierarchy && --k == 0)
                {
                    return go;
                }
            }

            return null;
        }

        /// <summary>A button's click: calls that public method on the object's components.</summary>
        public static void Click(string objectName, string method)
        {
            GameObject go = Find(objectName);
            if (go == null)
            {
                Console.WriteLine("no active object " + objectName);
                return;
            }

            foreach (var component in go.GetComponentsInChildren<Component>())
            {
                if (component.gameObject != go)
                {
                    continue;
                }

                MethodInfo info = component.GetType().GetMethod(method, Type.EmptyTypes);
                info?.Invoke(component, null);
            }
        }

        /// <summary>Prints the texts the screen shows, per object.</summary>
        public static void Show()
        {
            foreach (var go in EngineLoop.SceneObjects())
            {
                if (!go.activeInHierarchy)
                {
                    continue;
                }

                foreach (var component in go.GetComponentsInChildren<Component>())
                {
                    PropertyInfo text = component.GetType().GetProperty("text", typeof(string));
                    if (component.gameObject == go && text != null)
                    {
                        Console.WriteLine(go.name + ": " + text.GetValue(component));
                    }
                }
            }

            ShowGS2();
        }
    }
}
