/*
 * Checks that main menu buttons open store links or change scene, by matching the text Run
 * returns, and that each level selection button loads its level.
 */
using System;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void MainMenuStartsPlayAndOpensTheStore()
    {
        Host.Load("mainmenu");
        // Environment.NewLine matches the line ending that Run puts after each output line.
        Assert.Equal("open " + ConsoliAds.Instance.rateUsURL + Environment.NewLine, Run("click mainmenu Rateus"));
        Assert.Equal("open https://play.google.com/store/apps/developer?id=Example+Developer" + Environment.NewLine, Run("click mainmenu Moregame"));
        Assert.Contains("scene Game Play", Run("click mainmenu gameplay"));
        Assert.NotNull(Host.Find("dressup"));
    }

    [Fact]
    public void LevelSelectionLoadsEachLevel()
    {
        foreach ((string button, string level) in new[] { ("Makeup", "Level1"), ("Dressup", "Level2"), ("Hair", "Level3") })
        {
            // Loads LevelSelection on each pass, so every click starts from that scene.
            Host.Load("LevelSelection");
            Assert.Contains("scene " + level, Run("click levelselectionscript " + button));
        }
    }
}
