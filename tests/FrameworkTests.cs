using System.Linq;
using UnityEngine;
using Xunit;

// Rules of the level framework (LevelBase) as the levels that rest on them meet them, each level
// started from the menu and played by touches where a touch can reach the rule.
public class FrameworkTests : GameRun
{
    [Fact]
    public void AShapePlacedOnItsRotatorsClickAreaLeavesTheRotatorToTurn()
    {
        StartLevel(23);
        LevelBase.takeItem(LevelBase23.tri2, LevelBase23.itemTri2); // as the combination box gives it
        Zoom(LevelBase23.rotatorsZoom);
        DropOn(LevelBase23.itemTri2, LevelBase23.tri2RotatorClick);
        Assert.True(RunUntil(() => LevelBase23.tri2rotator.usable, 5f));
        Assert.True(Holds(PlaceInFront(LevelBase23.tri2RotatorClick), LevelBase23.tri2rotator));
    }

    [Fact]
    public void TheKeyOfLevel20OpensTheEaglesCageWithItsSound()
    {
        StartLevel(20);
        LevelBase20.keySolved.animationClip = 1; // the key in the lock, turned past its limit
        LevelBase20.keySolved.current = 0.96f;
        Assert.True(RunUntil(() => LevelBase.levelCompleted, 5f));
        EngineHost.Step();
        Assert.Equal(1, Playing("level16_20BirdCageOpen"));
        Assert.Equal(0, Playing("birdCageOpen"));
    }

    [Fact]
    public void TheMasterSwitchOfLevel9SpringsBackWithoutPowerAndStartsTheHookOnlyWithIt()
    {
        StartLevel(9);
        Element master = LevelBase9.mainPowerSwitch;
        PullDown(master);
        Assert.True(RunUntil(() => master.current == 0f && !LevelBase.isPlaying(master), 5f));
        Assert.Equal(AnimationState.Idle, LevelBase9.empHookController.animationState);

        LevelBase.setVisible(LevelBase9.greenPower); // the power switch accepted
        PullDown(master);
        Assert.True(RunUntil(() => LevelBase9.empHookController.animationState != AnimationState.Idle, 2f));
        Run(2f);
        Assert.Equal(1f, master.current);
        PullDown(master); // counted once: a second pull starts nothing
        Assert.False(LevelBase.isPlaying(LevelBase9.extendBase));
    }

    [Fact]
    public void ASlideDoorDraggedOpenLetsTheLevelGoOnAtItsEnd()
    {
        StartLevel(3);
        PlaceInFront(LevelBase3.doorSlide1);
        Drag(LevelBase3.doorSlide1, new Vector2(-150f, 0f));
        Assert.True(RunUntil(() => LevelBase3.centerDoorKey.usable, 2f));
    }

    [Fact]
    public void AClampedSlidersEndsAreDifferentStepsOfACombination()
    {
        StartLevel(18);
        Element[] sliders = LevelBase18.sliderList; // three steps each, positions 0 to 3
        int[] code = { 2, 0, 3, 1 };
        Set(sliders, code);
        Assert.True(LevelBase.combinationLock(sliders, code));
        Set(sliders, new[] { 2, 3, 0, 1 });
        Assert.False(LevelBase.combinationLock(sliders, code));
    }

    [Fact]
    public void ADoorSentBackOnEveryEventIsStartedOnceWithOneSound()
    {
        StartLevel(21);
        // While the rotators disagree the level sends the secret door to its start on every event.
        Element door = LevelBase21.secretDoor;
        door.gameObject.AddComponent<AudioTag>().activateRev1 = new ActivateClips { elements = new[] { Audio.lib.keyInsert } };
        door.current = 0.6f;
        Run(0.4f);
        Assert.True(door.current < 0.6f);
        Assert.Equal(1, Playing("keyInsert"));
        NoErrors();
    }

    // ---- helpers ----

    // Level n from the menu's level dialog (a bonus pack bought there first), run until its intro
    // is over. Blank art puts the zoom cameras inside the cage, where Game picks nothing: they stand
    // outside it.
    static void StartLevel(int n)
    {
        Save(s => s.tutorialFinished = true);
        WaitForMenu();
        if (n > 10) Buy(() => PressPack((n - 1) / 5));
        PickLevel(n);
        WaitForLevel(n, 20f);
        foreach (Element cam in Elements().Where(e => e.localName.StartsWith("cam") && !e.localName.Contains("#")))
        {
            cam.gameObject.transform.position = new Vector3(0f, 0.5f, 2f);
            cam.gameObject.transform.rotation = Quaternion.LookRotation(-cam.gameObject.transform.position);
        }
    }

    static void Zoom(Element area)
    {
        Tap(PlaceInFront(area, -0.3f));
        Assert.True(Game.cameraZoomed);
        Run(2f);
    }

    static void DropOn(Element item, Element place)
    {
        Vector2 at = PlaceInFront(place);
        Drag(ScreenPoint(item.gameObject), at);
        Run(0.2f);
    }

    // A finger down on the element, pulled a fifth of the screen down (past any threshold) and
    // lifted.
    static void PullDown(Element e)
    {
        Vector2 at = PlaceInFront(e);
        Drag(at, at - new Vector2(0f, Screen.height * 0.2f));
    }

    static void Set(Element[] sliders, int[] steps)
    {
        for (int i = 0; i < sliders.Length; i++) sliders[i].current = steps[i] * LevelBase.hotspotIntervalSize(sliders[i]);
    }

    // Sounds of the clip that are playing now.
    static int Playing(string clip) =>
        Find("Audio").GetComponents<AudioSource>().Count(s => s.isPlaying && s.clip != null && s.clip.name == clip);
}
