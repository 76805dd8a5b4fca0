// Stand-in for the Unity engine (UnityEngine): only what this project calls, plus
// MonoBehaviour.PlayFrame, the one call Unity lacks, which plays one frame of the engine's loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        private bool destroyed;

        /// <summary>
        /// Ignores position and rotation, which Unity applies to the copy.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var copy = original.Copy();
            copy.name = original.name + "(Clone)";
            return copy;
        }

        /// <summary>
        /// Removes the object at once and leaves the components of a destroyed object testing true.
        /// Unity destroys after the current frame's update and destroys the components with the
        /// object.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject go)
            {
                GameObject.scene.Remove(go);
            }
            else if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
            }
        }

        // false for a destroyed object, as in Unity
        public static implicit operator bool(Object exists)
        {
            return exists is not null && !exists.destroyed;
        }

        internal virtual Object Copy()
        {
            return (Object)MemberwiseClone();
        }
    }

    public class GameObject : Object
    {
        internal static List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();

        public bool activeSelf { get; private set; } = true;

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            scene.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>
        /// Awake waits for the next PlayFrame in this stub, while Unity calls it inside
        /// AddComponent on an active object.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this, name = name };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        internal override Object Copy()
        {
            var copy = new GameObject(name) { activeSelf = activeSelf };
            foreach (var component in components)
            {
                var clone = (Component)component.Copy();
                clone.gameObject = copy;
                clone.awoken = clone.started = false;
                copy.components.Add(clone);
            }
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal bool awoken;
        internal bool started;
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        // Not in Unity: plays one frame. Awake on each component not yet awake whose object is
        // active, then Start likewise, then Update on every active one; found by name, as Unity does.
        public static void PlayFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            foreach (var behaviour in Active().Where(b => !b.awoken).ToList())
            {
                behaviour.awoken = true;
                Call(behaviour, "Awake");
            }
            foreach (var behaviour in Active().Where(b => b.awoken && !b.started).ToList())
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (var behaviour in Active().Where(b => b.started).ToList())
            {
                Call(behaviour, "Update");
            }
        }

        private static IEnumerable<MonoBehaviour> Active()
        {
            return GameObject.scene.Where(go => go.activeSelf).SelectMany(go => go.components).OfType<MonoBehaviour>();
        }

        private static void Call(MonoBehaviour behaviour, string method)
        {
            if (!behaviour.gameObject.activeSelf)
            {
                return;
            }
            for (var type = behaviour.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                var info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                if (info != null)
                {
                    info.Invoke(behaviour, null);
                    return;
                }
            }
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public struct Vector3
    {
        public float x, y, z;
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public static readonly Quaternion identity = new Quaternion { w = 1 };
    }

    public static class Random
    {
        private static System.Random random = new System.Random();

        public static void InitState(int seed)
        {
            random = new System.Random(seed);
        }

        // min inclusive, max exclusive
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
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
    }

    public class Sprite : Object
    {
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public static class Resources
    {
        // the file of that name, any extension, under Resources/ beside the program
        public static T Load<T>(string path) where T : Object
        {
            var dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            var file = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            if (file == null)
            {
                return null;
            }
            Object asset = typeof(T) == typeof(TextAsset) ? new TextAsset { text = File.ReadAllText(file) } : new Sprite();
            asset.name = Path.GetFileName(path);
            return (T)asset;
        }
    }

    public class Animator : Behaviour
    {
        private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public bool GetBool(string name)
        {
            return bools.TryGetValue(name, out var value) && value;
        }
    }

    public static class Application
    {
        /// <summary>
        /// A fixed folder beside the program, unlike Unity's per-platform user data folder.
        /// </summary>
        public static string persistentDataPath => Path.Combine(AppContext.BaseDirectory, "save");
    }
}
