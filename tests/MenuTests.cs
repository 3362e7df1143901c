/*
 * Checks the scenes before any level. These are the loading screen's first-run save and its timed
 * switch to the menu, the main menu's ad calls and buttons, and the how-to-play page. Level
 * selection is checked for its lock textures and for the small stars it draws from saved
 * PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using static Play;

public class MenuTests
{
    /// <summary>
    /// One frame starts the loading scene, and three seconds bring up the main menu.
    /// </summary>
    static void ToMenu()
    {
        Boot();
        Host.Frame();
        Wait(3);
    }

    [Fact]
    public void LoadingUnlocksLevelOneWidensTheBackgroundAndOpensTheMenuAfterThreeSeconds()
    {
        Boot();
        Host.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("LevelsUnlocked"));
        // On its first frame the loading scene saves an unlock count of 1 and widens the
        // background to an x scale of 43.
        Assert.Equal(43, GameObject.Find("Background").transform.localScale.x);
        Wait(2.9f);
        Assert.Equal("Loading", Host.SceneName);
        // The switch to the menu comes at three seconds, not at 2.9.
        Wait(0.1f);
        Assert.Equal("MainMenu", Host.SceneName);
    }

    [Fact]
    public void LoadingKeepsAnExistingUnlockCount()
    {
        Boot();
        // A count saved before the first frame is kept rather than reset to 1.
        PlayerPrefs.SetInt("LevelsUnlocked", 4);
        Host.Frame();
        Assert.Equal(4, PlayerPrefs.GetInt("LevelsUnlocked"));
    }

    [Fact]
    public void MainMenuShowsTheAdAndItsButtonsOpenLevelSelectionAndHowToPlay()
    {
        ToMenu();
        Host.Frame();
        Assert.Contains("ads: onStartSession", Log.ToString());
        Assert.Contains("ads: fetchAdsForSpace(\"FullScreenAds\", FullScreen)", Log.ToString());
        Assert.Contains("ads: displayAd(\"FullScreenAds\", FullScreen, 1)", Log.ToString());
        // (650,400) hits no button, so the scene must stay put.
        Click(650, 400);
        Assert.Equal("MainMenu", Host.SceneName);
        Click(HowToPlayButton);
        Assert.Equal("HowToPlay", Host.SceneName);

        ToMenu();
        Click(PlayButton);
        Assert.Equal("LevelSelection", Host.SceneName);
    }

    [Fact]
    public void HowToPlayShowsTheRulesAndItsBackButtonReturnsToTheMenu()
    {
        ToMenu();
        Click(HowToPlayButton);
        Host.Frame();
        Assert.True(Shows("<size=40>Objective:</size>"));
        Assert.StartsWith("Destroy the Shadows", Label("Destroy"));
        Assert.NotNull(Label("BOMBS"));
        Assert.NotNull(Label("TELEPORTS"));
        Assert.NotNull(Label("SHIELDS"));
        Click(650, 400);
        Assert.Equal("HowToPlay", Host.SceneName);
        Click(BackButton);
        Assert.Equal("MainMenu", Host.SceneName);
    }

    static string[] SlotTextures()
    {
        // Slot origins on the 1300 x 800 screen; the texture drawn last at a slot is what shows.
        var slots = new[] { (265f, 88f), (604f, 92f), (942f, 92f), (265f, 307f), (604f, 307f), (942f, 307f), (265f, 544f), (604f, 544f), (942f, 544f) };
        // Reads, for each slot in level order, the last texture drawn within 2 pixels across and
        // 10 pixels down of its origin.
        return slots.Select(s => Host.Screen.Last(d => d.Kind == "texture" && System.Math.Abs(d.Rect.x - s.Item1) < 2 && System.Math.Abs(d.Rect.y - s.Item2) < 10).Text).ToArray();
    }


    [Fact]
    public void LevelSelectionUnlocksSlotsUpToTheCountAndShowsTwentySevenEmptyStars()
    {
        ToLevelSelection(1);
        Host.Frame();
        Assert.Equal(new[] { "unlock_button" }.Concat(Enumerable.Repeat("lock_button", 8)), SlotTextures());
        // Three small empty stars stand for each of the nine slots.
        Assert.Equal(27, Count("SmallEmptyStar(Clone)"));
        Assert.Equal(0, Count("SmallGoldenStar(Clone)"));

        ToLevelSelection(3);
        Host.Frame();
        Assert.Equal(Enumerable.Repeat("unlock_button", 3).Concat(Enumerable.Repeat("lock_button", 6)), SlotTextures());
        Click(BackButton);
        Assert.Equal("MainMenu", Host.SceneName);
    }

    /// <summary>
    /// With ShowStarsLevel2 at 1 the golden count follows StarsPoints2, at 2 it follows
    /// CurrentMaxStarsLevel2, and at 3 no golden star shows.
    /// </summary>
    [Theory]
    [InlineData(1, 2, 0, 2)]
    [InlineData(2, 1, 3, 3)]
    [InlineData(3, 2, 2, 0)]
    public void LevelSelectionShowsGoldenStarsFromTheSavedPointsOrTheBest(int showStars, int points, int best, int golden)
    {
        ToMenu();
        // Marks level two as played so that its stars are read.
        PlayerPrefs.SetInt("Level2", 2);
        PlayerPrefs.SetInt("ShowStarsLevel2", showStars);
        PlayerPrefs.SetInt("StarsPoints2", points);
        PlayerPrefs.SetInt("CurrentMaxStarsLevel2", best);
        Click(PlayButton);
        Host.Frame();
        var stars = Host.Objects.Where(o => o.name == "SmallGoldenStar(Clone)").ToList();
        Assert.Equal(golden, stars.Count);
        // Level 2's slot: its three stars stand at x -0.3, 0.3 and 0.9 on the top row.
        Assert.All(stars, s => Assert.Equal(1.9f, s.transform.position.y));
        Assert.Equal(new[] { -0.3f, 0.3f, 0.9f }.Take(golden), stars.Select(s => s.transform.position.x));
    }
}
