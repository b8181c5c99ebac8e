using System.Linq;
using UnityEngine;
using Xunit;

// The engine is one static player loop, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the scenes that the start builds, with the start's own commands.</summary>
public class Game
{
    private readonly Host host;

    public Game(bool desktop = false)
    {
        host = new Host(desktop);
    }

    public Game Do(params string[] lines)
    {
        foreach (var line in lines)
            host.Do(line);
        return this;
    }

    public static string Scene => Scenes.buildList[Application.loadedLevel];

    public static bool Shows(string texture) => Find<GUITexture>(texture).enabled;

    /// <summary>The rotation of the steering wheel that OnGUI drew in the last frame.</summary>
    public static float WheelTurn => GUI.drawn.Single().angle;

    public static T Find<T>(string name = null) where T : Component =>
        Player.scene.Where(o => name == null || o.name == name).Select(o => o.GetComponent<T>()).First(c => c != null);
}
