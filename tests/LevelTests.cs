using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Levels played from the start screen to their end by touches through Game's ray cast. The art
// is blank (see Front, StartLevel and Slid for what that asks of a test).
public class LevelTests : GameRun
{
    [Fact]
    public void TheTutorialIsPlayedToItsEndAndLeadsToLevel1()
    {
        StartLevel(s => { }, 1, 1000);
        Assert.Equal(999, Game.currentSelectedLevel);

        // The doors: zoom in, press the button; the key hole opens.
        Zoom(LevelBase1000.keyHoleZoom);
        TapOn(LevelBase1000.keyClick);
        Assert.True(RunUntil(() => LevelBase1000.keyPlace.usable, 5f));

        // Back out and swipe round to the box as far as the tutorial lets the camera go.
        Back();
        Swipe(-700);
        Assert.Equal(-1.013579f, Game.normalCameraAngleTarget);
        Zoom(LevelBase1000.boxZoom);

        // The box slider: let go short of 0.85, it slides back; a tap on it back at 0 leaves it
        // free; past 0.85, it opens to its end.
        DragOn(LevelBase1000.slider, -100, 0);
        Assert.True(RunUntil(() => LevelBase1000.sliderSmall.current == 0f && LevelBase1000.sliderSmall.usable, 3f));
        TapOn(LevelBase1000.slider);
        Assert.False(LevelBase1000.keyPickup.usable);
        DragOn(LevelBase1000.slider, -300, 0);
        Assert.True(RunUntil(() => LevelBase1000.sliderSmall.current == 1f, 3f));
        TapOn(LevelBase1000.keyPickup);
        Assert.True(LevelBase.hasItem(LevelBase1000.itemKey));

        // Back round to the doors; the key goes in and turns.
        Back();
        Swipe(700);
        Zoom(LevelBase1000.keyHoleZoom);
        DropOn(LevelBase1000.itemKey, LevelBase1000.keyPlace);
        Assert.True(RunUntil(() => LevelBase1000.keySolved.animationClip == 1, 5f));
        Turn(LevelBase1000.keySolved, -0.6f);
        Finished(LevelBase1000.Doors, 0, () => Game.bird.GetComponent<Animator>().GetBool("FlyAway"));
        Assert.True(Saved().tutorialFinished);
        Assert.True(RunUntil(() => LoadedScenes().SequenceEqual(new[] { "Environment1", "Level1" }) && Game.bird != null, 30f));
    }

    [Fact]
    public void Level1IsPlayedToItsEndAndAWrongCombinationOpensNothing()
    {
        StartLevel(s => s.tutorialFinished = true, 1, 1);
        Assert.Equal(0, Game.currentSelectedLevel);

        // The locks: both sliders pulled open free the triangle key.
        Zoom(LevelBase1.lockerZoom);
        DragOn(LevelBase1.leftLock, 150, 0);
        DragOn(LevelBase1.rightLock, -150, 0);
        Assert.True(RunUntil(() => LevelBase1.triangleKey.usable, 2f));
        TapOn(LevelBase1.triangleKey);

        // The triangle key opens the combination box. Its rotators start at 5, 0, 0, 4 (of six
        // steps, 24 px of vertical drag a step) and snap to a step when let go; 4, 2, 3, 4
        // opens nothing, 4, 2, 3, 5 opens the box.
        Back();
        Zoom(LevelBase1.triangleZoom);
        DropOn(LevelBase1.itemTriangleKey, LevelBase1.triangleKeySlot);
        Assert.True(RunUntil(() => LevelBase1.CombinationLock_1.usable, 5f));
        Element[] rotators = LevelBase1.CombinationLock_List;
        float[] drags = { 20, -44, -66 };
        for (int i = 0; i < 3; i++) DragOn(rotators[i], 0, drags[i]);
        Run(1f);
        Assert.Equal(new[] { 4, 2, 3, 4 }, rotators.Select(r => r.commitedHotspot));
        Assert.Equal(0, LevelBase1.CombinationBox.animationClip);
        Assert.False(LevelBase1.BallKey.visible);
        DragOn(rotators[3], 0, -20);
        Assert.True(RunUntil(() => LevelBase1.BallKey.visible, 5f));
        TapOn(LevelBase1.BallKey);

        // The ball on top, turned, opens the drawer with the cage key.
        Back();
        Zoom(LevelBase1.topZoom);
        DropOn(LevelBase1.itemBallKey, LevelBase1.topSlot);
        Assert.True(RunUntil(() => LevelBase1.BallKeySolved.usable, 5f));
        Turn(LevelBase1.BallKeySolved, -0.5f);
        Assert.True(RunUntil(() => LevelBase1.keyPickup.usable, 2f));
        TapOn(LevelBase1.keyPickup);

        Back();
        Zoom(LevelBase1.keyZoom);
        DropOn(LevelBase1.itemKey, LevelBase1.KeyHole);
        Assert.True(RunUntil(() => LevelBase1.keySolved.animationClip == 1, 5f));
        Turn(LevelBase1.keySolved, -0.6f);
        Finished(LevelBase1.Doors, 1, () => Game.bird.GetComponent<Animator>().GetBool("FlyAway"));
        Assert.Equal(1, Saved().levelsFinished[0]);
        Assert.Equal(-1, Game.gameToMenu.packFinishDialog);
    }

    // Level 3's two triangles go one in each slot of the star box, whose doors then open; one
    // dropped on a filled slot stays in the bar. (The cupboard and the levers' door free them;
    // here they are let free.)
    [Fact]
    public void Level3sTrianglesFillBothSlotsAndOpenTheStarDoors()
    {
        StartLevel(s => s.tutorialFinished = true, 3, 3);
        LevelBase3.trianglePiece1.usable = LevelBase3.trianglePiece2.usable = true;
        TapOn(LevelBase3.trianglePiece1);
        TapOn(LevelBase3.trianglePiece2);
        Zoom(LevelBase3.starZoom);
        // The bar's blank slots overlap: the first drop takes either triangle.
        DropOn(LevelBase3.itemTriangle1, LevelBase3.topTriangle);
        Element other = LevelBase.inventory[0];
        DropOn(other, LevelBase3.topTriangle);
        Assert.Same(other, LevelBase.inventory[0]);
        DropOn(other, LevelBase3.bottomTriangle);
        Assert.True(RunUntil(() => LevelBase3.doorStar1.current == 1f, 5f));
        NoErrors();
    }

    // Level 6's gear box, its rotator turned a full turn, opens and its gear goes to the bar once;
    // with the doors' gear taken too, a gear dropped on the handle box's filled slot stays in the bar.
    [Fact]
    public void Level6sBoxGearIsTakenOnceAndAFilledSlotTakesNoSecondGear()
    {
        StartLevel(s => s.tutorialFinished = true, 6, 6);
        Turn(LevelBase6.gearBoxRotator, -1.1f);
        Assert.True(RunUntil(() => LevelBase6.gearBoxGear.usable, 5f));
        TapOn(LevelBase6.gearBoxGear);
        Assert.Single(LevelBase.inventory, LevelBase6.itemGear2);
        TapOn(LevelBase6.gearMain1);
        // The bar's blank slots overlap: the first drop takes either gear.
        DropOn(LevelBase6.itemGear2, LevelBase6.gearLeft);
        Assert.True(LevelBase6.gearPlacedHandleBox.visible);
        Element other = LevelBase.inventory[0];
        DropOn(other, LevelBase6.gearLeft);
        Assert.Same(other, LevelBase.inventory[0]);
        NoErrors();
    }

    // Level 8's butterfly, tapped round until its slider reaches the end, frees the cage lock in a
    // second play of the level as in the first.
    [Fact]
    public void Level8sButterflyFreesTheCageLockInEveryPlay()
    {
        StartLevel(s => s.tutorialFinished = true, 8, 8);
        for (int play = 1; play <= 2; play++)
        {
            Assert.False(LevelBase8.KeyLock.usable);
            for (int i = 0; i < 20 && !LevelBase8.KeyLock.usable; i++) TapOn(LevelBase8.sliderMech);
            Assert.True(RunUntil(() => LevelBase8.KeyLock.usable, 10f));
            if (play == 1) { BackToMenu(); PickLevel(8); WaitForLevel(8, 20f); }
        }
        NoErrors();
    }

    // Level 9's power switch, pulled with both breakers placed and every breaker still off, is
    // refused and falls back; once every breaker is flipped on, it is accepted. (The gates free
    // the breakers and the switch; here they are let free.)
    [Fact]
    public void Level9sPowerIsAcceptedOnlyOnceEveryBreakerIsOn()
    {
        StartLevel(s => s.tutorialFinished = true, 9, 9);
        LevelBase9.secureTake1.usable = LevelBase9.secureTake2.usable = LevelBase9.switchPower.usable = true;
        TapOn(LevelBase9.secureTake1);
        TapOn(LevelBase9.secureTake2);
        // The bar's blank slots overlap: the first drop takes either breaker.
        DropOn(LevelBase9.itemSecure1, LevelBase9.securePlacement1Area);
        DropOn(LevelBase.inventory[0], LevelBase9.securePlacement2Area);
        Turn(LevelBase9.switchPowerZoom, 0.3f);
        Assert.True(RunUntil(() => LevelBase9.switchPower.usable, 5f));
        Assert.False(LevelBase9.greenPower.visible);
        foreach (Element breaker in LevelBase9.secureList.Concat(new[] { LevelBase9.secure1Placed, LevelBase9.secure2Placed })) TapOn(breaker);
        Run(2f);
        Turn(LevelBase9.switchPowerZoom, 0.3f);
        Assert.True(LevelBase9.greenPower.visible);
        NoErrors();
    }

    // Level 10's four lock buttons, tapped before the knob maze is solved, stay up and the key's
    // slide stays shut; once the knob has gone through the maze, the same four taps open it.
    [Fact]
    public void Level10sLockButtonsOpenTheKeySlideOnlyAfterTheKnobMaze()
    {
        StartLevel(s => s.tutorialFinished = true, 10, 10);
        Zoom(LevelBase10.labyrinthZoom);
        foreach (Element button in LevelBase10.buttonLockList) TapOn(button);
        Assert.False(RunUntil(() => LevelBase10.keyDoorSlide.usable, 3f));
        Assert.DoesNotContain(LevelBase10.keyButtonLockList, b => b.animationState == AnimationState.Finished);

        // The maze's blank points all sit at one spot: here they are laid out in a row across
        // the screen, and the knob is dragged along it to the end.
        Vector2 start = Front(LevelBase10.lineKnob);
        for (int i = 0; i < 15; i++) PlaceInFront(LevelBase10.empWList[i], 0.3f - 0.04f * i);
        Drag(start, ScreenPoint(LevelBase10.empW14.gameObject));
        Assert.True(RunUntil(() => LevelBase10.keyButtonLockList.All(b => b.usable), 5f));
        foreach (Element button in LevelBase10.buttonLockList) TapOn(button);
        Assert.True(RunUntil(() => LevelBase10.keyDoorSlide.usable, 5f));
        NoErrors();
    }

    [Fact]
    public void Level16IsPlayedToItsEndAndTheEagleFlies()
    {
        // The eagle pack is bought in the menu (StartLevel).
        StartLevel(s => s.tutorialFinished = true, 16, 16);
        Assert.Equal(15, Game.currentSelectedLevel);

        // Four rotators of three rings (eight steps, 133 px of sideways drag a step) free the
        // rotator keys; the second one opens the bird feeder. A ring turned up to its top
        // counts as step 0.
        (Element zoom, Element[] rings, float[] drags)[] rotators = {
            (LevelBase16.rotator1Zoom, LevelBase16.r1_rList, new[] { 133f, -133f, 400f }),
            (LevelBase16.rotator2Zoom, LevelBase16.r2_rList, new[] { 267f, 133f, -400f }),
            (LevelBase16.rotator3Zoom, LevelBase16.r3_rList, new[] { 133f, 400f, -133f }),
            (LevelBase16.rotator4Zoom, LevelBase16.r4_rList, new[] { -400f, 133f, 133f }) };
        foreach (var r in rotators)
        {
            Zoom(r.zoom);
            for (int i = 0; i < 3; i++) DragOn(r.rings[i], r.drags[i], 0);
            Run(1f);
            Back();
        }
        Assert.Equal(4, Game.currentPuzzle);
        foreach (Element key in new[] { LevelBase16.key1, LevelBase16.key2, LevelBase16.key3 }) TapOn(key);

        // The bird feeder's key sliders free the fourth rotator key and the cage key.
        Zoom(LevelBase16.slidersZoom);
        DragOn(LevelBase16.keySliderHelp3, 120, 0);
        DragOn(LevelBase16.keySliderHelp4, -120, 0);
        DragOn(LevelBase16.keySliderHelp1, -120, 0);
        DragOn(LevelBase16.keySliderHelp2, 120, 0);
        Assert.True(RunUntil(() => LevelBase16.key4.usable && LevelBase16.keyInCage.usable, 5f));
        TapOn(LevelBase16.keyPickup2);
        TapOn(LevelBase16.keyPickup);
        Assert.Equal(5, LevelBase.inventory.Count(i => i != null));

        // The four rotators on the gate, turned to quarters 3, 1, 1, 3 (in an order in which none
        // blocks the next), open its centre doors.
        Back();
        Zoom(LevelBase16.gateZoom);
        Element[] items = { LevelBase16.itemRotator1, LevelBase16.itemRotator2, LevelBase16.itemRotator3, LevelBase16.itemRotator4 };
        for (int i = 0; i < 4; i++) DropOn(items[i], LevelBase16.rotPlaceList[i]);
        Turn(LevelBase16.rotPlaced3, -0.25f);
        Turn(LevelBase16.rotPlaced2, -0.25f);
        Turn(LevelBase16.rotPlaced1, 0.25f);
        Turn(LevelBase16.rotPlaced4, 0.25f);
        Assert.True(LevelBase16.keyPlace.usable);

        DropOn(LevelBase16.itemKey, LevelBase16.keyPlace);
        Assert.True(RunUntil(() => LevelBase16.keySolved.animationClip == 1, 5f));
        Turn(LevelBase16.keySolved, -0.6f);
        Finished(LevelBase16.gate, 16, () => !Game.eagle.gameObject.activeSelf && Find("EagleFly").activeSelf);
        Assert.Equal(1, Saved().levelsFinished[15]);
    }

    // Level 19's second board: its token slid from slot 10 round to slot 3 solves it, and the board
    // plays its animation once: it stays at its end and is not played again.
    [Fact]
    public void Level19sSecondBoardSolvedPlaysItsAnimationOnce()
    {
        StartLevel(s => s.tutorialFinished = true, 19, 19);
        Zoom(LevelBase19.puzzle2Zoom);
        // The blank slot markers all sit at the board's origin: here they stand as the board's grid
        // of four by four, rows down its forward axis and columns along its up axis (the axes a
        // drag moves the token along), slot 10 where the token starts.
        Transform board = LevelBase19.p2Board.gameObject.transform;
        for (int i = 0; i < 16; i++)
            LevelBase19.empP2SList[i].gameObject.transform.position = board.position + (board.up * (i % 4 - 1) - board.forward * (i / 4 - 2)) * 0.1f;
        // Right, up, left, up, right: a drag takes the token about three quarters of a step; let
        // go, it snaps on to the nearer slot.
        foreach (var d in new[] { (1, 0), (0, 1), (-1, 0), (0, 1), (1, 0) })
        {
            DragOn(LevelBase19.p2TokenGrab, d.Item1 * 150, d.Item2 * 150);
            Run(0.5f);
        }
        Assert.True(RunUntil(() => LevelBase19.ringP2Place.usable, 2f));
        Assert.Equal(1, Game.currentPuzzle);
        Run(3f);
        Assert.Equal(AnimationState.Finished, LevelBase19.p2Board.animationState);
        Assert.Equal(1f, LevelBase19.p2Board.current);
        NoErrors();
    }

    // Level 21's buttons' lever does nothing before the sliders' top door has opened: a touch on
    // it doesn't take hold of it.
    [Fact]
    public void Level21sButtonsLeverDoesNothingBeforeTheSlidersDoorOpens()
    {
        StartLevel(s => s.tutorialFinished = true, 21, 21);
        Zoom(LevelBase21.slidersZoom);
        Assert.False(Holds(Front(LevelBase21.buttonsLeverZoom), LevelBase21.buttonsLever));
    }

    // Level 23's piano lever does nothing before the dragon box has opened: a touch on it doesn't
    // take hold of it.
    [Fact]
    public void Level23sPianoLeverDoesNothingBeforeTheDragonBoxOpens()
    {
        StartLevel(s => s.tutorialFinished = true, 23, 23);
        Zoom(LevelBase23.rotatorsZoom);
        Assert.False(Holds(Front(LevelBase23.leverPianoStartClick), LevelBase23.leverPianoStart));
    }

    [Fact]
    public void Level24IsPlayedToItsEndTheDoveFliesAndTheGameIsFinished()
    {
        // Every other level is finished; the dove pack is bought in the menu (StartLevel).
        StartLevel(s => {
            s.tutorialFinished = true;
            for (int i = 0; i < 25; i++) if (i != 23) s.levelsFinished[i] = 1;
        }, 24, 24);
        Assert.Equal(23, Game.currentSelectedLevel);

        // Letter rotators at 4, 5, 0, 1 (of six) open the first valve's door. These rotators
        // turn up as the finger goes round them clockwise.
        Zoom(LevelBase24.wheelsZoom);
        float[] letters = { -2f / 6, -1f / 6, 0f, 1f / 6 };
        for (int i = 0; i < 4; i++) if (letters[i] != 0) Turn(LevelBase24.rotatorsClick_List[i], -letters[i]);
        Assert.True(RunUntil(() => LevelBase24.valve1Pickup.usable, 5f));
        TapOn(LevelBase24.valve1Pickup);

        // The first valve, placed and turned, opens the box with the opener.
        Back();
        Zoom(LevelBase24.box1Zoom);
        DropOn(LevelBase24.itemValve1, LevelBase24.valve1ItemPlace);
        Assert.True(RunUntil(() => LevelBase24.rotatorValve1.area == LevelBase24.valve1Placed, 5f));
        Turn(LevelBase24.valve1Placed, 0.6f);
        Assert.True(RunUntil(() => LevelBase24.openerPickup.usable, 5f));
        TapOn(LevelBase24.openerPickup);

        // The opener opens the big doors; two swaps order the shapes (3, 0, 2, 1 to 0, 1, 2, 3).
        Back();
        Zoom(LevelBase24.symbolsZoom);
        DropOn(LevelBase24.itemOpener, LevelBase24.openerPlace);
        Assert.True(RunUntil(() => LevelBase24.swappers_1.usable, 5f));
        Run(1f);
        foreach (int[] swap in new[] { new[] { 0, 1 }, new[] { 1, 3 } })
        {
            TapOn(LevelBase24.swappers_List[swap[0]]);
            TapOn(LevelBase24.swappers_List[swap[1]]);
            Run(2f);
        }
        Assert.True(RunUntil(() => LevelBase24.rotatorsSymbols_1.usable, 5f));

        // The symbol rotators from 2, 4, 5, 1 to 1, 1, 2, 2 close the big doors and open the
        // symbol box; its sliders free the back rotator, which opens the number buttons.
        Run(2f);
        float[] symbols = { -1f / 6, 3f / 6, 3f / 6, 1f / 6 };
        for (int i = 0; i < 4; i++) Turn(LevelBase24.rotatorsSymbolsClick_List[i], -symbols[i]);
        Assert.True(RunUntil(() => LevelBase24.slider_1.usable, 10f));
        Slid(LevelBase24.slider_1);
        Slid(LevelBase24.slider_2);
        Assert.True(RunUntil(() => LevelBase24.rotatorBack.usable, 5f));
        Turn(LevelBase24.rotatorBack, 0.6f);
        Assert.True(RunUntil(() => LevelBase24.numbButtons_List.All(b => b.animationClip == 1 && !LevelBase.isPlaying(b)), 5f));

        // The buttons in the order 2, 3, 0, 1, 3, 2 open the second valve's door.
        foreach (int i in new[] { 2, 3, 0, 1, 3, 2 })
        {
            TapOn(LevelBase24.numbButtons_List[i]);
            Assert.True(RunUntil(() => LevelBase.isAtStart(LevelBase24.numbButtons_List[i]), 5f));
        }
        Assert.True(RunUntil(() => LevelBase24.valve2Pickup.usable, 5f));
        TapOn(LevelBase24.valve2Pickup);

        // The second valve turns a slider free; pulled, it opens the third valve's door.
        Back();
        Zoom(LevelBase24.valve2Zoom);
        DropOn(LevelBase24.itemValve2, LevelBase24.valve2PlaceClick);
        Assert.True(RunUntil(() => LevelBase24.rotatorValve2.area == LevelBase24.valve2Placed, 5f));
        Turn(LevelBase24.valve2Placed, 0.8f);
        Assert.True(RunUntil(() => LevelBase24.slider1.usable, 5f));
        Slid(LevelBase24.slider1);
        Assert.True(RunUntil(() => LevelBase24.valve3Pickup.usable, 5f));
        TapOn(LevelBase24.valve3Pickup);

        // The third valve, turned clockwise, lets the water rise; the furnace lever opens the
        // key doors.
        Back();
        Zoom(LevelBase24.valve3Zoom);
        DropOn(LevelBase24.itemValve3, LevelBase24.valve3PlaceClick);
        Assert.True(RunUntil(() => LevelBase24.rotatorValve3.area == LevelBase24.valve3Placed, 5f));
        Turn(LevelBase24.valve3Placed, -1.2f);
        Assert.True(RunUntil(() => LevelBase24.leverFurnace.usable, 10f));
        Slid(LevelBase24.leverFurnace);
        Assert.True(RunUntil(() => LevelBase24.Key.usable, 5f));
        TapOn(LevelBase24.KeyPickupArea);

        Back();
        Zoom(LevelBase24.doorZoom);
        DropOn(LevelBase24.itemKey, LevelBase24.keyHole);
        Assert.True(RunUntil(() => LevelBase24.keySolved.animationClip == 1, 5f));
        Turn(LevelBase24.keySolved, -0.6f);
        Finished(LevelBase24.doorCage, 24, () => Game.dove.GetComponent<Animator>().GetBool("FlyAway"));
        Assert.Equal(1, Saved().levelsFinished[23]);
        Assert.Equal(4, Game.gameToMenu.packFinishDialog);
        Assert.True(Game.gameToMenu.gameFinishDialog);
    }

    // From the start screen, on the given save: level pick from the menu (a bonus pack bought there
    // first); returns once level n (the one the pick loads, as its cage is named) is in play.
    void StartLevel(Action<PlayerSave> save, int pick, int n)
    {
        Save(save);
        WaitForMenu();
        if (pick > 10) Buy(() => PressPack((pick - 1) / 5));
        PickLevel(pick);
        WaitForLevel(n, 20f);
        // Blank art puts the zoom cameras at the cage origin, inside the cage's inside collider,
        // where Game picks nothing: they stand outside the cage here, looking at it.
        foreach (Element cam in Elements().Where(e => e.localName.StartsWith("cam") && !e.localName.Contains("#")))
        {
            cam.gameObject.transform.position = new Vector3(0f, 0.5f, 2f);
            cam.gameObject.transform.rotation = Quaternion.LookRotation(-cam.gameObject.transform.position);
        }
    }

    // The level is finished: the cage door opens, the fade to the next level has begun, the next
    // level is chosen, the bird (eagle, dove) flies and nothing went wrong on the way.
    static void Finished(Element door, int next, Func<bool> flies)
    {
        Assert.True(RunUntil(() => LevelBase.levelCompleted, 5f));
        Assert.Equal(next, Game.currentSelectedLevel);
        Assert.Equal(FadeState.ToBlack, Game.instance.fadeScreenRefrence.state);
        Assert.True(RunUntil(() => door.current == 1f && flies(), 5f));
        NoErrors();
    }

    // Blank parts all sit at the cage origin: the one touched next is set in front of the camera
    // (the one set there before goes back).
    Element fronted;
    Vector3 frontedFrom;
    Vector2 Front(Element e)
    {
        if (fronted != null) fronted.gameObject.transform.position = frontedFrom;
        fronted = e;
        frontedFrom = e.gameObject.transform.position;
        return PlaceInFront(e);
    }

    void TapOn(Element e) { Tap(Front(e)); Run(0.2f); }
    void Zoom(Element area) { TapOn(area); Assert.True(Game.cameraZoomed); Run(2f); }
    void DragOn(Element e, float dx, float dy) { Vector2 at = Front(e); Drag(at, at + new Vector2(dx, dy)); Run(0.2f); }
    void DropOn(Element item, Element place) { Vector2 at = Front(place); Drag(ScreenPoint(item.gameObject), at); Run(0.2f); }
    static void Swipe(float dx) { Vector2 at = new Vector2(Screen.width / 2, Screen.height * 0.9f); Drag(at - new Vector2(dx / 2, 0), at + new Vector2(dx / 2, 0), 20); Run(2f); }
    static void Back() { PressBack(); Run(1f); }

    // Turns an element by the given turns, counter-clockwise on screen positive: the finger goes
    // down on it and circles its resting screen point, which the rotate drags turn round (an
    // element whose value changes goes back to its pose in the blank, still clip).
    void Turn(Element e, float turns)
    {
        Vector2 centre = ScreenPoint(e.gameObject);
        Vector2 at = Front(e);
        Vector2 r = at - centre;
        Vector2 last = at;
        Touch(TouchPhase.Began, at);
        for (int i = 1; i <= 40; i++)
        {
            float a = turns * 2f * Mathf.PI * i / 40f;
            Vector2 p = centre + new Vector2(r.x * Mathf.Cos(a) - r.y * Mathf.Sin(a), r.x * Mathf.Sin(a) + r.y * Mathf.Cos(a));
            Touch(TouchPhase.Moved, p, p - last);
            last = p;
        }
        Touch(TouchPhase.Ended, last);
        Run(0.2f);
    }

    // A slider dragged along its own clip (dragLinear): the blank clips stand still, so no touch
    // can move it, and the test sets it where a pull past its threshold would leave it.
    static void Slid(Element slider)
    {
        slider.current = 0.9f;
        Run(2f);
    }
}
