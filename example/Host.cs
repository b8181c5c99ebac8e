// The console host: does the engine's part that these machines lack. It feeds the frame's input
// (touches, mouse, axes) and the physics engine's events (wheel rpm, triggers, collisions) from
// typed commands, runs frames, and prints what the game shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Turns each typed line into either staged input for the next frame or an immediate action on the
/// player loop. Touches persist in a dictionary between frames, mouse button edges wait in two
/// flags until the next frame consumes them, and axis values go straight into Input. The frames
/// command copies the staged input into Input before each Player.Frame and then ages the touches.
/// Show only reads the current scene's components back out and prints them.
/// </summary>
public class Host
{
    /// <summary>
    /// Touches by finger id that outlive a frame; a new touch command for the same id replaces the
    /// old one.
    /// </summary>
    private readonly Dictionary<int, Touch> fingers = new Dictionary<int, Touch>();
    /// <summary>
    /// Mouse commands OR these in and the next frame clears them, so a down given before "frames 5"
    /// is seen in the first of those frames only.
    /// </summary>
    private bool mouseDown, mouseUp;

    /// <summary>
    /// The screen size must be set before Player.Run, since Run builds scene 0 at once and the
    /// texture grid is laid out from Screen.height.
    /// </summary>
    public Host(bool desktop)
    {
        Screen.width = 1280;
        Screen.height = 720;
        Player.Run(Scenes.buildList, scene => Scenes.Build(scene, desktop));
    }

    public void Do(string line)
    {
        // Runs of spaces collapse; a blank line gives no words, so FirstOrDefault yields null and
        // nothing happens.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            switch (words.FirstOrDefault())
            {
                case null:
                    break;
                case "touch":
                    Finger(int.Parse(words[1]), words);
                    break;
                case "mouse":
                    // For example, "mouse 640 360 down" moves the pointer and flags a press;
                    // "mouse 640 360" only moves it.
                    Input.mousePosition = new Vector3(Number(words[1]), Number(words[2]), 0);
                    mouseDown |= words.Length > 3 && words[3] == "down";
                    mouseUp |= words.Length > 3 && words[3] == "up";
                    break;
                case "axis":
                    // The value stays in force until set again, because Input.axes is cleared only
                    // by Player.Run.
                    Input.axes[words[1]] = Number(words[2]);
                    break;
                case "rpm":
                    // Every WheelCollider in the scene gets the same rpm, including all four
                    // wheels that Scenes.Level makes.
                    float rpm = Number(words[1]);
                    foreach (var wheel in Objects<WheelCollider>())
                        wheel.rpm = rpm;
                    break;
                case "trigger":
                    Player.Trigger(words[1]);
                    break;
                case "collide":
                    Player.Collide(words[1]);
                    break;
                case "frames":
                    Frames(int.Parse(words[1]));
                    break;
                case "load":
                    // Unlike Application.LoadLevel, which waits for the frame's end, this loads at
                    // once.
                    int index = Array.IndexOf(Scenes.buildList, words[1]);
                    if (index < 0)
                        Console.WriteLine("unknown scene: " + words[1]);
                    else
                        Player.Load(index);
                    break;
                case "show":
                    Show();
                    break;
                default:
                    Console.WriteLine("unknown command: " + line);
                    break;
            }
        }
        catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
        {
            // A bad number (FormatException) or a missing word (IndexOutOfRangeException) is
            // reported like an unknown command; other exceptions are not caught here.
            Console.WriteLine("unknown command: " + line);
        }
    }

    /// <summary>touch F X Y PHASE, or touch F NAME PHASE at the centre of that GUITexture.</summary>
    private void Finger(int finger, string[] words)
    {
        // The lookup runs in both forms; with five words, words[2] is the X coordinate and the
        // texture found is ignored.
        var texture = Objects<GUITexture>().FirstOrDefault(t => t.gameObject.name == words[2]);
        // Four words select the name form: with "touch 0 play Began", a texture in grid cell 0 has
        // inset (4, 644, 120, 72), so the touch lands at (64, 680). Three words pass both checks
        // but then fail on words[3].
        if (words.Length == 4 && texture == null)
            Console.WriteLine("unknown texture: " + words[2]);
        else if (!Enum.TryParse(words[words.Length - 1], out TouchPhase phase))
            Console.WriteLine("unknown phase: " + words[words.Length - 1]);
        else
            fingers[finger] = new Touch
            {
                fingerId = finger,
                position = words.Length == 4 ? texture.pixelInset.center : new Vector2(Number(words[2]), Number(words[3])),
                phase = phase,
            };
    }

    /// <summary>Began and Moved fingers stay down as Stationary; Ended and Canceled ones are gone after their frame.</summary>
    private void Frames(int count)
    {
        // The loop stops early once a script has called Application.Quit.
        for (int i = 0; i < count && !Player.quit; i++)
        {
            // Scripts see a snapshot of the fingers. The later loop walks this same array, so it
            // can remove entries from the dictionary.
            Input.touches = fingers.Values.ToArray();
            Input.mouseDown = mouseDown;
            Input.mouseUp = mouseUp;
            // Cleared right after they are handed over, so each edge lasts exactly one frame.
            mouseDown = mouseUp = false;
            // Each frame is 0.02 s of unscaled time; Player multiplies it by Time.timeScale.
            Player.Frame(0.02);
            foreach (var touch in Input.touches)
            {
                if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                    fingers.Remove(touch.fingerId);
                else
                    fingers[touch.fingerId] = new Touch { fingerId = touch.fingerId, position = touch.position, phase = TouchPhase.Stationary };
            }
        }
    }

    private void Show()
    {
        Console.WriteLine("scene " + Scenes.buildList[Application.loadedLevel] + " (" + Application.loadedLevel + "), timeScale " + Time.timeScale);
        // Disabled textures are left out, so a menu shows up here only once its scripts are
        // enabled.
        Console.WriteLine("textures: " + string.Join(" ", Objects<GUITexture>().Where(t => t.enabled).Select(t => t.gameObject.name)));
        foreach (var text in Objects<GUIText>())
            Console.WriteLine("text " + text.gameObject.name + ": " + text.text);
        // Holds only the draws from the last frame's OnGUI, since Player.Frame clears the list
        // each frame.
        foreach (var drawn in GUI.drawn)
            Console.WriteLine("drawn " + drawn.image.name + " at " + drawn.position.center.x + "," + drawn.position.center.y + " turned " + drawn.angle);
        foreach (var audio in Objects<AudioSource>())
            Console.WriteLine("audio " + audio.gameObject.name + (audio.isPlaying ? " playing" : " stopped") + ", pitch " + audio.pitch);
        // Only the touch build adds CarControleScript, so the desktop build prints no gear.
        foreach (var car in Objects<CarControleScript>())
            Console.WriteLine("gear " + car.CurrentGear);
        foreach (var wheel in Objects<WheelCollider>())
            Console.WriteLine("wheel " + wheel.gameObject.name + ": motor " + wheel.motorTorque + ", brake " + wheel.brakeTorque + ", steer " + wheel.steerAngle);
        // These objects exist only in the touch build; when none are present, the line is skipped.
        var glasses = Player.scene.Where(o => new[] { "rglass", "lglass", "rr", "rl" }.Contains(o.name));
        if (glasses.Any())
            Console.WriteLine("active: " + string.Join(" ", glasses.Select(o => o.name + (o.active ? " on" : " off"))));
        // The values print sorted by key, because PlayerPrefs keeps them in a SortedDictionary.
        Console.WriteLine("saved: " + string.Join(" ", PlayerPrefs.values.Select(p => p.Key + "=" + p.Value)));
    }

    private static float Number(string word)
    {
        // The invariant culture makes "0.5" parse whatever the machine's locale; "0,5" throws
        // FormatException.
        return float.Parse(word, CultureInfo.InvariantCulture);
    }

    private static IEnumerable<T> Objects<T>() where T : Component
    {
        // Each GameObject contributes at most its first component of type T, in scene order.
        return Player.scene.Select(o => o.GetComponent<T>()).Where(c => c != null).ToList();
    }
}
