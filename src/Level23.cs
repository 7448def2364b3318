/*
 * Runs one cage level. init sets up zoom cameras, hotspots, click areas, the swap puzzle and the
 * starting usable and visible flags, and processEvent is then called for each interaction event to
 * move every puzzle stage forward. The stages hand off through inventory items. The tri door
 * yields itemTri1, which is placed to start the rotator and screwer step. The combination dials
 * yield itemTri2, which starts the dragon swap and piano lever chain that yields itemTri3.
 * itemTri3 opens the slider box that holds the key, and the key opens the cage door. The static
 * solved flags are shared by the process methods and by setCurrentPuzzle, and init must run first
 * because it resets them and builds dragonSwap.
 */
using System.Collections.Generic;
using UnityEngine;

public class Level23 : LevelBase23
{
    /// <summary>
    /// Static solved flags survive between events, and init resets all six to false. Each process
    /// method stops doing work once its own flag is set.
    /// </summary>
    private static bool triDoorSolved;
    private static bool dragonSwapSolved;
    private static bool quadRotatorsSolved;
    private static bool comboPuzzleSolved;
    private static bool theClawSolved;
    private static bool keyBoxSolved;

    private static Puzzles.SwapPuzzle dragonSwap;
    /// <summary>
    /// Holds the lever's value from the previous event, so the piano code can tell when the lever
    /// has just passed below a threshold. It is only updated while the lever is playing.
    /// </summary>
    private static float leverPianoStartCurrentLastFrame;


    public static void init()
    {
        // The base and level setup run before any cage, gem, key or item wiring, which is set up
        // on top of them.
        initBase();
        LevelBase23.initLevel();
        cageBaseRotationInit(baseRotation, CageRotationBase);
        initGems(gemList, gem1ZoomList, null);
        initKey(keySolved);
        // Scene elements and their inventory items are listed in the same order: Key with itemKey,
        // tr1 with itemTri1, tri2 with itemTri2 and tri3 with itemTri3.
        initItems(
            new Element[] { Key, tr1, tri2, tri3 },
            new Element[] { itemKey, itemTri1, itemTri2, itemTri3 });

        registerZoomArea(tr1Zoom, camTr1);
        registerZoomArea(p1BoxZoom,camP1);
        registerZoomArea(combZoom,camComb);
        registerZoomArea(keyBoxZoom,camP3);
        registerZoomArea(rotatorsZoom, camP2);
        registerZoomArea(gem2Zoom, camGem2);
        registerZoomArea(gem3Zoom, camGem3);
        registerZoomArea(doorZoom, camDoor);
        // The whole-cage camera is registered with no zoom area, and processCageDoorKeyNew uses it
        // later.
        registerZoomArea(null, camWholeCage);
        //items
		dragonSwapSolved = false;
		quadRotatorsSolved = false;
		comboPuzzleSolved = false;
		theClawSolved = false;
		keyBoxSolved = false;
		//puzzle doors
		triDoorSolved = false;
        {
            var k = new List<Element>(dracoGrafClick_List);
            var l = new List<Element>(empDracoPosition_List);
            // m contains each index from 0 to 8 exactly once. The single target list passed next
            // is 0 to 8 in order, and isSolved is checked against it.
            var m = new List<int>() { 7, 2, 6, 5, 1, 8, 3, 0, 4 };
            dragonSwap = new Puzzles.SwapPuzzle(
                k, l, m,
                new List<List<int>>() { new List<int>() { 0, 1, 2, 3, 4, 5, 6, 7, 8 } },
                0.015f, 0.03f, 0.25f, Vector3.right, true);
            // The gem3 lever click area is set here, and both processGem3 and processGems drag
            // that lever.
            setArea(gem3Lever, gem3LeverClick);
        }
		
		//tri pounzel
		circleHint.animateMaterialTo = 1f;
		squareHint.animateMaterialTo = 1f;
		foreach (Element e in pianoHint_List)
			e.animateMaterialTo = 1f;
		foreach (Element e in pianoPress_List)
			e.animateMaterialTo = 1f;

		//key box
		setHotspots(leverPianoStart, 2, false, 1f);
		setHotspots(keySlider_1, 5, false, 1f);
		setHotspots(keySlider_2, 5, false, 1f); 
		setHotspots(keySlider_3, 5, false, 1f); 
		setArea(keySlider_1, keySliderClick_1);
		setArea(keySlider_2, keySliderClick_2);
		setArea(keySlider_3, keySliderClick_3);
		setArea(leverPianoStart, leverPianoStartClick);

		setArea(tri1Rotator, tri1RotatorClick);
		setArea(tri2rotator, tri2RotatorClick);
		setArea(tri3rotator, tri3RotatorClick);

		// Six snapping positions per dial. The combo check tests indices 1, 4, 0 and 5, all of
		// which fall in the range 0 to 5.
		setHotspots(combinationRot_1, 6, true, 1f); //true for snapping
		setHotspots(combinationRot_2, 6, true, 1f);
		setHotspots(combinationRot_3, 6, true, 1f);
		setHotspots(combinationRot_4, 6, true, 1f);
		setArea(combinationRot_1, combination_RotClick_1);
		setArea(combinationRot_2, combination_RotClick_2);
		setArea(combinationRot_3, combination_RotClick_3);
		setArea(combinationRot_4, combination_RotClick_4);

		//key
		setArea(Key, KeyPickupArea);
		// Each of these stays unusable until an earlier stage enables it. Gem2 and gem3 are locked
		// below in the same way.
		Key.usable = false;
		keySlider_1.usable = false;
		keySlider_2.usable = false;
		keySlider_3.usable = false;
		tr1.usable = false;
		tri2.usable = false;
		tri3.usable = false;
		tri1Rotator.usable = false;
		tri2rotator.usable = false;
		tri3rotator.usable = false;
		leverPianoStart.usable = false;
		// The placed tri pieces stay hidden until their item is put on its target.
		setVisible(tri1Placed, false, false);
		setVisible(tri2Placed, false, false);
		setVisible(tri3Placed, false, false);

        //unusable gems
        gem2.usable = false;
        gem3.usable = false;
    }


    public static void processEvent(InteractionEvent type)
    {
        // The event type is stored before any helper runs, so every helper called below sees the
        // same event.
        currentEventType = type;

        // cage|base animations
        processCagePlaceAnimationNew(helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);
        processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase, -1f);
		
		//puzzle doors
		processTriDoor(); //puzzle door 1
        processGem3();

		//puzzles
        processQuadRotators(); //puzzle 1
        processComboPuzzle(); //puzzle 2
        processTheClawPuzzle(); //puzzle 3
		// The stages are called in chain order, so an item released by one stage can be used by
		// the next one in the same event.
		processKeyBox(); //puzzle 4

        //gems
        processGems();

        //gems control path
        processGems(type, gemList); 

        //door key
        processCageDoorKeyNew(
            keySolved, itemKey,
            new Element[] { doorCage },
            keyHole, new Element[] { },
            camWholeCage, -1.8f, 0.95f);
        // This runs last, so it sees every flag changed during this event.
        setCurrentPuzzle();
    }
    /// <summary>
    /// Keeps the gem3 door frame equal to the lever's position while the door is not playing. Once
    /// the lever reaches its end, the door plays to its end, and gem3 becomes usable once the door
    /// gets there.
    /// </summary>
    static void processGem3()
    {
        dragLinear(gem3Lever, -1f);
        if (!isPlaying(gem3Door))
            gem3Door.current = gem3Lever.current;

        if (animateToEnd(gem3Lever, 0.5f))
            play(gem3Door, 1f, -1, 0f);
        if (!gem3.usable && isAtEnd(gem3Door, 0.5f))
            gem3.usable = true;

    }
    /// <summary>
    /// The rotator drives the door frame while the door isn't playing. When the rotator reaches its
    /// end, the door plays out and tr1 can be picked up. Taking tr1 as itemTri1 ends the stage.
    /// </summary>
    static void processTriDoor()
    {
        if (!triDoorSolved)
        {
            rotateFacing(tr1DoorRotator, tr1DoorRotator.gameObject.transform.forward, 0.1f, 1f, false);

            // While the door is playing, its frame is left to the animation rather than copied
            // from the rotator.
            if (!isPlaying(tr1Door))
                tr1Door.current = tr1DoorRotator.current;
            if (animateToEnd(tr1DoorRotator, 0.5f))
                play(tr1Door, 1f, -1, 0f);
            if (!tr1.usable && isAtEnd(tr1Door, 0.5f))
                tr1.usable = true;
            if (checkTakeItem(tr1, itemTri1))
            {
                triDoorSolved = true;
            }
        }
    }
	/// <summary>
	/// Placing itemTri1 on placeItem1Zoom shows and plays tri1Placed. When that animation ends, the
	/// zoom area is disabled and tri1Rotator can be turned. Turning the rotator to its end plays
	/// the four screwer elements.
	/// </summary>
	static void processQuadRotators() //dnd DragonLock_Puzzle_1  
	{
		if (!quadRotatorsSolved)
		{
			if (checkItemPlaced(itemTri1, placeItem1Zoom))
			{
				setVisible(tri1Placed, true, true);
				play(tri1Placed);
			}
			if (hasEnded(tri1Placed))
			{
				placeItem1Zoom.usable = false;
				tri1Rotator.usable = true;
			}
			rotateAbove(tri1Rotator);
			if (animateToEnd(tri1Rotator, 0.5f))
			{
				play(screwer_1, 1f, -1, 0f);
				play(screwer_2, 1f, -1, 0f);
				play(screwer_3, 1f, -1, 0f);
				play(screwer_4, 1f, -1, 0f);
			}
		}
	}
    /// <summary>
    /// Each dial rotates around its own forward axis. The door opens only when dials 1 to 4 sit at
    /// hotspots 1, 4, 0 and 5.
    /// </summary>
    static void processComboPuzzle() //dnd DragonLock_Puzzle_2
    {
        if (!comboPuzzleSolved)
        {
            for (int i = 0; i < combinationRot_List.Length; i++) //rotators
                rotateFacing(combinationRot_List[i], combinationRot_List[i].gameObject.transform.forward, 0.05f, 1f, false);

            // The isAtStart and !isPlaying guards make the door start only once. For example,
            // dials at 1, 4, 0 and 5 with the door closed start it, and later events leave it
            // alone.
            if (isAtStart(tri2Door) && !isPlaying(tri2Door) && isAtHotspot(combinationRot_1, 1) && isAtHotspot(combinationRot_2, 4) && isAtHotspot(combinationRot_3, 0) && isAtHotspot(combinationRot_4, 5))
                play(tri2Door, 1f, -1, 0.5f);

            if (!tri2.usable && isAtEnd(tri2Door, 0.5f))
                tri2.usable = true;
            if (checkTakeItem(tri2, itemTri2))
            {
                comboPuzzleSolved = true;
            }
        }
    }
    /// <summary>
    /// Runs in order: tri2 placement, then the rotator, then the empDraco animations, then the swap
    /// puzzle, then the boxP2 opening, then the piano lever, then the piano doors, and finally
    /// taking tri3.
    /// </summary>
    static void processTheClawPuzzle() //dnd DragonLock_Puzzle_3
    {
        if (!theClawSolved)
        {
			if (checkItemPlaced(itemTri2, tri2RotatorClick, false))
			{
				setVisible(tri2Placed, true, true);
				play(tri2Placed);
			}
			if (hasEnded(tri2Placed))
			{
				tri2rotator.usable = true;
			}
			rotateAbove(tri2rotator);
			animateToEnd(tri2rotator, 0.5f);

			if (hasEnded(tri2rotator))
			{
				foreach (Element e in empDraco_List)
					play(e, 1f, -1, 0f);
			}

			// Only empDraco_1 is checked to enable the swap, so the other empDraco elements are
			// assumed to finish with it.
			if (hasEnded(empDraco_1))
            {
				dragonSwap.enable();
			}
			// process is called on every event while this stage is unsolved, so dragonSwap must
			// already have been built by init.
			dragonSwap.process();
			if (isAtStart(boxP2) && dragonSwap.isSolved() && !isPlaying(boxP2))
			{
				play(boxP2, 1f, -1, 0.5f);
				// This flag is what setCurrentPuzzle uses for stage 2. It is set at the moment
				// boxP2 starts to open.
				dragonSwapSolved = true;
			}

			if (hasEnded(boxP2))
			{
				leverPianoStart.usable = true;
			}

			dragLinear(leverPianoStart, -1f);
            if (isAtEnd(leverPianoStart))
            {
                // When the lever is dragged to its end, it plays back toward the start, using the
                // same trailing 0 argument that the keys use to return to their start.
                play(leverPianoStart, 0.2f, -1, 0f, 0);
            }

            if (isPlaying(leverPianoStart))
            {
                //play the hints when passing certain positions on the lever
                if (leverPianoStart.current <= 0.8f && leverPianoStartCurrentLastFrame > 0.8f)
                {
                    play(pianoPress_2);
                    play(pianoPress_4);
                    play(pianoPress_5);
                    play(pianoHint_1);
                }
                if (leverPianoStart.current <= 0.6f && leverPianoStartCurrentLastFrame > 0.6f)
                {
                    play(pianoPress_1);
                    play(pianoPress_3);
                    play(pianoPress_5);
                    play(pianoHint_2);
                }
                if (leverPianoStart.current <= 0.4f && leverPianoStartCurrentLastFrame > 0.4f)
                {
                    play(pianoPress_3);
                    play(pianoPress_4);
                    play(pianoPress_6);
                    play(pianoHint_3);
                }
                if (leverPianoStart.current <= 0.2f && leverPianoStartCurrentLastFrame > 0.2f)
                {
                    play(pianoPress_1);
                    play(pianoPress_2);
                    play(pianoPress_6);
                    play(pianoHint_4);
                }

                //update the value for the next frame
                leverPianoStartCurrentLastFrame = leverPianoStart.current;

                //play visual press part of animation
                foreach (Element e in pianoPress_List) if (isAtEnd(e)) play(e, 1f, -1, 0f, 0);
                //play visual hint part of animation
                foreach (Element e in pianoHint_List) if (isAtEnd(e)) play(e, 1f, -1, 0f, 0);
            }

            // Once the lever has stopped, the player presses keys by hand. A key held down replays
            // its press, and a key that reaches its end is sent back to its start slowly.
            if (!isPlaying(leverPianoStart))
            {
                //play the visual press part of animation
                foreach (Element e in pianoPress_List)
                {
                    if (pressed(e) && !isPlaying(e)) //if remained pressed, but visual press animation stopped playing
                        play(e, 1.5f, -1, 0f);
                    if (isAtEnd(e))
                        play(e, 0.25f, -1, 0f, 0); //speed down, go back to the start
                }

                //play circle/square hint lights
                bool previousResetAnimationEnded = false;
                // The pattern checks run only after at least one key has finished its animation at
                // its end.
                foreach (Element e in pianoPress_List) if (hasEnded(e) && isAtEnd(e)) previousResetAnimationEnded = true;
                if (previousResetAnimationEnded)
                {
                    // Keys 2, 4 and 5 are down while 1, 3 and 6 are up, which is the lever's first
                    // chord. It lights the circle.
                    if (isAtStart(pianoPress_1) && !isAtStart(pianoPress_2) && isAtStart(pianoPress_3) && !isAtStart(pianoPress_4) && !isAtStart(pianoPress_5) && isAtStart(pianoPress_6))
                    {
                        play(pianoHint_1, 0.5f);
                        if (isAtStart(circleHint)) play(circleHint);
                    }
                    // Keys 1, 3 and 5 are down, which is the lever's second chord. It sends both
                    // circle and square back toward their start.
                    if (!isAtStart(pianoPress_1) && isAtStart(pianoPress_2) && !isAtStart(pianoPress_3) && isAtStart(pianoPress_4) && !isAtStart(pianoPress_5) && isAtStart(pianoPress_6))
                    {
                        play(pianoHint_2, 0.5f);
                        play(circleHint, 1f, -1, 0f, 0);
                        play(squareHint, 1f, -1, 0f, 0);
                    }
                    // Keys 3, 4 and 6 are down, which is the third chord. It lights the square.
                    if (isAtStart(pianoPress_1) && isAtStart(pianoPress_2) && !isAtStart(pianoPress_3) && !isAtStart(pianoPress_4) && isAtStart(pianoPress_5) && !isAtStart(pianoPress_6))
                    {
                        play(pianoHint_3, 0.5f);
                        if (isAtStart(squareHint)) play(squareHint);
                    }
                    // Keys 1, 2 and 6 are down, which is the fourth chord. Like the second, it
                    // resets both lights.
                    if (!isAtStart(pianoPress_1) && !isAtStart(pianoPress_2) && isAtStart(pianoPress_3) && isAtStart(pianoPress_4) && isAtStart(pianoPress_5) && !isAtStart(pianoPress_6))
                    {
                        play(pianoHint_4, 0.5f);
                        play(circleHint, 1f, -1, 0f, 0);
                        play(squareHint, 1f, -1, 0f, 0);
                    }
                }

                //play visual hint part of animation
                foreach (Element e in pianoHint_List) if (isAtEnd(e)) play(e, 1f, -1, 0f, 0);

                //play the doors animation
                if (isAtStart(doorsRound_1))
                {
                    // The doors open only when both lights are at their end. The player must enter
                    // chords one and three, in either order, without entering chord two or four in
                    // between.
                    if (isAtEnd(squareHint) && isAtEnd(circleHint))
                    {
                        play(doorsRound_1);
                        play(doorsRound_2);
                        play(doorsRound_3);
                        play(doorsRound_4);

                        // Keys and lever are locked so the lights can't be reset after the doors
                        // start.
                        foreach (Element e in pianoPress_List) e.usable = false; //make unusable
                        leverPianoStart.usable = false;
                    }
                }

                //after the doors are opened, the third item is usable
                if (!tri3.usable && isAtEnd(doorsRound_1, 0.5f))
                    tri3.usable = true;
            }

            if (checkTakeItem(tri3, itemTri3))
            {
                theClawSolved = true;
            }
        }
    }

    /// <summary>
    /// The tri3 placement and rotator play rotatorSliders. When that ends, the two key doors play
    /// and the sliders are unlocked. Each slider combination plays one hint, and all three hints
    /// lit opens KeyHoldo.
    /// </summary>
    static void processKeyBox() //dnd DragonLock_Puzzle_4
    {
        if (!keyBoxSolved)
        {
			if (checkItemPlaced(itemTri3, tri3RotatorClick, false))
			{
				setVisible(tri3Placed, true, true);
				play(tri3Placed);
			}
			if (hasEnded(tri3Placed))
			{
				tri3rotator.usable = true;
			}
			rotateAbove(tri3rotator);
			animateToEnd(tri3rotator, 0.5f);

			if (hasEnded(tri3rotator))
            {
                play(rotatorSliders, 1f, -1, 0f);
            }
            if (hasEnded(rotatorSliders))
            {
                play(keyDoor_1, 1f, -1, 0f);
                play(keyDoor_2, 1f, -1, 0f);

                //after the doors animations, enable sliders
                keySlider_1.usable = true;
                keySlider_2.usable = true;
                keySlider_3.usable = true;
            }
            dragLinear(keySlider_1, -1f);
            dragLinear(keySlider_2, -1f);
            dragLinear(keySlider_3, -1f);

            //first hint
            if (isAtStart(keyHints_1) && isAtHotspot(keySlider_1, 4) && isAtHotspot(keySlider_2, 2) && isAtHotspot(keySlider_3, 3))
                play(keyHints_1);
            //second hint
            if (isAtStart(keyHints_2) && isAtHotspot(keySlider_1, 1) && isAtHotspot(keySlider_2, 3) && isAtHotspot(keySlider_3, 4))
                play(keyHints_2);
            //third hint
            if (isAtStart(keyHints_3) && isAtHotspot(keySlider_1, 1) && isAtHotspot(keySlider_2, 2) && isAtHotspot(keySlider_3, 0))
                play(keyHints_3);

            //the final part of puzzle; the door for the key
            if (isAtStart(KeyHoldo) && isAtEnd(keyHints_1) && isAtEnd(keyHints_2) && isAtEnd(keyHints_3))
            {
                // The sliders are locked as the key holder opens, so they can't be dragged during
                // or after it.
                keySlider_1.usable = false;
                keySlider_2.usable = false;
                keySlider_3.usable = false;
                play(KeyHoldo);
            }
            //after the key box opens, the key is usable
            if (hasEnded(KeyHoldo))
            {
                Key.usable = true;
            }
            if (checkTakeItem(Key, itemKey))
            {
                keyBoxSolved = true;
            }
        }
    }
    /// <summary>
    /// Gem2's door rotates around the negative of its right axis, and gem2 becomes usable when the
    /// door reaches its end. The gem3 lever is handled as in processGem3, except that here gem3 is
    /// enabled as soon as the lever reaches its end.
    /// </summary>
    static void processGems()
    {
        //open door for gem_2
        rotateFacing(gem2Door, -gem2Door.gameObject.transform.right, 0.05f, 1f, false);
        if (animateToEnd(gem2Door, 0.5f))
        {
            gem2.usable = true;
        }
        //open door for gem_3
        dragLinear(gem3Lever, -1f);
        if (!isPlaying(gem3Door))
            gem3Door.current = gem3Lever.current;
        if (animateToEnd(gem3Lever, 0.5f))
        {
            gem3.usable = true;
        }
    }

    /// <summary>
    /// Reports the first unsolved stage in chain order, from 0 to 4, or 5 once all are solved. For
    /// example, with the tri door and combo solved but boxP2 not yet opened, it reports 2.
    /// </summary>
    static void setCurrentPuzzle()
    {
        if (!triDoorSolved)
            Game.currentPuzzle = 0;

        else if (!comboPuzzleSolved)
            Game.currentPuzzle = 1;

        else if (!dragonSwapSolved)
            Game.currentPuzzle = 2;

        else if (!theClawSolved)
            Game.currentPuzzle = 3;

        else if (!keyBoxSolved)
            Game.currentPuzzle = 4;

        else
            Game.currentPuzzle = 5;
    }

}
