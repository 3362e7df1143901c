/*
 * Plays level one from start to end through the Play helpers. Each test boots the game and opens
 * the level, mostly through Level, which parks the enemies far from the player and removes the
 * pick-ups. It then taps board cells and clicks screen pixels, and checks board cells, on-screen
 * text, PlayerPrefs and the player script's fields, which are read by reflection. An enemy turn
 * follows a tap by about half a second, so checks wait 0.6 seconds or call Pass, which taps the
 * player's own cell and waits that long.
 */
using System;
using System.Linq;
using UnityEngine;
using static Play;

public class Level1Tests
{
    /// <summary>
    /// Picks the first of the four SpawnPowers prefabs whose tag matches and places it on the cell
    /// at depth -6, the same depth Put gives enemies; a tag that none of them carries makes First
    /// throw.
    /// </summary>
    static GameObject Spawn(string tag, int row, int column)
    {
        var powers = GameObject.Find("SpawnPowers").GetComponent<SpawnPowers>();
        var prefab = new[] { powers.BombPrefab, powers.LifePrefab, powers.TeleportPrefab, powers.SupermanPrefab }.First(p => p.tag == tag);
        return (GameObject)UnityEngine.Object.Instantiate(prefab, GameScenes.Cell(row, column, -6), Quaternion.identity);
    }

    /// <summary>
    /// Piles are what colliding enemies or the bomb leave behind, and they carry the StaticEnemy
    /// tag.
    /// </summary>
    static int Piles => Host.Objects.Count(o => o.tag == "StaticEnemy");

    [Fact]
    public void SlotOneStartsTheLevelWithFourEnemiesOneInEachQuadrantAndTheHud()
    {
        // Only one level is unlocked here, and the test skips Level, so this sees the level's own
        // spawn and pick-ups.
        ToLevelSelection(1);
        Click(Slots[0]);
        Assert.Equal("1_MainGamePlay", Host.SceneName);
        // Two frames let the new scene place its player and enemies before their cells are read.
        Host.Frame();
        Host.Frame();
        Assert.Equal((10, 10), PlayerCell);
        // Maps each enemy to whether its row and its column pass 10, so E1 must lie in the low-low
        // quadrant, E2 lower on the board, E3 further right, and E4 both.
        var quadrants = new[] { "E1", "E2", "E3", "E4" }.Select(e => CellOf(Enemy(e))).Select(c => (c.Item1 > 10, c.Item2 > 10));
        Assert.Equal(new[] { (false, false), (true, false), (false, true), (true, true) }, quadrants);
        Assert.True(Shows("Enemies: 4") && Shows("Life: 1") && Shows("Teleport: 1") && Shows("Bomb: 1"));
        Assert.Equal(1, PlayerPrefs.GetInt("Level"));
        Assert.True(PlayerPrefs.HasKey("Level1"));
        Assert.Equal(new[] { "teleport" }, Host.Objects.Where(o => o.name.Contains("PickUp")).Select(o => o.tag));
        // After five seconds the clock reads "00 : 05 ", with a trailing space.
        Wait(5);
        Assert.Equal("00 : 05 ", GameObject.Find("Timer").GetComponent<GUIText>().text);
    }

    /// <summary>
    /// The player steps at most one cell along each axis toward the tapped tile: (1,10) gives
    /// (9,10), a corner gives a diagonal step, and its own cell (10,10) leaves it in place.
    /// </summary>
    [Theory]
    [InlineData(1, 10, 9, 10)]
    [InlineData(19, 10, 11, 10)]
    [InlineData(10, 1, 10, 9)]
    [InlineData(10, 19, 10, 11)]
    [InlineData(1, 1, 9, 9)]
    [InlineData(1, 19, 9, 11)]
    [InlineData(19, 1, 11, 9)]
    [InlineData(19, 19, 11, 11)]
    [InlineData(10, 10, 10, 10)]
    public void ATapStepsOneCellTowardTheTileAndEveryEnemyAnswersHalfASecondLater(int row, int column, int toRow, int toColumn)
    {
        Level(1);
        var before = Enemies.ToDictionary(e => e, e => CellOf(Enemy(e)));
        Tap(row, column);
        Assert.Equal((toRow, toColumn), PlayerCell);
        Assert.Contains("sound: PlayerMoveAudio", Log.ToString());
        // At 0.4 s the enemy turn is still pending, so the tap at (1,1) must be ignored and no
        // enemy may have moved yet.
        Wait(0.4f);
        Tap(1, 1);
        Assert.Equal((toRow, toColumn), PlayerCell);
        Assert.All(Enemies, e => Assert.Equal(before[e], CellOf(Enemy(e))));
        // By 0.6 s each enemy has stepped toward the player's new cell, and Math.Sign gives 0 on
        // an axis that already lines up; an enemy parked at (1,1) with the player on (9,10) ends
        // on (2,2).
        Wait(0.2f);
        foreach (var (enemy, (r, c)) in before)
            Assert.Equal((r + Math.Sign(toRow - r), c + Math.Sign(toColumn - c)), CellOf(Enemy(enemy)));
    }

    [Fact]
    public void EnemiesThatMeetLeaveAPileThatLaterEnemiesWalkIntoAndTheCountDrops()
    {
        Level(1);
        // E1 and E2 both step to (11,10) on the first turn and collide there; E3 goes to (13,10),
        // then (12,10), and on the third turn walks into the pile at (11,10).
        Put("E1", 12, 11);
        Put("E2", 12, 10);
        Put("E3", 14, 10);
        Pass();
        // The extra frame lets the destroyed enemies drop out, because Destroy takes effect at the
        // end of a frame.
        Host.Frame();
        Assert.False(Enemy("E1") || Enemy("E2"));
        Assert.True(Piles > 0);
        Assert.Equal((11, 10), CellOf(Host.Objects.First(o => o.tag == "StaticEnemy")));
        Assert.True(Shows("Enemies: 2"));
        Pass();
        Assert.True(Enemy("E3"));
        Pass();
        Host.Frame();
        Assert.False(Enemy("E3"));
        Assert.True(Shows("Enemies: 1"));
    }

    [Fact]
    public void AnEnemyWalkingOverAPickUpDestroysIt()
    {
        Level(1);
        // E1 steps from (3,10) onto the pick-up at (4,10); the enemy lives on and the pick-up is
        // gone.
        Put("E1", 3, 10);
        var pickUp = Spawn("teleport", 4, 10);
        Pass();
        Host.Frame();
        Assert.True(Enemy("E1"));
        Assert.False(pickUp);
    }

    [Theory]
    [InlineData("bomb", "bomb", 2)]
    [InlineData("life", "life", 2)]
    [InlineData("teleport", "teleport", 2)]
    public void SteppingOnAPickUpRaisesItsCounter(string tag, string counter, int expected)
    {
        Level(1);
        // Level has removed the level's own pick-ups, so this one is alone on (10,11) next to the
        // player, and its counter rises from its starting 1.
        var pickUp = Spawn(tag, 10, 11);
        Tap(10, 11);
        Host.Frame();
        Assert.Equal(expected, Get<int>(counter));
        Assert.Contains("sound: PowerUp", Log.ToString());
        Assert.False(pickUp);
    }

    [Fact]
    public void TheShieldShowsItsModelAndDestroysTheEnemyThatReachesThePlayerOnce()
    {
        Level(1);
        // Collecting the Superman pick-up turns on isSuperMan and swaps the visible model.
        Spawn("Superman", 10, 11);
        Tap(10, 11);
        Host.Frame();
        Assert.True(Get<bool>("isSuperMan"));
        Assert.True(GameObject.Find("Superman").renderer.enabled);
        Assert.False(GameObject.Find("MainPlayerChild").renderer.enabled);
        // Both enemies are placed after the tap but before its enemy turn: E1 steps onto the
        // player and dies on the shield, and E2 moves up to (10,12).
        Put("E1", 10, 12);
        Put("E2", 10, 13);
        Wait(0.6f);
        Host.Frame();
        Assert.False(Enemy("E1"));
        Assert.False(Get<bool>("isSuperMan"));
        // A kill by the shield leaves no pile.
        Assert.Equal(0, Piles);
        Assert.True(GameObject.Find("MainPlayerChild").renderer.enabled);
        // The shield is used up, so on the next turn E2 reaches the player on the last life and
        // the game ends.
        Pass();
        Assert.True(Shows("<color=red><size=100>GAME OVER</size></color>"));
    }

    [Theory]
    [InlineData(-1, -1)]
    [InlineData(-1, 0)]
    [InlineData(-1, 1)]
    [InlineData(0, -1)]
    [InlineData(0, 1)]
    [InlineData(1, -1)]
    [InlineData(1, 0)]
    [InlineData(1, 1)]
    public void TheBombDestroysTheEnemiesOnTheEightCellsAroundThePlayerOnce(int rowStep, int columnStep)
    {
        Level(1);
        // E1 stands on the neighbouring cell in the given direction and E2 two cells out along the
        // same line, outside the bomb's reach.
        Put("E1", 10 + rowStep, 10 + columnStep);
        Put("E2", 10 + 2 * rowStep, 10 + 2 * columnStep);
        Click(BombButton);
        Host.Frame();
        Assert.False(Enemy("E1"));
        // Single demands exactly one pile, on E1's cell.
        Assert.Equal((10 + rowStep, 10 + columnStep), CellOf(Host.Objects.Single(o => o.tag == "StaticEnemy")));
        Assert.True(Enemy("E2"));
        Assert.True(Shows("Bomb: 0") && Shows("Enemies: 3"));
        // The bomb counter is now 0, so a second click must leave E2 alive even on the opposite
        // neighbour.
        Put("E2", 10 - rowStep, 10 - columnStep);
        Click(BombButton);
        Host.Frame();
        Assert.True(Enemy("E2"));
    }

    [Fact]
    public void TeleportPutsThePlayerOnARandomCellRerolledOnceOffAnEnemyAndIsUsedUp()
    {
        Level(1);
        // The test expects UnityEngine.Random seeded with 11 to draw what System.Random(11) does,
        // with Next(1, 20) giving rows and columns 1 to 19.
        UnityEngine.Random.seed = 11;
        var draws = new System.Random(11);
        // E1 takes the first drawn pair, so the teleport's first pick hits an enemy, and it draws
        // once more, landing on the second pair.
        Put("E1", draws.Next(1, 20), draws.Next(1, 20));
        var landing = (draws.Next(1, 20), draws.Next(1, 20));
        Click(TeleportButton);
        Assert.Equal(landing, PlayerCell);
        Assert.Equal(landing, (Get<int>("Old_X"), Get<int>("Old_Y")));
        Host.Frame();
        Assert.True(Shows("Teleport: 0"));
        // With the counter at 0, the second click leaves the player where it is.
        Click(TeleportButton);
        Assert.Equal(landing, PlayerCell);
    }

    [Fact]
    public void PauseStopsTheTimerAndThePendingEnemyTurnUntilResumeAndQuitGoesHome()
    {
        Level(1);
        var timer = GameObject.Find("Timer").GetComponent<GUIText>();
        // Two seconds pass and then the player's own cell is tapped, so an enemy turn is pending
        // when the pause comes.
        Wait(2);
        Tap(10, 10);
        var before = CellOf(Enemy("E1"));
        Click(PauseButton);
        Wait(3);
        // The clock stays at two seconds during the three paused seconds.
        Assert.Equal("00 : 02 ", timer.text);
        Assert.Equal(before, CellOf(Enemy("E1")));
        Assert.True(Shows("resume") && Shows("Quit"));
        Click(ResumeButton);
        Wait(0.6f);
        Assert.NotEqual(before, CellOf(Enemy("E1")));
        // After resuming, 2 + 0.6 + 1 = 3.6 seconds have run, which reads "00 : 03 ".
        Wait(1);
        Assert.Equal("00 : 03 ", timer.text);
        Click(PauseButton);
        Click(QuitButton);
        Assert.Equal("MainMenu", Host.SceneName);
        // After quitting from the pause menu, Time.timeScale must be back at 1.
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void AnEnemyReachingThePlayerOnTheLastLifeEndsTheGameWithHomeAndRetry()
    {
        Level(1);
        // The player starts with one life, so E1, one cell away, ends the game on the next turn.
        Put("E1", 10, 11);
        Pass();
        Assert.True(Shows("<color=red><size=100>GAME OVER</size></color>"));
        Assert.False(GameObject.Find("MainPlayerChild"));
        Assert.Equal(0, Get<int>("life"));
        // After game over taps are ignored and the player stays on (10,10).
        Tap(9, 9);
        Assert.Equal((10, 10), PlayerCell);
        Click(RetryButton);
        Assert.Equal("1_MainGamePlay", Host.SceneName);
        // Retry reloads without Level, so the HUD, clock and flags are checked fresh from the
        // scene's own start.
        Host.Frame();
        Host.Frame();
        Assert.True(Shows("Enemies: 4") && Shows("Life: 1") && Shows("Bomb: 1") && Shows("Teleport: 1"));
        Assert.False(Get<bool>("isgameOver"));
        Assert.Equal("00 : 00 ", GameObject.Find("Timer").GetComponent<GUIText>().text);
        Put("E1", 10, 11);
        Pass();
        Click(HomeButton);
        Assert.Equal("MainMenu", Host.SceneName);
    }

    [Fact]
    public void WithASpareLifeAnEnemyCostsALifeAndMovesThePlayerAndAPileRestartsTheLevel()
    {
        // The first section shows that a spare life is spent on a reaching enemy, and the player
        // is moved to the cell recorded in Old_X and Old_Y.
        Level(1);
        Set("life", 2);
        Put("E1", 10, 11);
        Pass();
        Assert.False(Get<bool>("isgameOver"));
        Assert.Equal(1, Get<int>("life"));
        Assert.Equal((Get<int>("Old_X"), Get<int>("Old_Y")), PlayerCell);
        Assert.True(GameObject.Find("MainPlayerChild"));

        Level(1);
        Set("life", 2);
        // The pile prefab is read from the player script's StaticEnemy field and placed where the
        // next tap lands.
        UnityEngine.Object.Instantiate(Get<GameObject>("StaticEnemy"), GameScenes.Cell(10, 11, -6), Quaternion.identity);
        Tap(10, 11);
        Host.Frame();
        Host.Frame();
        // Walking into a pile costs a life and restarts the board: the player is back on (10,10)
        // and no pile remains.
        Assert.Equal(1, Get<int>("life"));
        Assert.Equal((10, 10), PlayerCell);
        Assert.Equal(0, Piles);

        Level(1);
        // With the default single life, the same walk into a pile ends the game.
        UnityEngine.Object.Instantiate(Get<GameObject>("StaticEnemy"), GameScenes.Cell(10, 11, -6), Quaternion.identity);
        Tap(10, 11);
        Host.Frame();
        Assert.True(Shows("<color=red><size=100>GAME OVER</size></color>"));
        Assert.False(GameObject.Find("MainPlayerChild"));
    }

    [Fact]
    public void AtOneMinuteTimesUpStopsTheTapsAndOffersHomeAndRetry()
    {
        Level(1);
        // At 59.5 s the time is not yet up; 0.6 s more passes the minute.
        Wait(59.5f);
        Assert.False(Shows("<color=red><size=100>Time's Up</size></color>"));
        Wait(0.6f);
        Assert.True(Shows("<color=red><size=100>Time's Up</size></color>"));
        Tap(9, 9);
        Assert.Equal((10, 10), PlayerCell);
        Click(RetryButton);
        Assert.Equal("1_MainGamePlay", Host.SceneName);
        Host.Frame();
        Host.Frame();
        Assert.False(Shows("<color=red><size=100>Time's Up</size></color>"));
        // After Retry taps work again, so (9,9) moves the player there.
        Tap(9, 9);
        Assert.Equal((9, 9), PlayerCell);
        // Waiting past another minute brings the Home button back.
        Wait(61);
        Click(HomeButton);
        Assert.Equal("MainMenu", Host.SceneName);
    }

    [Fact]
    public void AWinSavesTheStarsUnlocksLevelTwoOnceAnimatesTheStarsAndNextShowsThemInLevelSelection()
    {
        Level(1);
        PlayerPrefs.SetInt("LevelsUnlocked", 1);
        // Level one has four enemies, so ArrangePileUp puts E1 on (8,10), E2 on (12,10), E3 on
        // (8,9) and E4 on (12,9). One turn brings E1 and E3 together on (9,10), and E2 and E4 on
        // (11,10), which wins.
        ArrangePileUp();
        Pass();
        Assert.True(Shows("<color=black><size=100>YOU WON</size></color>"));
        // A first win inside 20 s records 3 points, a best of 3 and ShowStarsLevel1 at 1.
        Assert.Equal((3, 3, 1), (PlayerPrefs.GetInt("StarsPoints1"), PlayerPrefs.GetInt("CurrentMaxStarsLevel1"), PlayerPrefs.GetInt("ShowStarsLevel1")));
        Assert.Equal(3, Count("EmptyStar(Clone)"));
        Assert.Equal(0, Count("GoldenStar(Clone)"));
        // Three empty stars appear at once, and they turn golden one per second.
        for (int golden = 1; golden <= 3; golden++)
        {
            Wait(1);
            Assert.Equal(golden, Count("GoldenStar(Clone)"));
        }
        // Next shows up only after the star animation, 1.5 s later.
        Assert.False(Shows("NextButton"));
        Wait(1.5f);
        Assert.True(Shows("HomeButton") && Shows("RetryButton") && Shows("NextButton"));
        Assert.Equal(2, PlayerPrefs.GetInt("LevelsUnlocked"));
        Click(NextButton);
        Assert.Equal("LevelSelection", Host.SceneName);
        Host.Frame();
        Host.Frame();
        // Level one's slot holds its three small golden stars to the left of x -3.
        Assert.Equal(3, Host.Objects.Count(o => o.name == "SmallGoldenStar(Clone)" && o.transform.position.x < -3));
        // Level two's slot, whose origin is near (604,92), now draws the unlock texture on top.
        Assert.Equal("unlock_button", Host.Screen.Last(d => d.Kind == "texture" && d.Rect.x > 600 && d.Rect.x < 610 && d.Rect.y < 100).Text);

        Click(Slots[0]);
        Host.Frame();
        ArrangePileUp();
        // Winning at about 25 s earns 2 stars.
        Wait(25);
        Pass();
        Wait(5);
        // The points drop to 2 and the best stays at 3. ShowStarsLevel1 becomes 2, and the unlock
        // count stays at 2 because a replay unlocks nothing new.
        Assert.Equal((2, 3, 2), (PlayerPrefs.GetInt("StarsPoints1"), PlayerPrefs.GetInt("CurrentMaxStarsLevel1"), PlayerPrefs.GetInt("ShowStarsLevel1")));
        Assert.Equal(2, PlayerPrefs.GetInt("LevelsUnlocked"));
        Click(NextButton);
        Host.Frame();
        // Level selection still shows three golden stars, the best and not the latest points.
        Assert.Equal(3, Host.Objects.Count(o => o.name == "SmallGoldenStar(Clone)" && o.transform.position.x < -3));
    }

    [Theory]
    [InlineData(20, 3)]
    [InlineData(21, 2)]
    [InlineData(40, 2)]
    [InlineData(41, 1)]
    [InlineData(59, 1)]
    public void StarsAreGradedByTheWinningSecond(int second, int stars)
    {
        Level(1);
        ArrangePileUp();
        // The turn takes half a second more, so the win falls at second + 0.2 or so.
        Wait(second - 0.4f);
        Pass();
        // Wait(second - 0.4) plus Pass's 0.6 puts the win at second + 0.2, which the timer counts
        // as second.
        Assert.Equal(second, Timer.seconds);
        Assert.Equal(stars, PlayerPrefs.GetInt("StarsPoints1"));
        Wait(1);
        // One second after the win, the first golden star is showing among the three empty ones.
        Assert.Equal(3, Count("EmptyStar(Clone)"));
        Assert.Equal(1, Count("GoldenStar(Clone)"));
        Wait(5);
        Assert.Equal(stars, Count("GoldenStar(Clone)"));
    }
}
