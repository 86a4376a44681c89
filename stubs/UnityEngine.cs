// Stand-in for the Unity engine, which can't run here: only the members that the game's scripts
// and their start call, each doing the engine's part plainly. It is not Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        // Every operation that a coroutine yields has already finished, so it runs through at once.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext()) { }
            return new Coroutine();
        }

        public static void print(object message) => Debug.Log(message);
    }

    public class Coroutine { }

    public class Transform : Component { }

    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name) { this.name = name; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value) => activeSelf = value;

        // Calls the named method on each component that has one, as the engine calls Start.
        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
            {
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            }
        }
    }

    public class Camera : Component
    {
        static readonly List<Camera> cameras = new List<Camera>();

        public Camera() { cameras.Add(this); }

        public static Camera main => cameras.Find(camera => camera.gameObject.tag == "MainCamera");
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public static void SetString(string key, string value) => values[key] = value;

        public static string GetString(string key) => values.TryGetValue(key, out string value) ? value : "";
    }

    public static class SystemInfo
    {
        // This machine's name stands for its id; a start may set another.
        public static string deviceUniqueIdentifier = Environment.MachineName;
    }

    public enum RuntimePlatform { LinuxPlayer, Android }

    public static class Application
    {
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
    }

    // There is no Java VM here, so every call into Java throws.
    public class AndroidJavaObject
    {
        public T Call<T>(string methodName, params object[] args) => throw new InvalidOperationException("No Java VM for " + methodName);
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { }

        public T GetStatic<T>(string fieldName) => throw new InvalidOperationException("No Java VM for " + fieldName);
    }
}
