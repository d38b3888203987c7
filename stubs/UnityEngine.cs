// Plain stand-in for the Unity engine, a host that is not rebuilt: only the members that are called.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        internal GameObject gameObject;
    }

    public class MonoBehaviour : Component
    {
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class GameObject
    {
        readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Calls the method of that name, private ones included, on each component, as the engine calls Start.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
            {
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            }
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) => (this.r, this.g, this.b, this.a) = (r, g, b, a);
    }

    public class Material
    {
        public Color color = new Color(1, 1, 1, 1);

        public void SetColor(string name, Color value) => color = value;
    }

    public class Sprite
    {
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Material material = new Material();
    }

    public class Collider2D : Component
    {
        public bool enabled = true;
    }

    public class Animator : Component
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => bools[name] = value;

        public bool GetBool(string name) => bools.GetValueOrDefault(name);
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
    }

    public static class Time
    {
        public static float fixedDeltaTime = 0.02f; // Unity's default fixed step
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
