/*
 * Runs one puzzle level as a chain of stages on static state. init wires up the level's elements,
 * hotspots, click areas and starting usability through the LevelBase and LevelBase22 helpers, and
 * resets the progress flags and solution arrays. processEvent takes each interaction event and
 * runs the cage animation, then the rotator, key-four and gem stages, then the cage door key, and
 * last recomputes Game.currentPuzzle from the flags. Each stage mostly unlocks the next by setting
 * usable flags or starting animations once an earlier element reaches its end. init must run
 * before processEvent, since processRotators indexes the solution arrays that only init creates.
 */
using System;
using UnityEngine;
using static LevelBase22;
using static LevelBase;

/// <summary>
/// Holds only static members, so progress lives in the static fields between calls and is cleared
/// only by init.
/// </summary>
public class Level22 : LevelBase22
{
    /// <summary>
    /// Progress flags read in order by setCurrentPuzzle; the process methods only set them to true,
    /// and only init sets them back to false.
    /// </summary>
    static bool roundPlacerPickedUp;
    static bool rotatorsSolved1;
    static bool rotatorsSolved2;
    static bool keyFourPickedUp;
    static bool keyFourSolved;
    static bool keyPickedUp;

    /// <summary>
    /// Hotspot index expected for each letter rotator, matched by position in letterRotatorList, so
    /// each array needs at least as many entries as that list.
    /// </summary>
    static int[] rotatorsSolution1;
    static int[] rotatorsSolution2;
    static int[] rotatorsSolution3;
    /// <summary>
    /// A permutation of 0..7 that is searched with Array.IndexOf to find the slot of roundPlaced
    /// that matches a value from rotatorsSolution2.
    /// </summary>
    static int[] phoneRotatorOrder;

    //Initialize Level 
    public static void init()
    {
        //Base code to get everything referenced
        LevelBase.initBase();

        //Assets specific for this level
        LevelBase22.initLevel();

        //Needed so you can rotate the cage base around later on
        LevelBase.cageBaseRotationInit(baseRotation, CageRotationBase);

        //Initialize gems for zoom and puzzle
        LevelBase.initGems(gemList, gem1ZoomList, null);

        //Init keyFront for continue
        LevelBase.initKey(keySolved);

        //Assign items to different places
        LevelBase.initItems(
            new Element[] { Key, roundPlacer, keyFour },
            new Element[] { itemKey, itemRound, itemFour }
        );

        //Register Different zoom Areas
        LevelBase.registerZoomArea(camKeyDownZoom, camKeyDown);
        LevelBase.registerZoomArea(fuglZoom, camFugl);
        LevelBase.registerZoomArea(lastBoxZoom, camLastBox);
        LevelBase.registerZoomArea(roundZoom, camRoundBox);
        LevelBase.registerZoomArea(slidersZoom, camSliders);
        LevelBase.registerZoomArea(gem2Zoom, camGem2);
        LevelBase.registerZoomArea(gem3Zoom, camGem3);
        LevelBase.registerZoomArea(doorZoom, camDoor);
        // The whole-cage camera is registered with no zoom element.
        LevelBase.registerZoomArea(null, camWholeCage);

        //Reset puzzle progress
        roundPlacerPickedUp = false;
        // The flags are static and outlive a level load, so without this reset a replay would
        // begin with stages already counted as done.
        rotatorsSolved1 = false;
        rotatorsSolved2 = false;
        keyFourPickedUp = false;
        keyFourSolved = false;
        keyPickedUp = false;

        //Set up rounder glow
        rounderGlow.animateMaterialTo = 1f;

        //Init Puzzle Solutions
        rotatorsSolution1 = new int[] { 4, 2, 1, 7 };
        // Values fall in 0..7, matching the eight hotspots each letter rotator gets in the loop
        // further down.
        rotatorsSolution2 = new int[] { 6, 7, 1, 5 };
        rotatorsSolution3 = new int[] { 1, 6, 5, 7 };
        // Every value in rotatorsSolution2 occurs here, so IndexOf never returns -1. For example,
        // 6 is found at index 4.
        phoneRotatorOrder = new int[] { 3, 7, 2, 0, 6, 5, 4, 1 };

        //Register slider click areas
        setArea(fSliders_1, fSlidersClick_1);
        setArea(fSliders_2, fSlidersClick_2);
        setArea(fSliders_3, fSlidersClick_3);
        setArea(fSliders_4, fSlidersClick_4);
        //Set Hotspot for sliders
        setHotspots(fSliders_1, 2);
        setHotspots(fSliders_2, 2);
        setHotspots(fSliders_3, 2);
        setHotspots(fSliders_4, 2);
        //Set Hotspots for doors, levers and rotators
        setHotspots(fDoors_1, new float[] { 0f, 0.1f, 1f }, false, 0f);
        // Hotspot 1 sits at 0.1 of the door's travel, and processRotators checks for that position
        // before it lets the door be used.
        setHotspots(fDoors_2, new float[] { 0f, 0.1f, 1f }, false, 0f);
        setHotspots(numberLevers_1, 5);
        setHotspots(numberLevers_2, 5);
        setHotspots(numberLevers_3, 5);
        setHotspots(numberLevers_4, 5);
        // The eight hotspots line up with the eight indices that phoneRotatorOrder can produce.
        setHotspots(roundPlaced, 8, true);
        setHotspots(gem2Rot_1, 4, true);
        setHotspots(gem2Rot_2, 4, true);

        //Set item click areas
        setArea(Key, keyPickup);
        setArea(rotatorsLever, rotatorsLeverClick);
        setArea(keyLever, keyLeverClick);
        //Number levers and buttons
        setArea(numberLevers_1, numberLeversClick_1);
        setArea(numberLevers_2, numberLeversClick_2);
        setArea(numberLevers_3, numberLeversClick_3);
        setArea(numberLevers_4, numberLeversClick_4);
        setArea(buttons_1, buttonsClick_1);
        setArea(buttons_2, buttonsClick_2);
        setArea(buttons_3, buttonsClick_3);
        setArea(buttons_4, buttonsClick_4);
        setArea(fDoors_1, fDoorsClick_1);
        setArea(fDoors_2, fDoorsClick_2);
        //Gem 2
        setArea(gem2Rot_1, gem2RotClick_1);
        setArea(gem2Rot_2, gem2RotClick_2);

        //Set rotator hotspots
        setHotspots(rotatorsLever, 2);
        foreach (Element e in letterRotatorList)
        {
            setHotspots(e, 8, true);
        }


        //Set Useable
        fSliders_1.usable = false;
        // Everything interactive starts disabled and is enabled by the process methods as earlier
        // stages finish.
        fSliders_2.usable = false;
        fSliders_3.usable = false;
        fSliders_4.usable = false;
        // The static copies stay hidden until processGems swaps them in for rotators left at
        // hotspot 1.
        setVisible(gem2RotStatic_1, false, false);
        setVisible(gem2RotStatic_2, false, false);

        Key.usable = false;
        keyFour.usable = false;
        fDoors_1.usable = false;
        fDoors_2.usable = false;
        // Shown only after itemFour is placed on placeFourKey in processKeyFour.
        setVisible(fourKeyPlaced, false, false);

        numberLevers_1.usable = false;
        numberLevers_2.usable = false;
        numberLevers_3.usable = false;
        numberLevers_4.usable = false;

        foreach (Element e in buttons_List)
        {
            e.usable = false;
        }
        // Shown only after itemRound is placed, and then turned by the number buttons.
        setVisible(roundPlaced, false, false);
        roundPlacer.usable = false;

        rotatorsLever.usable = false;
        gem2.usable = false;
        gem3.usable = false;
    }

    //Process Level on a constant update
    public static void processEvent(InteractionEvent type)
    {
        //Set current event type
        LevelBase.currentEventType = type;

        //Process Cage Animation
        processCagePlaceAnimationNew(helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);
        // The stage methods run before setCurrentPuzzle, so the puzzle index reflects any changes
        // made during this same call.
        LevelBase.processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase);

        processRotators();
        processKeyFour();
        // This parameterless overload is this class's gem door logic. The two-argument call after
        // it is a separate overload that takes the event and the gem list.
        processGems();

        //Proccess Gems
        processGems(type, gemList);

        //Open Key if solved
        LevelBase.processCageDoorKeyNew(keySolved, itemKey, new Element[] { doorCage }, keyHole, new Element[]{ },camWholeCage,-1.8f);

        //Set Current Puzzle
        setCurrentPuzzle();
    }

    /// <summary>
    /// Runs on every call. Most actions are guarded by isAtStart, isPlaying or isAtEnd checks, so
    /// each animation is started once and not restarted on every call.
    /// </summary>
    static void processRotators()
    {
        //Control door
        LevelBase.rotateFacing(fuglDoor, -fuglDoor.gameObject.transform.up, 0.05f);
        LevelBase.animateToEnd(fuglDoor, 0.4f, 1, true);

        //Rotate letter rotators
        if (LevelBase.isAtStart(rotatorsBox))
        {
            // Rotators turn only while rotatorsBox is at its start. Because rotatorsBox.current
            // copies the lever further down, moving the lever stops them from turning.
            foreach (Element e in letterRotatorList)
            {
                LevelBase.rotateFacing(e, e.gameObject.transform.forward, 0.1f);
            }
        }

        // Each flag starts true and is cleared by any rotator that misses its hotspot within
        // 0.001. With rotators at 4, 2, 1, 7 only correct1 stays true, since the first entry
        // differs from both other solutions.
        bool correct1 = true;
        bool correct2 = true;
        bool correct3 = true;
        //check letter rotators
        for (int i = 0; i < letterRotatorList.Length; i++)
        {
            if (!LevelBase.isAtHotspot(letterRotatorList[i], rotatorsSolution1[i], 0.001f))
            {
                correct1 = false;
            }
            if (!LevelBase.isAtHotspot(letterRotatorList[i], rotatorsSolution2[i], 0.001f))
            {
                correct2 = false;
            }
            if (!LevelBase.isAtHotspot(letterRotatorList[i], rotatorsSolution3[i], 0.001f))
            {
                correct3 = false;
            }
        }

        //If solution 1 correct, move fugl door
        if (correct1)
        {
            rotatorsSolved1 = true;
            // Keeps fuglBox from being restarted while it plays or once it has finished.
            if (!LevelBase.isPlaying(fuglBox) && !LevelBase.isAtEnd(fuglBox))
            {
                LevelBase.play(fuglBox, 1, -1, 0.5f);
                Game.switchZoomCamera(camFugl, -1, -1);

                //play message
                foreach (Element e in letterRotatorList)
                {
                    LevelBase.play(e, 3, -1, 0, 0);
                }
            }
        }

        //Enable rest of controllers
        if (LevelBase.hasEnded(fuglBox))
        {
            // The sliders open only after the fugl box animation has completed.
            fSliders_1.usable = true;
            fSliders_2.usable = true;
            fSliders_3.usable = true;
            fSliders_4.usable = true;
        }

        // Applied every call, whether or not a slider is usable at the time.
        LevelBase.dragLinear(fSliders_1);
        LevelBase.dragLinear(fSliders_2);
        LevelBase.dragLinear(fSliders_3);
        LevelBase.dragLinear(fSliders_4);

        //Process Open Doors
        if (LevelBase.isAtEnd(fSliders_1) && LevelBase.isAtEnd(fSliders_3) && LevelBase.isAtStart(fDoors_1))
        {
            // Sliders 1 and 3 open door 1, and sliders 2 and 4 open door 2. The isAtStart guard
            // stops the door from being replayed.
            LevelBase.play(fDoors_1, 1, -1, 0, 1);
            fSliders_1.usable = false;
            fSliders_3.usable = false;
        }
        //Process Open Doors
        if (LevelBase.isAtEnd(fSliders_2) && LevelBase.isAtEnd(fSliders_4) && LevelBase.isAtStart(fDoors_2))
        {
            LevelBase.play(fDoors_2, 1, -1, 0, 1);
            fSliders_2.usable = false;
            fSliders_4.usable = false;
        }

        // A door becomes usable only after its play has finished at hotspot 1, the 0.1 position.
        if (LevelBase.hasEnded(fDoors_1) && LevelBase.isAtHotspot(fDoors_1, 1))
        {
            fDoors_1.usable = true;
        }

        if (LevelBase.hasEnded(fDoors_2) && LevelBase.isAtHotspot(fDoors_2, 1))
        {
            fDoors_2.usable = true;
        }

        LevelBase.rotateFacing(fDoors_1, fDoors_1.gameObject.transform.forward, 0.05f);
        LevelBase.rotateFacing(fDoors_2, -fDoors_2.gameObject.transform.forward, 0.05f);
        LevelBase.animateToEnd(fDoors_1, 0.5f, 1, true);
        LevelBase.animateToEnd(fDoors_2, 0.5f, 1, true);

        //Enable Round Taking
        if(!roundPlacer.usable && LevelBase.isAtEnd(fDoors_1,0.5f) && LevelBase.isAtEnd(fDoors_2, 0.5f))
        {
            // The round can be taken once both doors are past half of their travel.
            roundPlacer.usable = true;
        }

        //take round
        if (LevelBase.checkTakeItem(roundPlacer, itemRound))
        {
            // checkTakeItem reports the pickup, and that moves setCurrentPuzzle past stage 1.
            roundPlacerPickedUp = true;
        }

        //Check if round was placed
        if (LevelBase.checkItemPlaced(itemRound, placeRound))
        {
            // Shows the placed round but leaves it unusable, and opens buttonsDoor. The buttons
            // wait for that door to finish.
            placeRound.usable = false;
            LevelBase.setVisible(roundPlaced, true, true);
            roundPlaced.usable = false;
            LevelBase.play(buttonsDoor);
        }

        //Enable buttons
        if (LevelBase.hasEnded(buttonsDoor))
        {
            foreach (Element e in buttons_List)
            {
                e.usable = true;
            }
        }

        //If not playing, reset rotation
        if (!LevelBase.isPlaying(roundPlaced))
        {
            // Applied only when roundPlaced is not animating, so it does not fight with the plays
            // started by the buttons.
            LevelBase.rotateAbove(roundPlaced, -1, 0, float.PositiveInfinity);
        }

        //Process number buttons to navigate round
        for (int i = 0; i < buttons_List.Length; i++)
        {
            // A press plays the button forward. When it reaches its end it is played back to 0,
            // and roundPlaced is played with IndexOf(phoneRotatorOrder, rotatorsSolution2[i]). For
            // example, i = 1 gives value 7 and index 1, and i = 2 gives value 1 and index 7.
            Element current = buttons_List[i];

            if (LevelBase.isAtStart(current) && LevelBase.pressed(current))
            {
                LevelBase.play(current);
            }
            if (LevelBase.hasEnded(current) && LevelBase.isAtEnd(current))
            {
                LevelBase.play(current, 1, -1, 0, 0);
                LevelBase.play(roundPlaced, 1, -1, 0, System.Array.IndexOf(phoneRotatorOrder, rotatorsSolution2[i]));
                // Clears focus and usability so the player cannot turn the round while the buttons
                // drive it.
                roundPlaced.focused = false;
                roundPlaced.usable = false;
            }
        }

        //process rotators 2
        if (correct2 && LevelBase.isAtStart(rotatorsBotDoor))
        {
            // The isAtStart guard on rotatorsBotDoor lets this branch run once, even though
            // correct2 is recomputed every call.
            LevelBase.play(rotatorsBotDoor);
            LevelBase.play(empBack);
            rotatorsSolved2 = true;
            buttons_1.usable = false;
            buttons_2.usable = false;
            buttons_3.usable = false;
            buttons_4.usable = false;
            LevelBase.play(rounderGlow, 1, -1, 0f, 1);
            // Makes the round usable again after the buttons have been disabled.
            roundPlaced.usable = true;

            //play message
            foreach (Element e in letterRotatorList)
            {
                LevelBase.play(e, 3, -1, 0, 0);
            }
        }

        //Enable Rotators Lever
        if (!rotatorsLever.usable && LevelBase.isAtEnd(rotatorsBotDoor, 0.5f))
        {
            // The lever unlocks once the bottom door is past half of its travel.
            rotatorsLever.usable = true;
        }

        //Process sequence out of it
        LevelBase.dragLinear(rotatorsLever);
        // The box follows the lever, which is what locks the letter rotators.
        rotatorsBox.current = rotatorsLever.current;

        // Plays the lever when it is off its start, not held and not already playing.
        if (!LevelBase.isAtStart(rotatorsLever) && !rotatorsLever.focused && !LevelBase.isPlaying(rotatorsLever))
        {
            LevelBase.play(rotatorsLever, 2.5f, -1, 0, 0);
        }

        //If correct3 answer, activate next section
        if (correct3 && !LevelBase.isPlaying(keyDownDoor) && !LevelBase.isAtEnd(keyDownDoor))
        {
            // Same once-only guard pattern as the fugl box, here using keyDownDoor.
            LevelBase.play(keyDownDoor, 1, -1, 0.5f);
            Game.switchZoomCamera(camKeyDown, -1, -1);
            //play message
            foreach (Element e in letterRotatorList)
            {
                LevelBase.play(e, 3, -1, 0, 0);
            }
        }

        //Enable key
        if (!keyFour.usable && LevelBase.isAtEnd(keyDownDoor, 0.5f))
        {
            // The key can be picked up once keyDownDoor is past half of its travel.
            keyFour.usable = true;
        }

        //Pick key
        if (LevelBase.checkTakeItem(keyFour, itemFour))
        {
            keyFourPickedUp = true;
        }
    }

    /// <summary>
    /// Handles placing key four, the four number levers and the final key lever. The lever part is
    /// skipped once keyFourSolved is set, and the key part stops once the key is taken.
    /// </summary>
    static void processKeyFour()
    {
        if (!keyFourSolved)
        {
            //Process Key placed
            if (LevelBase.checkItemPlaced(itemFour, placeFourKey))
            {
                // Reveals the placed key and plays it, and the box doors follow when that play has
                // ended.
                LevelBase.setVisible(fourKeyPlaced, true, true);
                LevelBase.play(fourKeyPlaced);
            }
            //Process boxes
            if (LevelBase.hasEnded(fourKeyPlaced))
            {
                LevelBase.play(boxDoors_1);
                LevelBase.play(boxDoors_2);
            }
            //Process Lever enabling
            if (!numberLevers_1.usable && LevelBase.isAtEnd(boxDoors_1, 0.25f))
            {
                // Only lever 1's usable flag is checked, because all four levers are enabled
                // together.
                numberLevers_1.usable = true;
                numberLevers_2.usable = true;
                numberLevers_3.usable = true;
                numberLevers_4.usable = true;
            }
            //Process levers
            LevelBase.dragLinear(numberLevers_1);
            LevelBase.dragLinear(numberLevers_2);
            LevelBase.dragLinear(numberLevers_3);
            LevelBase.dragLinear(numberLevers_4);

            //Process Solution one
            if(LevelBase.isAtStart(hintDoorMath)
                && LevelBase.isAtHotspot(numberLevers_1, 4)
                && LevelBase.isAtHotspot(numberLevers_2, 4)
                && LevelBase.isAtHotspot(numberLevers_3, 2)
                && LevelBase.isAtHotspot(numberLevers_4, 2)
                )
            {
                // The levers have hotspots 0..4. The combination 4, 4, 2, 2 plays hintDoorMath,
                // and only while that door is at its start.
                LevelBase.play(hintDoorMath);
            }

            //Open door on right solution
            if (LevelBase.isAtEnd(hintDoorMath)
                && LevelBase.isAtHotspot(numberLevers_1, 1)
                && LevelBase.isAtHotspot(numberLevers_2, 3)
                && LevelBase.isAtHotspot(numberLevers_3, 3)
                && LevelBase.isAtHotspot(numberLevers_4, 1)
                )
            {
                // This needs hintDoorMath at its end first, so 4, 4, 2, 2 must be set before 1, 3,
                // 3, 1 will open lastBox.
                LevelBase.play(lastBox);
                //Set puzzle as solved
                keyFourSolved = true;
            }
        }

        //Open last door
        if(keyFourSolved && !keyPickedUp)
        {
            // Each key door copies the lever's position unless it is already playing, so the doors
            // move with the lever while it is dragged.
            LevelBase.dragLinear(keyLever);
            if (!LevelBase.isPlaying(keyDoors_1))
                keyDoors_1.current = keyLever.current;
            if (!LevelBase.isPlaying(keyDoors_2))
                keyDoors_2.current = keyLever.current;
            // animateToEnd reports true here, and when it does both doors play and the key becomes
            // usable.
            if (LevelBase.animateToEnd(keyLever, 0.5f))
            {
                LevelBase.play(keyDoors_1);
                LevelBase.play(keyDoors_2);
                Key.usable = true;
            }
            if (LevelBase.checkTakeItem(Key, itemKey))
            {
                // Stops this block from running and moves setCurrentPuzzle to its final state.
                keyPickedUp = true;
            }
        }
    }

    /// <summary>
    /// Opens the gem doors. gem2 becomes usable when gem2Door reaches its end, and gem3Door opens
    /// when both four-hotspot rotators sit at hotspot 1 or 3.
    /// </summary>
    static void processGems()
    {
        //Open gem door
        LevelBase.rotateFacing(gem2Door, gem2Door.gameObject.transform.right, 0.05f);
        //Enable gem2
        if (LevelBase.animateToEnd(gem2Door, 0.5f))
        {
            // Set whenever animateToEnd reports true for gem2Door.
            gem2.usable = true;
        }
        
        // Keeps both gem rotators turnable on every call.
        LevelBase.rotateAbove(gem2Rot_1, -1, 0, float.PositiveInfinity);
        LevelBase.rotateAbove(gem2Rot_2, -1, 0, float.PositiveInfinity);

        //Process gem 2 rotation
        if (LevelBase.isAtStart(gem3Door) && 
            (LevelBase.isAtHotspot(gem2Rot_1,1) || LevelBase.isAtHotspot(gem2Rot_1, 3))
            &&  (LevelBase.isAtHotspot(gem2Rot_2, 1) || LevelBase.isAtHotspot(gem2Rot_2, 3))
            )
        {
            // Guarded by gem3Door being at its start, so the rotators are locked once the door
            // begins to play.
            LevelBase.play(gem3Door);
            gem2Rot_1.usable = false;
            gem2Rot_2.usable = false;
            if (LevelBase.isAtHotspot(gem2Rot_1, 1))
            {
                // A rotator left at hotspot 1 is swapped for its static copy. One at hotspot 3
                // keeps its own model.
                LevelBase.setVisible(gem2Rot_1, false, true);
                LevelBase.setVisible(gem2RotStatic_1, true, true);
            }
            if (LevelBase.isAtHotspot(gem2Rot_2, 1))
            {
                LevelBase.setVisible(gem2Rot_2, false, true);
                LevelBase.setVisible(gem2RotStatic_2, true, true);
            }
        }

        // gem3 becomes usable once gem3Door is past 0.6 of its travel.
        if (!gem3.usable && LevelBase.isAtEnd(gem3Door, 0.6f))
        {
            gem3.usable = true;
        }
    }

    /// <summary>
    /// Sets Game.currentPuzzle to the first unfinished stage, 0 to 5, or 6 when all are done. The
    /// checks run in order, so with rotatorsSolved1 true and roundPlacerPickedUp false the result
    /// is 1 even if later flags are true.
    /// </summary>
    static void setCurrentPuzzle()
    {
        //Check if rotators 1 was solved
        if (!rotatorsSolved1)
        {
            Game.currentPuzzle = 0;
            return;
        }

        //Check if round is picked up
        if (!roundPlacerPickedUp)
        {
            Game.currentPuzzle = 1;
            return;
        }

        //Check if rotators 2 was solved
        if (!rotatorsSolved2)
        {
            Game.currentPuzzle = 2;
            return;
        }

        //Check if four key was picked up
        if (!keyFourPickedUp)
        {
            Game.currentPuzzle = 3;
            return;
        }

        //Check if four key was solved
        if (!keyFourSolved)
        {
            Game.currentPuzzle = 4;
            return;
        }


        //Check if last key was picked up
        if (!keyPickedUp)
        {
            Game.currentPuzzle = 5;
            return;
        }

        //Everything was solved
        Game.currentPuzzle = 6;

    }
}
