/*
 * A bird-cage level that runs three snake puzzles, each of which releases one key, and then a door
 * puzzle that uses the three keys. processEvent passes every interaction event to each puzzle
 * handler in a fixed order and then recomputes the active puzzle index. The handlers share static
 * state that init resets: progress counters, solved flags, the finger snake's current anchor, and
 * one looping sound id per snake. Moves start as animations, and the handlers finish them on later
 * Animation events through animationEnded, so each puzzle advances across several events.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// All members are static, so init must run before processEvent for the state below to be valid.
/// </summary>
public class Level15 : LevelBase15
{

    /// <summary>
    /// The finger snake moves toward its anchor at this many world units per second, because Update
    /// multiplies it by Time.deltaTime for MoveTowards.
    /// </summary>
    static float fingerSnakeSnapSpeed = 0.2f;

    enum Dir
    {
        None,
        Up,
        Down,
        Left,
        Right
    }
    /// <summary>
    /// Positions where the hidden snake stops when it slides back after a wrong move. A wrong
    /// direction at one of these positions does nothing.
    /// </summary>
    static int[] hiddenSnakeCheckpoints = { 0, 8, 13, 18, 26 };
    /// <summary>
    /// Each index i holds the button that plays mover clip i forward, taking the snake from
    /// position i to i+1. All 27 entries must be pressed in order to reach the end.
    /// </summary>
    static Dir[] hiddenSnakeSolution = { Dir.Right, Dir.Right, Dir.Down, Dir.Down, Dir.Left, Dir.Left, Dir.Down, Dir.Right, Dir.Right, Dir.Right, Dir.Up, Dir.Up, Dir.Up, Dir.Right, Dir.Down, Dir.Down, Dir.Down, Dir.Down, Dir.Left, Dir.Left, Dir.Left, Dir.Left, Dir.Down, Dir.Right, Dir.Right, Dir.Right, Dir.Right };
    /// <summary>
    /// Each entry is the opposite of hiddenSnakeSolution at the same index. Pressing
    /// hiddenSnakeReverse[pos - 1] undoes the last step.
    /// </summary>
    static Dir[] hiddenSnakeReverse = { Dir.Left, Dir.Left, Dir.Up, Dir.Up, Dir.Right, Dir.Right, Dir.Up, Dir.Left, Dir.Left, Dir.Left, Dir.Down, Dir.Down, Dir.Down, Dir.Left, Dir.Up, Dir.Up, Dir.Up, Dir.Up, Dir.Right, Dir.Right, Dir.Right, Dir.Right, Dir.Up, Dir.Left, Dir.Left, Dir.Left, Dir.Left };
    /// <summary>
    /// Starting hotspot for each auto-snake rotator out of 8. For example, 2 becomes current 0.25
    /// in init. None is 0, so no rotator starts aligned.
    /// </summary>
    static int[] autoSnakeStartingPositions = { 2, 7, 4, 6 };

    /// <summary>
    /// A returning flag blocks new input (hidden) or makes the mover step backward on every
    /// animation end (auto) until it reaches a stop.
    /// </summary>
    static bool hiddenSnakeSolved, hiddenSnakeReturning, autoSnakeReturning;
    static bool rotatorSnakeSolved;
    static bool fingerSnakeSolved;
    /// <summary>
    /// The anchor point the finger snake sits on and snaps back to when released. It also selects
    /// which track segment a drag may follow.
    /// </summary>
    static Element fingerSnakeCurrent;
    /// <summary>
    /// Ranges from 0 to hiddenSnakeSolution.Length (27). It equals the index of the next clip to
    /// play forward.
    /// </summary>
    static int hiddenSnakeCurrentPos;

    /// <summary>
    /// Each id stays Audio.INVALID_SOUND_ID while its loop is silent. Testing it before playSound
    /// keeps a loop from being started twice.
    /// </summary>
    static SoundId fingerSnakeSoundId;
    static SoundId hiddenSnakeSoundId;
    static SoundId autoSnakeSoundId;

    #region Core Functions

    /// <summary>
    /// Resets all level state and wires up elements. It must run before the first processEvent,
    /// because the handlers read the flags and sound ids set here.
    /// </summary>
    public static void init()
    {

        initBase();
        initLevel();
        initGems(gemList, gem1ZoomList, null);
        initNote(note);
        cageBaseRotationInit(baseRotation, CageRotationBase);

        // The static fields keep their values between loads, so every solved flag and counter is
        // cleared here.
        hiddenSnakeSolved = false;
        hiddenSnakeReturning = false;
        autoSnakeReturning = false;
        rotatorSnakeSolved = false;
        fingerSnakeSolved = false;
        hiddenSnakeCurrentPos = 0;

        registerZoomArea(fingerSnakeZoom, camFingerSnake);
        registerZoomArea(roundSnakeZoom, camRoundSnake);
        registerZoomArea(autoSnakeZoom, camAutoSnake);
        registerZoomArea(doorZoom, camDoor);
        registerZoomArea(null, camWholeCage);

        // Each pickup stays unusable until its puzzle finishes. The hidden snake gives itemKey3,
        // the auto snake gives itemKey2 and the finger snake gives itemKey1.
        keyPickup2.take = itemKey3;
        keyPickup2.usable = false;

        keyPickup.take = itemKey2;
        keyPickup.usable = false;

        keyPickup1.take = itemKey1;
        keyPickup1.usable = false;

        // Eight evenly spaced hotspots per auto-snake rotator. processAutoSnake treats current
        // near 0 or 1 as the aligned hotspot.
        hotspotRepeatUniform(rotateSnake1, 8, 1f);
        hotspotRepeatUniform(rotateSnake2, 8, 1f);
        hotspotRepeatUniform(rotateSnake3, 8, 1f);
        hotspotRepeatUniform(rotateSnake4, 8, 1f);
        // Reads autoSnakeStartingPositions by the same index, so that array needs at least as many
        // entries as rotateSnakeList.
        for (int i = 0; i < rotateSnakeList.Length; i++)
        {
            rotateSnakeList[i].current = autoSnakeStartingPositions[i] / 8f;
            useVibration(rotateSnakeList[i]);
        }
        // The finger snake starts at the first anchor, which is the start of the track.
        fingerSnakeCurrent = empFinger1;

        foreach (Element rotator in rotatorClickList)
        {
            hotspotRepeatUniform(rotator, 4, 1f);
            useVibration(rotator);
        }

        fingerSnake.area = fingerSnakeArea;

        // Placed keys stay hidden and inert until processCageDoor receives the matching item.
        keyPlaced1.visible = false;
        keyPlaced2.visible = false;
        keyPlaced3.visible = false;
        keyPlaced1.usable = false;
        keyPlaced2.usable = false;
        keyPlaced3.usable = false;
        upSnake.animateMaterialTo = 0.8f;
        downSnake.animateMaterialTo = 0.8f;
        leftSnake.animateMaterialTo = 0.8f;
        rightSnake.animateMaterialTo = 0.8f;
        fingerSnakeGlow.animateMaterialTo = 0.8f;

        // Starting each id as invalid makes the first movement of each snake start its loop.
        fingerSnakeSoundId = Audio.INVALID_SOUND_ID;
        hiddenSnakeSoundId = Audio.INVALID_SOUND_ID;
        autoSnakeSoundId = Audio.INVALID_SOUND_ID;


        // Each rotator takes its input from the click element at the same index, so
        // rotatorClickList must be at least as long as rotatorList.
        for (int k = 0; k < rotatorList.Length; k++)
        {
            rotatorList[k].area = rotatorClickList[k];
        }

        useVibration(keyPlaced1);
        useVibration(keyPlaced2);
        useVibration(keyPlaced3);
    }

    /// <summary>
    /// Reports the first unsolved puzzle in the fixed order hidden snake (0), auto snake (1),
    /// finger snake (2), and 3 once all are solved. It runs after every event, so it reflects
    /// changes made during that event.
    /// </summary>
    static void setCurrentPuzzle()
    {
        if (!hiddenSnakeSolved) Game.currentPuzzle = 0;
        else if (!rotatorSnakeSolved) Game.currentPuzzle = 1;
        else if (!fingerSnakeSolved) Game.currentPuzzle = 2;
        else Game.currentPuzzle = 3;
    }

    /// <summary>
    /// Every handler sees every event and checks the type itself. setCurrentPuzzle runs last so it
    /// sees flags set by the handlers.
    /// </summary>
    public static void processEvent(InteractionEvent type)
    {
        processCagePlaceAnimation(type,
                                  helloCageList,
                                  topMask,
                                  cageBlack,
                                  CageBaseEmpty,
                                  hiddenBase);
        processHiddenSnake(type);
        processAutoSnake(type);
        processFingerSnake(type);
        processCageDoor(type);
        processGems(type, gemList);
        processNote(type, note);
        processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase);
        setCurrentPuzzle();
    }

    #endregion

    #region Levelspecific Functions

    /// <summary>
    /// Steps the hidden snake one clip per button release. A correct direction advances, the
    /// opposite of the last step undoes it, and any other direction away from a checkpoint slides
    /// the snake back to the previous checkpoint over several Animation events.
    /// </summary>
    static void processHiddenSnake(InteractionEvent type)
    {
        if (type == InteractionEvent.Up)
        {
            if (upSnake.focused || downSnake.focused || leftSnake.focused || rightSnake.focused)
            {
                // Input is ignored while the mover plays, so hiddenSnakeCurrentPos always matches
                // a finished clip.
                if (!hiddenSnakeReturning && !hiddenSnakeSolved && hiddenSnakeMover.animationState != AnimationState.Playing)
                {
                    // If several buttons report focus, the later checks overwrite direction, so
                    // Right takes precedence. Every focused button still plays its press animation
                    // and becomes unusable.
                    Dir direction = Dir.None;

                    if (upSnake.focused)
                    {
                        direction = Dir.Up;
                        upSnake.usable = false;
                        playAnimation(upSnake, 0, 1f, 0f, 0f, null, 1, true, true);
                    }
                    if (downSnake.focused)
                    {
                        direction = Dir.Down;
                        downSnake.usable = false;
                        playAnimation(downSnake, 0, 1f, 0f, 0f, null, 1, true, true);
                    }
                    if (leftSnake.focused)
                    {
                        direction = Dir.Left;
                        leftSnake.usable = false;
                        playAnimation(leftSnake, 0, 1f, 0f, 0f, null, 1, true, true);
                    }
                    if (rightSnake.focused)
                    {
                        direction = Dir.Right;
                        rightSnake.usable = false;
                        playAnimation(rightSnake, 0, 1f, 0f, 0f, null, 1, true, true);
                    }
                    bool changed = false;

                    // Example: at position 13 the expected input is hiddenSnakeSolution[13] =
                    // Right. Clip 13 plays forward and the position becomes 14. At 27 the puzzle
                    // is solved and the key cover opens.
                    if (hiddenSnakeCurrentPos < hiddenSnakeSolution.Length && direction == hiddenSnakeSolution[hiddenSnakeCurrentPos])
                    {
                        playAnimation(hiddenSnakeMover, hiddenSnakeCurrentPos, 1f, 0f, 0f, null, 1, true, true);
                        hiddenSnakeCurrentPos++;
                        if (hiddenSnakeCurrentPos == hiddenSnakeSolution.Length)
                        {
                            hiddenSnakeSolved = true;
                            playAnimation(keyCoverHiddenSnake, 0, 1f, 0f, 0f, null, 1, true, true);
                        }
                        changed = true;
                    }
                    else if (hiddenSnakeCurrentPos > 0 && direction == hiddenSnakeReverse[hiddenSnakeCurrentPos - 1])
                    {
                        // Undoing a step plays the previous clip backward. This is tried only
                        // after the forward check fails, so a direction both continues and
                        // reverses only in the forward sense.
                        playAnimation(hiddenSnakeMover, hiddenSnakeCurrentPos - 1, -1f, 0f, 0f, null, 1, true, true);
                        hiddenSnakeCurrentPos--;
                        changed = true;
                    }
                    else if (!isHiddenSnakeCheckpoint(hiddenSnakeCurrentPos))
                    {
                        // A wrong move away from a checkpoint starts the slide back. Example:
                        // wrong input at 10 plays clip 9 backward to 9, then the Animation branch
                        // plays clip 8 backward to reach checkpoint 8. At a checkpoint nothing
                        // changes, which also keeps position 0 from indexing clip -1.
                        playAnimation(hiddenSnakeMover, hiddenSnakeCurrentPos - 1, -1f, 0f, 0f, null, 1, true, true);
                        hiddenSnakeCurrentPos--;
                        hiddenSnakeReturning = true;
                        changed = true;
                    }
                    if (changed)
                    {
                        // The slide sound loops across chained clips and is stopped only in the
                        // Animation branch.
                        if (hiddenSnakeSoundId == Audio.INVALID_SOUND_ID)
                        {
                            hiddenSnakeSoundId = Audio.playSound(Audio.lib.level15HiddenSnake, true);
                        }
                    }
                }
            }
        }

        if (type == InteractionEvent.Animation)
        {
            // Each button springs back: reaching 1 plays it in reverse, and returning to 0 makes
            // it usable again.
            if (animationEnded == upSnake)
            {
                if (upSnake.current == 1f)
                {
                    playAnimation(upSnake, 0, -1f, 0f, 0f, null, 1, true, true);
                }
                else
                {
                    upSnake.usable = true;
                }
            }

            if (animationEnded == downSnake)
            {
                if (downSnake.current == 1f)
                {
                    playAnimation(downSnake, 0, -1f, 0f, 0f, null, 1, true, true);
                }
                else
                {
                    downSnake.usable = true;
                }

            }

            if (animationEnded == leftSnake)
            {
                if (leftSnake.current == 1f)
                {
                    playAnimation(leftSnake, 0, -1f, 0f, 0f, null, 1, true, true);
                }
                else
                {
                    leftSnake.usable = true;
                }
            }

            if (animationEnded == rightSnake)
            {
                if (rightSnake.current == 1f)
                {
                    playAnimation(rightSnake, 0, -1f, 0f, 0f, null, 1, true, true);
                }
                else
                {
                    rightSnake.usable = true;
                }
            }

            // The hidden snake's key can be picked up only after its cover finishes opening.
            if (animationEnded == keyCoverHiddenSnake)
            {
                keyPickup2.usable = true;
            }

            // The loop stops when a normal step ends, or when a slide back reaches its checkpoint.
            // It keeps playing between the chained clips of a slide.
            if (animationEnded == hiddenSnakeMover)
            {
                if (!hiddenSnakeReturning || isHiddenSnakeCheckpoint(hiddenSnakeCurrentPos))
                {
                    if (hiddenSnakeSoundId != Audio.INVALID_SOUND_ID)
                    {
                        Audio.stopSound(hiddenSnakeSoundId);
                        hiddenSnakeSoundId = Audio.INVALID_SOUND_ID;
                    }
                }
            }

            // This runs after the sound check, so at a checkpoint the sound stops and
            // hiddenSnakeReturning clears on the same event, which unblocks input.
            if (animationEnded == hiddenSnakeMover && hiddenSnakeReturning)
            {
                if (!isHiddenSnakeCheckpoint(hiddenSnakeCurrentPos))
                {
                    playAnimation(hiddenSnakeMover, hiddenSnakeCurrentPos - 1, -1f, 0f, 0f, null, 1, true, true);
                    hiddenSnakeCurrentPos--;
                }
                else
                {
                    hiddenSnakeReturning = false;
                }
            }
        }
    }

    /// <summary>
    /// The handle launches the auto snake only if rotator 0 is aligned. When each clip ends, the
    /// snake advances if the next rotator is aligned, and otherwise reverses at double speed back
    /// to the start. Finishing clip 3 solves the puzzle.
    /// </summary>
    static void processAutoSnake(InteractionEvent type)
    {
        if (type == InteractionEvent.DragStart || type == InteractionEvent.DragEnd)
        {
            // While the mover plays, neither the handle nor the rotators respond, so the rotators
            // stay fixed during a run.
            if (autoSnakeMover.animationState != AnimationState.Playing)
            {
                if (handleSnake.focused && handleSnake.animationState != AnimationState.Playing)
                {
                    // Dragging upward raises the handle, since screen y is negated and scaled by
                    // 10 and the value is clamped to 0–1.
                    dragRelative(handleSnake, -changeRelative.y * 10f, type, 0f, 1f);

                    // Past 0.95 the handle counts as pulled: it snaps back at five times speed and
                    // loses focus so that one drag triggers once.
                    if (handleSnake.current > 0.95f)
                    {
                        stopAnimation(handleSnake);
                        playAnimation(handleSnake, 0, -5f, 0f, 0f, null, 1, true, true);
                        handleSnake.focused = false;

                        // Aligned means within 0.01 of 0 or 1, which is hotspot 0 of 8. Otherwise
                        // the pull does nothing. autoSnakeReturning clears only on a launch.
                        if (closeEnough(rotateSnakeList[0].current, 0f, 0.01f) ||
                            closeEnough(rotateSnakeList[0].current, 1f, 0.01f))
                        {
                            playAnimation(autoSnakeMover, 0, 1f, 0f, 0f, null, 1, true, true);
                            autoSnakeReturning = false;
                        }
                    }
                }
                // Auto-snake rotators turn in the opposite direction to the drag.
                foreach (Element rotator in rotateSnakeList)
                {
                    if (rotator.focused) spinRotate(rotator, -1f, type);
                }
            }
        }

        if (type == InteractionEvent.Animation)
        {
            if (animationEnded == autoSnakeMover)
            {
                // Steps one clip back on each end until clip 0 finishes. After that neither branch
                // fires, and the mover rests at the start with autoSnakeReturning still true until
                // the next launch.
                if (autoSnakeReturning && autoSnakeMover.animationClip > 0)
                {
                    setAnimationClip(autoSnakeMover, autoSnakeMover.animationClip - 1, 0f);
                    playAnimation(autoSnakeMover, autoSnakeMover.animationClip, -2f, 0f, 0f, null, 1, true, true);
                }

                // The rotator checked is the one for the clip about to play. Example: after clip 1
                // ends, rotateSnakeList[2] is read. If it is not aligned, the current clip plays
                // backward at double speed.
                if (!autoSnakeReturning && autoSnakeMover.animationClip < 3)
                {
                    int pos = autoSnakeMover.animationClip + 1;

                    if (closeEnough(rotateSnakeList[pos].current, 0f, 0.01f) ||
                        closeEnough(rotateSnakeList[pos].current, 1f, 0.01f))
                    {
                        setAnimationClip(autoSnakeMover, pos, 0f);
                        playAnimation(autoSnakeMover, pos, 1f, 0f, 0f, null, 1, true, true);
                    }
                    else
                    {
                        autoSnakeReturning = true;
                        playAnimation(autoSnakeMover, autoSnakeMover.animationClip, -2f, 0f, 0f, null, 1, true, true);
                    }
                }
                // Clip 3 can end here only when playing forward, because the returning branch has
                // already moved the clip index below 3. Solving disables the handle and rotators.
                if (!rotatorSnakeSolved && autoSnakeMover.animationClip == 3)
                {
                    handleSnake.usable = false;
                    foreach (Element rotatorSnake in rotateSnakeList)
                    {
                        rotatorSnake.usable = false;
                    }
                    playAnimation(keyHiddenAuto, 0, 1f, 0f, 0f, null, 1, true, true);
                    rotatorSnakeSolved = true;
                }
            }

            if (animationEnded == keyHiddenAuto)
            {
                keyPickup.usable = true;
            }
        }

        // Runs on every event type, so the loop tracks the mover's play state rather than any
        // single event.
        if (autoSnakeMover.animationState == AnimationState.Playing && autoSnakeSoundId == Audio.INVALID_SOUND_ID)
        {
            autoSnakeSoundId = Audio.playSound(Audio.lib.level15AutoSnake, true);
        }
        if (autoSnakeMover.animationState != AnimationState.Playing && autoSnakeSoundId != Audio.INVALID_SOUND_ID)
        {
            Audio.stopSound(autoSnakeSoundId);
            autoSnakeSoundId = Audio.INVALID_SOUND_ID;
        }
    }

    /// <summary>
    /// Moves the finger snake along a branching track of anchor points. The three click rotators
    /// act as switches at the junction anchors empFinger3, empFinger11 and empFinger18. Each drag
    /// event selects the one segment that contains the current anchor and is connected under the
    /// current switch hotspots. Releasing on empFinger24 solves the puzzle.
    /// </summary>
    static void processFingerSnake(InteractionEvent type)
    {
        if (type == InteractionEvent.Update)
        {
            // When not held, the snake glides to its anchor at fingerSnakeSnapSpeed. This is how
            // released drags settle.
            if (!fingerSnake.focused)
            {
                fingerSnake.gameObject.transform.position =
                    Vector3.MoveTowards(fingerSnake.gameObject.transform.position,
                                        fingerSnakeCurrent.gameObject.transform.position,
                                        fingerSnakeSnapSpeed * Time.deltaTime);
            }
        }
    

   

    // Switch rotators have 4 hotspots and turn opposite to the drag. They turn before the segment
    // is chosen, so the new setting applies on the same event.
    if ( type == InteractionEvent.DragStart || type == InteractionEvent.DragEnd)
        {
            for ( int rotator = 0; rotator < rotatorClickList.Length; rotator++)
            {
                if (rotatorClickList[rotator].focused) spinRotate(rotatorClickList[rotator], -1f, type);
            }

            if ( !fingerSnakeSolved && fingerSnake.focused)
            {
                playAnimation(fingerSnakeGlow, 0, 1f, 0f, 0f, null, 1, true, true);

                bool dragged = false;

                // Because && binds tighter than ||, only empFinger3 needs rotatorClick1 at 2. The
                // first segment runs from empFinger1 to empFinger3 when the switch is at 2, and to
                // empFinger2 otherwise.
                if (fingerSnakeCurrent == empFinger1 ||
                    fingerSnakeCurrent == empFinger2 ||
                    fingerSnakeCurrent == empFinger3 && getCurrentHotspot(rotatorClick1) == 2)
                {
                    dragged = true;
                    if (getCurrentHotspot(rotatorClick1) == 2)
                    {
                        fingerSnakeCurrent = dragFingerSnake(empFinger1, empFinger3, type);
                    }
                    else
                    {
                        fingerSnakeCurrent = dragFingerSnake(empFinger1, empFinger2, type);
                    }
                }
                else if ((fingerSnakeCurrent == empFinger3 && getCurrentHotspot(rotatorClick1) == 0) ||
                         fingerSnakeCurrent == empFinger4 ||
                         fingerSnakeCurrent == empFinger5 ||
                         fingerSnakeCurrent == empFinger13 ||
                         fingerSnakeCurrent == empFinger12 ||
                         fingerSnakeCurrent == empFinger11 && getCurrentHotspot(rotatorClick2) == 0)
                {
                    // A junction is added only while its switch connects this segment: empFinger3
                    // for rotatorClick1 at 0, empFinger11 for rotatorClick2 at 0. The branch
                    // condition already ensures the current anchor is in the list.
                    List<Element> pointsList = new List<Element>();
                    if (getCurrentHotspot(rotatorClick1) == 0) pointsList.Add(empFinger3);
                    pointsList.Add(empFinger4);
                    pointsList.Add(empFinger5);
                    pointsList.Add(empFinger13);
                    pointsList.Add(empFinger12);
                    if (getCurrentHotspot(rotatorClick2) == 0) pointsList.Add(empFinger11);

                    Element[] points = pointsList.ToArray();
                    // index starts on the current anchor. dragAlongPoints moves it along the list,
                    // and the anchor is read back from the updated index.
                    int index = Array.IndexOf(points, fingerSnakeCurrent);
                    dragged = dragAlongPoints(fingerSnake, points, ref index, type, true);
                    fingerSnakeCurrent = pointsList[index];
                }
                else if ((fingerSnakeCurrent == empFinger3 && getCurrentHotspot(rotatorClick1) == 1) ||
                         fingerSnakeCurrent == empFinger6 ||
                         fingerSnakeCurrent == empFinger7 ||
                         fingerSnakeCurrent == empFinger8 ||
                         fingerSnakeCurrent == empFinger9 ||
                         fingerSnakeCurrent == empFinger10 ||
                         fingerSnakeCurrent == empFinger11 && getCurrentHotspot(rotatorClick2) == 2)
                {
                    // The parallel route between the same junctions, with rotatorClick1 at 1 and
                    // rotatorClick2 at 2.
                    List<Element> pointsList = new List<Element>();
                    if (getCurrentHotspot(rotatorClick1) == 1) pointsList.Add(empFinger3);
                    pointsList.Add(empFinger6);
                    pointsList.Add(empFinger7);
                    pointsList.Add(empFinger8);
                    pointsList.Add(empFinger9);
                    pointsList.Add(empFinger10);
                    if (getCurrentHotspot(rotatorClick2) == 2) pointsList.Add(empFinger11);

                    Element[] points = pointsList.ToArray();
                    int index = Array.IndexOf(points, fingerSnakeCurrent);
                    dragged = dragAlongPoints(fingerSnake, points, ref index, type, true);
                    fingerSnakeCurrent = pointsList[index];
                }
                else if ((fingerSnakeCurrent == empFinger11 && getCurrentHotspot(rotatorClick2) == 1) ||
                         fingerSnakeCurrent == empFinger14 ||
                         fingerSnakeCurrent == empFinger16 ||
                         fingerSnakeCurrent == empFinger17 ||
                         fingerSnakeCurrent == empFinger18 && getCurrentHotspot(rotatorClick3) == 2)
                {
                    // Links empFinger11 (rotatorClick2 at 1) to empFinger18 (rotatorClick3 at 2).
                    List<Element> pointsList = new List<Element>();
                    if (getCurrentHotspot(rotatorClick2) == 1) pointsList.Add(empFinger11);
                    pointsList.Add(empFinger14);
                    pointsList.Add(empFinger16);
                    pointsList.Add(empFinger17);
                    if (getCurrentHotspot(rotatorClick3) == 2) pointsList.Add(empFinger18);

                    Element[] points = pointsList.ToArray();
                    int index = Array.IndexOf(points, fingerSnakeCurrent);
                    dragged = dragAlongPoints(fingerSnake, points, ref index, type, true);
                    fingerSnakeCurrent = pointsList[index];
                }                
                else if ( ( fingerSnakeCurrent == empFinger18 && getCurrentHotspot (rotatorClick3) == 0) || 
                           fingerSnakeCurrent == empFinger19 || 
                           fingerSnakeCurrent == empFinger20 ||
                           fingerSnakeCurrent == empFinger21 )
                {
                    // A branch from empFinger18 with rotatorClick3 at 0 that does not contain the
                    // goal.
                    List<Element> pointsList = new List<Element>();
                    if (getCurrentHotspot(rotatorClick3) == 0) pointsList.Add(empFinger18);
                    pointsList.Add(empFinger19);
                    pointsList.Add(empFinger20);
                    pointsList.Add(empFinger21);

                    Element[] points = pointsList.ToArray();
                    int index = Array.IndexOf(points, fingerSnakeCurrent);
                    dragged = dragAlongPoints(fingerSnake, points, ref index, type, true);
                    fingerSnakeCurrent = pointsList[index];
                }
                else if (( fingerSnakeCurrent == empFinger18 && getCurrentHotspot(rotatorClick3) == 3) ||
                           fingerSnakeCurrent == empFinger22 ||
                           fingerSnakeCurrent == empFinger23 ||
                           fingerSnakeCurrent == empFinger24)
                {
                    // The final branch, joined with rotatorClick3 at 3, which ends at the goal
                    // empFinger24.
                    List <Element> pointsList = new List<Element>();
                    if (getCurrentHotspot(rotatorClick3) == 3) pointsList.Add(empFinger18);
                    pointsList.Add(empFinger22);
                    pointsList.Add(empFinger23);
                    pointsList.Add(empFinger24);

                    Element[] points = pointsList.ToArray();
                    int index = Array.IndexOf(points, fingerSnakeCurrent);
                    dragged = dragAlongPoints(fingerSnake, points, ref index, type, true);
                    fingerSnakeCurrent = pointsList[index];
                }

                // If the current anchor matches no segment, for example empFinger18 with
                // rotatorClick3 at 1, dragged stays false and the release block below runs.
                if (dragged)
                {
                    if (fingerSnakeSoundId == Audio.INVALID_SOUND_ID)
                    {
                        fingerSnakeSoundId = Audio.playSound(Audio.lib.level15DragFingerSnake, true);
                    }
                }

                // Runs on release, or when no segment could drag. The glow reverses and the drag
                // sound stops.
                if (!dragged || type == InteractionEvent.DragEnd)
                {
                    // Only reaching the last anchor solves the puzzle. The snake and all three
                    // switches are disabled and the doors open.
                    if (fingerSnakeCurrent == empFinger24)
                    {
                        fingerSnake.usable = false;
                        rotatorClick1.usable = false;
                        rotatorClick2.usable = false;
                        rotatorClick3.usable = false;
                        playAnimation(snakeDoor1, 0, 1f, 0f, 0f, null, 1, true, true);
                        playAnimation(snakeDoor2, 0, 1f, 0f, 0f, null, 1, true, true);
                        fingerSnakeSolved = true;
                    }
                    stopAnimation(fingerSnakeGlow);
                    playAnimation(fingerSnakeGlow, 0, -1f, 0f, 0f, null, 1);

                    if (fingerSnakeSoundId != Audio.INVALID_SOUND_ID)
                    {
                        Audio.stopSound(fingerSnakeSoundId);
                        fingerSnakeSoundId = Audio.INVALID_SOUND_ID;
                    }
                }
            }
        }

        if (type == InteractionEvent.Animation)
        {
            // The finger snake's key becomes pickable only after the first snake door finishes.
            if (animationEnded == snakeDoor1)
            {
                keyPickup1.usable = true;
            }
        }
        
    }

    /// <summary>
    /// Each key must be placed in its slot and then turned. A turn drives the key rotator and door
    /// rotator at the same index, and once all three key rotators pass 0.9 the cage opens and the
    /// level finishes.
    /// </summary>
    static void processCageDoor(InteractionEvent type)
    {
        if (type == InteractionEvent.DragStart || type == InteractionEvent.DragEnd)
        {
            // The loop assumes keyPlacedList, keyRotatorList and doorRotatorList each have at
            // least 3 entries in matching order.
            for (int key = 0; key < 3; key++)
            {
                if (keyPlacedList[key].focused)
                {
                    dragRotate(keyRotatorList[key], -4f, type);
                    dragRotate(doorRotatorList[key], -4f, type);
                }
                // Past 0.9 the key completes its turn by animation and locks, so the key can no
                // longer be dragged.
                if (keyRotatorList[key].current > 0.9f)
                {
                    playAnimation(keyRotatorList[key], 0, 1f, 0f, 0f, null, 1, false, true);
                    playAnimation(doorRotatorList[key], 0, 1f, 0f, 0f, null, 1, false, true);
                    keyPlacedList[key].usable = false;
                    keyPlacedList[key].focused = false;
                }
            }
        }

        if (type == InteractionEvent.Up)
        {
            // Each slot accepts only one item: itemKey2 in keyPlace1, itemKey3 in keyPlace2 and
            // itemKey1 in keyPlace3.
            if (selectedItem == itemKey2 && keyPlace1.hit)
            {
                removeSelectedItem();

                setVisible(keyPlaced1, true, true);
                playAnimation(keyPlaced1, 0, 1f, 0f, 0f, null, 1, true, true);
            }
            if (selectedItem == itemKey3 && keyPlace2.hit)
            {
                removeSelectedItem();
                keyPlaced2.visible = true;
                playAnimation(keyPlaced2, 0, 1f, 0f, 0f, null, 1, true, true);
            }
            if (selectedItem == itemKey1 && keyPlace3.hit)
            {
                removeSelectedItem();
                keyPlaced3.visible = true;
                playAnimation(keyPlaced3, 0, 1f, 0f, 0f, null, 1, true, true);
            }
        }
        if (type == InteractionEvent.Animation)
        {
            // A placed key becomes turnable only after its insert animation ends.
            if (animationEnded == keyPlaced1)
            {
                keyPlaced1.usable = true;
            }

            if (animationEnded == keyPlaced2)
            {
                keyPlaced2.usable = true;
            }

            if (animationEnded == keyPlaced3)
            {
                keyPlaced3.usable = true;
            }

            // The all-three check runs when any key's turn animation ends, so the last key to
            // finish opens the doors.
            if (animationEnded == keyRotator1 || animationEnded == keyRotator2 || animationEnded == keyRotator3)
            {
                if (keyRotator1.current > 0.9f &&
                    keyRotator2.current > 0.9f &&
                    keyRotator3.current > 0.9f)
                {
                    playAnimation(doorsLeft, 0, 1f, 0f, 0f, null, 1, true, true);
                    playAnimation(doorsRight, 0, 1f, 0f, 0f, null, 1, true, true);
                    Audio.playSound(Audio.lib.level15BirdCageOpen);
                    finishLevel(camWholeCage);
                }
            }
        }
    }

    #endregion

    #region Helperfunctions

    /// <summary>
    /// Drags the finger snake along the straight segment el1–el2. While dragFromTo reports
    /// movement, the anchor stays unchanged. Otherwise the nearer endpoint becomes the anchor, and
    /// el2 wins a tie.
    /// </summary>
    static Element dragFingerSnake(Element el1, Element el2, InteractionEvent type)
    {
        bool moved = dragFromTo(fingerSnake, el1, el2, type);
        if (!moved)
        {
            if ( Vector3.Distance( fingerSnake.gameObject.transform.position, el1.gameObject.transform.position) <
                 Vector3.Distance( fingerSnake.gameObject.transform.position, el2.gameObject.transform.position))
            { 
                return el1;
            }
            else
            {
                return el2;
            }
        }
        return fingerSnakeCurrent;
    }

    /// <summary>
    /// Linear search of hiddenSnakeCheckpoints. Position 27 is not a checkpoint, but the snake is
    /// solved by then.
    /// </summary>
    static bool isHiddenSnakeCheckpoint(int hiddenSnakePos)
    {
        foreach (int checkpoint in hiddenSnakeCheckpoints)
        {
            if ( hiddenSnakePos == checkpoint)
            {
                return true;
            }
        }
        return false;
    }

    #endregion
}
