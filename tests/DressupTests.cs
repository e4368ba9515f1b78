/*
 * Drives the dress-up scene through the host's text commands and checks which objects are on,
 * which sprite each image shows and which lines the game prints.
 */
using System.IO;
using Xunit;

public class DressupTests : GameTest
{
    /// <summary>
    /// One pick of each category: the commands that make them, the last one fifth.
    /// </summary>
    static readonly string[] Picks =
    {
        "click dressup DressChange 0", "click dressup HairChange 0", "click dressup eyesshadowchange 0",
        "click dressup Lipschange 0", "click dressup Lenschange 0", "click dressup Blushchange 0",
    };

    /// <summary>
    /// This runs after the base constructor, so the scene's Start sees the start-up static values.
    /// </summary>
    public DressupTests()
    {
        Host.Load("Game Play");
    }

    [Fact]
    public void EachPickPutsItsChoiceOnAndGoesBack()
    {
        // Button, its panel, pick, image, sprites, the panel it goes back to.
        string[] categories =
        {
            "Dressup dresspenel DressChange dress Dress Mainpenel",
            "hair hairpenel HairChange hairgirl hairs Mainpenel",
            "makeuppen Makeuppenel",
            "btn_eyesshodowpen eyesshodowpenel eyesshadowchange eyesShadow eyesshadow Makeuppenel",
            "btn_lipspenel lipspenel Lipschange lipschange lips Makeuppenel",
            "btn_lenspenel lenspenel Lenschange lensImage lens Makeuppenel",
            "btn_blushespenel blushespenel Blushchange blush blushes Makeuppenel",
        };
        foreach (string category in categories)
        {
            string[] words = category.Split(' ');
            Run("click dressup " + words[0]);
            Assert.True(Active(words[1]));
            // makeuppen only opens the makeup panel, which the makeup categories after it go back
            // to.
            if (words[0] == "makeuppen")
                continue;
            Assert.False(Active(words[5]));
            Assert.Contains("sound voiceover[", Run("click dressup " + words[2] + " 2"));
            // Wire names each sprite array element after its field, so pick 2 must put element 2
            // of that array on the image, e.g. Dress[2] on dress.
            Assert.Equal(words[4] + "[2]", Sprite(words[3]));
            Assert.False(Active(words[1]));
            Assert.True(Active(words[5]));
        }
    }

    [Fact]
    public void AllSixPicksLeadToDoneAndHome()
    {
        // The first five picks leave the done button hidden, and only the sixth category brings it
        // up.
        Run(Picks[..5]);
        Assert.False(Active("DoneButton"));
        Run(Picks[5]);
        Assert.True(Active("DoneButton"));
        Assert.Contains("interstitial 1", Run("click dressup btn_done"));
        Assert.False(Active("DoneButton"));
        Assert.True(Active("Homebtn"));
        Assert.True(Active("ScreenShot"));
        Assert.Contains("scene mainmenu", Run("click dressup Home"));
        // Home has moved to mainmenu, so the scene is loaded again to test Back.
        Host.Load("Game Play");
        Assert.Contains("scene mainmenu", Run("click dressup Back"));
    }

    [Fact]
    public void EveryFifthPickShowsAnAd()
    {
        // Picks count across calls: four picks show no ad, and the fifth shows interstitial 0.
        // Four more make nine, and the tenth, Picks[5], shows it again.
        Assert.DoesNotContain("interstitial 0", Run(Picks[..4]));
        Assert.Contains("interstitial 0", Run(Picks[4]));
        Assert.DoesNotContain("interstitial 0", Run(Picks[..4]));
        Assert.Contains("interstitial 0", Run(Picks[5]));
        Assert.Contains("interstitial 2", Run("click dressup BackTOMain"));
    }

    [Fact]
    public void ScreenWritesTheScreenshot()
    {
        // File.Delete does nothing when the file is absent, and deleting first means that Exists
        // proves this click wrote the file.
        File.Delete("Girl.png");
        Assert.Contains("screenshot Girl.png", Run("click dressup Screen"));
        Assert.True(File.Exists("Girl.png"));
    }
}
