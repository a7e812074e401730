// The start: plays the engine's and the game screen's part.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        var ads = new Advertisement();
        var buttons = new ButtonControler { ads = ads, pause = new Button(), PauseAnim = new Animator() };
        object[] scripts = { ads, buttons };
        foreach (object script in scripts)
        {
            // Start is non-public, so reflection calls it the way the engine would, ads before
            // buttons; a script without such a method makes GetMethod return null and Invoke
            // throw.
            script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
        }
        Console.WriteLine($"ads: banner {AdmofiAndroid.BannerUnit} at {AdmofiAndroid.BannerPlacement}, requested {string.Join(", ", AdmofiAndroid.Requested)}");

        foreach (string name in args)
        {
            const BindingFlags ButtonMethod = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly;
            // DeclaredOnly hides inherited MonoBehaviour methods such as StopAllCoroutines, so
            // only a script's own public methods count as buttons; if both scripts declared a
            // name, ads would win because it comes first.
            object script = Array.Find(scripts, s => s.GetType().GetMethod(name, ButtonMethod) != null);
            if (script == null)
            {
                Console.WriteLine($"{name}: no such button");
                continue;
            }
            script.GetType().GetMethod(name, ButtonMethod).Invoke(script, null);
            // Coroutines are stepped for one second of real time, which keeps advancing while
            // timeScale is 0, so a delayed action such as the pause ad finishes before the report.
            float until = Time.realtimeSinceStartup + 1;
            while (Time.realtimeSinceStartup < until)
            {
                MonoBehaviour.Step();
            }
            // The CFM key exists only because the buttons' Start set it; the indexer throws for a
            // missing key.
            Console.WriteLine($"{name}: timeScale {Time.timeScale}, pause interactable {buttons.pause.interactable}, played {buttons.PauseAnim.Played}, loaded {Application.LastLoaded}, quit {Application.Quitted}, ads shown [{string.Join(", ", AdmofiAndroid.Shown)}], CFM {PlayerPrefs.Ints["CFM"]}");
        }
    }
}
