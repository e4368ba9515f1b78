/*
 * Drives the Level3 scene with scripted drag, touch, drop and wait commands, then checks which
 * objects are active and which sprites are shown, covering wetting the hair before cutting and the
 * cutter and adder changing hair layers.
 */
using Xunit;

public class Level3Tests : GameTest
{
    public Level3Tests()
    {
        // xUnit creates a new instance for each test, so every fact starts from a freshly loaded
        // Level3.
        Host.Load("Level3");
    }

    [Fact]
    public void WaterOnTheHairOpensTheCutting()
    {
        Run("drag DragAndDroplevel3 water", "drop");
        Assert.True(Active("obj1"));
        // Water counts only when it touches hair1 before the drop; the earlier drop left obj1
        // active.
        Run("drag DragAndDroplevel3 water", "touch hair1 water", "drop");
        Assert.True(Active("waterhair"));
        Assert.False(Active("obj1"));
        // The waits add up: defaultHair shows 4.4 s after wetting, and it is swapped for the
        // cutting panel 0.1 s later.
        Run("wait 4.4");
        Assert.True(Active("defaultHair"));
        Run("wait 0.1");
        Assert.True(Active("haircutPanel"));
        Assert.True(Active("layeringHairs"));
        Assert.False(Active("defaultHair"));
    }

    [Fact]
    public void CutterAndAdderLayerTheHair()
    {
        Run("drag DragAndDroplevel3 haircutter", "touch hairfrontlayer2 haircutter", "drop");
        Assert.Equal("frontlayerHair[0]", Sprite("front1"));
        Assert.False(Image("sieser").enabled);
        Run("wait 2.2");
        Assert.True(Image("sieser").enabled);
        Run("drag DragAndDroplevel3 haircutter", "touch hairfrontlayer1 haircutter", "drop");
        Assert.Equal("frontlayerHair[1]", Sprite("front1"));
        Run("drag DragAndDroplevel3 hairadder", "drop");
        Assert.Equal("frontlayerHair[0]", Sprite("front1"));

        // Left-side layers change front3 through the right-hand sprite list.
        Run("drag DragAndDroplevel3 haircutter", "touch hairfrontlayer3left haircutter", "drop");
        Assert.Equal("frontlayerHairright[0]", Sprite("front3"));
        Run("drag DragAndDroplevel3 haircutter", "touch hairfrontlayer1left haircutter", "drop");
        Assert.Equal("frontlayerHairright[1]", Sprite("front3"));
    }
}
