/*
 * Drives the second level's make-up: panel steps, dragging colours onto slots, the lens pick and
 * undo. A colour is held from drag to drop, so its touches stay open until the drop ends the drag
 * and then ends each contact.
 */
using Xunit;

public class Level2Tests : GameTest
{
    public Level2Tests()
    {
        Host.Load("Level2");
    }

    [Fact]
    public void StepsSwapPanelsAndFinish()
    {
        Run("click Level2Controller Playbtn");
        Assert.False(Active("panelstart"));
        Run("click Level2Controller Nextbtn");
        Assert.False(Active("panel1"));
        Assert.True(Active("panel2"));
        Run("click Level2Controller Backbtn");
        Assert.True(Active("panel1"));
        Assert.False(Active("panel2"));
        // After Nextbtnn, the step buttons and panel6 are hidden and the done button shows.
        Run("click Level2Controller Nextbtnn");
        foreach (string hidden in new[] { "nxtbtn", "backbtn", "finlbtn", "undobtn", "panel6" })
            Assert.False(Active(hidden));
        Assert.True(Active("donebtn"));
        Assert.Contains("scene LevelSelection", Run("click Level2Controller finishbtn"));
        Host.Load("Level2");
        Assert.Contains("scene LevelSelection", Run("click Level2Controller Backbtn1"));
    }

    [Theory]
    [InlineData("DragAndDropLevel2", "brownlash", "eyelashR", "eylashRorig", "eyelashR[1]")]
    [InlineData("DragAndDropEyeShade", "greenshade", "eyeshadeL", "eyshadeLorig", "eyeshadL[1]")]
    [InlineData("DragAndDropFaceblush", "pinkblush", "faceblushR", "fcblushRorig", "faceblushR[2]")]
    [InlineData("DragAndDropLips", "redlip", "lipsfront", "lipsOrig", "lipArr[2]")]
    [InlineData("DragAndDropBrow", "bluebrow", "eyebrowL", "eybrowLorig", "eyebrowL[3]")]
    public void ColourTakesWhereItTouchesItsSlot(string script, string colour, string slot, string applied, string sprite)
    {
        // A drag and drop with no touch must leave the applied image's sprite unset.
        Run("drag " + script + " " + colour, "drop");
        Assert.Null(Sprite(applied));
        Run("drag " + script + " " + colour, "touch " + slot + " " + colour, "drop");
        // Wire names array elements after the script's field, so the expected name, e.g.
        // lipArr[2], shows which array and index the slot applied; the slot itself drops to alpha
        // 0.
        Assert.Equal(sprite, Sprite(applied));
        Assert.Equal(0f, Image(slot).color.a);
    }

    [Fact]
    public void EachBrowFadesInFromNothing()
    {
        // Twenty stay steps on the right brow, with 19 frames between them, raise it 0.05 a step
        // to 1. The left brow gets one step and reaches 0.05.
        Run("drag DragAndDropBrow bluebrow", "touch eyebrowR bluebrow 20", "touch eyebrowL bluebrow");
        Assert.Equal(1f, Image("eyebrowR").color.a, 3);
        Assert.Equal(0.05f, Image("eyebrowL").color.a, 3);
    }

    [Fact]
    public void LensPanelSetsBothEyesWithSteam()
    {
        Run("click eyesController SetFromPanel 3");
        Assert.Equal("right_eyes[3]", Sprite("rightEye"));
        Assert.Equal("left_eyes[3]", Sprite("leftEye"));
        // The click's frame plus 71 frames for wait 1.4 put the clock 1.44 s on, and the steam
        // clone exists. Six more frames, to 1.56 s, remove it.
        Run("wait 1.4");
        Assert.NotNull(Host.Find("steam(Clone)"));
        Run("wait 0.1");
        Assert.Null(Host.Find("steam(Clone)"));
    }

    [Fact]
    public void UndoResetsOnlyTheCurrentPanel()
    {
        // Each entry lists a panel's images with the defaultsprite index that undo puts on them,
        // in the order Nextbtn visits the panels. Images of later panels are still unset when
        // their turn comes, which shows that undo changed only the current panel.
        string[] panels = { "eylashRorig:0 eylashLorig:1", "eyshadeRorig:2 eyshadeLorig:3", "rightEye:7 leftEye:8", "fcblushRorig:4 fcblushLorig:5", "eybrowRorig:9 eybrowLorig:10", "lipsOrig:6" };
        foreach (string panel in panels)
        {
            foreach (string slot in panel.Split(' '))
                Assert.Null(Sprite(slot.Split(':')[0]));
            Run("click Level2Controller UndoButton");
            foreach (string slot in panel.Split(' '))
                Assert.Equal("defaultsprite[" + slot.Split(':')[1] + "]", Sprite(slot.Split(':')[0]));
            Run("click Level2Controller Nextbtn");
        }
    }
}
