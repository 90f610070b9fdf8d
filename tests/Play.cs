// What every test starts from: the game as a new run has it (the scripts' static fields at their
// defaults, the scenes the example builds), played through the example's own commands. The scripts
// keep their state in static fields, so the tests run one at a time.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Play
{
    protected Play()
    {
        foreach (var type in typeof(IceBul1).Assembly.GetTypes())
        {
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                field.SetValue(null, Activator.CreateInstance(field.FieldType));
            }
        }
        Engine.quit = false;
        Scenes.Register();
    }

    /// Loads the menu and starts the game from it, as a player does.
    protected static void Start()
    {
        SceneManager.LoadScene("Menu");
        Run("click Menu vaoGame");
    }

    /// Both players pick their element, then the camera pans to player 1's side and shows its units.
    protected static void Turn(string pick1, string pick2)
    {
        Start();
        Run("click Picker1 " + pick1, "click Picker2 " + pick2, "click GameManager Player1Turn", "wait 30");
    }

    protected static void Run(params string[] lines)
    {
        foreach (var line in lines)
        {
            Program.Run(line);
        }
    }

    /// What the commands write.
    protected static string Output(params string[] lines)
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            Run(lines);
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    protected static T Get<T>(string name) => GameObject.Find(name).GetComponent<T>();
    protected static bool Active(string name) => GameObject.Find(name).activeSelf;
    protected static Vector3 Position(string name) => GameObject.Find(name).transform.position;
}
