using System.IO;
using UnityEngine;
using Xunit;

// The game, its scripts and the engine's stand-in share static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A new start of the example, played by typed commands as a player would.
public class Session
{
    /// <summary>
    /// Output only grows; each Do returns the slice written after it began.
    /// </summary>
    readonly StringWriter output = new StringWriter();
    readonly Game game;

    public Session() => game = new Game(output);

    // Runs the commands and returns what the example printed for them.
    public string Do(params string[] commands)
    {
        var start = output.GetStringBuilder().Length;
        foreach (var command in commands)
            game.Command(command);
        return output.ToString().Substring(start);
    }

    // What the screen shows of one object.
    public string Show(string name) => Do("show " + name);

    // A session whose splash has led to the main menu, with these saves read by its variables.
    public static Session AtMenu(params (string key, object value)[] saves)
    {
        var session = new Session();
        // Saves are written before the splash ends because the variables read them once the menu
        // starts.
        foreach (var (key, value) in saves)
            if (value is float number)
                PlayerPrefs.SetFloat(key, number);
            else
                PlayerPrefs.SetInt(key, (int)value);
        // One second of splash plus a margin.
        session.Do("wait 1.1");
        return session;
    }

    // A session that has gone from the menu through the load screen into a map: "Endless", or "Level1" to "Level5".
    public static Session Playing(string button, params (string key, object value)[] saves)
    {
        var session = AtMenu(saves);
        // Level buttons sit behind Play; Endless is on the main menu.
        if (button != "Endless")
            session.Do("tap Play", "wait 0.1");
        // 2.4 s covers the load screen and the map load.
        session.Do("tap " + button, "wait 2.4");
        return session;
    }
}
