// Stand-in for the Unity engine: only what src/ and example/ call; no physics simulation, no drawing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector2(float x, float y)
{
    public float x = x, y = y;
    public static Vector2 zero => new();
    public static Vector2 operator *(Vector2 v, float d) => new(v.x * d, v.y * d);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
    public override string ToString() => $"({x}, {y})";
}

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;
    public static Vector3 right => new(1, 0, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 v, float d) => new(v.x * d, v.y * d, v.z * d);
    public void Normalize()
    {
        float length = MathF.Sqrt(x * x + y * y + z * z);
        this = length > 1e-5f ? this * (1 / length) : new();
    }
}

public class GameObject
{
    public string name;
    public bool activeSelf = true;
    readonly List<Component> components;
    public GameObject(string name, params Type[] types)
    {
        this.name = name;
        components = types.Prepend(typeof(Transform)).Select(type => (Component)Activator.CreateInstance(type)).ToList();
        components.ForEach(component => component.gameObject = this);
    }
    public Transform transform => GetComponent<Transform>();
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SetActive(bool value) => activeSelf = value;
    /// <summary>
    /// A name that no component has is ignored here, unlike Unity, which logs an error when nothing
    /// receives the message.
    /// </summary>
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, value == null ? null : new[] { value });
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }
public class EdgeCollider2D : Component { public Vector2[] points; }
public class Collision2D { public Transform transform; }

public class Transform : Component
{
    public Vector3 position;
    public string name => gameObject.name;
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
    // One physics step of 0.02 s on a body of mass 1.
    public void AddForce(Vector2 force) => velocity = new(velocity.x + force.x * .02f, velocity.y + force.y * .02f);
}

public class Animator : Component
{
    public string played;
    public void Play(string stateName) => played = stateName;
}

public class Camera : Component
{
    public static Camera main;
    // Orthographic, size 5: the screen is 10 units high, centred on the camera.
    public Vector3 ScreenToWorldPoint(Vector3 p)
    {
        var c = transform.position;
        return new(c.x + (p.x * 2 - Screen.width) * 5 / Screen.height, c.y + (p.y * 2 - Screen.height) * 5 / Screen.height, c.z + p.z);
    }
}

public static class Screen { public static int width = 1200, height = 600; }
public static class Time { public static float deltaTime; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Input
{
    public static string buttonDown;
    public static bool GetButtonDown(string buttonName) => buttonName == buttonDown;
}

public static class Application
{
    public static string loadedLevelName;
    public static event Action quitting;
    /// <summary>
    /// Only records the name, whereas Unity would load that scene.
    /// </summary>
    public static void LoadLevel(string name) => loadedLevelName = name;
    /// <summary>
    /// Raises quitting at once and lets the program keep running, unlike a Unity player, which
    /// exits.
    /// </summary>
    public static void Quit() => quitting?.Invoke();
}
