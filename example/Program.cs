// The example host: it does Unity's part for the game's scripts. It builds the Menu and Game scenes
// in code (Scenes.cs), loads Menu and plays frames from the commands typed on standard input.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    public static void Main()
    {
        Scenes.Register();
        SceneManager.LoadScene("Menu");
        string line;
        while (!Engine.quit && (line = Console.ReadLine()) != null)
        {
            Run(line);
        }
    }

    /// Follows one command: wait N, hold KEY N, click OBJECT METHOD, touch OBJECT OTHER, show OBJECT.
    public static void Run(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var first = words.Length > 1 ? GameObject.Find(words[1]) : null;
        var second = words.Length > 2 ? GameObject.Find(words[2]) : null;
        int frames = 0;
        if (words.Length == 2 && words[0] == "wait" && int.TryParse(words[1], out frames))
        {
            Frames(frames);
        }
        else if (words.Length == 3 && words[0] == "hold" && Enum.TryParse(words[1], out KeyCode key) && Enum.IsDefined(key) && int.TryParse(words[2], out frames))
        {
            Engine.Press(key);
            Frames(frames);
            Engine.Release(key);
            Frames(1);
        }
        else if (words.Length == 3 && words[0] == "click" && first != null)
        {
            // What a button does: call the method on the object's scripts.
            first.SendMessage(words[2]);
            Frames(1);
        }
        else if (words.Length == 3 && words[0] == "touch" && first != null && second != null && first.activeSelf && second.activeSelf)
        {
            // A physics contact between two active objects, each told of the other's collider.
            first.SendMessage("OnTriggerEnter2D", second.GetComponent<Collider2D>());
            second.SendMessage("OnTriggerEnter2D", first.GetComponent<Collider2D>());
            Frames(1);
        }
        else if (words.Length == 2 && words[0] == "show" && first != null)
        {
            Show(first);
        }
        else if (words.Length > 0)
        {
            Console.WriteLine("can't follow: " + line);
        }
    }

    static void Frames(int count)
    {
        for (int i = 0; i < count && !Engine.quit; i++)
        {
            Engine.Frame();
        }
    }

    /// The object, then each component's public fields and properties declared in its class.
    static void Show(GameObject gameObject)
    {
        Console.WriteLine($"{gameObject.name} active={gameObject.activeSelf} tag={gameObject.tag} position={gameObject.transform.position}");
        const BindingFlags declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
        foreach (var component in gameObject.components)
        {
            var type = component.GetType();
            var values = type.GetFields(declared).Select(f => f.Name + "=" + Text(f.GetValue(component)))
                .Concat(type.GetProperties(declared).Select(p => p.Name + "=" + Text(p.GetValue(component))));
            Console.WriteLine($"  {type.Name}: {string.Join(" ", values)}");
        }
    }

    static string Text(object value) => value switch
    {
        GameObject g => g.name,
        Component c => c.gameObject.name,
        Array a => "[" + string.Join(", ", a.Cast<object>().Select(Text)) + "]",
        string s => s.Replace("\n", "\\n"),
        _ => value?.ToString() ?? "null",
    };
}
