// Stand-in for the Unity engine: only what the scripts and Program.cs call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute { }
    public enum KeyCode { Space }
    public record struct Vector2(float x, float y);

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 left = new(-1, 0, 0);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
    }

    /// <summary>
    /// deltaTime is fixed here, while Unity measures it each frame.
    /// </summary>
    public static class Time { public static float time; public const float deltaTime = 0.1f; }
    /// <summary>
    /// GetKey ignores its argument and only reports whether the last character was a space; Unity
    /// reads the named key.
    /// </summary>
    public static class Input { public static bool spaceHeld; public static bool GetKey(KeyCode key) => spaceHeld; }
    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
    public static class Application { public static bool quitting; public static void Quit() => quitting = true; }
    public static class Random { public static float Range(float a, float b) => a + System.Random.Shared.NextSingle() * (b - a); }
    public class Transform { public Vector3 position; }

    public class GameObject
    {
        public static List<GameObject> scene = new();
        public string tag;
        public Transform transform = new();
        public List<Component> components = new();
        public Action<GameObject> recipe;

        public GameObject() => scene.Add(this);
        public T AddComponent<T>() where T : Component, new() { T c = new() { gameObject = this }; components.Add(c); return c; }
        public void SendMessage(string method, params object[] args) =>
            components.ForEach(c => c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, args));
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
        /// <summary>
        /// Looks only on the object itself; Unity also searches its children.
        /// </summary>
        public T GetComponentInChildren<T>() => GetComponent<T>();
        public bool CompareTag(string tag) => gameObject.tag == tag;
        public static IEnumerable<T> FindObjectsOfType<T>() => GameObject.scene.SelectMany(o => o.components).OfType<T>();
        public static T FindObjectOfType<T>() => FindObjectsOfType<T>().FirstOrDefault();
        /// <summary>
        /// Removes the object at once; Unity destroys it after the current Update loop.
        /// </summary>
        public static void Destroy(GameObject o) => GameObject.scene.Remove(o);
        public static GameObject Instantiate(GameObject prefab) { GameObject copy = new(); prefab.recipe(copy); return copy; }
    }

    public class MonoBehaviour : Component { }
    public class Rigidbody2D : Component { public Vector2 velocity; }
    public class Collider2D : Component { }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(string name);

    public static class SceneManager
    {
        static Scene active;
        public static Action build;
        public static Scene GetActiveScene() => active;
        public static void LoadScene(string name) { GameObject.scene.Clear(); active = new(name); build(); }
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.Component { public string text; }
}
