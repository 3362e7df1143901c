/*
 * Runs levels 2 to 9 through the same flows as level one, using each level's own enemy fields,
 * counters and pick-ups. It covers the start-up layout, moves and enemy turns, the bomb, teleport
 * and pick-ups, the shield and lives, pause and time-up, and the win. The enemy names come from
 * Play.Enemies, which reads them off the player script, so the count differs per level and the
 * loops run over that list.
 */
using System;
using System.Linq;
using UnityEngine;
using static Play;

/// <summary>Levels 2 to 9, each through its own scripts: MainPlayerScriptN and NumberOfEnemiesN.</summary>
public class LevelTests
{
    /// <summary>
    /// Feeds the level number to each MemberData theory below.
    /// </summary>
    public static readonly TheoryData<int> Levels = new() { 2, 3, 4, 5, 6, 7, 8, 9 };

    /// <summary>
    /// The eight neighbours of (10,10) in row order; each bomb round fills them in this order.
    /// </summary>
    static readonly (int Row, int Column)[] Around = { (9, 9), (9, 10), (9, 11), (10, 9), (10, 11), (11, 9), (11, 10), (11, 11) };

    /// <summary>
    /// Each row gives a level, its enemy count, its starting bombs, and the tags of the pick-ups it
    /// places at start.
    /// </summary>
    [Theory]
    [InlineData(2, 5, 1, "teleport")]
    [InlineData(3, 7, 1, "Superman")]
    [InlineData(4, 7, 1, "Superman")]
    [InlineData(5, 10, 1, "Superman life")]
    [InlineData(6, 11, 2, "bomb teleport life")]
    [InlineData(7, 13, 2, "teleport Superman life")]
    [InlineData(8, 14, 2, "bomb teleport Superman Superman life")]
    [InlineData(9, 16, 2, "bomb teleport Superman life")]
    public void ItsSlotStartsTheLevelWithEveryEnemyOnTheBoardItsHudAndItsPickUps(int n, int enemies, int bombs, string pickUps)
    {
        ToLevelSelection(9);
        Click(Slots[n - 1]);
        Assert.Equal(n + "_MainGamePlay", Host.SceneName);
        // The starting cells are random, so the scene is reloaded 30 times. Each start must keep
        // every enemy on the 1 to 19 board, on distinct cells and off the player's cell.
        for (int start = 0; start < 30; start++)
        {
            if (start > 0) Application.LoadLevel(Application.loadedLevel);
            Host.Frame();
            Host.Frame();
            var cells = Enemies.Select(e => CellOf(Enemy(e))).ToList();
            Assert.Equal(enemies, cells.Count);
            Assert.All(cells, c => Assert.True(c.Item1 >= 1 && c.Item1 <= 19 && c.Item2 >= 1 && c.Item2 <= 19, $"off the board: {c}"));
            Assert.Equal(enemies, cells.Distinct().Count());
            Assert.DoesNotContain((10, 10), cells);
        }
        Assert.Equal((10, 10), PlayerCell);
        Assert.True(Shows("Enemies: " + enemies) && Shows("Life: 1") && Shows("Teleport: 1") && Shows("Bomb: " + bombs));
        Assert.Equal(n, PlayerPrefs.GetInt("Level"));
        Assert.True(PlayerPrefs.HasKey("Level" + n));
        // Both lists are sorted before comparing, so repeated tags such as level 8's two Superman
        // pick-ups must match in number too.
        Assert.Equal(pickUps.Split(' ').OrderBy(t => t), Host.Objects.Where(o => o.name.Contains("PickUp")).Select(o => o.tag).OrderBy(t => t));
    }

    [Theory, MemberData(nameof(Levels))]
    public void ATapMovesThePlayerEveryEnemyAnswersAndTheBombTeleportAndPickUpsWork(int n)
    {
        Level(n);
        var before = Enemies.ToDictionary(e => e, e => CellOf(Enemy(e)));
        // Tapping (1,1) from (10,10) moves the player to (9,9), and every enemy then steps one
        // cell toward (9,9).
        Tap(1, 1);
        Assert.Equal((9, 9), PlayerCell);
        Wait(0.6f);
        foreach (var (enemy, (r, c)) in before)
            Assert.Equal((r + Math.Sign(9 - r), c + Math.Sign(9 - c)), CellOf(Enemy(enemy)));

        // Eight enemies a round on the eight cells around the player, the rest far off.
        Tap(10, 10);
        Wait(0.6f);
        // Chunk(8) splits the enemies into rounds of at most eight; Zip stops at the shorter list,
        // so a last short round fills only the first cells of Around.
        foreach (var round in Enemies.Chunk(8))
        {
            Park();
            Set("bomb", 1);
            foreach (var (enemy, (row, column)) in round.Zip(Around)) Put(enemy, row, column);
            Click(BombButton);
            Host.Frame();
            Assert.All(round, e => Assert.False(Enemy(e), e + " outlived the bomb"));
            // Each killed enemy leaves one pile; the piles are destroyed after the check so the
            // next round counts only its own.
            Assert.Equal(round.Length, Host.Objects.Count(o => o.tag == "StaticEnemy"));
            Assert.True(Shows("Bomb: 0") && Shows("Enemies: " + Enemies.Count(e => Enemy(e))));
            foreach (var pile in Host.Objects.Where(o => o.tag == "StaticEnemy")) UnityEngine.Object.Destroy(pile);
            // A second bomb on the cells where the dead still stand in the grid scores nothing more.
            Set("bomb", 1);
            Click(BombButton);
            Host.Frame();
        }
        // The Score field is checked only where the script has one, and it must equal one point
        // per enemy.
        if (Player.GetType().GetField("Score") != null) Assert.Equal(Enemies.Length, Get<int>("Score"));

        Level(n);
        Click(TeleportButton);
        Assert.Equal((Get<int>("Old_X"), Get<int>("Old_Y")), PlayerCell);
        Host.Frame();
        Assert.True(Shows("Teleport: 0"));

        Level(n);
        var powers = GameObject.Find("SpawnPowers").GetComponent<SpawnPowers>();
        var prefabs = new[] { powers.BombPrefab, powers.LifePrefab, powers.TeleportPrefab, powers.SupermanPrefab };
        // Bomb, life, teleport and Superman pick-ups are placed on (10,11) to (10,14). Four taps
        // toward (10,19), each followed by its enemy turn, step onto them one by one.
        for (int i = 0; i < 4; i++) UnityEngine.Object.Instantiate(prefabs[i], GameScenes.Cell(10, 11 + i, -6), Quaternion.identity);
        // The starting bombs differ by level, so the expected value is read first.
        int bombs = Get<int>("bomb");
        for (int i = 0; i < 4; i++)
        {
            Tap(10, 19);
            Wait(0.6f);
        }
        Assert.Equal((bombs + 1, 2, 2, true), (Get<int>("bomb"), Get<int>("life"), Get<int>("teleport"), Get<bool>("isSuperMan")));
        Assert.DoesNotContain(Host.Objects, o => o.name.Contains("PickUp"));
    }

    [Theory, MemberData(nameof(Levels))]
    public void EachEnemyReachingThePlayerUsesUpTheShieldOrALifeAndOnTheLastLifeEndsTheGame(int n)
    {
        Level(n);
        foreach (var enemy in Enemies)
        {
            // Before each enemy, all are parked again, and the shield is set directly on the
            // script.
            Park();
            Set("isSuperMan", true);
            Put(enemy, 10, 11);
            Pass();
            Host.Frame();
            Assert.False(Enemy(enemy), enemy + " outlived the shield");
            Assert.False(Get<bool>("isSuperMan"));
        }

        // A fresh level for each enemy, so every one is shown to cost a life and move the player
        // to Old_X and Old_Y.
        foreach (var enemy in Enemies)
        {
            Level(n);
            Set("life", 2);
            Put(enemy, 10, 11);
            Pass();
            Assert.Equal(1, Get<int>("life"));
            Assert.Equal((Get<int>("Old_X"), Get<int>("Old_Y")), PlayerCell);
            Assert.False(Get<bool>("isgameOver"));
        }

        Level(n);
        Put(Enemies.Last(), 10, 11);
        Pass();
        Assert.True(Shows("<color=red><size=100>GAME OVER</size></color>"));
        Assert.False(GameObject.Find("MainPlayerChild"));
        Click(RetryButton);
        Host.Frame();
        Host.Frame();
        Assert.Equal(n + "_MainGamePlay", Host.SceneName);
        Assert.False(Get<bool>("isgameOver"));
        Assert.True(GameObject.Find("MainPlayerChild"));
    }

    [Theory, MemberData(nameof(Levels))]
    public void PauseHoldsTheEnemyTurnAndTimesUpStopsTheTaps(int n)
    {
        Level(n);
        Tap(10, 10);
        var before = CellOf(Enemy("E1"));
        Click(PauseButton);
        Wait(2);
        Assert.Equal(before, CellOf(Enemy("E1")));
        Click(ResumeButton);
        Wait(0.6f);
        Assert.NotEqual(before, CellOf(Enemy("E1")));
        Click(PauseButton);
        Click(QuitButton);
        Assert.Equal(("MainMenu", 1f), (Host.SceneName, Time.timeScale));

        Level(n);
        // Sixty seconds are enough to reach Time's Up here.
        Wait(60);
        Assert.True(Shows("<color=red><size=100>Time's Up</size></color>"));
        Tap(9, 9);
        Assert.Equal((10, 10), PlayerCell);
        Click(HomeButton);
        Assert.Equal("MainMenu", Host.SceneName);
    }

    [Theory, MemberData(nameof(Levels))]
    public void AWinSavesTheLevelsStarsUnlocksTheNextOnceAndLevelSelectionShowsThem(int n)
    {
        Level(n);
        PlayerPrefs.SetInt("LevelsUnlocked", n);
        ArrangePileUp();
        // The second pass lets the enemies placed one line further back walk into the piles a turn
        // later, and the frame lets them drop out.
        Pass();
        Pass();
        Host.Frame();
        Assert.True(Shows("<color=black><size=100>YOU WON</size></color>"));
        Wait(5);
        Assert.Equal((3, 3), (Count("EmptyStar(Clone)"), Count("GoldenStar(Clone)")));
        Assert.Equal((3, 3, 1), (PlayerPrefs.GetInt("StarsPoints" + n), PlayerPrefs.GetInt("CurrentMaxStarsLevel" + n), PlayerPrefs.GetInt("ShowStarsLevel" + n)));
        Assert.Equal(n + 1, PlayerPrefs.GetInt("LevelsUnlocked"));
        Click(NextButton);
        Assert.Equal("LevelSelection", Host.SceneName);
        Host.Frame();
        Host.Frame();
        // The slot column comes from (n - 1) % 3 and the row from (n - 1) / 3, with the stars 0.6
        // apart. Level 5, for example, gives x -0.3 and y -0.8.
        float x = new[] { -5f, -0.3f, 4.3f }[(n - 1) % 3], y = new[] { 1.9f, -0.8f, -4f }[(n - 1) / 3];
        var golden = Host.Objects.Where(o => o.name == "SmallGoldenStar(Clone)").Select(o => o.transform.position).ToList();
        Assert.Equal(new[] { x, x + 0.6f, x + 1.2f }, golden.Select(p => p.x), new Tolerance());
        Assert.All(golden, p => Assert.Equal(y, p.y));
        // Level 9 has no further slot to check for the unlock texture.
        if (n < 9)
        {
            var slot = Slots[n];
            Assert.Equal("unlock_button", Host.Screen.Last(d => d.Kind == "texture" && d.Rect.Contains(new Vector3(slot.X, slot.Y, 0))).Text);
        }
    }

    /// <summary>
    /// Compares star positions within 0.001, since float sums such as x + 0.6 are inexact; the
    /// constant hash code keeps near values comparable.
    /// </summary>
    class Tolerance : System.Collections.Generic.IEqualityComparer<float>
    {
        public bool Equals(float a, float b) => Math.Abs(a - b) < 0.001f;
        public int GetHashCode(float value) => 0;
    }
}
