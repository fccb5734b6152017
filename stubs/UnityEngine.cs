// Stand-in for the Unity engine: what src/ calls, and a frame loop in its place.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
}

public class Transform
{
    public (float x, float y, float z) eulerAngles;

    // Per axis: exact for src/'s turns about Y.
    public void Rotate(float x, float y, float z) =>
        eulerAngles = (eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
}

public static class Time
{
    public static float time;
    // 1/64 s keeps sums of frames exact.
    public static float deltaTime = 1f / 64;
}

public record WaitForSeconds(float seconds);

public static class Application
{
    public static event System.Action quitting;
    public static void Quit() => quitting?.Invoke();
}

public class MonoBehaviour
{
    public Transform transform = new();
    List<(IEnumerator routine, float resumeAt)> coroutines = new();

    public void StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Call(methodName));

    // Runs to the first yield at once; even WaitForSeconds(0) waits a frame.
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            coroutines.Add((routine, Time.time + (routine.Current is WaitForSeconds wait ? wait.seconds : 0)));
        }
    }

    /// <summary>
    /// Only non-public methods are found here, so a public Start or Update is silently skipped,
    /// unlike Unity, which calls them either way.
    /// </summary>
    internal object Call(string method) =>
        GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

    internal void Frame()
    {
        // Due coroutines resume before Update here, whereas Unity resumes them after Update.
        foreach (var due in coroutines.FindAll(c => c.resumeAt <= Time.time))
        {
            coroutines.Remove(due);
            StartCoroutine(due.routine);
        }
        Call("Update");
    }
}

public static class Engine
{
    static HashSet<MonoBehaviour> started = new();

    public static void Run(float seconds, params MonoBehaviour[] behaviours)
    {
        foreach (var behaviour in behaviours)
        {
            if (started.Add(behaviour))
            {
                behaviour.Call("Start");
            }
        }
        for (float end = Time.time + seconds; Time.time < end; )
        {
            Time.time += Time.deltaTime;
            foreach (var behaviour in behaviours)
            {
                behaviour.Frame();
            }
        }
    }
}
