/*
 * Base class shared by every test class. It gives each test a fresh prefs file, console output
 * captured into Log, and helpers that load a level, run text commands and find objects by name.
 * The constructor sets this state up and Dispose restores it, so no test sees an earlier test's
 * prefs, log or store answers.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty prefs file of its own, builds its level through the start's
// builder and plays it through the start's commands.
public abstract class Play : IDisposable
{
    private readonly StringWriter log = new StringWriter();
    private readonly TextWriter console = Console.Out;
    private readonly string prefs = Path.GetTempFileName();

    protected Play()
    {
        // The environment variable, the console and the time scale are process-wide, which is why
        // parallel test runs are disabled.
        Environment.SetEnvironmentVariable("PREFS_FILE", prefs);
        Console.SetOut(log);
        Time.timeScale = 1;
        Engine.LevelBuilder = Levels.Build;
    }

    public void Dispose()
    {
        Console.SetOut(console);
        Engine.Release();
        // Sets the store back to declining, so a test that turned on paid answers leaves nothing
        // behind.
        StandInStore.AnswersPaid = false;
        File.Delete(prefs);
    }

    protected string Log => log.ToString();

    protected static void Start(int level, params string[] commands)
    {
        Application.LoadLevel(level);
        Do(commands);
    }

    protected static void Do(params string[] commands)
    {
        foreach (string command in commands) Program.Run(command);
    }

    protected static GameObject Obj(string name) => GameObject.Find(name);
    /// <summary>
    /// Shown is true only when the name is found, while Text, Image and Velocity expect the object
    /// to be there.
    /// </summary>
    protected static bool Shown(string name) => Obj(name) != null;
    protected static string Text(string name) => Obj(name).GetComponent<Text>().text;
    protected static Image Image(string name) => Obj(name).GetComponent<Image>();
    protected static Vector3 Velocity(string name) => Obj(name).GetComponent<Rigidbody>().velocity;

    /// <summary>
    /// Clears bricks in order, hitting each one until it is no longer found, so the number of hits
    /// follows each brick's health.
    /// </summary>
    protected static void HitUntilGone(string ball, int firstBrick, int lastBrick)
    {
        for (int i = firstBrick; i <= lastBrick; i++)
        {
            while (Shown("brick" + i)) Do("hit " + ball + " brick" + i);
        }
    }
}
