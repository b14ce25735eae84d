// A plain stand-in for the Unity engine, which does not run here: only what the scripts, the
// example and the tests call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y);

public record struct Vector3(float x, float y, float z);

public static class Random
{
    static readonly System.Random random = new System.Random();
    public static int Range(int min, int max) => random.Next(min, max);
}

public class Sprite { }

public class Component
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class Transform : Component
{
    readonly List<Transform> children = new List<Transform>();
    public Vector3 localPosition;
    public int childCount => children.Count;
    public Transform GetChild(int index) => children[index];
    public void SetParent(Transform parent) => parent.children.Add(this);
}

public class MonoBehaviour : Component { }

public class SpriteRenderer : Component { public Sprite sprite; }

public class BoxCollider2D : Component { public Vector2 offset, size; }

public class GameObject
{
    readonly List<Component> components = new List<Component>();
    public Transform transform { get; }
    public GameObject() { transform = AddComponent<Transform>(); }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// A method that no component has is skipped silently here, whereas Unity's SendMessage by
    /// default logs an error when it finds no receiver.
    /// </summary>
    public void SendMessage(string methodName)
    {
        foreach (var c in components)
            c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
    }
}
