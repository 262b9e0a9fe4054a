/*
 * Tests for the main menu: each starts with no credits, types button labels and checks which scene
 * loads, the pack chosen for the level select and the mail link logged for Help.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void LevelsOpensTheLevelSelectWithTwentyLevelButtons()
    {
        Game.Start(0);
        Assert.Equal(new[] { "Levels", "How To Play", "Settings", "Help" }, Game.Buttons);
        Game.Type("Levels");
        Assert.Equal("LevelPack", Engine.SceneName);
        Assert.Equal(1, Game.Persistent.levelPackNum);
        // Back is left out of the count, so exactly 20 level buttons must be shown.
        Assert.Equal(20, Engine.Controls.Count(c => c.button && c.text != "Back"));
    }

    [Fact]
    public void MainMenuButtonsOpenTheirScreensAndHelpMails()
    {
        Game.Start(0);
        Game.Type("Help");
        Assert.Contains("open: mailto:help@support.example", Engine.Log);
        Game.Type("Settings");
        Assert.Equal("Settings", Engine.SceneName);
        // Back from Settings returns to the main menu, where How To Play is pressed next.
        Game.Type("Back");
        Game.Type("How To Play");
        Assert.Equal("HowToPlay", Engine.SceneName);
    }

    [Fact]
    public void HowToPlayBackReturnsToTheMainMenu()
    {
        Game.Start(0);
        Game.Type("How To Play");
        Game.Type("Back");
        Assert.Equal("MainMenu", Engine.SceneName);
    }
}
