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
        Assert.Equal(20, Engine.Controls.Count(c => c.button && c.text != "Back"));
    }
}
