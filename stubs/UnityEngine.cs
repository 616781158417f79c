// Stand-in for the Unity engine, not Unity: only the members that src/, the example and the tests call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object { }
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        // The engine calls the scripts' private message methods such as Awake and Start.
        internal void Send(string message) =>
            GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }
    public class Behaviour : Component { }
    public class MonoBehaviour : Behaviour { }
    public class Transform : Component { }
    public class Sprite : Object { }
    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new();
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.GetValueOrDefault(name);
    }
    public class GameObject : Object
    {
        // The objects of the active scene.
        internal static readonly List<GameObject> scene = new();
        internal readonly List<Component> components = new();
        public string name;
        public Transform transform { get; }
        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
            transform = AddComponent<Transform>();
        }
        public static GameObject Find(string name) => scene.FirstOrDefault(g => g.name == name);
        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            component.Send("Awake");
            return component;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }
    public static class SceneManager
    {
        static Scene active;
        public static Scene GetActiveScene() => active;
        public static void LoadScene(string name)
        {
            active.name = name;
            GameObject.scene.Clear();
        }
        // Not Unity's: starts the loaded scene, calling Start on each of its components, as the engine does.
        public static void StartScene()
        {
            foreach (Component component in GameObject.scene.SelectMany(g => g.components).ToList())
                component.Send("Start");
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }
}
