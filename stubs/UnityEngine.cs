// Stand-in for the Unity engine: only the members used here; it draws nothing.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;

    /// <summary>
    /// Only a null check here; in Unity a destroyed object also tests false.
    /// </summary>
    public static implicit operator bool(Object o) => o != null;
}

public class GameObject : Object
{
    public string tag;
    public bool activeSelf = true;
    public Transform transform = new Transform();
    ArrayList components = new ArrayList();

    public GameObject(string name) => this.name = name;
    public GameObject gameObject => this;
    public void SetActive(bool value)
    {
        // Logs every real change of state, which Unity's SetActive does not do.
        if (value != activeSelf)
            Debug.Log(name + (value ? " shown" : " hidden"));
        activeSelf = value;
    }
    public T AddComponent<T>() where T : Component, new()
    {
        T c = new T { gameObject = this };
        components.Add(c);
        return c;
    }
    public void SendMessage(string method, params object[] value)
    {
        foreach (Component c in components)
            c.Call(method, value);
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public new string name => gameObject.name;
    public string tag => gameObject.tag;
    internal void Call(string method, params object[] args) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
}

public class MonoBehaviour : Component
{
    /// <summary>
    /// The delay is ignored and the method runs at once; Unity runs it after time seconds.
    /// </summary>
    public void Invoke(string method, float time) => Call(method);
    public static void print(object message) => Debug.Log(message);
}

public class Transform
{
    public Vector3 position;
    public Vector3 localScale = Vector3.one;
    public Vector3 forward;

    public Vector3 localPosition => position;
    /// <summary>
    /// Stores the raw difference vector as forward; Unity rotates the transform, and its forward is
    /// unit length.
    /// </summary>
    public void LookAt(Transform target) => forward = target.position - position;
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
    public Color color;
}

public record struct Color(float r, float g, float b, float a);

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 one => new Vector3(1, 1, 1);

    public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
    public static float Distance(Vector3 a, Vector3 b)
    {
        Vector3 d = a - b;
        return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
    }
}

public static class Mathf
{
    public static int RoundToInt(float f) => (int)Math.Round(f);
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class PlayerPrefs
{
    /// <summary>
    /// Kept in memory for the whole process and never written to disk, unlike Unity's PlayerPrefs.
    /// </summary>
    static Hashtable prefs = new Hashtable();

    public static int GetInt(string key, int defaultValue = 0) => prefs[key] as int? ?? defaultValue;
    public static void SetInt(string key, int value) => prefs[key] = value;
    public static string GetString(string key) => prefs[key] as string ?? "";
    public static void SetString(string key, string value) => prefs[key] = value;
}
