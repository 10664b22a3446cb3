// A plain stand-in for the Unity engine, not the engine: the scene is a list of objects, and what the
// engine would show or play is one line on standard output.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class Object {
    public string name;

    /// <summary>
    /// Unlike Unity, which destroys an object only after the current Update loop, this stub removes
    /// it from the scene at once, so Find misses it right away.
    /// </summary>
    public static void Destroy(Object o) {
        Console.WriteLine("Destroy " + o.name);
        GameObject.all.Remove(o as GameObject);
    }

    public static Object Instantiate(Object o, Vector3 position, Quaternion rotation) {
        var g = o as GameObject ?? ((Component)o).gameObject;
        Console.WriteLine($"Instantiate {g.name} at {position}");
        var copy = new GameObject(g.name);
        copy.transform.position = position;
        copy.transform.rotation = rotation;
        foreach (var c in g.components) copy.Add((Component)c.MemberwiseClone());
        return o is GameObject ? copy : copy.transform;
    }
}

public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }
public class Transform : Component { public Vector3 position; public Quaternion rotation; }
public class Renderer : Component { public Material material = new(); }
public class Material { public Color color { set => Console.WriteLine("Color " + value); } }
public class AudioClip : Object { }

public class AudioSource {
    public static void PlayClipAtPoint(AudioClip clip, Vector3 p) => Console.WriteLine($"Play {clip.name} at {p}");
}

public class GameObject : Object {
    public static List<GameObject> all = new();
    public Transform transform = new Transform();
    public List<Component> components = new();

    public GameObject(string name) {
        this.name = name;
        transform.gameObject = this;
        all.Add(this);
    }

    public Component Add(Component c) {
        c.gameObject = this;
        components.Add(c);
        return c;
    }

    public T AddComponent<T>() where T : Component, new() => (T)Add(new T());
    public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);
    public static GameObject Find(string name) => all.Find(g => g.name == name);

    /// <summary>
    /// This stub finds only public methods, whereas Unity's SendMessage also calls private ones.
    /// </summary>
    public void SendMessage(string method) {
        foreach (var c in components.ToArray()) c.GetType().GetMethod(method)?.Invoke(c, null);
    }
}

public record struct Vector3(float x, float y, float z) {
    public override string ToString() => $"({x}, {y}, {z})";
}

public record struct Color(float r, float g, float b, float a) {
    public static Color green = new(0, 1, 0, 1), white = new(1, 1, 1, 1);
    public override string ToString() => $"({r}, {g}, {b}, {a})";
}

public record struct Rect(float x, float y, float width, float height) {
    public override string ToString() => $"({x}, {y}, {width}, {height})";
}

public struct Quaternion { public static Quaternion identity; }
public static class GUI { public static void Box(Rect r, string text) => Console.WriteLine($"Box {r} {text}"); }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
/// <summary>
/// This stub fixes the screen at 800 by 600, whereas Unity reports the real screen size.
/// </summary>
public static class Screen { public static int width = 800, height = 600; }

public static class Time {
    public static float frame, timeScale = 1;
    public static float deltaTime => frame * timeScale;
}

public static class Input {
    public static string key;  // pressed by the host this frame
    public static bool GetKeyDown(string name) => name == key;
}

public static class Application {
    public static bool isPlaying = true;
    public static Action[] levels;  // scene builders, by index

    public static void LoadLevel(int index) {
        Console.WriteLine("LoadLevel " + index);
        GameObject.all.Clear();
        levels[index]();
    }

    public static void Quit() {
        Console.WriteLine("Quit");
        isPlaying = false;
    }
}
