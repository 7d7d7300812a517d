// The engine's part for Pooping Adventures, played from typed commands: it builds the scenes (Scenes.cs),
// runs the frames, turns taps into the calls that the buttons' EventTriggers hold, delivers trigger
// contacts and shows the screen as text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public partial class Game
{
    readonly TextWriter output;
    // Whether a frame has run since the last scene load: until then nothing of the scene is on screen.
    bool drawn;
    // Each touchable object: the object its EventTrigger calls, the pointer-down and pointer-up methods.
    readonly Dictionary<GameObject, (GameObject target, string down, string up)> taps =
        new Dictionary<GameObject, (GameObject, string, string)>();

    public Game(TextWriter output)
    {
        this.output = output;
        Host.Reset();
        // Build must be in place before the first Load, so the splash scene gets its objects.
        Host.buildScene = Build;
        Host.Load("Splash");
    }

    public static void Main()
    {
        var game = new Game(Console.Out);
        string line;
        // Stops at end of input, or once the game has asked to quit.
        while (!Host.quit && (line = Console.ReadLine()) != null)
            game.Command(line);
    }

    public void Command(string line)
    {
        // At most two parts: the command, then the rest with its spaces kept. "enter Player
        // Ground" gives enter and "Player Ground".
        var words = line.Trim().Split(' ', 2);
        // A freshly loaded scene gets one frame before anything but wait acts on it, so a tap or
        // show finds it on screen. wait draws its own frames.
        if (words[0] != "wait" && !drawn)
            Draw();
        var name = words.Length > 1 ? words[1] : null;
        switch (words[0])
        {
            case "wait":
                // On a failed parse seconds is 0, so no frame runs.
                if (!float.TryParse(name, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var seconds))
                    output.WriteLine($"{name}: not a number of seconds");
                // The frame count is seconds over the step, rounded: with a 0.02 s step, wait 1
                // runs 50. A negative time runs none, and a quit ends the wait early.
                for (var frames = Math.Round(seconds / Host.step); frames > 0 && !Host.quit; frames--)
                    Draw();
                if (Host.quit)
                    output.WriteLine("quit");
                break;
            case "down":
                Tap(name, true, false);
                break;
            case "up":
                Tap(name, false, true);
                break;
            case "tap":
                Tap(name, true, true);
                break;
            case "enter":
            case "exit":
                // A missing name becomes an empty one, which is reported as not found. With a
                // single name nothing is sent.
                Touch((name ?? "").Split(' ', 2), words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit");
                break;
            case "show":
                foreach (var obj in name == null ? Host.Objects() : new[] { Find(name) }.Where(o => o != null))
                    output.WriteLine(Show(obj));
                break;
            case "":
                break;
            default:
                output.WriteLine($"{words[0]}: unknown command (wait S, down/up/tap NAME, enter/exit A B, show [NAME])");
                break;
        }
    }

    void Draw()
    {
        drawn = true;
        Host.Frame();
    }

    GameObject Find(string name)
    {
        var obj = GameObject.Find(name);
        if (obj == null)
            output.WriteLine($"{name}: not found");
        return obj;
    }

    // An object under a CanvasGroup that lets no raycast through, on itself or a parent, gets no tap.
    void Tap(string name, bool down, bool up)
    {
        var obj = Find(name);
        if (obj == null || !taps.TryGetValue(obj, out var wiring))
            return;
        for (var t = obj.transform; t != null; t = t.parent)
        {
            // A missing CanvasGroup gives null, which is not false, so it does not block.
            if (t.GetComponent<CanvasGroup>()?.blocksRaycasts == false)
            {
                output.WriteLine($"{name}: blocked");
                return;
            }
        }
        // For tap, down is always sent before up. A null method name is skipped.
        if (down && wiring.down != null)
            wiring.target.SendMessage(wiring.down);
        if (up && wiring.up != null)
            wiring.target.SendMessage(wiring.up);
    }

    // The physics' part: two objects start or stop touching, and each is told of the other's collider.
    void Touch(string[] names, string message)
    {
        var a = Find(names[0]);
        var b = names.Length > 1 ? Find(names[1]) : null;
        if (a == null || b == null)
            return;
        // Each side gets the other's collider, a first. An object with no Collider passes null.
        a.SendMessage(message, b.GetComponent<Collider>());
        b.SendMessage(message, a.GetComponent<Collider>());
    }

    // The renderer's part: the object's name, then each public field and property of its engine components.
    static string Show(GameObject obj)
    {
        var shown = new List<string> { obj.name };
        foreach (var component in obj.GetComponents<Component>().Where(c => !(c is MonoBehaviour)))
        {
            var type = component.GetType();
            // DeclaredOnly keeps RectTransform to its own members and leaves out those it inherits
            // from Transform.
            var flags = BindingFlags.Public | BindingFlags.Instance | (type == typeof(RectTransform) ? BindingFlags.DeclaredOnly : 0);
            var members = type.GetFields(flags).Select(f => (f.Name, f.FieldType, f.DeclaringType, value: f.GetValue(component)))
                .Concat(type.GetProperties(flags).Select(p => (p.Name, p.PropertyType, p.DeclaringType, value: p.GetValue(component))));
            // Members declared on Component itself or above are dropped, as are members whose type
            // is a component.
            foreach (var (member, _, _, value) in members.Where(m => m.DeclaringType.IsSubclassOf(typeof(Component)) && !typeof(Component).IsAssignableFrom(m.Item2)))
                shown.Add($"{type.Name}.{member}={Text(value)}");
        }
        return string.Join(" ", shown);
    }

    /// <summary>
    /// Floats show at most three decimals in invariant culture: 1/3 shows 0.333. Unity objects show
    /// their name.
    /// </summary>
    static string Text(object value) => value switch
    {
        null => "none",
        UnityEngine.Object art => art.name,
        float number => number.ToString("0.###", CultureInfo.InvariantCulture),
        bool flag => flag ? "true" : "false",
        _ => value.ToString(),
    };
}
