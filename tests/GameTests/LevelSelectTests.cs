/*
 * Tests for the level-select screen: each opens it through Game with a given credit balance, then
 * checks button colours, the level stored in Params, and the credits and opened levels kept in
 * PlayerPrefs. Opened levels are stored as space-padded numbers such as " 2 ".
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelSelectTests
{
    static void OpenLevelSelect(int credits)
    {
        Game.Start(credits);
        Game.Type("Levels");
    }

    /// <summary>
    /// Finds the first button with that label; First throws if there is none, which fails the test.
    /// </summary>
    static Color Background(string button) => Engine.Controls.First(c => c.button && c.text == button).background;

    [Fact]
    public void ACoveredPriceBuysTheLevelAndPlaysIt()
    {
        OpenLevelSelect(250);
        Assert.Equal(Color.red, Background("$100"));
        Game.Type("$100");
        Assert.Equal("playingField", Engine.SceneName);
        Assert.Equal(2, Game.Persistent.levelNum);
        // 250 credits cover the $100 price, leaving 150.
        Assert.Equal(150, PlayerPrefs.GetInt("bankMoney"));
        Assert.Equal(" 2 ", PlayerPrefs.GetString("OpenLevels"));
    }

    [Fact]
    public void ATooCostlyLevelShowsItsPriceUntilGotItAndBackReturns()
    {
        OpenLevelSelect(50);
        Assert.Contains(Engine.Controls, c => c.text == "Saved Credits: 50");
        Game.Type("$200");
        Assert.Equal("LevelPack", Engine.SceneName);
        Assert.True(Game.Shows("200 credits are required \n to unlock this level"));
        Assert.Equal(new[] { "Got It!", "Back" }, Game.Buttons);
        // The last button, Back, must be disabled while the price prompt shows.
        Assert.False(Engine.Controls.Last(c => c.button).enabled);
        Game.Type("Got It!");
        Assert.False(Game.Shows("200 credits are required \n to unlock this level"));
        // 21 is the twenty level buttons plus Back, all back once the prompt is closed.
        Assert.Equal(21, Game.Buttons.Length);
        Game.Type("Back");
        Assert.Equal("MainMenu", Engine.SceneName);
        Assert.Equal(50, PlayerPrefs.GetInt("bankMoney"));
    }

    [Fact]
    public void APriceEqualToTheCreditsBuys()
    {
        OpenLevelSelect(100);
        // This label picks another $100 button, the one for level 4, and 100 credits leave exactly
        // 0.
        Game.Type("$100 #3");
        Assert.Equal(4, Game.Persistent.levelNum);
        Assert.Equal(0, PlayerPrefs.GetInt("bankMoney"));
    }

    [Fact]
    public void AnOpenedLevelIsBlueAndFreeAndADoneLevelIsGreen()
    {
        Game.Start(300);
        // Progress is written after Start, because Start blanks these keys, and before Levels, so
        // the screen reads it when built.
        PlayerPrefs.SetString("OpenLevels", " 2 ");
        PlayerPrefs.SetString("LevelListPack1", " 3 ");
        Game.Type("Levels");
        Assert.Equal(Color.blue, Background("2"));
        Assert.Equal(Color.green, Background("3"));
        Game.Type("2");
        Assert.Equal(2, Game.Persistent.levelNum);
        Assert.Equal(300, PlayerPrefs.GetInt("bankMoney"));
    }
}
