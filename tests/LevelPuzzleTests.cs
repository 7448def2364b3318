using UnityEngine;
using Xunit;

// One puzzle of each of some levels, solved with touches after the level starts from
// the menu. The save (written by the game's own save code) has the tutorial finished; the level's
// pack is bought in the menu.
public class LevelPuzzleTests : GameRun
{
    public LevelPuzzleTests()
    {
        Save(s => s.tutorialFinished = true);
    }

    // Level n from the menu's level dialog (its pack bought there first), run until its intro is over.
    static void StartLevel(int n)
    {
        WaitForMenu();
        Buy(() => PressPack((n - 1) / 5));
        PickLevel(n);
        WaitForLevel(n, 15f);
    }

    // The blank art puts every collider on the cage's origin, more than Game's 100 ray hits: the
    // finger goes down on the element held in front of them, off the centre line, and moves on
    // and lifts with the element back in its place.
    static void TouchAside(Element e, Vector2 by, float wait, int steps = 10)
    {
        Transform t = e.gameObject.transform;
        Vector3 still = t.localPosition;
        Vector2 at = PlaceInFront(e);
        Touch(TouchPhase.Began, at);
        t.localPosition = still;
        for (int i = 1; by != Vector2.zero && i <= steps; i++)
            Touch(TouchPhase.Moved, at + by * i / steps, by / steps);
        Touch(TouchPhase.Ended, at + by);
        Run(wait);
    }

    static void TapAside(Element e, float wait) => TouchAside(e, Vector2.zero, wait);

    [Fact]
    public void Level11ButtonsInTheirOrderOpenTheSquareBox()
    {
        StartLevel(11);
        Assert.Equal(0, Game.currentPuzzle);
        foreach (Element b in new[] { Level11.button2, Level11.button1, Level11.button4, Level11.button3 }) TapAside(b, 0.3f);
        Assert.True(RunUntil(() => Game.currentPuzzle == 1, 10f));
        Assert.True(Level11.squarePickup.usable);
        TapAside(Level11.squarePickup, 0.1f);
        Assert.Contains(Level11.itemSquare, LevelBase.inventory);
        Assert.False(Level11.squarePickup.visible);
        NoErrors();
    }

    [Fact]
    public void Level17SwappersInPlaceRunTheLineMover()
    {
        StartLevel(17);
        Assert.Equal(0, Game.currentPuzzle);
        foreach (var pair in new[] { (1, 5), (2, 7), (4, 8), (7, 9), (8, 9) })
        {
            TapAside(Level17.parentSwapperList[pair.Item1 - 1], 0.5f);
            TapAside(Level17.parentSwapperList[pair.Item2 - 1], 0.5f);
        }
        Assert.True(Level17.moverOn.visible);
        Assert.False(Level17.moverOff.visible);
        Assert.True(RunUntil(() => Level17.leverDropHelp2.usable, 10f));
        NoErrors();
    }

    [Fact]
    public void Level18MoversInOrderOpenTheSmallSlider()
    {
        StartLevel(18);
        // The sliding puzzle's shortest solution: the movers to tap, each next to the free slot.
        foreach (int n in new[] { 4, 3, 2, 1, 7, 5, 8, 6, 3, 2, 1, 4, 5, 8 })
        {
            Assert.False(Level18.sliderSmall.usable);
            TapAside(Level18.moverList[n - 1], 0.1f);
        }
        Assert.True(RunUntil(() => Level18.sliderSmall.usable, 2f));
        Assert.All(Level18.moverList, m => Assert.False(m.usable));
        NoErrors();
    }

    [Fact]
    public void Level20GearSliderPushedToItsEndGivesTheGear()
    {
        StartLevel(20);
        Assert.Equal(0, Game.currentPuzzle);
        TouchAside(Level20.gearSlider, new Vector2(Screen.width * 0.2f, 0), 1f);
        Assert.Equal(0, Game.currentPuzzle);
        Assert.False(Level20.gearSliderAnim.usable);
        TouchAside(Level20.gearSlider, new Vector2(Screen.width * 0.2f, 0), 1f);
        Assert.True(RunUntil(() => Game.currentPuzzle == 1, 2f));
        Assert.Equal(10, Level20.gearSlider.commitedHotspot);
        TapAside(Level20.gearSliderAnim, 0.1f);
        Assert.Contains(Level20.itemGear, LevelBase.inventory);
        NoErrors();
    }
}
