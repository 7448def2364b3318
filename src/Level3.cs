/// <summary>
/// Runs one puzzle level as a chain of stages, each unlocked when an earlier step's animation
/// finishes. Static flags record progress: the door rotator is turned, the missing swap piece is
/// placed, the swap puzzle is solved, the levers are set, the triangles are placed. init must run
/// before processEvent so that flags, items and usability are reset. Each event goes through every
/// handler in a fixed order, and setCurrentPuzzle then turns the flags into a stage index. Handlers
/// talk to each other only through these flags, usable states and animation-end events.
/// </summary>
public class Level3 : LevelBase3
{
    static bool doorRotatorRotated;
    static bool swapMissingPlaced;
    static bool swapSolved;
    /// <summary>
    /// Starting layout for the nine swap slots: a permutation of 0 to 8, handed to swapInit
    /// together with the parent list.
    /// </summary>
    static int[] swapStartingPositions = { 5, 8, 1, 7, 0, 3, 2, 6, 4 };
    static Swap swapPuzzle;
    /// <summary>
    /// Target stop for each lever, compared in processLevers against leverSolution[i] / 3, so 2
    /// means about 0.667 and 0 means 0.
    /// </summary>
    static int[] leverSolution = { 1, 0, 2, 1 };
    static bool allLeversCorrect;
    static bool trianglesPlaced;

    /// <summary>
    /// Resets every progress flag here, because the fields are static and would otherwise keep
    /// values from an earlier play of the level.
    /// </summary>
    public static void init()
    {
        initBase();
        LevelBase3.initLevel();

        initGems(LevelBase3.gemList, LevelBase3.gem1ZoomList, null);
        initNote(LevelBase3.note);
        cageBaseRotationInit(LevelBase3.baseRotation, LevelBase3.CageRotationBase);

        doorRotatorRotated = false;
        swapMissingPlaced = false;
        swapSolved = false;
        allLeversCorrect = false;
        trianglesPlaced = false;
        registerZoomArea(starZoom, camStar);
        registerZoomArea(keyZoom, camKey);
        registerZoomArea(centerZoom, camCenter);
        registerZoomArea(puzzleZoom, camPuzzle);
        registerZoomArea(cupboardZoom, camCupboard);
        registerZoomArea(drawersZoom, camDrawers);
        registerZoomArea(null, camWholeCage);

        // Interactive pieces start unusable and become usable later, when the animation for the
        // stage before them ends in one of the process handlers.
        centerDoorKey.usable = false;
        centerDoorKey.take = itemCenterDoorKey;

        puzzlePieceMissing.take = itemPuzzlePiece;
        puzzlePieceMissing.usable = false;

        starKey.take = itemStarKey;
        starKey.usable = false;

        trianglePiece1.take = itemTriangle1;
        trianglePiece1.usable = false;
        // gem1 is unlocked when cupboardDoor1 finishes animating, in processItems.
        gem1.usable = false;

        trianglePiece2.take = itemTriangle2;
        trianglePiece2.usable = false;

        topTriangleHolder.visible = false;
        bottomTriangleHolder.visible = false;

        keyPickup.take = itemKey;
        keyPickup.usable = false;

        mainDoorItemRotator.visible = false;
        mainDoorItemRotator.usable = false;
        useVibration(mainDoorRotator, 20);

        // The placed piece stays hidden, and all swap pieces stay inert, until the missing piece
        // item is dropped on puzzlePieceParent1 in processSwap.
        puzzlePiece1.visible = false;
        swapPuzzle = swapInit(LevelBase3.puzzlePieceParentList, swapStartingPositions, null);
        for (int i = 0; i < LevelBase3.puzzlePieceList.Length; i++) { LevelBase3.puzzlePieceList[i].usable = false; }

        starKeyPlaced.visible = false;
        starKeyPlaced.usable = false;
        useVibration(starKeyPlacer, 10);

        // Levers stay locked until empLeftBox finishes animating, which happens after the star key
        // has been turned.
        for (int i = 0; i < leverList.Length; i++)
        {
            leverUseList[i].usable = false;
            hotspotRepeatUniform(leverList[i], 3, 1);
            useVibration(leverList[i], 10);
        }

        keySolved.visible = false;
        useVibration(keySolved, 6);
    }

    /// <summary>
    /// Every handler sees every event type and filters it itself. setCurrentPuzzle runs last, so it
    /// sees any flag changed while handling this same event.
    /// </summary>
    public static void processEvent(InteractionEvent type)
    {
        processCagePlaceAnimation(type, helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);
        processMainDoorRotator(type);
        processSwap(type);
        processStarKey(type);
        processLevers(type);
        processItems(type);
        processGems(type, LevelBase3.gemList);
        processNote(type, LevelBase3.note);
        processCageDoorKey(LevelBase3.keySolved, LevelBase3.itemKey, new Element[] { LevelBase3.Doors }, LevelBase3.LockCollider, type, null, LevelBase3.camWholeCage, -1.8f, 0.95f, false);
        processCageBaseRotation(type, LevelBase3.baseRotation, LevelBase3.baseRotationCollider, LevelBase3.CageRotationBase, -1);
        setCurrentPuzzle();
    }

    /// <summary>
    /// The center door key dropped on the rotator reveals a handle. The handle becomes usable only
    /// after its reveal clip 0 ends. Dragging the handle rotates both door halves with it.
    /// Releasing past 0.7 plays the opening animation and locks the rotator.
    /// </summary>
    static void processMainDoorRotator(InteractionEvent type)
    {
        if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
        {
            if (mainDoorItemRotator.focused)
            {
                // Lower bound 0 and an unbounded upper bound. Completion depends only on the 0.7
                // release check below, not on a maximum.
                dragRotate(mainDoorRotator, -1, type, 0, float.PositiveInfinity);

                doorFrontTop.current = mainDoorRotator.current;
                doorFrontBottom.current = mainDoorRotator.current;

                // Checked only on DragEnd, so the door opens on release. A drag that passes 0.7
                // and comes back below it before release does not count.
                if (type == InteractionEvent.DragEnd && mainDoorRotator.current > 0.7f)
                {
                    playAnimation(mainDoorRotator, 0);
                    playAnimation(doorFrontTop, 0);
                    playAnimation(doorFrontBottom, 0);
                    mainDoorRotator.usable = false;
                    mainDoorItemRotator.usable = false;
                    mainDoorItemRotator.focused = false;
                    doorRotatorRotated = true;
                }
            }
        }
        if (type == InteractionEvent.Up)
        {
            if (mainDoorRotator.hit && selectedItem == itemCenterDoorKey)
            {
                setVisible(mainDoorItemRotator);
                removeSelectedItem();
                playAnimation(mainDoorItemRotator, 0, 1);
            }
        }
        if (type == InteractionEvent.Animation)
        {
            if ((animationEnded == mainDoorItemRotator) && (mainDoorItemRotator.animationClip == 0))
            {
                mainDoorItemRotator.usable = true;
            }
        }
    }

    /// <summary>
    /// Updates the swap puzzle only after the missing piece is placed and until it is solved. Once
    /// swapSolved latches true, swapUpdate is no longer called.
    /// </summary>
    static void processSwap(InteractionEvent type)
    {
        if ((swapMissingPlaced) && (!swapSolved))
        {
            // The state is saved before the update so the swap sound plays once, on the change
            // into Swapping, rather than on every event while swapping.
            SwapState oldState = swapPuzzle.state;
            swapSolved = swapUpdate(swapPuzzle, type);
            if ((swapPuzzle.state != oldState) && (swapPuzzle.state == SwapState.Swapping))
            {
                if (Audio.lib.level3Swap.clip != null)
                {
                    Audio.playSound(Audio.lib.level3Swap, false, false, MixerGroup.SFX);
                }
            }
            // empRightBox finishing then makes the star key usable in processStarKey.
            if (swapSolved) 
            {
                playAnimation(empRightBox, 0, 1);
            }
        }

        if (type == InteractionEvent.Up)
        {
            if (puzzlePieceParent1.hit && selectedItem == itemPuzzlePiece)
            {
                setVisible(puzzlePiece1);
                for (int i = 0; i < puzzlePieceList.Length; i++)
                {
                    puzzlePieceList[i].usable = true;
                }
                removeSelectedItem();
                swapMissingPlaced = true;

                playAnimation(doorPuzzle1, 0, 1);
                playAnimation(doorPuzzle2, 0, 1);
            }
        }

        if (type == InteractionEvent.Animation)
        {
            // The missing piece becomes collectible only after the main door's opening animation
            // finishes.
            if (animationEnded == mainDoorRotator)
            {
                LevelBase3.puzzlePieceMissing.usable = true;
            }
        }
    }

    /// <summary>
    /// Dropping the star key on its socket plays the placement clip, after which it can be turned.
    /// Turning drives every moving tube to the same value. Passing 0.95 finishes the turn, and the
    /// end of starKeyPlacer's animation opens empLeftBox, which in turn unlocks the levers.
    /// </summary>
    static void processStarKey(InteractionEvent type)
    {
        if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
        {
            if (starKeyPlaced.focused)
            {
                dragRotate(starKeyPlacer, -1, type, 0, float.PositiveInfinity);

                for (int i = 0; i < movingTubeList.Length; i++)
                {
                    movingTubeList[i].current = starKeyPlacer.current;
                }

                // Unlike the door rotator, this threshold is tested on both Down and DragEnd, so
                // the turn can complete while the player is still dragging.
                if (starKeyPlacer.current > 0.95f)
                {
                    playAnimation(starKeyPlacer, 0);
                    for (int i = 0; i < movingTubeList.Length; i++)
                    {
                        playAnimation(movingTubeList[i], 0);
                    }
                    starKeyPlaced.usable = false;
                    starKeyPlaced.focused = false;
                }
            }
        }
        if (type == InteractionEvent.Up)
        {
            if (starKeyPlacer.hit && selectedItem == itemStarKey)
            {
                setVisible(starKeyPlaced);
                playAnimation(starKeyPlaced, 0, 1);
                removeSelectedItem();
            }
        }
        if (type == InteractionEvent.Animation)
        {
            if (animationEnded == empRightBox)
            {
                starKey.usable = true;
            }
            if (animationEnded == starKeyPlaced)
            {
                starKeyPlaced.usable = true;
            }
            if (animationEnded == starKeyPlacer)
            {
                playAnimation(empLeftBox, 0, 1);
            }
        }
    }

    /// <summary>
    /// On each Update until solved, the flag is assumed true and then cleared if any lever is still
    /// being dragged or sits more than 0.01 from its target. For example, the third lever must read
    /// between 0.657 and 0.677. Requiring no lever to be focused means the solution registers only
    /// after the player lets go.
    /// </summary>
    static void processLevers(InteractionEvent type)
    {
        if (type == InteractionEvent.Update)
        {
            if (!allLeversCorrect)
            {
                allLeversCorrect = true;
                for (int i = 0; i < LevelBase3.leverList.Length; i++)
                {
                    if ((LevelBase3.leverUseList[i].focused) || (!closeEnough(LevelBase3.leverList[i].current, ((float)leverSolution[i]) / 3f, 0.01f))) { allLeversCorrect = false; }
                }
                if (allLeversCorrect)
                {
                    playAnimation(rotatingDoor, 0, 1);
                    // Locking all levers after success keeps later drags from moving a lever off
                    // its solved position.
                    foreach (Element e in leverUseList) { e.usable = false; }
                }
            }
        }
        if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
        {
            for (int i = 0; i < leverList.Length; i++)
            {
                if (leverUseList[i].focused)
                {
                    dragElement(leverList[i], type, float.PositiveInfinity);
                }
            }
        }
        if (type == InteractionEvent.Animation)
        {
            // The usable check keeps this unlock from running again once the levers are already
            // enabled.
            if ((animationEnded == empLeftBox) && (!leverUseList[0].usable))
            {
                for (int i = 0; i < leverUseList.Length; i++) { leverUseList[i].usable = true; }
            }
            if (animationEnded == rotatingDoor)
            {
                LevelBase3.trianglePiece2.usable = true;
            }
        }
    }

    /// <summary>
    /// Drags on the sliding door and the two cupboard doors snap them to an end. The sign on
    /// changeRelative.x sets which horizontal drag direction opens each door, and cupboardDoor2
    /// opens the opposite way. Either triangle item fits either holder. Once both holders are
    /// filled, the star doors open, and their end reveals the key pickup.
    /// </summary>
    static void processItems(InteractionEvent type)
    {
        if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
        {
            if (doorSlide1.focused)
            {
                dragSnapToEnd(type, doorSlide1, changeRelative.x * -5, 0.1f);
            }
            if (cupboardDoor1.focused)
            {
                dragSnapToEnd(type, cupboardDoor1, changeRelative.x * -5, 0.1f);
            }
            if (cupboardDoor2.focused)
            {
                dragSnapToEnd(type, cupboardDoor2, changeRelative.x * 5, 0.1f);
            }
        }
        if (type == InteractionEvent.Up)
        {
            if ((selectedItem == itemTriangle1) || (selectedItem == itemTriangle2))
            {
                // The visibility test stops a second triangle from being placed in a holder that
                // is already filled.
                if (topTriangle.hit && !topTriangleHolder.visible)
                {
                    setVisible(topTriangleHolder);
                    playAnimation(topTriangleHolder, 0, 1);
                    removeSelectedItem();
                }
            }
            if ((selectedItem == itemTriangle1) || (selectedItem == itemTriangle2))
            {
                if (bottomTriangle.hit && !bottomTriangleHolder.visible)
                {
                    setVisible(bottomTriangleHolder);
                    playAnimation(bottomTriangleHolder, 0, 1);
                    removeSelectedItem();
                }
            }
            if (keyPickup.focused)
            {
                setVisible(Key, false);
            }
        }
        if (type == InteractionEvent.Animation)
        {
            if (animationEnded == doorStar1)
            {
                keyPickup.usable = true;
            }
            // The sliding door's end chains its second panel and also makes the center door key
            // available, which starts the main door stage.
            if (animationEnded == doorSlide1)
            {
                playAnimation(doorSlide2, 0, 1);
                centerDoorKey.usable = true;
            }
            if (animationEnded == cupboardDoor2)
            {
                trianglePiece1.usable = true;
            }
            if (animationEnded == cupboardDoor1)
            {
                gem1.usable = true;
            }
            // Only the end of clip 0 (placement) counts. Clip 1, played below when both holders
            // are filled, therefore cannot start the star-door sequence a second time.
            if (((animationEnded == topTriangleHolder) && (topTriangleHolder.animationClip == 0))
                || ((animationEnded == bottomTriangleHolder) && (bottomTriangleHolder.animationClip == 0)))
            {
                if ((topTriangleHolder.visible) && (bottomTriangleHolder.visible))
                {
                    playAnimation(doorStar1, 0, 1);
                    playAnimation(doorStar2, 0, 1);
                    playAnimation(doorStar3, 0, 1);
                    playAnimation(doorStar4, 0, 1);
                    playAnimation(doorStar5, 0, 1);
                    playAnimation(doorStar6, 0, 1);
                    playAnimation(topTriangleHolder, 1, 1);
                    playAnimation(bottomTriangleHolder, 1, 1);
                    trianglesPlaced = true;
                }
            }
        }
    }

    /// <summary>
    /// Reports the first unfinished stage in order, from 0 to 5. For example, a rotated door with
    /// the piece placed but the swap unsolved gives 2, and all five flags set gives 5.
    /// </summary>
    static void setCurrentPuzzle()
    {
        if (!doorRotatorRotated)
        {
            Game.currentPuzzle = 0;
        }
        else if (!swapMissingPlaced)
        {
            Game.currentPuzzle = 1;
        }
        else if (!swapSolved)
        {
            Game.currentPuzzle = 2;
        }
        else if (!allLeversCorrect)
        {
            Game.currentPuzzle = 3;
        }
        else if (!trianglesPlaced)
        {
            Game.currentPuzzle = 4;
        }
        else
        {
            Game.currentPuzzle = 5;
        }
    }
}
