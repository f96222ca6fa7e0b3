// The start: plays the Unity player's part, which Unity can't do here. It builds a scene in code,
// calls Start on every script, runs the frames and hands typed clicks, hovers and keys to the
// scripts. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// Only one player is live at a time; Load replaces it.
/// </summary>
public class Player
{
    /// <summary>
    /// Every frame lasts this long.
    /// </summary>
    private const float FrameTime = 0.1f;

    /// <summary>
    /// Load destroys this player's objects and unhooks its Quit before replacing it, so a quit
    /// event raised later stops only the new player.
    /// </summary>
    private static Player loaded;

    private readonly List<GameObject> objects;
    private readonly TextWriter output;
    /// <summary>
    /// Set by Quit. Both the input loop and the wait loop check it.
    /// </summary>
    private bool quitting;

    private Player(List<GameObject> objects, TextWriter output)
    {
        this.objects = objects;
        this.output = output;
    }

    public static void Main(string[] args)
    {
        // With no argument, the avatar scene runs.
        string scene = args.Length > 0 ? args[0] : "avatar";
        Load(scene, Console.Out).Run(Console.In);
    }

    /// <summary>
    /// Unloads the scene loaded before, builds this one ("demo", else the avatar scene), calls
    /// Start on every script and runs a frame.
    /// </summary>
    public static Player Load(string scene, TextWriter output)
    {
        if (loaded != null)
        {
            // Destroy marks each object destroyed and removes it from GameObject.live, so
            // FindObjectOfType no longer finds the old scene.
            loaded.objects.ForEach(UnityEngine.Object.Destroy);
            Application.quitting -= loaded.Quit;
        }
        loaded = new Player(scene == "demo" ? DemoScene.Build() : AvatarScene.Build(), output);
        Application.quitting += loaded.Quit;
        // Start reaches every object, active or not, in creation order, before the first frame
        // runs.
        loaded.objects.ForEach(gameObject => gameObject.SendMessage("Start"));
        loaded.Frame();
        output.WriteLine("loaded the " + (scene == "demo" ? "demo" : "avatar") + " scene; commands: click, hover, leave NAME; key KEY; wait SECONDS; show PREFIX");
        return loaded;
    }

    /// <summary>
    /// Returns the first object made with this name, or null if there is none.
    /// </summary>
    public GameObject Find(string name) => objects.FirstOrDefault(gameObject => gameObject.name == name);

    /// <summary>
    /// One command a line until the input ends or the game quits.
    /// </summary>
    public void Run(TextReader input)
    {
        string line;
        // Quitting is checked before reading, so a command that quits the game ends the loop
        // without reading further input.
        while (!quitting && (line = input.ReadLine()) != null)
        {
            Command(line.Trim());
        }
    }

    private void Command(string line)
    {
        // The line is split into at most two parts, so a name containing spaces stays whole in the
        // argument.
        string[] words = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        string argument = words.Length > 1 ? words[1].Trim() : "";
        switch (words[0])
        {
            case "click":
                Mouse(argument, "OnMouseDown", "clicked");
                break;
            case "hover":
                Mouse(argument, "OnMouseOver", "hovered over");
                break;
            case "leave":
                Mouse(argument, "OnMouseExit", "left");
                break;
            // A key that does not parse, or parses to None, falls through to the default case and
            // is reported as an unknown command, as is a wait with a bad number.
            case "key" when Enum.TryParse(argument, out KeyCode key) && key != KeyCode.None:
                output.WriteLine("pressed " + key);
                Frame(key);
                break;
            case "wait" when float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds):
                // Runs ceil(seconds / 0.1 − 0.001) frames: wait 1 runs ceil(9.999) = 10 frames and
                // wait 0.25 runs 3. The 0.001 stops float error from adding an extra frame. Zero
                // or negative seconds run none, and a quit stops the loop early.
                for (int frame = 0; frame < Math.Ceiling(seconds / FrameTime - 0.001) && !quitting; frame++)
                {
                    Frame();
                }
                output.WriteLine("waited " + argument + " s");
                break;
            case "show":
                // Shows every object whose name begins with the argument; an empty argument shows
                // them all.
                objects.Where(gameObject => gameObject.name.StartsWith(argument)).ToList().ForEach(Show);
                break;
            default:
                output.WriteLine("unknown command: " + line);
                break;
        }
    }

    /// <summary>
    /// The mouse reaches only an object that is active in the hierarchy, as in Unity.
    /// </summary>
    private void Mouse(string name, string message, string done)
    {
        var target = Find(name);
        if (target == null)
        {
            output.WriteLine("no object named " + name);
            return;
        }
        if (!target.activeInHierarchy)
        {
            output.WriteLine(name + " is not active");
            return;
        }
        // A frame follows the message so that the scripts' Update can react to it.
        target.SendMessage(message);
        output.WriteLine(done + " " + name);
        Frame();
    }

    private void Frame(KeyCode key = KeyCode.None)
    {
        Time.deltaTime = FrameTime;
        // The key counts as pressed only during this one frame.
        Input.keyDownThisFrame = key;
        foreach (string message in new[] { "Update", "LateUpdate", "OnGUI" })
        {
            // The active set is taken again for each message, so an object activated during Update
            // still receives LateUpdate in the same frame.
            objects.Where(gameObject => gameObject.activeInHierarchy).ToList()
                .ForEach(gameObject => gameObject.SendMessage(message));
        }
        Input.keyDownThisFrame = KeyCode.None;
    }

    private void Quit()
    {
        quitting = true;
        output.WriteLine("quit");
    }

    private void Show(GameObject shown)
    {
        string line = shown.name + " active=" + shown.activeInHierarchy + " position=" + shown.transform.position;
        var renderer = shown.GetComponent<SpriteRenderer>();
        if (renderer != null)
        {
            line += " sprite=" + Named(renderer.sprite) + " material=" + Named(renderer.material) + " color=" + renderer.color
                + " order=" + renderer.sortingOrder + " enabled=" + renderer.enabled;
        }
        var camera = shown.GetComponent<Camera>();
        if (camera != null)
        {
            var target = camera.targetTexture;
            // A camera with no target texture prints screen; the snapshot camera prints 256x256.
            line += " background=" + camera.backgroundColor + " enabled=" + camera.enabled
                + " target=" + (target == null ? "screen" : target.width + "x" + target.height);
        }
        output.WriteLine(line);
    }

    /// <summary>
    /// A destroyed asset equals null, so it also prints none.
    /// </summary>
    private static string Named(UnityEngine.Object asset) => asset == null ? "none" : asset.name;
}
