// Stands in for the Unity engine.
using System;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public enum KeyCode { RightArrow, LeftArrow, UpArrow, DownArrow }

public record struct Vector2(float x, float y) {
    public static readonly Vector2 right = new(1, 0), left = new(-1, 0), up = new(0, 1), down = new(0, -1);
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator *(Vector2 a, float b) => new(a.x * b, a.y * b);
}

public class Transform(Vector2 position) {
    public Vector2 position = position, right = Vector2.right;
    public float rotation;
}

public class GameObject : Transform {
    public static GameObject[] scene;
    public string tag;
    Component[] parts;

    public GameObject(string tag, Vector2 position, params Component[] parts) : base(position) {
        this.tag = tag;
        this.parts = parts;
        foreach (var part in parts) {
            part.gameObject = this;
        }
    }

    public T GetComponent<T>() => parts.OfType<T>().FirstOrDefault();

    public void SendMessage(string name, object value = null) {
        foreach (var part in parts) {
            var method = part.GetType().GetMethod(name, Instance | Public | NonPublic);
            method?.Invoke(part, method.GetParameters().Length > 0 ? [value] : null);
        }
    }

    public static void Frame(string key) {
        Input.key = key;
        var objects = scene;
        Array.ForEach(objects, each => each.SendMessage("Update"));
        Array.ForEach(objects, each => each.SendMessage("FixedUpdate"));
        foreach (var each in objects) {
            foreach (var other in objects) {
                // In this stub, OnTriggerEnter2D is sent on every frame that two objects overlap,
                // not only when the overlap begins as in Unity, and overlap means centres less
                // than one unit apart on both axes, whatever the collider shape.
                if (other != each && other.GetComponent<Collider2D>() is { } collider && Math.Abs(each.position.x - other.position.x) < 1 && Math.Abs(each.position.y - other.position.y) < 1) {
                    each.SendMessage("OnTriggerEnter2D", collider);
                }
            }
        }
        Time.time += Time.fixedDeltaTime;
    }
}

public class Component {
    public GameObject gameObject;
    public Transform transform => gameObject;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component {
    // Keeps no timers and makes no prefabs.
    public void Invoke(string name, float delay) => gameObject.SendMessage(name);
    public static void Instantiate(GameObject prefab, Vector2 position, float rotation) => Debug.Log($"{prefab.tag} at {position}");
}

public class Collider2D : Component { }

public class Rigidbody2D : Component {
    public Vector2 position => gameObject.position;
    public void MovePosition(Vector2 to) => gameObject.position = to;
}

public class AudioSource : Component {
    public void Play() => Debug.Log(tag + " sound");
}

public static class Input {
    public static string key;
    public static bool GetKey(object name) => name.ToString() == key;
    /// <summary>
    /// In this stub, GetKeyDown is the same as GetKey, unlike Unity, which returns true only on the
    /// frame the key goes down.
    /// </summary>
    public static bool GetKeyDown(object name) => GetKey(name);
}

public static class Time {
    public static float time, fixedDeltaTime = 0.1f;
}

public static class Random {
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class Debug {
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Application {
    public static void Quit() => Environment.Exit(0);
}
