/*
 * Runs the ninth level's cage puzzle as static handlers that LevelBase9's shared elements feed
 * with interaction events. init resets the progress flags and configures the elements;
 * processEvent then sends every event through each sub-puzzle in a fixed order and finally records
 * the current stage. The chain runs: two rotator sliders open small gates that release a breaker
 * item; breakers placed and flipped, then an accepted power switch, unlock the master switch; the
 * master switch powers the hook rig, which can grab the key; the key opens the cage once both
 * wooden doors are solved.
 */
using UnityEngine;

public class Level9 : LevelBase9 {
    /// <summary>
    /// True once both rotator sliders are done and the small gates have been told to open;
    /// setCurrentPuzzle reads it as stage 0 being complete.
    /// </summary>
    static bool cageSmallDoorOpened;
    /// <summary>
    /// breakersPlaced is set on the first Update where both placed breakers are visible;
    /// breakersAllSet additionally needs the breaker states checked in processSecureBox.
    /// </summary>
    static bool breakersPlaced, breakersAllSet;
    /// <summary>
    /// Set when the master power switch snaps and starts the hook machinery animations.
    /// </summary>
    static bool masterSwitchPulled;
    /// <summary>
    /// Set only when all hooks finish opening while the hook rig is positioned over the key.
    /// </summary>
    static bool keyGrabbed;
    /// <summary>
    /// Counts hooks whose clip-1 animation ended open, minus those that ended closed;
    /// processHookController compares it with hookList.Length and with zero.
    /// </summary>
    static int hooksOpened;
    /// <summary>
    /// Direction of the last extend-hook release: true when it was let go at or above 0.5 and is
    /// animating downward, so Update knows which side of 0.5 to stop on.
    /// </summary>
    static bool extendHookReturningFromTop;
    /// <summary>
    /// Set once both wooden doors are solved; reset in init before each play of this level.
    /// </summary>
    static bool doorSlidersSolved;

    /// <summary>
    /// Must run before each play of the level because all progress flags are static and would
    /// otherwise keep the previous run's values.
    /// </summary>
    public static void init() {
        LevelBase.initBase();
        LevelBase9.initLevel();
        LevelBase.initGems(LevelBase9.gemList, LevelBase9.gem1ZoomList);
        LevelBase.initNote(LevelBase9.note);

        // cage base rotation puzzle elements
        LevelBase.cageBaseRotationInit(LevelBase9.baseRotation, LevelBase9.CageRotationBase);

        // Progress flags back to their starting state; setCurrentPuzzle derives the stage from
        // them.
        cageSmallDoorOpened = false;
        breakersPlaced = false;
        breakersAllSet = false;
        masterSwitchPulled = false;
        keyGrabbed = false;
        hooksOpened = 0;
        extendHookReturningFromTop = false;
        doorSlidersSolved = false;

        LevelBase.registerZoomArea(LevelBase9.cupboardZoom, LevelBase9.camCupboard);
        LevelBase.registerZoomArea(LevelBase9.hookZoom, LevelBase9.camHook);
        LevelBase.registerZoomArea(LevelBase9.lockerZoom, LevelBase9.camLocker);
        LevelBase.registerZoomArea(LevelBase9.doorZoom, LevelBase9.camDoor);

        LevelBase.registerZoomArea(LevelBase9.lockZoom, LevelBase9.camLock);
        LevelBase.registerZoomArea(LevelBase9.keyPickupZoom, LevelBase9.camKeyPickup);
        LevelBase.registerZoomArea(null, LevelBase9.camWholeCage);

        // keySolved start position
        LevelBase9.keySolved.visible = false;

        // The first breaker can be taken only after openSmallDoors enables this hotspot.
        LevelBase9.secureTake1.take = LevelBase9.itemSecure1;
        LevelBase9.secureTake1.usable = false;

        LevelBase9.rotator1click.usable = false;
        LevelBase9.rotator2click.usable = false;

        LevelBase9.secure1Placed.visible = false;
        LevelBase9.secure2Placed.visible = false;

        // initialize power button elements
        LevelBase9.secure1Placed.current = 0f;
        LevelBase9.secure2Placed.current = 0f;

        // The power switch stays locked until a secure gate drag completes in processSecureBox.
        LevelBase9.switchPower.usable = false;
        LevelBase9.switchPower.area = LevelBase9.switchPowerZoom;

        // initialize secure circles progress
        for (int i = 0; i < LevelBase9.secureList.Length; i++)
        {
            LevelBase9.secureList[i].current = 0f;
        }

        // Red shows until the power switch is accepted; greenPower's visibility is later read as
        // the "powered" condition for the master switch.
        LevelBase9.greenPower.visible = false;
        LevelBase9.redPower.visible = true;

        // second box
        LevelBase9.keyPickupSolved.visible = false;
        // The key pickup is enabled only by the hook extension logic, once the key is held at the
        // key position.
        LevelBase9.keyPickup.usable = false;
        LevelBase9.keyPickup.take = LevelBase9.itemKey;

        // hooks
        LevelBase9.rotateHook.usable = false;
        // Gives the rotating hook 24 as its uniform hotspot setting; the hotspot numbers 6 and 14
        // used in processHookController are read against it.
        LevelBase.hotspotRepeatUniform(LevelBase9.rotateHook, 24);

        LevelBase9.extendHook.usable = false;
        // 0.5 is the lever's neutral middle; values above 0.7 retract the extensions and below 0.3
        // extend them.
        LevelBase9.extendHook.current = 0.5f;

        LevelBase9.takeHook.usable = false;
        LevelBase9.takeHook.animateMaterialTo = 1f;

        LevelBase9.secureTake2.take = LevelBase9.itemSecure2;
        LevelBase9.secureTake2.usable = false;

        LevelBase9.doorWood1.area = LevelBase9.doorWood1Zoom;
        LevelBase9.doorWood2.area = LevelBase9.doorWood2Zoom;
        LevelBase9.rotateHook.area = LevelBase9.rotateHookZoom;

        // Vibration feedback is enabled on the controls that are dragged or turned.
        LevelBase.useVibration(LevelBase9.mainPowerSwitch);
        LevelBase.useVibration(LevelBase9.switchPower);
        LevelBase.useVibration(LevelBase9.rotateHook);
        LevelBase.useVibration(LevelBase9.extendHook);
        LevelBase.useVibration(LevelBase9.keySolved);
    }


	/// <summary>
	/// Called for every interaction event. Each sub-processor checks the event type itself, so they
	/// all see the same event, and setCurrentPuzzle runs last so it reads the flags after this
	/// event's changes.
	/// </summary>
	public static void processEvent(InteractionEvent type)
    {
        LevelBase.processCagePlaceAnimation(type, LevelBase9.helloCageList, LevelBase9.topMask, LevelBase9.cageBlack, LevelBase9.CageBaseEmpty, LevelBase9.hiddenBase);

        processDoors(type); // solving two wooden doors slightly

        processSecureBox(type); // second box

		processHookController(type); // second box

        processCageDoor(type); // last thing

        LevelBase.processGems(type, LevelBase9.gemList);
        LevelBase.processNote(type, LevelBase9.note);

        // Uses this file's own key handler rather than a shared one, so that the key can only
        // finish turning once doorSlidersSolved is true.
        processCageDoorKeyCustom(LevelBase9.keySolved, LevelBase9.itemKey, new Element[] { LevelBase9.Doors }, LevelBase9.KeyLock, type, null, -1.8f, 0.95f);

        LevelBase.processCageBaseRotation(type, LevelBase9.baseRotation, LevelBase9.baseRotationCollider, LevelBase9.CageRotationBase,-1f); //cage rotation base puzzle

        // status of current puzzle
        setCurrentPuzzle();
    }

    /// <summary>
    /// Each rotator slider is dragged on its own horizontal axis, the two with opposite signs (40
    /// and -40 times the x change), so they move in mirrored directions. A slider that reaches its
    /// end is made unusable, and openSmallDoors uses that as its "done" marker.
    /// </summary>
    static void processDoors(InteractionEvent type)
    {
        //First solving process
        if (type == InteractionEvent.DragStart || type == InteractionEvent.DragEnd)
        {
            if (LevelBase9.rotator1slider.focused)
            {
                if (LevelBase.dragSnapToEnd(type, LevelBase9.slider1, -LevelBase.changeRelative.x * 40f, 0.5f, false))
                {
                    LevelBase9.rotator1slider.usable = false;
                    LevelBase.playAnimation(LevelBase9.rotator1);

                    // open small doors if both rotators are ok
                    openSmallDoors();
                }
            }
            if (LevelBase9.rotator2slider.focused)
            {
                if (LevelBase.dragSnapToEnd(type, LevelBase9.slider2, LevelBase.changeRelative.x * 40f, 0.5f, false))
                {
                    LevelBase9.rotator2slider.usable = false;
                    LevelBase.playAnimation(LevelBase9.rotator2);

                    // open small doors if both rotators are ok
                    openSmallDoors();
                }
            }
        }

        //Second solving process
        if (LevelBase.dragSnapToEnd(type, LevelBase9.doorback1, -LevelBase.changeRelative.x * 5f, 0.25f, true, true, 0f, 1f))
        {
            LevelBase9.secureTake2.usable = true;
        }
        LevelBase9.doorBack2.current = LevelBase9.doorback1.current;
    }

    /// <summary>
    /// Runs after either rotator finishes, but acts only when both sliders are already unusable, so
    /// the gates open exactly when the second rotator is done.
    /// </summary>
    static void openSmallDoors()
    {
        if (!LevelBase9.rotator2slider.usable && !LevelBase9.rotator1slider.usable)
        {
            LevelBase.playAnimation(LevelBase9.gate1);
            LevelBase.playAnimation(LevelBase9.gate2);
            LevelBase9.secureTake1.usable = true;
            cageSmallDoorOpened = true;
        }
    }

    /// <summary>
    /// Covers breaker placement, flipping of each breaker, and the power switch check. The switch
    /// stays locked until a secure gate drag completes while the other gate is already unusable.
    /// Pulling it past 0.8 either accepts, when every breaker is at exactly 1, or plays the switch
    /// and all breakers back so the player has to set them again.
    /// </summary>
    static void processSecureBox(InteractionEvent type)
    {
        // first parts of process
        if (LevelBase.dragSnapToEnd(type, LevelBase9.secureGate1, -LevelBase.changeRelative.x * 4f, 0.3f, true))
        {
            LevelBase9.switchPower.usable = !LevelBase9.secureGate2.usable;
        }
        if (LevelBase.dragSnapToEnd(type, LevelBase9.secureGate2, LevelBase.changeRelative.x * 4f, 0.3f, true))
        {
            LevelBase9.switchPower.usable = !LevelBase9.secureGate1.usable;
        }

		if (type == InteractionEvent.Update)
		{
			// These flags are recomputed only while both placed breakers are visible, on Update
			// events.
			if (LevelBase9.secure1Placed.visible && LevelBase9.secure2Placed.visible)
			{
				breakersPlaced = true;
				breakersAllSet = true;
				if (LevelBase9.secure1Placed.current != 1f && LevelBase9.secure2Placed.current != 1f)
				{
					breakersAllSet = false;
				}
				else
				{
					for (int i = 0; i < LevelBase9.secureList.Length; i++)
					{
						if (LevelBase9.secureList[i].current < 1f)
						{
							breakersAllSet = false;
							break;
						}
					}
				}
			}

            // Each placed breaker shows its green light only at exactly 1 and its red light
            // otherwise, recomputed on every Update.
            if (LevelBase9.secure1Placed.visible)
            {
                if (LevelBase9.secure1Placed.current == 1f)
                {
                    LevelBase.setVisible(LevelBase9.secureRed1Placed, false);
                    LevelBase.setVisible(LevelBase9.secureGreen1Placed, true);
                }
                else
                {
                    LevelBase.setVisible(LevelBase9.secureRed1Placed, true);
                    LevelBase.setVisible(LevelBase9.secureGreen1Placed, false);
                }
            }
            if (LevelBase9.secure2Placed.visible)
            {
                if (LevelBase9.secure2Placed.current == 1f)
                {
                    LevelBase.setVisible(LevelBase9.secureRed2Placed, false);
                    LevelBase.setVisible(LevelBase9.secureGreen2Placed, true);
                }
                else
                {
                    LevelBase.setVisible(LevelBase9.secureRed2Placed, true);
                    LevelBase.setVisible(LevelBase9.secureGreen2Placed, false);
                }
            }
            for (int i = 0; i < LevelBase9.secureList.Length; i++)
            {
                if (LevelBase9.secureList[i].current == 1f)
                {
                    LevelBase9.secureGreenList[i].visible = true;
                    LevelBase9.secureRedList[i].visible = false;
                }
                else
                {
                    LevelBase9.secureGreenList[i].visible = false;
                    LevelBase9.secureRedList[i].visible = true;
                }
			}
		}

        // power control process
        if (type == InteractionEvent.DragStart || type == InteractionEvent.DragEnd)
        {
            if (LevelBase9.switchPower.focused)
            {
                LevelBase.dragRotate(LevelBase9.switchPower, 4f, type);
                // Acceptance is judged only on release past 0.8. Both placement slots must hold a
                // breaker flipped fully to 1, and every entry in secureList must also be at least
                // 1.
                if (type == InteractionEvent.DragEnd && LevelBase9.switchPower.current > 0.8f)
                {
                    bool accepted = LevelBase9.secure1Placed.visible && LevelBase9.secure1Placed.current == 1f &&
                        LevelBase9.secure2Placed.visible && LevelBase9.secure2Placed.current == 1f;
                    for (int i = 0; i < LevelBase9.secureList.Length; i++)
                    {
                        if (LevelBase9.secureList[i].current < 1f)
                        {
                            accepted = false;
                            break;
                        }
                    }
                    // The switch is locked either way; on rejection it is re-enabled when its
                    // return animation ends at 0.
                    LevelBase9.switchPower.usable = false;
                    if (accepted)
                    {
                        LevelBase.setVisible(LevelBase9.greenPower, true);
                        LevelBase.setVisible(LevelBase9.redPower, false);

                        if (Audio.lib.level9Switch.clip != null) Audio.playSound(Audio.lib.level9Switch);
                    }
                    else
                    {
                        // Reverse playback of every breaker sends them back toward 0, which is the
                        // only state the Up handler below lets the player flip again.
                        LevelBase.playAnimation(LevelBase9.switchPower, 0, -1f, 0, 0f, null, 1, false, false);
                        for (int i = 0; i < LevelBase9.secureList.Length; i++)
                        {
                            LevelBase.playAnimation(LevelBase9.secureList[i], 0, -1f);
                        }
                        if (LevelBase9.secure1Placed.visible) LevelBase.playAnimation(LevelBase9.secure1Placed, 0, -1f);
                        if (LevelBase9.secure2Placed.visible) LevelBase.playAnimation(LevelBase9.secure2Placed, 0, -1f);
                    }
                }
            }
        }

        if (type == InteractionEvent.Animation && LevelBase.animationEnded == LevelBase9.switchPower)
        {
            if (LevelBase9.switchPower.current == 0f)
            {
                LevelBase9.switchPower.usable = true;
            }
        }

        if (type == InteractionEvent.Up)
        {
            // Taps on breakers and slots are ignored while the power switch is animating or held
            // above 0.8.
            bool notAnimating = LevelBase9.switchPower.animationState != AnimationState.Playing && LevelBase9.switchPower.current <= 0.8f;
            if (notAnimating)
            {
                for (int i = 0; i < LevelBase9.secureList.Length; i++)
                {
                    // A breaker can only be flipped forward from 0 and when idle, so a tap during
                    // its animation or after it is on does nothing.
                    bool readyForInteraction = LevelBase9.secureList[i].current == 0f && LevelBase9.secureList[i].animationState != AnimationState.Playing;
                    if (LevelBase9.secureList[i].hit && readyForInteraction)
                    {
                        LevelBase.playAnimation(LevelBase9.secureList[i]);
                    }
                }
                bool secure1Ready = LevelBase9.secure1Placed.current == 0f && LevelBase9.secure1Placed.animationState != AnimationState.Playing;
                if (LevelBase9.secure1Placed.hit && secure1Ready)
                {
                    LevelBase.playAnimation(LevelBase9.secure1Placed);
                }
                bool secure2Ready = LevelBase9.secure2Placed.current == 0f && LevelBase9.secure2Placed.animationState != AnimationState.Playing;
                if (LevelBase9.secure2Placed.hit && secure2Ready)
                {
                    LevelBase.playAnimation(LevelBase9.secure2Placed);
                }
                if (LevelBase9.securePlacement1Area.hit)
                {
                    // Either breaker item fits either slot; each slot accepts one item and is then
                    // disabled.
                    if (LevelBase.selectedItem == LevelBase9.itemSecure1 || LevelBase.selectedItem == LevelBase9.itemSecure2)
                    {
                        LevelBase.removeSelectedItem();
                        LevelBase9.securePlacement1Area.usable = false;
                        LevelBase.setVisible(LevelBase9.secure1Placed, true);
                    }
                }
                if (LevelBase9.securePlacement2Area.hit)
                {
                    if (LevelBase.selectedItem == LevelBase9.itemSecure1 || LevelBase.selectedItem == LevelBase9.itemSecure2)
                    {
                        LevelBase.removeSelectedItem();
                        LevelBase9.securePlacement2Area.usable = false;
                        LevelBase.setVisible(LevelBase9.secure2Placed, true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// True if any hook is mid-animation; rotation and lever drags are refused meanwhile.
    /// </summary>
    static bool isHookAnimating()
    {
        bool result = false;
        foreach (Element el in LevelBase9.hookList)
        {
            if (el.animationState == AnimationState.Playing)
            {
                result = true;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// True if any extension segment is mid-animation; taking the hook is refused meanwhile.
    /// </summary>
    static bool isExtending()
    {
        bool result = false;
        for (int i = 0; i < LevelBase9.extendList.Length; i++)
        {
            if (LevelBase9.extendList[i].animationState == AnimationState.Playing)
            {
                result = true;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Counts extension segments from the start of extendList that are not at 0, stopping at the
    /// first one that is. Example: currents [1, 1, 0.4, 0, 1] give 3.
    /// </summary>
    static int numOfExtendsOut()
    {
        int count = 0;
        for (int i = 0; i < LevelBase9.extendList.Length; i++)
        {
            if (LevelBase9.extendList[i].current == 0f)
            {
                break;
            }
            count++;
        }
        return count;
    }

    /// <summary>
    /// Drives the powered hook rig: a master switch, a rotating arm (rotateHook), a spring-back
    /// lever (extendHook) that extends or retracts a chain of segments, and a grab action
    /// (takeHook) that closes and opens the hooks. Hotspot 6 is where the key can be grabbed and 14
    /// is where it is held for pickup.
    /// </summary>
    static void processHookController(InteractionEvent type)
	{
		// turn the power on
		int currentHotspot = 6;
		int hiddenKeyPosition = 14;

		// Both values are captured before this event's changes, so every check below uses the
		// state from the start of the event.
		bool keyUnhiddenBefore = LevelBase9.keyUnhide.visible;
		bool powerBefore = LevelBase9.greenPower.visible;

		// greenPower visibility, which becomes true only when the breaker switch is accepted, is
		// passed into the master switch drag. On a completed snap, the whole powered machinery
		// starts animating at once.
		if (LevelBase.dragSnapToStartEnd(type, LevelBase9.mainPowerSwitch, -LevelBase.changeRelative.y * 8f, 0.7f, true, powerBefore))
		{
			LevelBase.playAnimation(LevelBase9.empHookController);
			foreach (Element el in LevelBase9.bSList)
				LevelBase.playAnimation(el);
			LevelBase.playAnimation(LevelBase9.keyHolder);
			LevelBase.playAnimation(LevelBase9.keyHolder2);
			LevelBase.playAnimation(LevelBase9.smallCylinderMid);
			LevelBase.playAnimation(LevelBase9.middleCylinderMid);
			LevelBase.playAnimation(LevelBase9.bigCylinderMid);
			foreach (Element el in LevelBase9.mBList)
			{
				LevelBase.playAnimation(el);
			}
			LevelBase.playAnimation(LevelBase9.extendBase);
			LevelBase.playAnimation(LevelBase9.doorMid1);
            LevelBase.playAnimation(LevelBase9.doorMid2);
			foreach (Element el in LevelBase9.hookList)
			{
				LevelBase.playAnimation(el);
			}
			masterSwitchPulled = true;
		}


        if (type == InteractionEvent.DragStart || type == InteractionEvent.DragEnd)
        {
            if (LevelBase9.rotateHook.focused && !isHookAnimating())
            {
                int currentExtended = numOfExtendsOut();
                // At the key position, rotation is blocked when every segment is out, or when all
                // but two or fewer are in while the key is still hidden. Example with 7 segments:
                // blocked at 7 out, or at 5 or more out before the key is uncovered.
                bool cannotMove = LevelBase9.rotateHook.currentHotspot == hiddenKeyPosition && (currentExtended > LevelBase9.extendList.Length - 1 || (currentExtended >= LevelBase9.extendList.Length - 2 && !keyUnhiddenBefore));
                if (!cannotMove)
                {
                    float before;
                    float after;
                    float move = LevelBase.spinRotateAdvance(LevelBase9.rotateHook, -1f, type, out before, out after);
                    bool move_up = move > 0;
                    float interval = LevelBase.hotspotIntervalSize(LevelBase9.rotateHook);
                    // With the key uncovered and more than 4 segments out, a step that crosses the
                    // position of hotspot 5 (coming from above) or hotspot 7 (coming from below)
                    // is shortened so the arm stops exactly there. Example: if the interval were
                    // 1/24, hotspot 5 sits at about 0.208.
                    if (keyUnhiddenBefore && currentExtended > 4)
                    {
                        if (move_up)
                        {
                            float newpos = (currentHotspot - 1) * interval;
                            if (LevelBase9.rotateHook.current <= newpos && before > newpos) move = newpos - LevelBase9.rotateHook.current;
                        }
                        else
                        {
                            float newpos = (currentHotspot + 1) * interval;
                            if (LevelBase9.rotateHook.current >= newpos && before < newpos) move = newpos - LevelBase9.rotateHook.current;
                        }
                    }
                    // Wraps the arm into [0,1), for example 0.98 + 0.05 gives 0.03.
                    LevelBase9.rotateHook.current = Mathf.Repeat(LevelBase9.rotateHook.current + move, 1f);
                }
            }
            if (LevelBase9.extendHook.focused && !isHookAnimating())
            {
                float ret = LevelBase.changeRelative.y * -10f;
                LevelBase.dragRelative(LevelBase9.extendHook, ret, type);

                // On release the lever animates back toward 0.5 from whichever side it was on; the
                // Update block stops it once it crosses the middle.
                if (type == InteractionEvent.DragEnd)
                {
                    LevelBase9.extendHook.usable = false;
                    if (LevelBase9.extendHook.current < 0.5f)
                    {
                        //fast output
                        LevelBase.playAnimation(LevelBase9.extendHook, 0, 1f, 0f, 0f, null, 1, false);
                        extendHookReturningFromTop = false;
                    }
                    else
                    {
                        //hide the hook
                        LevelBase.playAnimation(LevelBase9.extendHook, 0, -1f, 0f, 0f, null, 1, false);
                        extendHookReturningFromTop = true;
                    }
                }
            }
        }

        if (type == InteractionEvent.Update)
        {
            if (LevelBase9.extendBase.animationClip == 1)
            {
                // After extendBase switches to clip 1, its pose follows the arm rotation every
                // frame.
                LevelBase9.extendBase.current = LevelBase9.rotateHook.current;
            }
            if (LevelBase9.extendHook.animationState == AnimationState.Playing)
            {
                // Stops the spring-back once it passes 0.5 in the direction recorded at release,
                // snaps to the middle and re-enables the lever.
                if ((extendHookReturningFromTop && LevelBase9.extendHook.current < 0.5f) || (!extendHookReturningFromTop && LevelBase9.extendHook.current > 0.5f))
                {
                    LevelBase.stopAnimation(LevelBase9.extendHook);
                    LevelBase9.extendHook.current = 0.5f;
                    LevelBase9.extendHook.usable = true;
                }
            }
            if (LevelBase9.extendHook.current > 0.7f)
            {
                // Lever held high: walks the segments from last to first, skips those already
                // retracted, waits if one is moving, and retracts the first extended one. At most
                // one segment starts per frame, so they retract one after another.
                for (int i = LevelBase9.extendList.Length - 1; i >= 0; i--)
                {
					Element el = LevelBase9.extendList[i];

					bool checkIfPassed = el.current == 0f && el.animationState != AnimationState.Playing;
                    if (checkIfPassed) continue;	// passed, look further

					bool isPlaying = el.animationState == AnimationState.Playing;
                    if (isPlaying) break;			// endure playing process

					bool canBePlayed = el.current == 1f && el.animationState != AnimationState.Playing;
                    if (canBePlayed)
                    {
                        LevelBase.playAnimation(el, 0, -1f);
                        // Pulling back the second-to-last segment at the key position takes the
                        // key back out of reach.
                        if (i == LevelBase9.extendList.Length - 2 && LevelBase9.rotateHook.currentHotspot == hiddenKeyPosition && LevelBase9.keyPickupSolved.visible)
                        {
                            LevelBase9.keyPickup.usable = false;
                        }

						break;
                    }
                }
            }
            else if (LevelBase9.extendHook.current < 0.3f)
            {
				int step;
				// Lever held low: segments extend from the first one, one per frame, up to a
				// limit. With 7 segments the limit is 4 with the key uncovered at hotspot 6, all 7
				// at the key position, otherwise 4 if the key is held and 6 if it is not.
				if (LevelBase9.keyPickupSolved.visible)
				{
					step = LevelBase9.extendList.Length - 3;
				}
				else
				{
					step = LevelBase9.extendList.Length - 1;
				}

				if (LevelBase9.rotateHook.currentHotspot == hiddenKeyPosition)
				{
					step = LevelBase9.extendList.Length;
				}
				else if (LevelBase9.rotateHook.currentHotspot == currentHotspot && keyUnhiddenBefore)
				{
					step = 4;
				}

                for (int i = 0; i < step; i++)
                {
					Element el = LevelBase9.extendList[i];

					bool checkIfPassed = el.current == 1f && el.animationState != AnimationState.Playing;
                    if (checkIfPassed) continue;	// passed, look further

					bool currentIsPlaying = el.animationState == AnimationState.Playing;
                    if (currentIsPlaying) break;	// endure playing process
					
					bool canBePlayed = el.current == 0f && el.animationState != AnimationState.Playing;
                    if (canBePlayed)
                    {
                        LevelBase.playAnimation(el);
                        // Extending any of the last three segments at the key position while
                        // holding the key makes it pickable.
                        if (i >= LevelBase9.extendList.Length - 3 && LevelBase9.rotateHook.currentHotspot == hiddenKeyPosition && LevelBase9.keyPickupSolved.visible)
                        {
                            LevelBase9.keyPickup.usable = true;
                        }
                        break;
                    }
				}
			}
        }

        if (type == InteractionEvent.Animation)
        {
            if (LevelBase.animationEnded == LevelBase9.mainPowerSwitch)
            {
                if (LevelBase9.mainPowerSwitch.current == 0f)
                {
                    LevelBase9.mainPowerSwitch.usable = true;
                }
            }
            if (LevelBase.animationEnded == LevelBase9.extendBase)
            {
                // Once its start animation ends, extendBase is parked on clip 1 at 0 so the Update
                // block can drive it from the arm.
                LevelBase.setAnimationClip(LevelBase9.extendBase, 1, 0f);
            }
            if (LevelBase.animationEnded == LevelBase9.smallCylinderMid)
            {
                // The end of the cylinder animation marks the rig as ready, so the three hook
                // controls unlock.
                LevelBase9.rotateHook.usable = true;
                LevelBase9.extendHook.usable = true;
                LevelBase9.takeHook.usable = true;
            }
            if (LevelBase.animationEnded == LevelBase9.extendHook)
            {
                LevelBase.stopAnimation(LevelBase9.extendHook);
                LevelBase9.extendHook.usable = true;
            }

            if (LevelBase.animationEnded == LevelBase9.takeHook && LevelBase9.takeHook.current == 1f)
            {
                LevelBase.playReversed(LevelBase9.takeHook);
            }

            foreach (Element el in LevelBase9.hookList)
            {
                // Only clip-1 hook animations count: clip 1 is the grab motion, and clip 0 is the
                // power-up motion played by the master switch.
                if (LevelBase.animationEnded == el && el.animationClip == 1)
                {
                    if (el.current == 1f)
                    {
                        if (++hooksOpened == LevelBase9.hookList.Length)
                        {
                            // The grab succeeds only with exactly 4 segments out at hotspot 6 and
                            // the key not yet held; otherwise every hook reopens by playing clip 1
                            // in reverse.
                            bool keyPickStatus = numOfExtendsOut() == 4 && LevelBase9.rotateHook.currentHotspot == currentHotspot && !LevelBase9.keyPickupSolved.visible;
                            if (keyPickStatus)
                            {
                                LevelBase.setVisible(LevelBase9.keyUnhide, false);
                                LevelBase.setVisible(LevelBase9.keyPickupSolved, true);
                                keyGrabbed = true;

                                if (Audio.lib.level9KeyPickedUp.clip != null) Audio.playSound(Audio.lib.level9KeyPickedUp);
                            }
                            else
                            {
                                foreach (Element elh in LevelBase9.hookList)
                                {
                                    LevelBase.playAnimation(elh, 1, -1f);
                                }
                            }
                        }
                    }
                    else if (el.current == 0f)
                    {
                        // When the last hook has closed back to 0, the grab button is enabled
                        // again.
                        if (--hooksOpened == 0)
                        {
                            LevelBase9.takeHook.usable = true;
                        }
                    }
                }
            }
        }

        if (type == InteractionEvent.Up)
        {
            // A grab is refused while segments move, while the arm is being turned, or once the
            // key is held.
            if (LevelBase9.takeHook.hit && !isExtending() && !LevelBase9.rotateHook.focused && !LevelBase9.keyPickupSolved.visible)
            {
                LevelBase9.takeHook.usable = false;
                LevelBase.playAnimation(LevelBase9.takeHook);
                foreach (Element elh in LevelBase9.hookList)
                {
                    LevelBase.playAnimation(elh, 1, 1f);
                }
            }
            if (LevelBase9.keyPickup.focused)
            {
                LevelBase9.Doors.usable = true;
            }
        }
    }

    /// <summary>
    /// Each wooden door is dragged; at 0.95 or beyond it plays to the end and is locked.
    /// doorSlidersSolved is only re-evaluated on drag events, after both doors are unusable.
    /// </summary>
    static void processCageDoor(InteractionEvent type)
    {
        if (type == InteractionEvent.DragStart || type == InteractionEvent.DragEnd)
        {
            if (LevelBase9.doorWood1.focused)
            {
                LevelBase.dragElement(LevelBase9.doorWood1, type);
                if (LevelBase9.doorWood1.current >= 0.95f)
                {
                    LevelBase.playAnimation(LevelBase9.doorWood1, 0, 1f, 0f, 0f, null, 1, false);
                    LevelBase9.doorWood1.usable = false;
                    LevelBase9.doorWood1.focused = false;
                }
            }

            if (LevelBase9.doorWood2.focused)
            {
                LevelBase.dragElement(LevelBase9.doorWood2, type);
                if (LevelBase9.doorWood2.current >= 0.95f)
                {
                    LevelBase.playAnimation(LevelBase9.doorWood2, 0, 1f, 0f, 0f, null, 1, false);
                    LevelBase9.doorWood2.usable = false;
                    LevelBase9.doorWood2.focused = false;
                }
            }

            if (!LevelBase9.doorWood1.usable && !LevelBase9.doorWood2.usable)
            {
                doorSlidersSolved = true;
            }
        }
    }

    /// <summary>
    /// Key flow: dropping itemKey on lockCollider shows the key and plays clip 0 (insertion); the
    /// end of clip 0 switches it to clip 1 for turning by drag. Turning past turnLimit with
    /// doorSlidersSolved set plays the rest of the turn. The end of that animation opens the door
    /// elements and finishes the level. In this level keyTurningAnimationElements is null, so its
    /// loops are skipped.
    /// </summary>
    static void processCageDoorKeyCustom(Element key, Element itemKey, Element[] keyTurnedAnimationElements, Element lockCollider, InteractionEvent type, Element[] keyTurningAnimationElements = null, float turnSpeed = -1.8f, float turnLimit = 0.95f)
    {
        // key turned far enough, door sliders must be solved too
        if (type == InteractionEvent.Update && key.current > turnLimit && key.animationClip == 1 && doorSlidersSolved)
        {
            LevelBase.playAnimation(key, 1, 1f, 0f, 0f, null, 1, false);
            if (keyTurningAnimationElements != null)
            {
                foreach (Element el in keyTurningAnimationElements)
                {
                    LevelBase.playAnimation(el, el.animationClip, 1f, 0f, 0f, null, 1, false);
                }
            }
            key.usable = false;
            key.focused = false;
        }

        if (type == InteractionEvent.DragStart || type == InteractionEvent.DragEnd)
        {
            if (key.animationClip == 1 && key.focused)
            {
                float rotated = LevelBase.dragRotate(key, turnSpeed, type);
                // dragRotate returning positive infinity drops the key's focus, which ends the
                // turning drag.
                if (rotated != float.PositiveInfinity)
                {
                    if (keyTurningAnimationElements != null)
                    {
                        foreach (Element el in keyTurningAnimationElements)
                        {
                            el.current = el.commited = key.current;
                        }
                    }
                }
                else
                {
                    key.focused = false;
                }
            }
        }

        // put the key into the lock
        if (type == InteractionEvent.Up && LevelBase.selectedItem == itemKey && lockCollider.hit)
        {
            lockCollider.usable = false;
            LevelBase.setVisible(key, true);
            LevelBase.playAnimation(key);
            LevelBase.removeSelectedItem();
        }

        if (type == InteractionEvent.Animation)
        {
            if (LevelBase.animationEnded == key && key.animationClip == 1)
            {
                if (keyTurningAnimationElements != null)
                {
                    foreach (Element el in keyTurningAnimationElements)
                    {
                        if (System.Array.IndexOf(keyTurnedAnimationElements, el) != -1)
                        {
                            LevelBase.setAnimationClip(el, 1, 0f);
                        }
                    }
                }
                foreach (Element el in keyTurnedAnimationElements)
                {
                    LevelBase.playAnimation(el, el.animationClip, 1f);
                }
                LevelBase.finishLevel(LevelBase9.camWholeCage);
                Audio.playSound(Audio.lib.birdCageOpen);
            }
            if (LevelBase.animationEnded == key && key.animationClip == 0)
            {
                LevelBase.setAnimationClip(key, 1, 0f);
            }
        }
    }

    /// <summary>
    /// Maps the flags to a stage from 0 to 4, checked in puzzle order, so a later flag only counts
    /// once every earlier one is set. Example: gates open and breakers placed but master switch not
    /// pulled gives 2.
    /// </summary>
    static void setCurrentPuzzle()
    {
        if (!cageSmallDoorOpened)
        {
            Game.currentPuzzle = 0;
        }
        else if (!breakersPlaced)
        {
            Game.currentPuzzle = 1;
        }
        else if (!masterSwitchPulled)
        {
            Game.currentPuzzle = 2;
        }
        else if (!keyGrabbed)
        {
            Game.currentPuzzle = 3;
        }
        else
        {
            Game.currentPuzzle = 4;
        }
    }
}
