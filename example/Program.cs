// The start: loads scene 0 of the build list and plays the game from stdin, one command a line:
//   click X Y   a click at screen pixel X, Y (y from the top), then one frame
//   tap R C     a click on the screen point of board tile (R, C)
//   wait S      frames for S seconds of game time
//   show        the scene, what the last frame drew, and every live object but the tiles
// An optional first argument seeds the engine's random numbers, so that a run can be repeated.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

if (args.Length > 0) UnityEngine.Random.seed = int.Parse(args[0]);
Host.Boot(GameScenes.BuildList());
Host.Frame();

string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0 || words[0].StartsWith("#")) continue;
    float Number(int i) => float.Parse(words[i], CultureInfo.InvariantCulture);
    try
    {
        switch (words[0])
        {
            case "click": Host.Click(Number(1), Number(2)); break;
            case "tap":
                var tile = GameObject.Find($"T_{(int)Number(1):00}_{(int)Number(2):00}");
                var pixel = Camera.main.WorldToScreenPoint(tile.transform.position);
                Host.Click(pixel.x, Screen.height - pixel.y);
                break;
            case "wait": Host.Wait(Number(1)); break;
            case "show": Show(); break;
            default: Console.WriteLine("unknown command: " + words[0]); break;
        }
    }
    catch (Exception e) when (e is FormatException or IndexOutOfRangeException or NullReferenceException)
    {
        Console.WriteLine("cannot do: " + line);
    }
}

static void Show()
{
    Console.WriteLine($"scene: {Host.SceneName} (level {Application.loadedLevel}), time {Time.time:0.00} s");
    foreach (var drawn in Host.Screen)
        Console.WriteLine($"  {drawn.Kind} \"{drawn.Text}\" at {drawn.Rect}");
    var camera = Camera.main;
    foreach (var body in Host.Objects.Where(o => !o.name.StartsWith("T_")))
    {
        var text = body.GetComponent<GUIText>();
        var at = body.transform.position;
        var pixel = camera ? camera.WorldToScreenPoint(at) : new Vector3();
        string where = camera ? $" pixel ({pixel.x:0}, {Screen.height - pixel.y:0})" : "";
        var (row, column) = GameScenes.CellOf(at);
        var tile = GameObject.Find($"T_{row:00}_{column:00}");
        string cell = tile && at.z == -6 ? " cell " + tile.name.Substring(2).Replace('_', ' ') : "";
        string hidden = body.renderer && !body.renderer.enabled ? " hidden" : "";
        string scale = body.transform.localScale.ToString() == "(1, 1, 1)" ? "" : $" scale {body.transform.localScale}";
        Console.WriteLine($"  object {body.name} [{body.tag}] at {at}{scale}{cell}{where}{hidden}" + (text ? $" text \"{text.text}\"" : ""));
    }
}
