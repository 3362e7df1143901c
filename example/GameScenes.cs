// The engine's part of the scenes: each named scene of the build list is put together here from the
// game's real scripts, as the editor's scene files would. Textures, clips and skins are named blank
// placeholders.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class GameScenes
{
    /// <summary>The build list: the index is Application.loadedLevel.</summary>
    public static List<Scene> BuildList()
    {
        var scenes = new List<Scene>
        {
            new Scene("Loading", () => Script<LoadingScene>(new GameObject("LoadingScene")).Background = new GameObject("Background")),
            new Scene("MainMenu", MainMenu),
            new Scene("HowToPlay", HowToPlay),
            new Scene("LevelSelection", LevelSelection),
        };
        for (int level = 1; level <= 9; level++)
        {
            int n = level;
            scenes.Add(new Scene(n + "_MainGamePlay", () => Level(n)));
        }
        return scenes;
    }

    static void MainMenu()
    {
        var menu = Script<MenuManager>(new GameObject("MenuManager"));
        menu.Background = new GameObject("Background");
        menu.menuBtnSkin = Skin("menuBtnSkin", "Play", "howToPlay");
    }

    static void HowToPlay()
    {
        Camera(0, 0, 5);
        var page = new GameObject("Instructions");
        Script<Instructions>(page).InstructionSkin = Skin("InstructionSkin", "Objective", "Para");
        var back = Script<Back>(new GameObject("Back"));
        back.BackButton = BackButton();
        back.Instructions = page;
    }

    static void LevelSelection()
    {
        Camera(0, 0, 5);
        var selection = Script<LevelSelectionTest>(new GameObject("LevelSelection"));
        selection.SmallEmptyStarPrefabs = Host.Prefab("SmallEmptyStar");
        selection.SmallGoldenStarPrefabs = Host.Prefab("SmallGoldenStar");
        selection.BackButton = BackButton();
    }

    /// <summary>
    /// One builder for the nine levels: the 19 x 19 board of tiles, the player at cell (10,10), the
    /// level's enemies under its NumberOfEnemiesN, the pile and pick-up prefabs, SpawnPowers and Timer.
    /// </summary>
    static void Level(int n)
    {
        var playerType = Type.GetType("MainPlayerScript" + n + ", Game");
        // Shows the whole board, x from about 400 to 1160 px, clear of the HUD buttons on both sides.
        Camera(-16.375f, 1.5f, 15);
        for (int row = 1; row <= 19; row++)
            for (int column = 1; column <= 19; column++)
                Collide(new GameObject($"T_{row:00}_{column:00}"), Cell(row, column, -10), false).size = new Vector3(1.5f, 1.5f, 1);

        var pile = Host.Prefab("StaticEnemy", "StaticEnemy");
        Collide(pile, new Vector3(), true);

        var holder = new GameObject("Enemies");
        var enemies = new Dictionary<FieldInfo, GameObject>();
        foreach (var field in EnemyFields(playerType))
        {
            // Off the board and apart until the player script's Start puts each on its cell.
            var enemy = new GameObject(field.Name) { tag = "Enemy" };
            enemy.transform.parent = holder.transform;
            Collide(enemy, new Vector3(10 + 3 * int.Parse(field.Name.Substring(1)), 30, -6), true);
            Script<Enemy>(enemy).StaticEnemy = pile;
            enemies[field] = enemy;
        }

        var player = new GameObject("Player") { tag = "Player" };
        Collide(player, Cell(10, 10, -6), true);
        player.AddComponent<AudioSource>();
        var model = Child(player, "MainPlayerChild");
        var shield = Child(player, "Superman");
        var script = Script(player, playerType);
        foreach (var (field, enemy) in enemies) field.SetValue(script, enemy);
        Set(script, "StaticEnemy", pile);
        Set(script, "player_Object", model);
        Set(script, "MainPlayerChild", model);
        Set(script, "Superman", shield);

        var counter = Script(holder, Type.GetType("NumberOfEnemies" + n + ", Game"));
        Set(counter, "plyerObject", model);
        Set(counter, "EmptyStarPrefabs", Host.Prefab("EmptyStar"));
        var golden = Host.Prefab("GoldenStar");
        golden.AddComponent<StarPingPong>();
        Set(counter, "GoldenStarPrefabs", golden);

        var powers = Script<SpawnPowers>(new GameObject("SpawnPowers"));
        powers.BombPrefab = PickUp("BombPickUp", "bomb");
        powers.LifePrefab = PickUp("LifePickUp", "life");
        powers.TeleportPrefab = PickUp("TeleportPickUp", "teleport");
        powers.SupermanPrefab = PickUp("ShieldPickUp", "Superman");

        var timer = new GameObject("Timer");
        timer.AddComponent<GUIText>();
        Script<Timer>(timer);
    }

    /// <summary>The level script's enemy fields E1..Ek.</summary>
    public static IEnumerable<FieldInfo> EnemyFields(Type playerType) =>
        playerType.GetFields().Where(f => f.Name.Length > 1 && f.Name[0] == 'E' && f.Name.Skip(1).All(char.IsDigit));

    /// <summary>The world point of a board cell, as the scripts map it.</summary>
    public static Vector3 Cell(int row, int column, float z) => new Vector3(-25 + (column - 1) * 1.5f, 15 - (row - 1) * 1.5f, z);

    /// <summary>The board cell (row, column) under a world point: Cell the other way round.</summary>
    public static (int, int) CellOf(Vector3 at) => ((int)Math.Round((15 - at.y) / 1.5f) + 1, (int)Math.Round((at.x + 25) / 1.5f) + 1);

    static GameObject PickUp(string name, string tag)
    {
        var pickUp = Host.Prefab(name, tag);
        Collide(pickUp, new Vector3(), true);
        pickUp.AddComponent<SelfDestroy>();
        return pickUp;
    }

    static GameObject Child(GameObject parent, string name)
    {
        var child = new GameObject(name);
        child.transform.parent = parent.transform;
        child.transform.position = parent.transform.position;
        child.AddComponent<Renderer>();
        return child;
    }

    static Collider Collide(GameObject body, Vector3 position, bool trigger)
    {
        body.transform.position = position;
        var collider = body.AddComponent<Collider>();
        collider.isTrigger = trigger;
        return collider;
    }

    static void Camera(float x, float y, float size)
    {
        var camera = new GameObject("Main Camera") { tag = "MainCamera" };
        camera.transform.position = new Vector3(x, y, -20);
        camera.AddComponent<Camera>().orthographicSize = size;
    }

    static GameObject BackButton()
    {
        var button = new GameObject("BackButton");
        Collide(button, new Vector3(-7, -4.4f, 0), false).size = new Vector3(1.5f, 1, 1);
        return button;
    }

    static GUISkin Skin(string name, params string[] styles) =>
        new GUISkin { name = name, customStyles = styles.Select(s => new GUIStyle { name = s }).ToArray() };

    static T Script<T>(GameObject body) where T : MonoBehaviour => (T)Script(body, typeof(T));

    /// <summary>Adds the script and gives its public style, texture and clip fields placeholders.</summary>
    static MonoBehaviour Script(GameObject body, Type type)
    {
        var script = (MonoBehaviour)body.AddComponent(type);
        foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.FieldType == typeof(GUIStyle)) field.SetValue(script, new GUIStyle());
            if (field.FieldType == typeof(Texture2D)) field.SetValue(script, new Texture2D(field.Name));
            if (field.FieldType == typeof(Texture2D[])) field.SetValue(script, new[] { new Texture2D(field.Name) });
            if (field.FieldType == typeof(AudioClip)) field.SetValue(script, new AudioClip(field.Name));
        }
        return script;
    }

    static void Set(MonoBehaviour script, string field, object value) => script.GetType().GetField(field).SetValue(script, value);
}
