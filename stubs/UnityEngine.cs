// Stand-in for the Unity engine, the host of the scripts in src/; not Unity's code. It holds only the members
// the scripts call, a simulated clock that the host moves on, and the console in place of the renderer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Engine
{
    public static float time;
    internal static readonly List<MonoBehaviour> starting = new();
    static readonly List<(float at, IEnumerator routine)> waiting = new();

    public static bool Idle => waiting.Count == 0;

    // Start on the behaviours added since the last step, then each coroutine due within seconds, in time order.
    public static void Advance(float seconds)
    {
        var added = starting.ToArray();
        starting.Clear();
        foreach (var b in added) b.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(b, null);
        float end = time + seconds;
        while (waiting.Count > 0)
        {
            var next = waiting.MinBy(w => w.at);
            if (next.at > end) break;
            waiting.Remove(next);
            time = next.at;
            Resume(next.routine);
        }
        time = end;
    }

    internal static void Resume(IEnumerator routine)
    {
        if (routine.MoveNext()) waiting.Add((time + ((routine.Current as WaitForSeconds)?.seconds ?? 0), routine));
    }

    public static void Show(string change) => Console.WriteLine($"[{time:0.00}s] {change}");
}

public class Component
{
    public GameObject gameObject { get; internal set; }
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine) => Engine.Resume(routine);
}

public class GameObject
{
    public readonly string name;
    public bool activeSelf { get; private set; } = true;
    readonly List<Component> components = new();

    public GameObject(string name) { this.name = name; }
    public GameObject gameObject => this;

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        if (c is MonoBehaviour b) Engine.starting.Add(b);
        return c;
    }

    public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

    public void SetActive(bool value)
    {
        activeSelf = value;
        Engine.Show(name + (value ? " shown" : " hidden"));
    }
}

public class WaitForSeconds
{
    public readonly float seconds;
    public WaitForSeconds(float seconds) { this.seconds = seconds; }
}

public static class Debug
{
    public static void Log(object message) => Engine.Show(message.ToString());
}

public static class Application
{
    public static string loadedLevelName;
    public static event Action quitting;

    // There are no scene files: the name is kept and shown.
    public static void LoadLevel(string name)
    {
        loadedLevelName = name;
        Engine.Show("scene " + name + " loaded");
    }

    public static void Quit() => quitting?.Invoke();
}

// Kept on the device, in a plain file for each key.
public static class PlayerPrefs
{
    public static void SetString(string key, string value) => File.WriteAllText("playerprefs." + key, value);
    public static string GetString(string key) => File.Exists("playerprefs." + key) ? File.ReadAllText("playerprefs." + key) : "";
}
