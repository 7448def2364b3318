/*
 * Runs the level 7 puzzles from static state that init resets and that processEvent updates on
 * every interaction event. Each event goes, in a fixed order, through the cage setup, the lock,
 * the clock, the button sequence and the pentagram piece handlers, then through the shared gem,
 * note, door key and base rotation handlers. Solving one puzzle enables the pickup or element
 * another one needs: the clock enables the lever pickup, the sequence enables the golden part
 * pickup, the placed piece enables the key pickup, and the lock dials enable the key placement.
 * init must run before processEvent, because it allocates the clock position and sound arrays.
 * After all handlers run, setCurrentPuzzle points the hint at the first puzzle still unsolved.
 */
using UnityEngine;
using System.Linq;

public class Level7 : LevelBase7
{
    // Level specific constants ------------------------------------------------------------------

    static float lockHandleRotatorStartingPosition = 0.673f;

    /// <summary>
    /// Target hotspot for each dial, compared by index with LockRotatorList, so it needs at least
    /// as many entries as that list.
    /// </summary>
    static int[] lockRotatorCorrectHotspots = new int[] { 3, 3, 3 };
    /// <summary>
    /// Each lock dial is clamped to this many evenly spaced hotspots in init.
    /// </summary>
    static int lockRotatorNumberOfHotspots = 6;

    /// <summary>
    /// The distance per second a released clock number glides toward its slot, scaled by
    /// Time.deltaTime; at 60 frames per second it moves about 0.0025 per frame.
    /// </summary>
    static float clockNumberSnapSpeed = 0.15f;

    /// <summary>
    /// Entry i is the ClockEmptyList slot where clock number i must rest: number 0 in slot 1,
    /// number 1 in slot 0, number 2 in slot 2 and number 3 in slot 3.
    /// </summary>
    static int[] clockSolution = new int[] { 1, 0, 2, 3 };

    /// <summary>
    /// The order in which SimonList buttons must be pressed, as indices into SimonList.
    /// </summary>
    static int[] simonSolution = new int[] { 3, 0, 1, 4, 2 };

    // Level specific constants ------------------------------------------------------------------

    // Level specific variables ------------------------------------------------------------------

    static bool simonSolved;

    static bool starPlaced;

    static bool clockSolved;

    static bool lockRotatorCorrect;

    static bool lockShellOpened;
    static bool lockRotatorsCorrect;

    /// <summary>
    /// The ClockEmptyList slot that currently holds no number; it starts at 4, so that list needs
    /// at least five slots.
    /// </summary>
    static int clockCurrentEmpty;

    /// <summary>
    /// The ClockEmptyList slot currently assigned to each clock number, indexed like
    /// ClockNumberList.
    /// </summary>
    static int[] clockCurrentPositions;

    /// <summary>
    /// How many entries of simonSolution have been pressed correctly in a row.
    /// </summary>
    static int simonCurrent;

    /// <summary>
    /// The looping drag sound playing for each clock number, or Audio.INVALID_SOUND_ID when none is
    /// playing.
    /// </summary>
    static SoundId[] clockNumberIds;
    
    // Level specific variables ------------------------------------------------------------------

    public static void init()
    {
        // Basic stuff
        LevelBase.initBase();
        LevelBase7.initLevel();

        LevelBase.initGems(LevelBase7.gemList, LevelBase7.gem1ZoomList);
        LevelBase.initNote(LevelBase7.note);

        LevelBase.cageBaseRotationInit(LevelBase7.baseRotation, LevelBase7.CageRotationBase);

        // These fields are static and outlive a single play of the level, so every one is reset
        // here.
        simonSolved = false;
        starPlaced = false;
        clockSolved = false;
        lockRotatorCorrect = false;
        lockShellOpened = false;
        lockRotatorsCorrect = false;

        clockCurrentEmpty = 4;
        // Numbers 0 to 3 start in slots 3 to 0 and slot 4 starts empty, so no number starts in its
        // solution slot.
        clockCurrentPositions = new int[] { 3, 2, 1, 0 };

        simonCurrent = 0;

        LevelBase.registerZoomArea(LevelBase7.clockZoom, LevelBase7.camClock);
        LevelBase.registerZoomArea(LevelBase7.centerZoom, LevelBase7.camCenter);
		LevelBase.registerZoomArea(LevelBase7.keyZoom, LevelBase7.camKey);
        LevelBase.registerZoomArea(LevelBase7.simonZoom, LevelBase7.camSimon);
        LevelBase.registerZoomArea(LevelBase7.fiveSidesZoom, LevelBase7.camFiveSides);
        LevelBase.registerZoomArea(null, LevelBase7.camWholeCage);

        // Each pickup stays unusable until a puzzle enables it: the lever after the clock, the key
        // after the door circles animate, and the golden part after the sequence.
        LevelBase7.LockhandlePickup.usable = false;
		LevelBase7.LockhandlePickup.take = LevelBase7.itemLever;
        
        LevelBase7.keyPickup.usable = false;
		LevelBase7.keyPickup.take = LevelBase7.itemKey;

        LevelBase7.PentaPickup.usable = false;
        LevelBase7.PentaPickup.take = LevelBase7.itemGoldenpart;

        // Both the committed and the current value are set, so the rotator starts at rest at the
        // starting position.
        LevelBase7.LockHandleRotator.commited = LevelBase7.LockHandleRotator.current = lockHandleRotatorStartingPosition;
        LevelBase.useVibration(LevelBase7.LockHandleRotator, 10);

        // The handle stays hidden until the lever item is used on the rotator in processLock.
        LevelBase7.LockHandle.visible = false;
        LevelBase7.LockHandle.usable = true;
        LevelBase.useVibration(LevelBase7.LockHandle, 10);

        LevelBase7.keyPlaced.visible = false;
        LevelBase.useVibration(LevelBase7.keyPlaced, 10);

        LevelBase7.keyPlacement.usable = false;

        LevelBase7.piecePlaced.visible = false;

        // The dials start disabled and get their hotspot clamp here; in this code only
        // LockRotator1 is made usable again, when the main rotator animation ends.
        foreach (Element e in LevelBase7.LockRotatorList)
        {
            e.usable = false;
            LevelBase.hotspotClampUniform(e, lockRotatorNumberOfHotspots, 1.0f);
        }

        LevelBase7.keyZoom.usable = false;

        foreach (Element simonGlow in LevelBase7.SimonGlowList) {
            simonGlow.animateMaterialTo = 0.8f;
        }

        for (int i = 0; i < LevelBase7.ClockNumberList.Length; ++i) {
            // Links each clock number to its zoom area by index, so ClockNumberZoomList must be at
            // least as long as ClockNumberList.
            LevelBase7.ClockNumberList[i].area = LevelBase7.ClockNumberZoomList[i];
        }

        // One sound slot per clock number, all invalid, so the first drag of each number starts
        // its sound.
        clockNumberIds = new SoundId[LevelBase7.ClockNumberList.Length];
        for (int i = 0; i < clockNumberIds.Length; ++i) {
            clockNumberIds[i] = Audio.INVALID_SOUND_ID;
        }

        LevelBase.useVibration(LevelBase7.LockRotator1, 10);
    }

    /// <summary>
    /// Called when a puzzle event occurs.
    /// </summary>
    /// <param name="type">
    /// Indicates the type of puzzle event that just occurred.
    /// </param>
    public static void processEvent(InteractionEvent type)
    {
        // Keep this here in each level
        LevelBase.processCagePlaceAnimation(type, LevelBase7.helloCageList, LevelBase7.topMask, LevelBase7.cageBlack, LevelBase7.CageBaseEmpty,
            LevelBase7.hiddenBase);

        // The puzzle handlers run before setCurrentPuzzle, so the hint reflects flags changed by
        // this same event.
        processLock(type);
        processClock(type);
        processSimon(type);

        processPentaPiecePlacePuzzle(type);

        LevelBase.processGems(type, LevelBase7.gemList);
        LevelBase.processNote(type, LevelBase7.note);
        LevelBase.processCageDoorKey(LevelBase7.keyPlaced, LevelBase7.itemKey, new Element[] {
            LevelBase7.Doors, LevelBase7.door1, LevelBase7.door2
        }, LevelBase7.keyPlacement, type,
            new Element[] { LevelBase7.door1, LevelBase7.door2 },
            LevelBase7.camWholeCage, -1.8f, 0.95f, false);

        LevelBase.processCageBaseRotation(type, LevelBase7.baseRotation, LevelBase7.baseRotationCollider, LevelBase7.CageRotationBase, -1.0f);

        setCurrentPuzzle();
    }

    static void processLock(InteractionEvent type)
    {
        if(type == InteractionEvent.Update) {
            // Checked only while the rotator is released; once it is left past either end, its
            // clip plays toward that end, for example a committed value of 0.02 gives a direction
            // of -1, and the flag stops this from running again.
            if (!lockRotatorCorrect && !LevelBase7.LockHandleRotator.focused) {
                if (LevelBase7.LockHandleRotator.commited < 0.05f || LevelBase7.LockHandleRotator.commited > 0.95f) {
                    float rotateDir = LevelBase7.LockHandleRotator.commited < 0.05f ? -1.0f : 1.0f;
                    LevelBase.playAnimation(LevelBase7.LockHandleRotator, 0, rotateDir, 0.0f, 0.0f, null, 1, false);
                    // If the lever is already in place, the rotator is locked now; otherwise the
                    // Up handler below locks it when the lever is inserted.
                    if (LevelBase7.LockHandle.visible)
                    {
                        LevelBase7.LockHandleRotator.usable = false;
                    }
                    lockRotatorCorrect = true;
                }
            }

            // Once the handle is released after being pulled past 0.8, the shell opens: the handle
            // plays clip 1, the shell and main rotators animate, and the camera moves to the key
            // view. The center zoom and the handle are then disabled so this happens only once.
            if (lockRotatorCorrect && !lockShellOpened && !LevelBase7.LockHandle.focused &&
                    LevelBase7.LockHandle.commited > 0.8f) {
                LevelBase.playAnimation(LevelBase7.LockHandle, 1, 1.0f, 0.0f, 0.0f, null, 1, false);

                foreach (Element shellRotator in LevelBase7.LockShellList) {
                    LevelBase.playAnimation(shellRotator, 0, 1.0f);
                }
                LevelBase.playAnimation(LevelBase7.LockMainRotator, 0, 1.0f);

                Game.switchZoomCamera(LevelBase7.camKey);

                LevelBase7.centerZoom.usable = false;

                LevelBase7.LockHandle.usable = false;

                lockShellOpened = true;
            }

            // The three dials are each checked against hotspot 3 of 6 every frame after the shell
            // opens, until they are solved.
            if (lockShellOpened && !lockRotatorsCorrect) {
                // All dials must sit on their target hotspots at once; then they are frozen and
                // the key placement becomes usable.
                bool solution = true;
                for (int i = 0; i < LevelBase7.LockRotatorList.Length; ++i) {
                    if (LevelBase7.LockRotatorList[i].commitedHotspot != lockRotatorCorrectHotspots[i]) solution = false;
                }

                if (solution) {
                    for (int i = 0; i < LevelBase7.LockRotatorList.Length; ++i) {
                        LevelBase7.LockRotatorList[i].usable = false;
                    }

                    LevelBase7.keyPlacement.usable = true;
                    lockRotatorsCorrect = true;
                }
            }
        }

        if (InteractionEvent.Drag == type || InteractionEvent.DragEnd == type) {
            // The rotator can be spun only until it has been solved.
            if (!lockRotatorCorrect && LevelBase7.LockHandleRotator.focused) {
                LevelBase.spinRotate(LevelBase7.LockHandleRotator, -1.0f, type);
            }

            // The handle can be dragged only on clip 1, which it switches to when its insertion
            // clip 0 ends.
            if (LevelBase7.LockHandle.focused && LevelBase7.LockHandle.animationClip == 1) {
                LevelBase.dragElement(LevelBase7.LockHandle, type);
            }

            foreach(Element e in LevelBase7.LockRotatorList) {
                if (e.focused) {
                    LevelBase.dragRotate(e, 3, type);
                }
            }
        }

        // The lever counts only when it is released on the rotator after the rotator is solved; it
        // is consumed and the handle plays its insertion clip.
        if(type == InteractionEvent.Up && lockRotatorCorrect && LevelBase.selectedItem == LevelBase7.itemLever && LevelBase7.LockHandleRotator.hit) {
            // The player has used the lever
            LevelBase.setVisible(LevelBase7.LockHandle, true);

            LevelBase.playAnimation(LevelBase7.LockHandle, 0, 1.0f);

            if(lockRotatorCorrect) {
                LevelBase7.LockHandleRotator.usable = false;
            }

            LevelBase.removeSelectedItem();
        }

        if (InteractionEvent.Animation == type) {
            // When the insertion clip ends, the handle moves to clip 1 at time 0 and becomes
            // usable, so it can be pulled.
            if(LevelBase.animationEnded == LevelBase7.LockHandle && LevelBase7.LockHandle.animationClip == 0) {
                LevelBase.setAnimationClip(LevelBase7.LockHandle, 1, 0.0f);
                LevelBase7.LockHandle.usable = true;
            }

            if(LevelBase.animationEnded == LevelBase7.LockMainRotator) {
                // The end of the main rotator animation is what lets the first dial be turned.
                LevelBase7.LockRotator1.usable = true;
            }
        }
    }

    static void processClock(InteractionEvent type)
    {
        if (InteractionEvent.Update == type) {

            if (!clockSolved) {

                // Check if clock is solved

                for (int i = 0; i < LevelBase7.ClockNumberList.Length; ++i) {
                    // Each released number glides toward its assigned slot, so a number let go
                    // mid-drag settles into one slot.
                    if (!LevelBase7.ClockNumberList[i].focused) {
                        Vector3 target = LevelBase7.ClockEmptyList[clockCurrentPositions[i]].gameObject.transform.position;
                        LevelBase7.ClockNumberList[i].gameObject.transform.position = Vector3.MoveTowards(LevelBase7.ClockNumberList[i].gameObject.transform.position, target,
                            clockNumberSnapSpeed * Time.deltaTime);
                    }
                }

                // The clock is solved only when every number is close enough to its solution slot,
                // tested by closeEnough with distance, 0 and 0.001.
                bool solution = true;
                for (int i = 0; i < LevelBase7.ClockNumberList.Length; ++i) {
                    float distance = Vector3.Distance(LevelBase7.ClockNumberList[i].gameObject.transform.position, LevelBase7.ClockEmptyList[clockSolution[i]].gameObject.transform.position);
                    if (!LevelBase.closeEnough(distance, 0.0f, 0.001f)) solution = false;
                }

                if (solution) {
                    clockSolved = true;

                    for (int i = 0; i < LevelBase7.ClockNumberList.Length; ++i) {
                        // Numbers are snapped exactly onto their slots and disabled, so they stay
                        // put once solved.
                        LevelBase7.ClockNumberList[i].gameObject.transform.position = LevelBase7.ClockEmptyList[clockSolution[i]].gameObject.transform.position;
                        LevelBase7.ClockNumberList[i].focused = false;
                        LevelBase7.ClockNumberList[i].usable = false;

                        LevelBase.playAnimation(LevelBase7.ClockPendulumHolder, 0, 1.0f);
                        LevelBase.playAnimation(LevelBase7.ClockPendulum, 0, 1.0f, 0.0f, 0.0f, LevelBase7.ClockPendulumHolder);

                        LevelBase7.LockhandlePickup.usable = true;
                    }
                }
            }
            
            // A number's looping drag sound stops as soon as it is released; this runs even after
            // the clock is solved.
            for(int i = 0; i < LevelBase7.ClockNumberList.Length; ++i) {
                if (!LevelBase7.ClockNumberList[i].focused && clockNumberIds[i] != Audio.INVALID_SOUND_ID) {
                    Audio.stopSound(clockNumberIds[i]);
                    clockNumberIds[i] = Audio.INVALID_SOUND_ID;
                }
            }
        }

        if (InteractionEvent.Drag == type || InteractionEvent.DragEnd == type) {

            // Drag the number object
            for (int i = 0; i < LevelBase7.ClockNumberList.Length; ++i) {
                if (LevelBase7.ClockNumberList[i].focused) {
                    // A number can move only if its slot is not 3 minus the empty slot. With slot
                    // 4 empty this gives -1, so any number may move. With slot 0 empty, the number
                    // in slot 3 is held.
                    if (clockCurrentPositions[i] != 3 - clockCurrentEmpty) {
                        // When dragFromTo returns false, the number takes whichever slot is
                        // nearer. For example, number 0 in slot 3 released nearer slot 4 ends with
                        // position 4, and slot 3 becomes empty.
                        if (!LevelBase.dragFromTo(LevelBase7.ClockNumberList[i], LevelBase7.ClockEmptyList[clockCurrentPositions[i]], LevelBase7.ClockEmptyList[clockCurrentEmpty], type, 0.03f))
                        {
                            float distPositions = (LevelBase7.ClockNumberList[i].gameObject.transform.position - LevelBase7.ClockEmptyList[clockCurrentPositions[i]].gameObject.transform.position).magnitude;
                            float distEmpty = (LevelBase7.ClockNumberList[i].gameObject.transform.position - LevelBase7.ClockEmptyList[clockCurrentEmpty].gameObject.transform.position).magnitude;
                            if (distEmpty < distPositions) {
                                int tmp = clockCurrentPositions[i];
                                clockCurrentPositions[i] = clockCurrentEmpty;
                                clockCurrentEmpty = tmp;
                            }
                        }

                        // The looping drag sound starts once per drag, and only if a clip is
                        // assigned.
                        if(clockNumberIds[i] == Audio.INVALID_SOUND_ID && Audio.lib.level7DragClockNumber.clip != null) {
                            clockNumberIds[i] = Audio.playSound(Audio.lib.level7DragClockNumber, true);
                        }
                    }
                }
            }
        }

        if (InteractionEvent.Animation == type) {
            if (LevelBase.animationEnded == LevelBase7.ClockPendulum) {
                // Each time the pendulum clip ends, it is started again with extra flags.
                LevelBase.playAnimation(LevelBase7.ClockPendulum, 0, 1.0f, 0.0f, 0.0f, null, 1, true, false);
            }
        }

    }

    static void processSimon(InteractionEvent type) {
        if (type == InteractionEvent.Up && !simonSolved) {
            for (int i = 0; i < LevelBase7.SimonList.Length; ++i) {
                if (LevelBase7.SimonList[i].focused) {
                    // A released button plays its press and glow animations whether or not it is
                    // correct.
                    LevelBase.playAnimation(LevelBase7.SimonList[i], 0, 1.0f, 0.0f, 0.0f, null, 1, false);
                    LevelBase.playAnimation(LevelBase7.SimonGlowList[i], 0, 1.0f, 0.0f, 0.0f, null, 1, false);

                    // A correct press advances the count. A wrong press resets it only if that
                    // button comes later in simonSolution. With 3 and 0 already pressed, pressing
                    // 4 (position 3) resets, but pressing 3 again (position 0) keeps the progress.
                    if (i == simonSolution[simonCurrent]) {
                        ++simonCurrent;
                    } else if (System.Array.IndexOf(simonSolution, i) > simonCurrent) {
                        simonCurrent = 0;
                    }
                }
            }

            // Solved when the count reaches the number of buttons, so simonSolution must have as
            // many entries as SimonList.
            if (simonCurrent == LevelBase7.SimonList.Length) {
                simonSolved = true;
            }
        }


        if (type == InteractionEvent.Animation) {
            // Show correct digits in case of wrong detection
            if (!simonSolved) {
                // While any button or glow is animating, every button is driven again: the
                // confirmed prefix plays forward and the rest plays backward. For example, with a
                // count of 2, buttons 3 and 0 stay lit and 1, 4 and 2 turn off.
                if (LevelBase7.SimonList.Any(o => o.animationState == AnimationState.Playing) ||
                    LevelBase7.SimonGlowList.Any(o => o.animationState == AnimationState.Playing)) {
                    // Some animation has been played (one frame is enough)
                    for (int i = 0; i < LevelBase7.SimonList.Length; ++i) {
                        if (i < simonCurrent) {
                            LevelBase.playAnimation(LevelBase7.SimonList[simonSolution[i]], 0, 1.0f, 0.0f, 0.0f, null, 1, false);
                            LevelBase.playAnimation(LevelBase7.SimonGlowList[simonSolution[i]], 0, 1.0f, 0.0f, 0.0f, null, 1, false);
                        } else {
                            LevelBase.playAnimation(LevelBase7.SimonList[simonSolution[i]], 0, -1.0f, 0.0f, 0.0f, null, 1, false);
                            LevelBase.playAnimation(LevelBase7.SimonGlowList[simonSolution[i]], 0, -1.0f, 0.0f, 0.0f, null, 1, false);
                        }
                    }
                }
            }

            if (simonSolved) {
                // After solving, once no button is still animating, every button plays clip 1 as
                // the solved display.
                if (!LevelBase7.SimonList.Any(o => o.animationState == AnimationState.Playing)) {
                    // Show that the puzzle was solved
                    for (int i = 0; i < LevelBase7.SimonList.Length; ++i) {
                        LevelBase.playAnimation(LevelBase7.SimonList[i], 1);
                    }
                }
            }

            // The end of the first button's clip 1 marks the solved display as finished and
            // enables the golden part pickup.
            if (LevelBase.animationEnded == LevelBase7.SimonList[0] && LevelBase7.SimonList[0].animationClip == 1) {
                LevelBase7.PentaPickup.usable = true;
            }
        }
    }

    static void processPentaPiecePlacePuzzle(InteractionEvent type) {
        // Check for mouse up on the pentagram piece placing area
        if (type == InteractionEvent.Up && LevelBase.selectedItem == LevelBase7.itemGoldenpart && 
            LevelBase7.piecePlacement.hit) {
            LevelBase.removeSelectedItem();

            LevelBase.setVisible(LevelBase7.piecePlaced, true);
            LevelBase.playAnimation(LevelBase7.piecePlaced, 0);

            starPlaced = true;
        }

        if (type == InteractionEvent.Animation) {
			// The piece animation, then the empPlacePiece animation, then the door circle
			// animations run one after another, each started when the one before it ends.
			if (LevelBase.animationEnded == LevelBase7.piecePlaced) {
				LevelBase.playAnimation(LevelBase7.empPlacePiece, 0);
			}
            
			if (LevelBase.animationEnded == LevelBase7.empPlacePiece) {
				foreach (Element e in LevelBase7.doorCircleList) {
					LevelBase.playAnimation(e, 0);
				}
			}

            // The key pickup becomes usable only when doorCircle1 finishes.
            if (LevelBase.animationEnded == LevelBase7.doorCircle1) {
                LevelBase7.keyPickup.usable = true;
            }
        }
    }

    static void setCurrentPuzzle()
    {
        // Checks the puzzles in a fixed order: sequence, star, clock, handle, dials. The first
        // unsolved one becomes the current puzzle, and the door is the default once all are
        // solved.
        if (!simonSolved)
        {
            Game.currentPuzzle = LevelBase7.warningObjSimon;

            return;
        }

        if (!starPlaced)
        {
            Game.currentPuzzle = LevelBase7.warningObjStarPlacement;

            return;
        }

        if (!clockSolved)
        {
            Game.currentPuzzle = LevelBase7.warningObjClock;

            return;
        }

        if (!lockShellOpened)
        {
            Game.currentPuzzle = LevelBase7.warningObjHandle;

            return;
        }

        if(!lockRotatorsCorrect)
        {
            Game.currentPuzzle = LevelBase7.warningObjNumbers;

            return;
        }

        Game.currentPuzzle = LevelBase7.warningObjDoor;
    }
}
