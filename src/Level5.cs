/*
 * Runs one level's puzzle chain by reacting to interaction events. init resets the milestone
 * flags, configures every element's starting visibility, usability and position, and creates the
 * wire swap state, so it must run before processEvent. processEvent hands each event to per-area
 * handlers that unlock one another through shared elements. The lever opens the bottom doors, the
 * rotators release the first battery, a battery at the wire box opens the swap, and the swap opens
 * the small doors holding the second battery. With the lever pulled and both batteries in the
 * magnet slots, the key is pulled out. Static flags record these milestones, and setCurrentPuzzle
 * reads them in a fixed order.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class Level5 : LevelBase5
{
    /// <summary>
    /// Starting arrangement handed to swapInit with wirePlaceList; it has eight entries.
    /// </summary>
    private static int[] swapStartingPositions = { 5, 1, 6, 4, 7, 2, 0, 3 };
    /// <summary>
    /// Indexed by combLockList position in init, so each rotator needs an entry here. Each value is
    /// a step out of six: 3 gives current = 0.5.
    /// </summary>
    private static int[] rotatorStartingPos = {  3, 2, 1, 5};

    /// <summary>
    /// Milestone flags set by the handlers and read only by setCurrentPuzzle. Once true they are
    /// cleared only by init, because statics outlive a single play of the level.
    /// </summary>
    private static bool handlePulled;
    private static bool rotatorsSolved;
    private static bool swapBatteryPlaced;
    private static bool swapSolved;
    private static bool keyOnMagnet;

    /// <summary>
    /// Created in init and polled by swapUpdate on every event in processWireBox.
    /// </summary>
    private static Swap swap1;

    public static void init()
    {
        initBase();
        initLevel();
        initGems(gemList, gem1ZoomList);
        initNote(note);
        cageBaseRotationInit(baseRotation, CageRotationBase);

        handlePulled = false;
        rotatorsSolved = false;
        swapBatteryPlaced = false;
        swapSolved = false;
        keyOnMagnet = false;

        // camLever2 and camWholeCage get no area, so they are reached only from code: processDoors
        // switches to camLever2, and camWholeCage is passed to processCageDoorKey.
        registerZoomArea(magnetZoom, camMagnet);
        registerZoomArea(oZoom, camO);
        registerZoomArea(eZoom, camE);
        registerZoomArea(dZoom, camD);
        registerZoomArea(rZoom, camR);
        registerZoomArea(lockZoom, camKey);
        registerZoomArea(leverZoom, camLever);
        registerZoomArea(null, camLever2);
        registerZoomArea(rotatorsZoom, camRotators);
        registerZoomArea(wiresZoom, camWires);
        registerZoomArea(null, camWholeCage);

        // Play with cage rotators
        for (int i = 0; i < combLockList.Length; i++)
        {
            combLockList[i].dragType = DragType.Circular;
            // Six uniform stops, so stop n sits at current n/6. The combination 5, 1, 4, 0 checked
            // later differs in every place from the start 3, 2, 1, 5.
            hotspotRepeatUniform(combLockList[i], 6);
            combLockList[i].rotationAxis = Vector3.right;
            combLockList[i].hideLocalVector = Vector3.right;
            combLockList[i].current = rotatorStartingPos[i] / 6f;

            useVibration(combLockList[i], 10);
        }

        keySolved.visible = false;
        useVibration(keySolved, 10);

        keyPickupable.visible = false;
        // The key is not takeable until the key clip has ended and the magnetBox battery clip has
        // finished.
        keyPickup.usable = false;
        keyPickup.take = itemKey;

        // Battery puzzle
        batteryCombinationPlace.usable = false;
        // Stays unusable until processCombLock sees the correct combination.
        batteryCombinationPlace.take = itemBattery1;

        batteryWirePlace.visible = false;
        batteryWireReward.usable = false;
        // Becomes usable when the doorSmallLeft clip ends, which happens only after the swap is
        // solved.
        batteryWireReward.take = itemBattery2;

        buttonBattery.usable = false;

        batteryMagnetPlaced1.visible = false;
        batteryMagnetPlaced2.visible = false;

        for (int i = 0; i < wirePlaceList.Length; i++)
        {
            // Locked until the doorLeft opening clip (clip 0) finishes in processWireBox.
            wirePlaceList[i].usable = false;
        }

        // swapUpdate on this value later reports completion.
        swap1 = swapInit(wirePlaceList, swapStartingPositions, new Element[] { wirePlace5, wirePlace8 }, new Element[] { wirePlace3, wirePlace6 });

        //let button animate to 100% after level has started
        buttonBattery.animateMaterialTo = 1;
        buttonMagnet.animateMaterialTo = 1;

        useVibration(powerLever, 10);
    }

    public static void processEvent(InteractionEvent type)
    {
        // Cage place animation is processed before the puzzle handlers.
        processCagePlaceAnimation(type, helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);

        processCageInside(type);
        processCombLock(type);
        processDoors(type);
        processMagnetBox(type);
        processWireBox(type);
        processCageInside(type);

        processGems(type, gemList);
        processNote(type, note);

        processCageDoorKey(keySolved, itemKey, new Element[] { Doors }, keyPlace, type, null, camWholeCage);
        processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase);

        // Runs last so the index reflects flags changed by any handler during this same event.
        setCurrentPuzzle();
    }

    private static void processCageInside(InteractionEvent type)
    {
        if (type == InteractionEvent.Animation)
        {
            // animationClip is 0 before magnetBox has played and after the magnet clip. The last
            // keyHolder4 clip to finish therefore triggers a key check unless the battery clip ran
            // last.
            bool keyHolderRetracted = magnetBox.animationClip == 0;
            if (animationEnded == keyHolder4 && keyHolderRetracted)
            {
                checkPullKey();
            }

            if (animationEnded == keyInBall)
            {
                // Swaps the key inside the ball for the pickupable one. keyPickup stays unusable
                // here and is enabled only when the battery clip ends.
                setVisible(keyInBall, false, true);
                setVisible(keyPickupable, true, true);

                keyPickup.usable = false;
            }
        }
    }

    private static void processCombLock(InteractionEvent type)
    {
        if (type == InteractionEvent.Drag || type == InteractionEvent.DragEnd)
        {
            foreach (Element e in combLockList)
            {
                if (e.focused)
                {
                    // Only the focused rotator moves; vertical drag is scaled by 5 and inverted,
                    // so dragging up turns it the other way.
                    spinRelative(e, -5f * changeRelative.y, type);
                }
            }
        }

        if (type == InteractionEvent.Update)
        {
            // Because of the &&, playAnimation runs only once the combination matches, and the
            // unlock runs only if that call also returns true.
            if (combinationLock(combLockList, 5, 1, 4, 0) && playAnimation(combLockContainer, 0))
            {
                foreach (Element e in combLockList)
                {
                    // Freezes every rotator so the solved combination can't be changed.
                    e.usable = false;
                    e.focused = false;
                }

                batteryCombinationPlace.usable = true;
                rotatorsSolved = true;
            }
        }
    }

    private static void processWireBox(InteractionEvent type)
    {
        if (type == InteractionEvent.Up)
        {
            if (putBatteryFront.hit)
            {
                // Either battery works here, so the player may use whichever they found first.
                if (selectedItem == itemBattery1 || selectedItem == itemBattery2)
                {
                    putBatteryFront.usable = false;
                    setVisible(batteryWirePlace, true, true);
                    // The slot remembers the item placed, so taking it back returns the same
                    // battery.
                    batteryWirePlace.take = selectedItem;
                    removeSelectedItem();

                    // ballDoorLeft.current is 0 only before its first opening. Later placements
                    // after removing the battery only reseat it and replay nothing.
                    bool wireSwapActive = ballDoorLeft.current == 0f;

                    //door open animation if 1st click on door
                    if (wireSwapActive)
                    {
                        playAnimation(ballDoorLeft, 0);
                        playAnimation(ballDoorRight, 0);
                        playAnimation(doorLeft, 0);
                        playAnimation(doorRight, 0);

                        swapBatteryPlaced = true;
                    }
                }
            }

            // Taking the battery back out re-enables the front slot.
            if (batteryWirePlace.focused)
            {
                putBatteryFront.usable = true;
            }
        }

        if (type == InteractionEvent.Animation)
        {
            if (animationEnded == doorSmallLeft)
            {
                batteryWireReward.usable = true;
            }

            // Checks clip 0 so that clip 1, played when the swap completes, does not trigger this
            // block.
            if (animationEnded == doorLeft && doorLeft.animationClip == 0)
            {
                for (int i = 0; i < wirePlaceList.Length; i++)
                {
                    wirePlaceList[i].usable = true;
                }
            }
        }

        // swapUpdate is checked on every event type. ballDoorSmallLeft.current rises above 0 once
        // its clip starts, so the completion sequence runs only once.
        if (swapUpdate(swap1, type))
        {
            bool activated = ballDoorSmallLeft.current > 0f;
            //swap has been completed, next step open the door
            if (!activated)
            {
                playAnimation(ballDoorSmallLeft, 0);
                playAnimation(ballDoorSmallRight, 0);
                playAnimation(doorSmallLeft, 0);
                playAnimation(doorSmallRight, 0);
                playAnimation(doorLeft, 1);
                playAnimation(doorRight, 1);
                wiresZoom.usable = false;

                swapSolved = true;
            }
        }
    }

    private static void processMagnetBox(InteractionEvent type)
    {
        if (type == InteractionEvent.Up)
        {
            // keyBusy is true while the key clip is between 0 and 1. Button presses are ignored
            // then so the magnet box can't switch mid-pull.
            bool keyBusy = keyInBall.current > 0 && keyInBall.current < 1;
            if (!keyBusy)
            {
                if (buttonMagnet.hit)
                {
                    buttonMagnet.usable = false;
                    // Each button disables itself and is re-enabled when the opposite magnetBox
                    // clip ends, so the two buttons alternate.
                    playAnimation(buttonMagnet, 0);
                }
                if (buttonBattery.hit)
                {
                    buttonBattery.usable = false;
                    playAnimation(buttonBattery, 0);
                }
            }

            //battery slot A
            if (batteryMagnetArea1.hit)
            {
                if (selectedItem == itemBattery1 || selectedItem == itemBattery2)
                {
                    batteryMagnetArea1.usable = false;
                    setVisible(batteryMagnetPlaced1, true, true);
                    batteryMagnetPlaced1.take = selectedItem;
                    removeSelectedItem();

                    //if both slots are full, self-lock("dont take it out once its in")
                    if (batteryMagnetPlaced2.visible)
                    {
                        // Locks both placed batteries once the second one goes in.
                        for (int i = 0; i < batteryMagnetPlacedList.Length; i++)
                        {
                            batteryMagnetPlacedList[i].usable = false;
                        }
                    }

                    // Filling a slot can be the last missing condition for pulling the key.
                    checkPullKey();
                }
            }

            //battery slot B
            if (batteryMagnetArea2.hit)
            {
                if (selectedItem == itemBattery1 || selectedItem == itemBattery2)
                {
                    batteryMagnetArea2.usable = false;
                    setVisible(batteryMagnetPlaced2, true, true);
                    batteryMagnetPlaced2.take = selectedItem;
                    removeSelectedItem();

                    //if both slots are full, self-lock("dont take it out once its in")
                    if (batteryMagnetPlaced1.visible)
                    {
                        for (int i = 0; i < batteryMagnetPlacedList.Length; i++)
                        {
                            batteryMagnetPlacedList[i].usable = false;
                        }
                    }

                    checkPullKey();
                }
            }

            // Focusing a placed battery means it is being taken out, so its empty slot is
            // reopened.
            if (batteryMagnetPlaced1.focused)
            {
                batteryMagnetArea1.usable = true;
            }

            if (batteryMagnetPlaced2.focused)
            {
                batteryMagnetArea2.usable = true;
            }
        }

        if (type == InteractionEvent.Animation)
        {
            if (animationEnded == buttonMagnet)
            {
                // Button clips chain into magnetBox: the magnet button plays clip 0 and the
                // battery button plays clip 1.
                playAnimation(magnetBox, 0, 2);
            }

            if (animationEnded == buttonBattery)
            {
                playAnimation(magnetBox, 1, 2);
            }

            if (animationEnded == magnetBox)
            {
                if (magnetBox.animationClip == 0)
                {
                    // magnet animation end 
                    stopAnimation(buttonMagnet);
                    // Resets the button to its rest position so it can be pressed again.
                    buttonMagnet.current = buttonMagnet.commited = 0.0f;

                    buttonBattery.usable = true;
                    keyPickup.usable = false;

                    for (int i = 0; i < batteryMagnetPlacedList.Length; i++)
                    {
                        // After the magnet clip, batteries can be removed again. The key stays
                        // untakeable in this state.
                        batteryMagnetPlacedList[i].usable = true;
                    }

                    checkPullKey();
                }
                else if (magnetBox.animationClip == 1)
                {
                    // battery animation end
                    stopAnimation(buttonBattery);
                    buttonBattery.current = buttonBattery.commited = 0.0f;

                    buttonMagnet.usable = true;
                    
                    // The key can be taken only if it has already come out of the ball.
                    if(keyPickupable.visible)
                        keyPickup.usable = true;

                    for (int i = 0; i < batteryMagnetPlacedList.Length; i++)
                    {
                        // In the battery state the placed batteries are locked in.
                        batteryMagnetPlacedList[i].usable = false;
                    }
                }
            }
        }
    }

    private static void processDoors(InteractionEvent type)
    {
        if (type == InteractionEvent.Drag || type == InteractionEvent.DragEnd)
        {
            if (powerLever.focused)
            {
                // Upward drag pulls the lever, scaled by 7.5.
                dragRelative(powerLever, -changeRelative.y * 7.5f, type);

                if (type == InteractionEvent.DragEnd)
                {
                    // Released at or below 0.9, nothing here fires and the lever is left to
                    // dragRelative.
                    if (powerLever.commited > 0.9f)
                    {
                        // Disabling the lever is what checkPullKey reads as the lever having been
                        // pulled.
                        powerLever.usable = false;
                        playAnimation(powerLever, 0, 1, 0, 0, null, 1, false);

                        playAnimation(bottomDoor1, 0);
                        playAnimation(bottomDoor2, 0);

                        playAnimation(keyHolder1, 0);
                        playAnimation(keyHolder2, 0);
                        playAnimation(keyHolder3, 0);
                        playAnimation(keyHolder4, 0);

                        playAnimation(ballOpenR1, 0);
                        playAnimation(ballOpenR2, 0);
                        playAnimation(ballOpenR3, 0);
                        playAnimation(ballOpenL1, 0);
                        playAnimation(ballOpenL2, 0);
                        playAnimation(ballOpenL3, 0);

                        // Moves the view to the camera registered without a zoom area, since
                        // leverZoom is disabled just below.
                        Game.switchZoomCamera(camLever2);

                        leverZoom.usable = false;

                        handlePulled = true;
                    }
                }
            }
        }
    }

    private static void checkPullKey()
    {
        // if the lever is pulled and both batteries are in -> pull key
        bool batteryPlanted = !powerLever.usable;
        // The first flag is true only after processDoors disabled the lever on a committed pull;
        // both magnet slots must also show a battery.
        bool magnetSlotFull = batteryMagnetPlaced1.visible && batteryMagnetPlaced2.visible;
        // current <= 0 means the key clip hasn't started, so a running or finished pull is never
        // restarted.
        bool keyNotPulled = keyInBall.current <= 0;

        if (batteryPlanted && magnetSlotFull && keyNotPulled)
        {
            playAnimation(keyInBall, 0);
            keyOnMagnet = true;
            // The sound plays only if a clip has been assigned.
            if (Audio.lib.level5MagnetPull.clip != null)
            {
                Audio.playSound(Audio.lib.level5MagnetPull, false, false, MixerGroup.SFX);
            }
        }
    }

    private static void setCurrentPuzzle()
    {
        // Returns the first unmet milestone in order. With the lever pulled and the rotators
        // solved but no battery yet at the wire box, the result is 2. With every flag set it is 5.
        if (!handlePulled)
        {
            Game.currentPuzzle = 0;
            return;
        }
        if (!rotatorsSolved)
        {
            Game.currentPuzzle = 1;
            return;
        }
        if (!swapBatteryPlaced)
        {
            Game.currentPuzzle = 2;
            return;
        }
        if (!swapSolved)
        {
            Game.currentPuzzle = 3;
            return;
        }
        if (!keyOnMagnet)
        {
            Game.currentPuzzle = 4;
            return;
        }

        Game.currentPuzzle = 5;
    }
}
