// Stand-in for the Unity engine, a host that is not rebuilt: only the members that the scripts and
// the example call. What a player would see or hear is written to standard output, one line each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public GameObject(string name) { this.name = name; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

        /// <summary>
        /// Only prints the new state, unlike Unity, where SetActive also changes whether the object
        /// is active.
        /// </summary>
        public void SetActive(bool value) { Console.WriteLine(name + (value ? " shown" : " hidden")); }

        /// <summary>
        /// A component that lacks the method is skipped silently here, while Unity by default logs
        /// an error when no receiver is found.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class MonoBehaviour : Component { }

    public class AudioSource : Component
    {
        public void Play() { Console.WriteLine(gameObject.name + " plays"); }

        public void Stop() { Console.WriteLine(gameObject.name + " stops"); }
    }

    public class Sprite : Object { }

    public static class Application
    {
        public static void OpenURL(string url) { Console.WriteLine("opens " + url); }
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent
        {
            Action listeners;

            public void AddListener(Action call) { listeners += call; }

            public void Invoke() { listeners?.Invoke(); }
        }
    }

    public class Image : MonoBehaviour
    {
        public Sprite sprite { set { Console.WriteLine(gameObject.name + " shows " + value.name); } }
    }
}

namespace UnityEngine.SceneManagement
{
    public class SceneManager { }
}
