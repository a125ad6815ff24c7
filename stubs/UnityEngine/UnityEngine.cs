// A plain stand-in for the Unity engine, which is not on these machines and no registry serves:
// only the members that src/ calls, plus what the host (example/ and tests/) needs to drive them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 forward => new Vector3(0, 0, 1);
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        public readonly Transform transform;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public bool CompareTag(string tag) => this.tag == tag;

        // Calls the method, public or not, on each component that has it, as the engine does.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components.ToArray())
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public string name => gameObject.name;
        public bool CompareTag(string tag) => gameObject.CompareTag(tag);
    }

    public class Transform : Component
    {
        public Vector3 eulerAngles;

        public void Rotate(Vector3 axis, float angle)
        {
            eulerAngles = new Vector3(eulerAngles.x + axis.x * angle, eulerAngles.y + axis.y * angle, eulerAngles.z + axis.z * angle);
        }
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component { }

    public class TextAsset
    {
        public readonly string text;
        public TextAsset(string text) { this.text = text; }
    }

    public static class GUI
    {
        public static void Box(Rect position, string text) =>
            Console.WriteLine($"GUI.Box ({position.x}, {position.y}, {position.width}, {position.height}): {text}");
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Input
    {
        // Set by the host: which mouse buttons are down.
        public static bool[] mouseButtons = new bool[3];
        public static bool GetMouseButton(int button) => mouseButtons[button];
    }

    public static class Time
    {
        // Set by the host before each frame.
        public static float deltaTime;
    }

    public static class Screen
    {
        public const int width = 1024, height = 768;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
