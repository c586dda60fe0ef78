// A plain stand-in of the Unity engine, which can't run here: only what src/ calls,
// and what a host needs to build objects and start them. No rendering, no art.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        readonly List<Component> components = new List<Component>();

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        // Calls a method such as Start on each component that has it, private or not, as the engine does.
        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => System.Console.WriteLine(message);
    }

    // Blank: no art here.
    public class Sprite
    {
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        // The maximum is excluded, as in Unity.
        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
    }

    // Kept in memory for the run.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public static float GetFloat(string key, float defaultValue) => floats.GetValueOrDefault(key, defaultValue);

        public static void SetFloat(string key, float value) => floats[key] = value;
    }

    public enum KeyCode
    {
        KeypadEnter
    }

    // No keyboard here: a key reads as not held.
    public static class Input
    {
        public static bool GetKey(KeyCode key) => false;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Image : Component
    {
        public Sprite sprite;
    }

    public class InputField : Component
    {
        public string text = string.Empty;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The host loads the scene asked for once the press that asked has returned.
        public static string requestedScene;

        public static void LoadScene(string sceneName) => requestedScene = sceneName;
    }
}
