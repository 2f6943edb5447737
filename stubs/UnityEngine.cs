// Stand-in for the Unity engine: only the members that the scripts and example/Scene.cs call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z);
public enum KeyCode { Escape }

public static class Input
{
    public static string keys = "";
    /// <summary>
    /// The axis name is ignored and only the typed line counts, unlike Unity, which reads the named
    /// input axis.
    /// </summary>
    public static float GetAxisRaw(string axisName) => keys.Contains("left") ? -1 : keys.Contains("right") ? 1 : 0;
    /// <summary>
    /// This is true on every frame whose line holds "jump", unlike Unity, where a held button
    /// counts only on the frame it goes down.
    /// </summary>
    public static bool GetButtonDown(string buttonName) => keys.Contains("jump");
    public static bool GetKey(KeyCode key) => keys.Contains("esc");
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class GUI
{
    public static void FocusControl(string name) { }
}

public static class Application
{
    public static bool isPlaying;
    public static void Quit() => isPlaying = false;
}

public class GameObject
{
    public string tag;
    public readonly Transform transform;
    private readonly List<Component> _components = new();

    public GameObject() => transform = AddComponent<Transform>();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        _components.Add(component);
        return component;
    }

    public T GetComponent<T>() => _components.OfType<T>().FirstOrDefault();

    public T GetComponentInParent<T>() =>
        GetComponent<T>() ?? (transform.parent == null ? default : transform.parent.gameObject.GetComponentInParent<T>());

    public bool CompareTag(string tag) => this.tag == tag;

    public void SendMessage(string methodName, params object[] value)
    {
        foreach (var component in _components)
            component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                ?.Invoke(component, value);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component
{
    public Vector3 position;
    public Vector3 localScale = new(1, 1, 1);
    public Transform parent;
}

public class Behaviour : Component
{
    public bool enabled = true;
}

public class MonoBehaviour : Behaviour { }

public class Canvas : Behaviour { }

public class Rigidbody2D : Component
{
    public Vector2 velocity;
}

public class Collision2D
{
    public GameObject gameObject;
}
