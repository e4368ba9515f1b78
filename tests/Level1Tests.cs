/*
 * Drives the first level's face care through clicks, tool touches and waits, and checks panels,
 * image alpha, sprites, the slider and clones. No tool is held in these tests, so each touch
 * enters, stays one step and exits at once.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Level1Tests : GameTest
{
    public Level1Tests()
    {
        Host.Load("Level1");
    }

    [Fact]
    public void StepsRunToTheFinalScreen()
    {
        // Three Next clicks reach the step where the soap shows greenmask. Back goes to redmaskk,
        // and then to the soap face.
        Run("click level1Controller Nextbtn", "click level1Controller Nextbtn", "click level1Controller Nextbtn");
        Assert.Equal("greenmask", Sprite("soap"));
        Run("click level1Controller Backbtn");
        Assert.Equal("redmaskk", Sprite("soap"));
        Run("click level1Controller Backbtn");
        Assert.True(Active("soapface"));
        Assert.False(Active("redmask"));
        // Four more Next clicks from the soap face reach panel6, where the final button replaces
        // next.
        Run("click level1Controller Nextbtn", "click level1Controller Nextbtn", "click level1Controller Nextbtn", "click level1Controller Nextbtn");
        Assert.True(Active("panel6"));
        Assert.True(Active("finlbtn"));
        Assert.False(Active("nxtbtn"));
        Run("click level1Controller fnlPanelActive");
        Assert.False(Active("panel6"));
        Assert.False(Active("backbtn"));
        Assert.True(Active("dnebtn"));
        Assert.Contains("scene LevelSelection", Run("click level1Controller level1end"));
    }

    [Fact]
    public void SoapShowerAndBrushesCleanTheFace()
    {
        Run("touch girlface shower");
        Assert.Equal(1f, Image("girlface").color.a);
        Run("touch girlface soap");
        // A soap touch takes 0.05 off the face's alpha, and the third argument compares to three
        // decimals.
        Assert.Equal(0.95f, Image("girlface").color.a, 3);
        for (int touch = 2; touch < 30; touch++)
            Run("touch girlface soap");
        Slider slider = Host.Find("slidmake").GetComponent<Slider>();
        // There have been twenty-nine soap touches so far, one before the loop and 28 in it. They
        // put the slider at 14.5, 0.5 a touch, and the thirtieth touch resets it to 0 and makes
        // the particle clone.
        Assert.Equal(14.5f, slider.value);
        Assert.Null(Host.Find("particl(Clone)"));
        Run("touch girlface soap");
        Assert.Equal(0f, slider.value);
        Assert.NotNull(Host.Find("particl(Clone)"));
        Run("touch girlface soap");
        Assert.Equal(-0.5f, Image("girlface").color.a, 3);
        // wait 1 runs 50 frames plus the command's own, moving the clock on 1.02 s, and by then
        // the clone has left the scene.
        Run("wait 1");
        Assert.Null(Host.Find("particl(Clone)"));

        Run("touch girlface shower");
        Assert.Equal(0.05f, Image("girlface").color.a, 3);
        Assert.Equal(0.95f, Image("girldust").color.a, 3);
        Assert.Equal(0.5f, slider.value);

        // After Next, each brush touch lowers the face's alpha by 0.05, to 0.95 and then 0.9.
        Run("click level1Controller Nextbtn", "touch girlface pinkbrush");
        Assert.Equal(0.95f, Image("girlface").color.a, 3);
        Run("touch girlface greenbrush");
        Assert.Equal(0.9f, Image("girlface").color.a, 3);
    }

    [Fact]
    public void CottonWipesOnlyCutPimples()
    {
        foreach (string pimple in new[] { "pimplefirst", "pimplesecond", "pimplethird" })
        {
            Run("touch " + pimple + " cotton");
            Assert.Equal(1f, Image(pimple).color.a);
            // A cotton touch fades a pimple only after pimplecut has changed its sprite to
            // pimpler.
            Run("touch " + pimple + " pimplecut", "touch " + pimple + " cotton");
            Assert.Equal("pimpler", Sprite(pimple));
            Assert.Equal(0.95f, Image(pimple).color.a, 3);
        }
    }

    [Fact]
    public void EyesTakeCucumbersBrowTrimAndCurler()
    {
        // The clicks hide both cucumbers, and each eye's touch then shows only its own cucumber.
        Run("click level1Controller cucumberright", "click level1Controller cucumberleft");
        Assert.False(Active("cucR"));
        Assert.False(Active("cucL"));
        Run("touch righteye cucumber");
        Assert.True(Active("cucR"));
        Assert.False(Active("cucL"));
        Run("touch lefteye cucumber");
        Assert.True(Active("cucL"));

        Animator anim = Host.Find("anim").GetComponent<Animator>();
        Run("touch eyebrowR eyebrow");
        Assert.False(Image("eyebrowR").enabled);
        Assert.True(Image("eyebrowL").enabled);
        Assert.True(anim.enabled);
        // wait 0.5 is 25 frames plus the command's own, 0.52 s in all, and by then the animator is
        // off.
        Run("wait 0.5");
        Assert.False(anim.enabled);

        Run("touch righteye eyelash");
        Assert.True(Active("imgcurler"));
        Assert.True(Active("eyeLshR"));
        Assert.False(Image("ImageR").enabled);
        // wait 1.7 is 85 frames plus one, 1.72 s in all. By then the curler is gone and the right
        // image shows again, and a second eyelash touch does not bring the curler back.
        Run("wait 1.7");
        Assert.False(Active("imgcurler"));
        Assert.True(Image("ImageR").enabled);
        Run("touch righteye eyelash");
        Assert.False(Active("imgcurler"));
        Assert.True(Image("ImageR").enabled);
    }

    [Fact]
    public void MakeupFadesBlackheadsAndNoseStripComesAndGoes()
    {
        Run("touch girlface makeup");
        Assert.Equal(0.95f, Image("faceblackHead").color.a, 3);
        // NoseStripHide and a nosestrip touch switch nosstrip off and on; the controller's nosestr
        // field is wired to that object.
        Run("click level1Controller NoseStripHide");
        Assert.False(Active("nosstrip"));
        Run("touch girlface nosestrip");
        Assert.True(Active("nosstrip"));
        Run("click level1Controller NoseStripHide");
        Assert.False(Active("nosstrip"));
    }
}
