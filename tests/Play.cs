// Drives the scenes as the example builds them, through the engine stand-in's frame loop, with
// clicks and taps on the 1300 x 800 screen as a player gives them.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
    public static StringWriter Log;

    /// <summary>A new run: nothing saved, scene 0 loaded; Start has not run yet.</summary>
    public static void Boot(int seed = 7)
    {
        UnityEngine.Random.seed = seed;
        Log = new StringWriter();
        Host.Out = Log;
        Host.Boot(GameScenes.BuildList());
    }

    /// <summary>Loading, then the menu's Play button.</summary>
    public static void ToLevelSelection(int unlocked)
    {
        Boot();
        Host.Frame();
        PlayerPrefs.SetInt("LevelsUnlocked", unlocked);
        Wait(3);
        Click(PlayButton);
        Host.Frame();
    }

    /// <summary>Level n opened from its slot and started, its pick-ups gone and its enemies moved apart.</summary>
    public static void Level(int n)
    {
        ToLevelSelection(9);
        Click(Slots[n - 1]);
        Host.Frame();
        Park();
        foreach (var pickUp in Host.Objects.Where(o => o.name.Contains("PickUp"))) UnityEngine.Object.Destroy(pickUp);
        Host.Frame();
    }

    /// <summary>Puts every enemy far from (10,10) and apart: one step toward it keeps them apart.</summary>
    public static void Park()
    {
        int k = 0;
        foreach (var enemy in Enemies)
        {
            Put(enemy, new[] { 1, 4, 16, 19 }[k / 6], new[] { 1, 4, 7, 13, 16, 19 }[k % 6]);
            k++;
        }
    }

    /// <summary>
    /// Puts the enemies where passing turns piles them all up beside the player: groups of two or
    /// three that meet on the four cells next to (10,10), then one more on each line behind them
    /// that walks into the pile a turn later.
    /// </summary>
    public static void ArrangePileUp()
    {
        var groups = new[]
        {
            new[] { (8, 10), (8, 9), (8, 11), (7, 10) }, new[] { (12, 10), (12, 9), (12, 11), (13, 10) },
            new[] { (10, 8), (9, 8), (11, 8), (10, 7) }, new[] { (10, 12), (9, 12), (11, 12), (10, 13) },
        };
        var enemies = Enemies;
        int used = Math.Min(4, enemies.Length / 2);
        var cells = Enumerable.Range(0, 4).SelectMany(slot => groups.Take(slot < 2 ? used : 4).Select(g => g[slot])).Take(enemies.Length);
        foreach (var (enemy, (row, column)) in enemies.Zip(cells)) Put(enemy, row, column);
        Host.Frame();
    }

    /// <summary>Taps the player's own cell: the turn passes to the enemies.</summary>
    public static void Pass()
    {
        Tap(PlayerCell.Item1, PlayerCell.Item2);
        Wait(0.6f);
    }

    // Pixels (y from the top) inside the buttons, as the README lists them.
    public static readonly (float X, float Y) PlayButton = (1130, 665), HowToPlayButton = (290, 150), BackButton = (90, 752),
        PauseButton = (1225, 90), ResumeButton = (750, 315), QuitButton = (750, 487), BombButton = (167, 610),
        TeleportButton = (150, 365), HomeButton = (600, 672), RetryButton = (790, 672), NextButton = (920, 672);
    public static readonly (float X, float Y)[] Slots =
        { (330, 170), (670, 170), (1007, 170), (330, 390), (670, 390), (1007, 390), (330, 625), (670, 625), (1007, 625) };

    public static void Click((float X, float Y) pixel) => Host.Click(pixel.X, pixel.Y);

    public static void Click(float x, float y) => Host.Click(x, y);

    public static void Tap(int row, int column)
    {
        var pixel = Camera.main.WorldToScreenPoint(GameScenes.Cell(row, column, -10));
        Host.Click(pixel.x, Screen.height - pixel.y);
    }

    public static void Wait(float seconds) => Host.Wait(seconds);

    public static bool Shows(string text) => Host.Screen.Any(d => d.Text == text);

    public static string Label(string start) => Host.Screen.FirstOrDefault(d => d.Text.StartsWith(start))?.Text;

    public static int Count(string name) => Host.Objects.Count(o => o.name == name);

    public static MonoBehaviour Player =>
        (MonoBehaviour)GameObject.Find("Player").GetComponent(typeof(MonoBehaviour));

    public static string[] Enemies =>
        GameScenes.EnemyFields(Player.GetType()).Select(f => f.Name).ToArray();

    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    public static T Get<T>(string field) => (T)Convert.ChangeType(Player.GetType().GetField(field, Any).GetValue(Player), typeof(T));

    public static void Set(string field, object value)
    {
        var info = Player.GetType().GetField(field, Any);
        info.SetValue(Player, Convert.ChangeType(value, info.FieldType));
    }

    public static GameObject Enemy(string name) => Get<GameObject>(name);

    /// <summary>Puts an enemy on a cell, in the script's grid and on the screen alike.</summary>
    public static void Put(string enemy, int row, int column)
    {
        Set(enemy + "_X", row);
        Set(enemy + "_Y", column);
        if (Enemy(enemy)) Enemy(enemy).transform.position = GameScenes.Cell(row, column, -6);
    }

    /// <summary>The board cell under an object's world position.</summary>
    public static (int, int) CellOf(GameObject body) => GameScenes.CellOf(body.transform.position);

    public static (int, int) PlayerCell => CellOf(GameObject.Find("Player"));
}
