// Stand-in for the Unity engine: only the members the scripts and the example use; it draws nothing.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static implicit operator bool(Object o)
        {
            return o != null;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform = new Transform();
        List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }
        public bool activeSelf { get; private set; } = true;
        public GameObject gameObject
        {
            get { return this; }
        }
        public void SetActive(bool value)
        {
            if (value != activeSelf)
                Debug.Log(name + (value ? " shown" : " hidden"));
            activeSelf = value;
        }
        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            components.Add(c);
            return c;
        }
        public void SendMessage(string method, object value = null)
        {
            foreach (Component c in components)
                c.Call(method, value == null ? null : new[] { value });
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform
        {
            get { return gameObject.transform; }
        }
        public new string name
        {
            get { return gameObject.name; }
        }
        public string tag
        {
            get { return gameObject.tag; }
        }
        internal void Call(string method, object[] args)
        {
            MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m != null)
                m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }

    public class MonoBehaviour : Component
    {
        public void Invoke(string method, float time)
        {
            Call(method, null);
        }
        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    public class Transform
    {
        public Vector3 position;
        public Vector3 localScale = Vector3.one;
        public Vector3 forward = new Vector3(0, 0, 1);

        public Vector3 localPosition
        {
            get { return position; }
        }
        public void LookAt(Transform target)
        {
            forward = (target.position - position) * (1 / Vector3.Distance(target.position, position));
        }
    }

    public class Collider2D : Component
    {
    }

    public class Sprite : Object
    {
    }

    public class TextMesh : Component
    {
        public string text;
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color color = new Color { r = 1, g = 1, b = 1, a = 1 };
    }

    public struct Color
    {
        public float r, g, b, a;
    }

    public struct Vector3
    {
        public float x, y, z;
        public static readonly Vector3 one = new Vector3(1, 1, 1);

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
        public static Vector3 operator *(Vector3 v, float f)
        {
            return new Vector3(v.x * f, v.y * f, v.z * f);
        }
        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }
        public static float Distance(Vector3 a, Vector3 b)
        {
            Vector3 d = a - b;
            return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        }
        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public static class Mathf
    {
        public static int RoundToInt(float f)
        {
            return (int)Math.Round(f);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, object> prefs = new Dictionary<string, object>();

        public static int GetInt(string key, int defaultValue = 0)
        {
            return prefs.TryGetValue(key, out object v) ? (int)v : defaultValue;
        }
        public static void SetInt(string key, int value)
        {
            prefs[key] = value;
        }
        public static string GetString(string key)
        {
            return prefs.TryGetValue(key, out object v) ? (string)v : "";
        }
        public static void SetString(string key, string value)
        {
            prefs[key] = value;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
    }

    public class Text : Component
    {
        public string text;
    }
}
