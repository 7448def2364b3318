using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Playing a level through Game as the program joins it: touches, the camera, the inventory,
// gems and notes, and every level of the build started from the first scene.
public class PlayTests : GameRun
{
    static readonly Vector2 Empty = new Vector2(1180, 700); // a screen corner, away from the cage

    [Fact]
    public void AFingerOnAnElementFocusesItAndItsDragUpAndAnimationEndsReachTheLevel()
    {
        StartLevel(0);
        List<string> events = RecordEvents(0);
        Vector2 at = PlaceInFront(LevelBase1.leftLock);
        Touch(TouchPhase.Began, at);
        Assert.True(LevelBase1.leftLock.focused && LevelBase1.leftLock.hit);
        Assert.Single(Elements(), e => e.focused);
        for (int i = 1; i <= 10; i++) Touch(TouchPhase.Moved, at + new Vector2(20 * i, 0), new Vector2(20, 0));
        Assert.Contains("Drag", events);
        Assert.True(LevelBase1.slot1.current > 0.85f); // the level drags the left slider
        events.Clear();
        Touch(TouchPhase.Ended, at + new Vector2(200, 0));
        Assert.Equal(new[] { "DragEnd", "Up", "Update" }, events);
        Assert.Equal(LevelBase1.slot1.current, LevelBase1.slot1.commited);
        EngineHost.Step();
        Assert.False(LevelBase1.leftLock.focused);

        // With the right slider past 0.85 too the level opens the locks; the end of their
        // animations comes back to it.
        PlaceInFront(LevelBase1.rightLock);
        Drag(LevelBase1.rightLock, new Vector2(-200, 0));
        Assert.True(RunUntil(() => events.Contains("Animation cageMiniDoorsEmpty"), 5f));
        Assert.Contains("Animation slot1", events);
        Assert.True(LevelBase1.triangleKey.usable);
        Assert.Equal(1, Game.currentPuzzle);
    }

    [Fact]
    public void ATouchMissesHiddenUnusableOtherModeElementsAndEverythingUnderAMenu()
    {
        StartLevel(0);
        // In front of the key hole on the same ray: a hidden ball, an unusable key, the cage
        // base's click volume that only AR mode uses. None of them is hit; the key hole behind is.
        foreach (Element front in new[] { LevelBase1.BallKey, LevelBase1.triangleKey, LevelBase1.baseRotationCollider })
        {
            PlaceInFront(front, 0.3f, 0f, 1f);
            Vector2 at = PlaceInFront(LevelBase1.KeyHole, 0.3f, 0f, 2.2f);
            Touch(TouchPhase.Began, at);
            Assert.False(front.focused || front.hit);
            Assert.True(LevelBase1.KeyHole.focused && LevelBase1.KeyHole.hit);
            Lift(at);
            front.gameObject.transform.position = Vector3.zero;
        }
        Assert.False(LevelBase1.BallKey.visible || LevelBase1.triangleKey.usable);
        Assert.Equal(GameMode.AR, LevelBase1.baseRotationCollider.availableInMode);

        Game.instance.ShowOptionsScreen();
        Vector2 hole = ScreenPoint(LevelBase1.KeyHole.gameObject);
        Touch(TouchPhase.Began, hole);
        Assert.DoesNotContain(Elements(), e => e.focused || e.hit);
        Lift(hole);
    }

    [Fact]
    public void TheCameraTurnsTiltsZoomsAndUnzoomsWithinTheTutorialsRestrictions()
    {
        StartLevel(999);
        Transform cam = Game.instance.sceneCamera.transform;
        Vector3 start = cam.position;
        // First step: the camera stays and only the doors' zoom area zooms.
        Drag(Empty, Empty + new Vector2(-300, -300));
        Run(1f);
        Assert.True(Vector3.Distance(start, cam.position) < 1e-4f);
        PlaceInFront(LevelBase1000.boxZoom);
        Tap(LevelBase1000.boxZoom);
        Assert.False(Game.cameraZoomed);
        Vector3 camButton = cam.position + cam.forward * 0.4f; // the blank zoom camera sits inside the cage: moved out
        LevelBase1000.camButton.gameObject.transform.position = camButton;
        ZoomWith(LevelBase1000.keyHoleZoom);
        Assert.Same(LevelBase1000.camButton, Game.getZoomCamera());
        Run(2f);
        Assert.True(Vector3.Distance(camButton, cam.position) < 0.01f);
        Assert.False(Game.instance.unzoomButton.gameObject.activeSelf); // no way back on this step

        // The back key unzooms; then the camera is free: it turns round the cage and tilts
        // between its lowest and highest view.
        PressBack();
        Assert.False(Game.cameraZoomed);
        float angle = Game.normalCameraAngleTarget;
        Drag(Empty, Empty + new Vector2(-320, 0));
        Assert.Equal(angle - 0.5f, Game.normalCameraAngleTarget, 2);
        Drag(Empty, Empty + new Vector2(0, -700));
        Assert.Equal(2.35f, Game.normalCameraHeightTarget);
        Run(4f);
        Assert.Equal(Game.normalCameraAngleTarget, Mathf.Atan2(cam.position.x, cam.position.z), 2);
        Assert.True(cam.position.y > 2f && cam.forward.y < -0.9f); // over the cage, looking down
        Drag(Empty - new Vector2(0, 700), Empty);
        Drag(Empty - new Vector2(0, 700), Empty);
        Assert.Equal(1f, Game.normalCameraHeightTarget);

        // A pinch unzooms, and so does the unzoom button.
        ZoomWith(LevelBase1000.keyHoleZoom);
        Assert.True(Game.cameraZoomed);
        Pinch();
        Assert.False(Game.cameraZoomed);
        ZoomWith(LevelBase1000.keyHoleZoom);
        Assert.True(Game.cameraZoomed && Game.instance.unzoomButton.gameObject.activeSelf);
        Press("unzoomButton");
        Assert.False(Game.cameraZoomed || Game.instance.unzoomButton.gameObject.activeSelf);
        Assert.True(LevelBase1000.keyHoleZoom.usable);
    }

    [Fact]
    public void ATakenItemGoesToTheBarAndIsUsedUpOnlyOnTheElementThatTakesIt()
    {
        StartLevel(0);
        OpenLocks();
        PlaceInFront(LevelBase1.triangleKey);
        Tap(LevelBase1.triangleKey);
        Element item = LevelBase1.itemTriangleKey;
        // Its blank box is a unit cube, which in front of the camera would cover the screen: an
        // item is small.
        item.gameObject.GetComponent<BoxCollider>().size = Vector3.one * 0.1f;
        Assert.Equal(new[] { item, null, null, null, null }, LevelBase.inventory);
        Assert.False(LevelBase1.triangleKey.visible);
        Assert.Same(Game.instance.inventorySlots[0], Game.items2d[item.itemId].parent);
        // The bar shows while zoomed.
        Transform cam = Game.instance.sceneCamera.transform;
        LevelBase1.camHint.gameObject.transform.position = cam.position + cam.forward * 0.3f;
        ZoomWith(LevelBase1.ordeZoom);
        Run(1f);
        Assert.True(item.visible && Game.items2d[item.itemId].gameObject.activeSelf);

        // Dropped on the top slot (which takes the ball key) nothing happens.
        PlaceInFront(LevelBase1.topSlot);
        Drag(ScreenPoint(item.gameObject), ScreenPoint(LevelBase1.topSlot.gameObject));
        Assert.Same(item, LevelBase.inventory[0]);
        Assert.True(item.visible && LevelBase1.topSlot.visible && !LevelBase1.triangleKeySolved.visible);
        Run(1f);

        // Dropped on its slot it is used up.
        PlaceInFront(LevelBase1.triangleKeySlot, -0.3f);
        Drag(ScreenPoint(item.gameObject), ScreenPoint(LevelBase1.triangleKeySlot.gameObject));
        Assert.True(LevelBase.isInventoryEmpty());
        Assert.False(item.visible);
        Assert.True(LevelBase1.triangleKeySolved.visible);
        Assert.Equal(2, Game.currentPuzzle);
    }

    [Fact]
    public void ACollectedGemIsSavedAndCountedInTheHudAndTheMenu()
    {
        StartLevel(0);
        PlaceInFront(LevelBase1.gem2);
        Tap(LevelBase1.gem2);
        Assert.False(LevelBase1.gem2.visible);
        EngineHost.Step();
        Assert.Equal("1/3", Game.instance.gemsText[0].text);
        Assert.Equal(new byte[] { 0, 1, 0, 0 }, Saved().gemsCollected.Take(4));

        BackToMenu(20f);
        PressPack(0);
        Assert.Equal(new[] { true, false, false }, Enumerable.Range(0, 3).Select(i => Find("levelButton1").transform.Find("gems" + i).gameObject.activeSelf));
        Assert.Equal("1/75", Find("endLevelGemsText").GetComponent<Text>().text);
    }

    [Fact]
    public void AFoundNoteOpensIsSavedAndShowsInTheNotesOfTheGameAndTheMenu()
    {
        StartLevel(0);
        PlaceInFront(LevelBase1.note);
        Tap(LevelBase1.note);
        NotesScreen notes = Get<NotesScreen>();
        Assert.True(notes.IsShowing() && Find("note") != null);
        Assert.False(LevelBase1.note.visible);
        Assert.Equal(1, Saved().notesCollected[0]);
        Assert.True(RunUntil(() => !notes.IsShowing(), 5f));
        Press("notesScreen/note");
        Assert.True(RunUntil(() => !notes.gameObject.activeSelf, 2f));

        Press("normalModeHelpButton");
        EngineHost.Step();
        Press("selectionScreenNotesButton");
        Run(0.5f);
        AssertFirstNoteFound(notes);
        Press("notesButtons/backButton");
        EngineHost.Step();
        Assert.True(Find("normalModeHelpButton") != null && !Game.isAnyMenuOpen());

        BackToMenu(20f);
        Open("notesScreen");
        Run(0.5f);
        AssertFirstNoteFound(Get<NotesScreen>());
    }

    public static IEnumerable<object[]> AllLevels =>
        Enumerable.Range(0, 25).Concat(new[] { 999, 1000 }).Select(sel => new object[] { sel });

    [Theory]
    [MemberData(nameof(AllLevels))]
    public void EveryLevelLoadsFromTheStartAndAnswersTouches(int sel)
    {
        StartLevel(sel);
        Assert.Equal(sel + 1, Game.instance.cage.GetComponent<LevelContainer>().levelId);
        // A tap on the first zoom area that can be touched zooms to its camera (levels without
        // one: any element that can be touched is focused and hit).
        Element target = Enumerable.Range(0, LevelBase.zoomAreasCount).Select(i => LevelBase.zoomAreas[i]).FirstOrDefault(Touchable)
            ?? Elements().First(Touchable);
        Vector2 at = PlaceInFront(target);
        Touch(TouchPhase.Began, at);
        Assert.True(target.focused && target.hit);
        Lift(at);
        int zoom = Array.IndexOf(LevelBase.zoomAreas, target);
        if (zoom != -1) Assert.Same(LevelBase.zoomCameras[zoom], Game.getZoomCamera());
        Run(1f);
        NoErrors();
    }

    // ---- helpers ----

    // Writes the save a player who reaches sel holds, starts the game from its first scene, buys
    // in the menu what the level needs (its bonus pack; the gems for the epilogue), picks the level
    // there and waits for the level's intro.
    static void StartLevel(int sel)
    {
        Save(s => s.tutorialFinished = sel != 999);
        WaitForMenu();
        if (sel >= 10 && sel < 25) Buy(() => PressPack(sel / 5));
        if (sel == 1000) { Get<Menu>().levelButtonClick(1000); Buy(() => Press("gemsDialog/buyButton")); } // the epilogue's dialog sells the gems
        if (sel >= 25) Get<Menu>().levelButtonClick(sel == 999 ? 0 : sel); // the tutorial comes before any level
        else PickLevel(sel + 1);
        WaitForLevel(sel + 1, 15f);
        Assert.Equal(sel, Game.currentSelectedLevel);
        EngineHost.Step();
    }

    static bool Touchable(Element e) =>
        e != null && e.usable && e.visible && e.gameObject.activeInHierarchy && e.gameObject.GetComponent<Collider>() != null
        && e.gameObject.GetComponent<ItemReference>() == null && (e.availableInMode == GameMode.Custom || e.availableInMode == GameMode.Normal);

    // Records the events Game raises into the level (an Animation with the element that ended).
    static List<string> RecordEvents(int sel)
    {
        Game.LevelDelegates level = ((Game.LevelDelegates[])typeof(Game).GetField("levelDelegates", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))[sel];
        Game.LevelDelegates.ProcessEventDelegate processEvent = level.processEvent;
        List<string> events = new List<string>();
        level.processEvent = type =>
        {
            events.Add(type == InteractionEvent.Animation ? "Animation " + LevelBase.animationEnded.localName : type.ToString());
            processEvent(type);
        };
        return events;
    }

    static void ZoomWith(Element area)
    {
        PlaceInFront(area, -0.3f);
        Tap(area);
    }

    // Level 1's two lock sliders dragged past 0.85: the locks open.
    static void OpenLocks()
    {
        PlaceInFront(LevelBase1.leftLock);
        Drag(LevelBase1.leftLock, new Vector2(200, 0));
        PlaceInFront(LevelBase1.rightLock);
        Drag(LevelBase1.rightLock, new Vector2(-200, 0));
        Assert.True(RunUntil(() => LevelBase1.triangleKey.usable, 2f));
    }

    // Two fingers 300 px apart come 100 px closer, then lift.
    static void Pinch()
    {
        Vector2 middle = new Vector2(640, 360), half = new Vector2(150, 0), closer = new Vector2(50, 0), apart = new Vector2(-50, 0);
        EngineHost.SetTouches(new Touch { fingerId = 0, position = middle - half, phase = TouchPhase.Began },
            new Touch { fingerId = 1, position = middle + half, phase = TouchPhase.Began });
        EngineHost.Step();
        EngineHost.SetTouches(new Touch { fingerId = 0, position = middle - half + closer, deltaPosition = closer, phase = TouchPhase.Moved },
            new Touch { fingerId = 1, position = middle + half - closer, deltaPosition = apart, phase = TouchPhase.Moved });
        EngineHost.Step();
        EngineHost.Step();
    }

    // The first page of the notes shows the found note with its caption; the second is still closed.
    static void AssertFirstNoteFound(NotesScreen notes)
    {
        Transform content = notes.transform.Find("notesGrid/Content");
        Assert.True(content.gameObject.activeInHierarchy);
        Assert.True(content.GetChild(0).Find("OpenedBackground").gameObject.activeSelf && !content.GetChild(0).Find("Closed").gameObject.activeSelf);
        Assert.Same(NotesScreen.noteGraphics[0], content.GetChild(0).Find("OpenedBackground/NoteImage").GetComponent<Image>().sprite);
        Assert.True(content.GetChild(1).Find("Closed").gameObject.activeSelf);
        Assert.Equal(Localization.lookupInDictionary("smallNote1"), notes.transform.Find("caption/noteText").GetComponent<Text>().text);
    }
}
