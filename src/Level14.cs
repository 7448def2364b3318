/*
 * Runs one cage level as a set of puzzles driven by interaction events: sliders, a lever and tube
 * swap, a gas tank, a wire box and a safe. init resets the static progress flags and sets which
 * elements start hidden or unusable. processEvent then passes every event through each handler in
 * turn and ends by storing the first unsolved stage in Game.currentPuzzle. Stages unlock each
 * other through shared element state: a finished animation or a crossed threshold makes the next
 * elements usable. The canister comes from a sliding metal door, and the safe yields the key that
 * processCageDoorKey uses on the cage doors.
 */
using System;
using System.Linq;
using UnityEngine;

public class Level14 : LevelBase14
{

#region static_variables
    /// <summary>
    /// Progress flags and the swap handle are static, so they outlive one play of the level; init
    /// resets every flag and rebuilds swapPuzzle.
    /// </summary>
    private static bool sliderPuzzleSolved = false;
    /// <summary>
    /// Target hotspot per slider, matched by index in CheckSliderPuzzle; values run 0 to 4 to fit
    /// the four-interval clamp set in init.
    /// </summary>
    private static int[] sliderPuzzleCorrect = new int[] { 2, 3, 1, 0, 4 };

    private static bool swapSolved = false;
    /// <summary>
    /// Starting arrangement handed to swapInit together with tubeAreaList.
    /// </summary>
    private static int[] swapStartingPositions = new int[] { 3, 4, 2, 6, 0, 5, 1 };
    private static Swap swapPuzzle;

    private static bool gasTankFilled = false;

    private static bool wirePuzzleSolved = false;
    /// <summary>
    /// Knob hotspots at which a gold slider may be dragged over its whole range; knobs repeat over
    /// 8 hotspots, so these are two of positions 0 to 7.
    /// </summary>
    private static int[] wireBoxCorrectHotspots = new int[] { 2, 6 };
    /// <summary>
    /// Between these two values a knob cannot spin and a gold slider that is not on a correct
    /// hotspot cannot move, so each slider is stuck in a lower or upper band.
    /// </summary>
    private static float upperLimit1 = 0.18f, upperLimit2 = 0.65f;
    /// <summary>
    /// Slider values above this push the matching raiser; 0.9 maps to raiser 0 and 1 maps to raiser
    /// 1.
    /// </summary>
    private static float upperPushSliderLimit = 0.9f;

    private static bool safeOpened = false;
    /// <summary>
    /// The spin amount is divided by this before it fills the cylinders, so the handle turns three
    /// times as far as the cylinders advance.
    /// </summary>
    private static int numberOfCirclesToOpenSafe = 3;
#endregion

#region init
    /// <summary>
    /// Must run before processEvent; it resets progress and rebuilds the swap puzzle, so calling it
    /// again restarts the level.
    /// </summary>
    public static void init()
    {
        initBase();
        initLevel();

        initGems(gemList, gem1ZoomList);
        initNote(note);
        // The note stays locked until the safe door opens in processLastPuzzle.
        note.usable = false;

        cageBaseRotationInit(baseRotation, CageRotationBase);

        sliderPuzzleSolved = false;
        swapSolved = false;
        gasTankFilled = false;
        wirePuzzleSolved = false;
        safeOpened = false;

        // Both gems are unlocked later: gem3 when the wire box lid finishes opening, gem2 when the
        // safe opens.
        gem3.usable = false;
        gem2.usable = false;

        registerZoomArea(generatorZoom, camGenerator);
        registerZoomArea(lockZoom, camLock);
        registerZoomArea(cupboardZoom, camCupboard);
        registerZoomArea(safeZoom, camSafe);
        registerZoomArea(wiresZoom, camWires);
        registerZoomArea(woodZoom, camWoodenCupboard);
        // The whole-cage camera is registered with no zoom element.
        registerZoomArea(null, camWholeCage);

        for (int i = 0; i < setList.Length; ++i)
        {
            // Each slider clamps to 4 evenly spaced intervals, which gives positions 0 to 4, the
            // range of the solution array.
            hotspotClampUniform(setList[i], 4, 1);

            useVibration(setList[i], 10);
        }
        for(int i = 0; i < leverList.Length; ++i)
        {
            // Levers unlock only when the rotator shaft finishes its first clip, after the slider
            // puzzle.
            leverList[i].usable = false;
        }

        for (int i = 0; i < tubeAreaList.Length; ++i)
        {
            // Tube areas unlock when the first tube door animation ends, after both levers are
            // thrown.
            tubeAreaList[i].usable = false;
        }
        // The swap gets one group of three tube areas alongside the starting positions.
        swapPuzzle = swapInit(tubeAreaList, swapStartingPositions,
            new Element[][] {
                new Element [] { tubeArea1, tubeArea3, tubeArea6 }
            });

        gasPlaced.visible = false;
        gasLid.usable = false;
        useVibration(gasLid, 10);
        TankHole.usable = false;

        canisterPickup.take = itemCanister;

        for (int i = 0; i < wireBoxRoundList.Length; ++i)
        {
            // Each knob steps through 8 hotspots and wraps around, unlike the clamped sliders.
            hotspotRepeatUniform(wireBoxRoundList[i], 8, 1);
            useVibration(wireBoxRoundList[i], 10);
        }

        wirePickup.usable = false;
        wirePickup.take = itemWire;
        wirePlaced2.visible = false;

        keyPickup.usable = false;
        keySolved.visible = false;
        keyPickup.take = itemKey;

        Doors.usable = false;

        glow1.animateMaterialTo = 1.4f;
        glow2.animateMaterialTo = 1.4f;

        canisterPickup.usable = false;

        for(int i = 0; i < setList.Length; ++i)
        {
            // Each slider reacts through its own zoom element.
            setList[i].area = setZoomList[i];
        }

        generatorExtraZoom.usable = false;

        // The large lever elements take the focus, while the drag moves these small lever
        // elements.
        leverSmall1.area = lever1;
        leverSmall2.area = lever2;

        useVibration(safeHandleBig, 10);
        for (int i = 0; i < littleGoldList.Length; ++i)
        {
            useVibration(littleGoldList[i], 10);
        }
        useVibration(keySolved, 10);
    }

#endregion

#region processEvent
    /// <summary>
    /// Every handler sees every event and filters by type itself; setCurrentPuzzle runs last so it
    /// reads flags already updated by this event.
    /// </summary>
    public static void processEvent(InteractionEvent type)
    {
        processCagePlaceAnimation(type, helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);

        processFirstShaftPuzzle(type);

        processSecondShaftPuzzle(type);

        processThirdShaftPuzzle(type);

        processWirePuzzle(type);

        processLastPuzzle(type);

        processGasContainer(type);

        processGems(type, gemList);

        processNote(type, note);

        processCageDoorKey(
            keySolved, itemKey,
            new Element[] { Doors }, keyPlace,
            type,
            new Element[] { locks },
            camWholeCage,
            -1.8f, 0.95f,
            false
        );

        processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase, -1);

        setCurrentPuzzle();
    }

    private static void processLastPuzzle(InteractionEvent type)
    {
        if(type == InteractionEvent.Update)
        {
            // Checked on every update, so the unlocks repeat while the door stays past halfway.
            if(safeDoor.current > 0.5f)
            {
                keyPickup.usable = true;
                gem2.usable = true;
                safeOpened = true;
                note.usable = true;
            }
        }

       if(type == InteractionEvent.Up)
        {
            if (selectedItem == itemWire)
            {
                // Either wire spot accepts the wire, and both show the same placed model.
                if (wirePlace1.hit || wirePlace2.hit)
                {
                    setVisible(wirePlaced2, true);
                    removeSelectedItem();
                }
            }
        }

        if(type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
        {
            if(safeHandleBig.focused)
            {
                // The handle is spun on every drag, but it fills the cylinders only while rotator1
                // is playing, which starts after the gas tank is filled, and only once the wire is
                // placed.
                float result = spinRotate(safeHandleBig, -1f, type, 0, float.PositiveInfinity) / numberOfCirclesToOpenSafe;
                if (rotator1.animationState == AnimationState.Playing && wirePlaced2.visible)
                {
                    // The door opens on the first handle event after the top cylinder reaches 0.8;
                    // the cylinders rise together by the absolute spin, so turning either way
                    // counts, clamped to 1.
                    if(safeCylinderTop.current < 0.8f)
                    {
                        safeCylinderTop.current = Mathf.Clamp01(safeCylinderTop.current + Mathf.Abs(result));
                        safeCylinderBottom.current = Mathf.Clamp01(safeCylinderBottom.current + Mathf.Abs(result));
                    }
                    else
                    {
                        playAnimation(safeDoor, 0, 1f);
                        safeHandleBig.usable = false;
                        safeHandleBig.focused = false;
                    }
                }
            }
        }
    }

    private static void processWirePuzzle(InteractionEvent type)
    {
        if(type == InteractionEvent.Update)
        {
            if(wirePuzzleSolved == false)
            {
                for (int i = 0; i < upperList.Length; ++i)
                {
                    //X -> Y = (X-A)/(1-A)
                    float target = (upperList[i].current - upperPushSliderLimit) / (1 - upperPushSliderLimit);
                    // Raisers only ever rise, so letting a slider drop does not undo progress;
                    // upperList and raiserList are paired by index.
                    if (raiserList[i].current < target)
                    {
                        raiserList[i].current = target;
                    }
                }

                // Solved only when every raiser sits at exactly 1, which needs each slider dragged
                // fully to 1.
                wirePuzzleSolved = !raiserList.Any(o => o.current != 1);
                if (wirePuzzleSolved)
                {
                    playAnimation(wireBoxLid, 0, 1f);
                    upper1.usable = false;
                    upper1.focused = false;
                    upper2.usable = false;
                    upper2.focused = false;
                }
            }
        }

        if(type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
        {
            for (int i = 0; i < wireBoxRoundList.Length; ++i)
            {
                if(wireBoxRoundList[i].focused)
                {
                    // A knob cannot turn while its slider's committed value is inside the middle
                    // band.
                    if(upperList[i].commited > upperLimit1 && upperList[i].commited < upperLimit2)
                    {
                        //This should be fine
                    } else
                    {
                        spinRotate(wireBoxRoundList[i], -1, type, 0, float.PositiveInfinity);
                    }
                }
            }

            for (int i = 0; i < littleGoldList.Length; ++i)
            {
                if(littleGoldList[i].focused)
                {
                    // Only vertical movement counts, scaled by 5.
                    float directionLessDrag = (changeRelative.y) * 5;

                    //Keeping these both open is okay since we don't care about drag direction in this puzzle.
                    
                    //Right position
                    //      Snap to end
                    if(wireBoxCorrectHotspots.Contains(wireBoxRoundList[i].currentHotspot))
                    {
                        // On a correct hotspot the slider may travel the whole 0 to 1 range and
                        // snap to an end.
                        dragSnapToEnd(type, upperList[i], directionLessDrag, 0.8f, false, true, 0, 1);
                    }
                    // Dragging up maxed
                    //      Keep
                    else if (upperList[i].current <= upperLimit1)
                    {
                        // In the lower band a wrong knob keeps the slider from passing
                        // upperLimit1.
                        dragRelative(upperList[i], directionLessDrag, type, 0, upperLimit1);
                    }
                    // Dragging down maxed
                    //      Snap to end
                    else if (upperList[i].current >= upperLimit2)
                    {
                        // In the upper band the slider can snap between upperLimit2 and 1, but not
                        // back below upperLimit2.
                        dragSnapToEnd(type, upperList[i], directionLessDrag, 0.8f, false, true, upperLimit2, 1);
                    }
                }
            }
        }

        if(type == InteractionEvent.Animation)
        {
            if(animationEnded == wireBoxLid)
            {
                wirePickup.usable = true;
                gem3.usable = true;
            }
        }
    }

    private static void processThirdShaftPuzzle(InteractionEvent type)
    {
        if(type == InteractionEvent.Up)
        {
            
            // The canister is accepted only after the gas lid's clip 1 ends, which enables
            // TankHole.
            if (TankHole.hit && selectedItem == itemCanister)
            {
                setVisible(gasPlaced, true);
                playAnimation(gasPlaced);
                playAnimation(gasArrow);
                removeSelectedItem();
                gasTankFilled = true;
            }
        }

        if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
        {
            if(gasLid.focused && gasLid.usable)
            {
                dragRotate(gasLid, 0.5f, type, 0, float.PositiveInfinity);
                // The lid locks as soon as the drag reaches exactly 1, then plays clip 1, whose
                // end opens the tank hole.
                if (gasLid.current == 1)
                {
                    gasLid.usable = false;
                    playAnimation(gasLid, 1);
                }
            }
        }

        if (type == InteractionEvent.Animation)
        {
            if (animationEnded == gasPlaced)
            {
                // The pouring model is hidden once its animation finishes, and the rotators and
                // glows start.
                setVisible(gasPlaced, false);

                //play all
                playAnimation(rotator1);
                playAnimation(rotator2);
                playAnimation(rotator3);

                playAnimation(glow1);
                playAnimation(glow2);

                AudioSource a = rotator1.gameObject.GetComponent<AudioSource>();
                // The looping rotator sound plays from rotator1's own AudioSource.
                Audio.lib.level14Rotator.audioSource = a;
                Audio.playSound(Audio.lib.level14Rotator, true, false, MixerGroup.SFX);
            }

            if (animationEnded == rotatorShaft)
            {
                // Clip 1 follows the solved swap, so the gas lid unlocks only after the second
                // puzzle.
                if (rotatorShaft.animationClip == 1)
                { 
                    gasLid.usable = true;
                }
            }

            //Repeat animation
            if(animationEnded == rotator1)
            {
                stopAnimation(rotator1);
                stopAnimation(rotator2);
                stopAnimation(rotator3);

                playAnimation(rotator1, 0, 1f, 0, 0, null, 1, true, false);
                playAnimation(rotator2, 0, 1f, 0, 0, null, 1, true, false);
                playAnimation(rotator3, 0, 1f, 0, 0, null, 1, true, false);
            }

            if(animationEnded == gasLid)
            {
                if(gasLid.animationClip == 1)
                {
                    TankHole.usable = true;
                }
            }
        }
    }

    private static void processSecondShaftPuzzle(InteractionEvent type)
    {
        // swapUpdate gets every event type, not only input events, until it reports the swap
        // solved.
        if(swapSolved == false)
        {
            swapSolved = swapUpdate(swapPuzzle, type);
            if(swapSolved)
            {
                playAnimation(rotatorShaft, 1);

                playAnimation(doorTubes1, 0, -1);
                playAnimation(doorTubes2, 0, -1);

                // Once solved, the generator zoom goes back to the main generator camera, after
                // the slider stage had moved it to the extra camera.
                changeCameraForZoomArea(generatorZoom, camGenerator);
                Game.switchZoomCamera(camGenerator, -1, -1);
            }
        }

        if(type == InteractionEvent.Update)
        {
            // Both small levers must pass 0.9 together; the levers are then locked so the tube
            // doors play from this point.
            if (swapSolved == false && leverSmall1.current > 0.9f && leverSmall2.current > 0.9f)
            {
                //Force tubes out and sensor in
                for (int i = 0; i < doorTubesList.Length; ++i)
                {
                    playAnimation(doorTubesList[i]);
                }
                for(int i = 0; i < leverList.Length; ++i)
                {
                    leverList[i].usable = false;
                }
            }
        }

        if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
        {
            if(lever1.focused)
            {
                dragSnapToEnd(type, leverSmall1, (changeRelative.x) * 30, 0.75f);
            }
            if(lever2.focused)
            {
                // The second lever is mirrored, so it needs a drag in the opposite horizontal
                // direction.
                dragSnapToEnd(type, leverSmall2, (-changeRelative.x) * 30, 0.75f);
            }
        }

        if(type == InteractionEvent.Animation)
        {
            if(animationEnded == rotatorShaft)
            {
                if(rotatorShaft.animationClip == 0)
                {
                    for (int i = 0; i < leverList.Length; ++i)
                    {
                        leverList[i].usable = true;
                    }
                }
            }

            if(swapSolved == false)
            {
                // Only doorTubes1 is waited on; doorTubes2 is assumed to end at the same time.
                if (animationEnded == doorTubes1) //doorTubes2 is not primary
                {
                    for (int i = 0; i < tubeAreaList.Length; ++i)
                    {
                        tubeAreaList[i].usable = true;
                    }
                }
            }
        }
    }

    private static void processFirstShaftPuzzle(InteractionEvent type)
    {
        if(type == InteractionEvent.Update)
        {
            // The check stops once solved, so moving sliders afterwards does not undo the stage.
            if (sliderPuzzleSolved == false && CheckSliderPuzzle(setList, sliderPuzzleCorrect))
            {
                sliderPuzzleSolved = true;
                playAnimation(rotatorShaft, 0);
                changeCameraForZoomArea(generatorZoom, camGeneratorExtra);
                Game.switchZoomCamera(camGeneratorExtra, -1, -1);
            }
        }

        if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
        {
            for(int i = 0; i < setList.Length; ++i)
            {
                if(setList[i].focused)
                {
                    // Dragging up raises the slider, since screen y is negated and scaled by 15.
                    dragRelative(setList[i], -changeRelative.y * 15, type);
                }
            }
        }
    }

    private static void processGasContainer(InteractionEvent type)
    {
        if(type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
        {
            if(doorMetalRight.focused)
            {
                // Dragging left opens the right door; when it snaps to its end the canister
                // unlocks and the left door plays its own animation.
                if (dragSnapToEnd(type, doorMetalRight, -changeRelative.x * 2, 0.05f, true))
                {
                    canisterPickup.usable = true;
                    playAnimation(doorMetalLeft);
                }
                // The left door copies the right door's position on every drag event, so the two
                // move as one.
                doorMetalLeft.current = doorMetalRight.current;
            }
        }
    }
#endregion

#region helpers
    /// <summary>
    /// Returns true only if every slider sits on its target hotspot; an empty setList passes, and
    /// the solution array must be at least as long as setList.
    /// </summary>
    private static bool CheckSliderPuzzle(Element[] setList, int[] sliderPuzzleCorrect)
    {
        for (int i = 0; i < setList.Length; ++i)
        {
            if (getCurrentHotspot(setList[i]) != sliderPuzzleCorrect[i])
            {
                return false;
            }
        }

        return true;
    }

    private static void setCurrentPuzzle()
    {
        // Stages are checked in a fixed order, so the index is the first unsolved one, from 0 up
        // to 5 when all are done.
        if(!sliderPuzzleSolved)
        {
            Game.currentPuzzle = 0;
        } else if(!swapSolved)
        {
            Game.currentPuzzle = 1;
        } else if(!gasTankFilled)
        {
            Game.currentPuzzle = 2;
        } else if(!wirePuzzleSolved)
        {
            Game.currentPuzzle = 3;
        } else if(!safeOpened)
        {
            Game.currentPuzzle = 4;
        } else
        {
            Game.currentPuzzle = 5;
        }
    }
#endregion
}
