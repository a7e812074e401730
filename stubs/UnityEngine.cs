// Stand-in for the game engine: only the members src/ uses, plain public state. Step is a frame.
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public static List<IEnumerator> Coroutines = new();
        public void StartCoroutine(IEnumerator routine)
        {
            Coroutines.Add(routine);
        }
        public void StopAllCoroutines() => Coroutines.Clear();
        public static void Step()
        {
            // Each step advances every coroutine once and drops finished ones, ignoring what it
            // yields; Unity instead waits on yielded instructions such as WaitForSeconds.
            Coroutines.RemoveAll(routine => !routine.MoveNext());
        }
    }

    public static class Time
    {
        static readonly Stopwatch Clock = Stopwatch.StartNew();
        public static float timeScale = 1;
        public static float realtimeSinceStartup => (float)Clock.Elapsed.TotalSeconds;
    }

    public static class PlayerPrefs
    {
        public static Dictionary<string, int> Ints = new();
        public static void SetInt(string key, int value)
        {
            Ints[key] = value;
        }
    }

    public static class Application
    {
        public static int loadedLevel;
        public static object LastLoaded;
        public static bool Quitted;
        public static void LoadLevel(object level)
        {
            LastLoaded = level;
        }
        public static void Quit()
        {
            Quitted = true;
        }
    }

    public class Animator
    {
        public string Played;
        public void Play(string stateName)
        {
            Played = stateName;
        }
    }
}

namespace UnityEngine.UI
{
    public class Button
    {
        public bool interactable = true;
    }
}
