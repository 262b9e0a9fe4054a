/*
 * Tests for the settings screen, the ads screen, the level select after a pack 3 level, the
 * persistent Params object and the loading of every level in each pack. Each starts the game
 * through Game and checks scenes, PlayerPrefs and what Engine logs or shows.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScreenTests
{
    [Fact]
    public void TheVolumeIsSavedAndAppliedWhenBackIsPressed()
    {
        Game.Start(0);
        Game.Persistent.setVolume(1f);
        Game.Type("Settings");
        // The slider line is sent without Game.Type so that one frame can show the volume not yet
        // applied; Back then saves 0.3, and the next click plays at it.
        Program.Input("slider 0.3");
        Game.Frames(1);
        Assert.Equal(1f, Game.Persistent.volume);
        Game.Type("Back");
        Assert.Equal("MainMenu", Engine.SceneName);
        Assert.Equal(0.3f, PlayerPrefs.GetFloat("volume"));
        Assert.Equal(0.3f, Game.Persistent.volume);
        Assert.Equal("sound: click1 at volume 0.3", Engine.Log.Last());
    }

    [Theory]
    [InlineData("Yes", "", "", 0)]
    [InlineData("No", " 1 ", " 2 ", 700)]
    public void ResetProgressAsksFirst(string answer, string done, string open, int credits)
    {
        Game.Start(700);
        PlayerPrefs.SetString("LevelListPack1", " 1 ");
        PlayerPrefs.SetString("LevelListPack3", " 1 ");
        PlayerPrefs.SetString("OpenLevels", " 2 ");
        PlayerPrefs.SetString("OpenLevelsPack3", " 2 ");
        Game.Type("Settings");
        Game.Type("Reset Progress");
        Assert.True(Game.Shows("Reset Progress?"));
        // While the question shows, no slider may stay active.
        Assert.DoesNotContain(Engine.Objects, o => o.activeInHierarchy && o.GetComponent<Slider>() != null);
        Game.Type(answer);
        Assert.Equal("Settings", Engine.SceneName);
        Assert.False(Game.Shows("Reset Progress?"));
        Assert.Equal(done, PlayerPrefs.GetString("LevelListPack1"));
        Assert.Equal(done, PlayerPrefs.GetString("LevelListPack3"));
        Assert.Equal(open, PlayerPrefs.GetString("OpenLevels"));
        Assert.Equal(open, PlayerPrefs.GetString("OpenLevelsPack3"));
        Assert.Equal(credits, PlayerPrefs.GetInt("bankMoney"));
    }

    [Fact]
    public void TheAdsTakeTurnsOpenTheShownAdsUrlAndTimeOutToTheLevelSelect()
    {
        Game.Start(0);
        int first = Game.Persistent.adToShow;
        for (int visit = 0; visit < 2; visit++)
        {
            // Ads alternate: with first = 1 the visits show Ad 2 then Ad 1, and with first = 2
            // they show Ad 1 then Ad 2.
            int ad = (first + visit) % 2 + 1;
            Engine.LoadScene(5);
            Game.Frames(1);
            Assert.Equal("Ad " + ad, Engine.Objects.Select(o => o.GetComponent<RawImage>()).Single(i => i != null).texture.name);
            Game.Type("Ad");
            Assert.Equal("open: https://example.com/ad" + ad, Engine.Log.Last());
            Game.Frames(1, 4f);
            Assert.Equal("EmbeddedAds", Engine.SceneName);
            // After 4 frame seconds the ad scene remains, and two more seconds move it to
            // LevelPack, which places the timeout between 4 and 6 seconds of frame time.
            Game.Frames(2, 1f);
            Assert.Equal("LevelPack", Engine.SceneName);
        }
    }

    [Fact]
    public void APackThreeLevelPlaysAndTheLevelSelectShowsThatPacksDoneAndOpenedLevels()
    {
        Game.Start(0, "3", "2");
        // These keys are written after Start and read when Back builds the level select: done
        // level 4 is green, the first priced button "$0" is red, and the second button costs $100.
        PlayerPrefs.SetString("LevelListPack3", " 4 ");
        PlayerPrefs.SetString("OpenLevels", " 2 ");
        Assert.Contains(Engine.Controls, c => c.text == "Level 2");
        Assert.Equal(2, Game.Enemies.Length);
        Game.Type("Back");
        Assert.Equal(Color.green, Engine.Controls.Single(c => c.text == "4").background);
        Assert.Equal(Color.red, Engine.Controls.Single(c => c.text == "$0").background);
        Assert.Equal("$100", Game.Buttons[1]);
    }

    [Fact]
    public void ThePersistentObjectSurvivesEverySceneAndPlaysAtTheSavedVolume()
    {
        PlayerPrefs.SetFloat("volume", 0.7f);
        // Volume is saved and the persistent object destroyed before Start, so this boot makes a
        // new one that reads 0.7.
        Object.Destroy(GameObject.Find("PersistentObject"));
        Game.Start(0);
        Params p = Game.Persistent;
        foreach (string click in new[] { "Levels", "Back", "How To Play", "Back", "Settings", "Back" })
        {
            Game.Type(click);
            Assert.Same(p, Game.Persistent);
            Assert.EndsWith(" at volume 0.7", Engine.Log.Last());
        }
    }

    [Theory]
    [InlineData("1")]
    [InlineData("2")]
    [InlineData("3")]
    public void EveryLevelLoadsWithAsManyGoalsAsTriangles(string pack)
    {
        for (int level = 1; level <= 30; level++)
        {
            Game.Start(0, pack, level.ToString());
            Assert.Equal(56, Game.Tiles.Length);
            // Each level must log nothing to standard error apart from the "True" and "SXX" lines
            // stripped here, and must have exactly one goal tile (type 2) for each triangle.
            Assert.Equal("", Game.Errors.ToString().Replace("True\n", "").Replace("SXX\n", ""));
            Assert.NotEmpty(Game.Triangles);
            Assert.Equal(Game.Triangles.Length, Game.Tiles.Count(t => t.getType() == 2));
        }
    }
}
