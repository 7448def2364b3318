/*
 * Runs one bird-cage level as a chain of puzzles kept in static flags: rotators, then a six-button
 * sequence, then a screwdriver box, then a ball maze, then two wooden door sliders and a key. init
 * resets every flag and hides or locks the pickups. processEvent then sends each interaction event
 * to every puzzle handler in a fixed order. A solved puzzle opens doors whose animation-end event
 * makes the next pickup usable, which is how the stages hand off. setCurrentPuzzle runs last so
 * the reported puzzle index sees flags changed by the same event.
 */
using System;
using UnityEngine;
public class Level4 : LevelBase4 {

    //Static fields need to be reset at game start - Light and Sound can not be initialized here, because LightmapSettings.ambientProbe is not initialized yet
    private static bool rotatorsSolved = false;
    /// <summary>
    /// Each solved flag only goes from false to true during a play, and init sets it back to false.
    /// </summary>
    private static bool buttonsSolved = false;
    private static bool screwdriverBoxSolved = false;
    private static bool ballPlaced = false;
    private static bool ballMazeSolved = false;
    private static bool doorSlidersSolved = false;
    /// <summary>
    /// Index of the next button in the sequence, from 0 to 6, where 6 means all six were pressed in
    /// order.
    /// </summary>
    private static int currentPressableButton = 0;
    /// <summary>
    /// Passed by ref to dragAlongPoints so the ball's position along empMazeList is kept between
    /// events.
    /// </summary>
    private static int mazeCurrentPoint = 0;
    /// <summary>
    /// Handle of the looping drag sound, or Audio.INVALID_SOUND_ID while none is playing, so at
    /// most one loop is started.
    /// </summary>
    private static SoundId handleDragId;

    #region constants

    /// <summary>
    /// One start value per rotator, each a multiple of 1/8 to match the eight hotspots; for example
    /// 0.375 is 3/8.
    /// </summary>
    private static float[] rotatorStartingPositions = { 0.25f, 0.375f, 0.5f, 0.875f };
    private static int rotatorNumHotspots = 8;

    /// <summary>
    /// World distance from the last maze point inside which the player's drag stops and the ball is
    /// moved to the end by code.
    /// </summary>
    private static float ballMazeSolveDistance = 0.02f;

    #endregion

    public Level4() { }
    // init will be called once per play when the level starts
    public static void init() {
        initBase();
        initLevel();
        // No third zoom list is used for gems in this level.
        initGems( gemList, gem1ZoomList, null );
        initNote( note );
        cageBaseRotationInit( baseRotation, CageRotationBase);
        #region fields

        //Put your initialization of static fields here, that are NOT in the serialized file.
        rotatorsSolved = false;
        buttonsSolved = false;
        screwdriverBoxSolved = false;
        ballPlaced = false;
        ballMazeSolved = false;
        doorSlidersSolved = false;
        currentPressableButton = 0;
        mazeCurrentPoint = 0;

        #endregion
        #region cameras

   
        //Put Zoom areas here 
        
        registerZoomArea(buttons1Zoom, camButtons1);
        registerZoomArea(buttons2Zoom, camButtons2);
        registerZoomArea(lockZoom, camKey);
        registerZoomArea(screwBoxZoom, camScrews);
        registerZoomArea(rotatorsZoom, camRotators); 
        registerZoomArea(topZoom, camTop);
        registerZoomArea(topZoom2, camKeyPickup);
        // The whole-cage camera has no zoom collider; it is used by finishLevel at the end.
        registerZoomArea(null, camWholeCage);


        #endregion
        #region elements
        //Put your initialization of animations or element states here
        foreach (Element e in ButtonList) {
            e.animateMaterialTo = 1.75f;
        }

        // Pickups start unusable and each is unlocked by the animation end of the puzzle before
        // it.
        ScrewdriverPickup.usable = false;
        ScrewdriverPickup.take = itemScrewdriver;

        BallPickup.usable = false;
        BallPickup.take = itemBall;

        BallHandlePickup.usable = false;
        BallHandlePickup.take = itemBallHandle;

        keyPickup.usable = false;
        keyPickup.take = itemKey;

        Screwdriver.visible = false;
        useVibration(Screwdriver, 20);

        rotatorPuzzleInit(RotatorList,rotatorStartingPositions,rotatorNumHotspots);
        foreach(Element e in RotatorList) {
            useVibration(e, 10);
        }

        
        BallHandle.visible = false;
        BallHandle.usable = false;
        useVibration(BallHandle, 10);

       

        Ball.visible = false;
        Ball.usable = false;
        // This second top zoom area starts disabled here.
        topZoom2.usable = false;

        CageDoorKey.visible = false;
        useVibration(CageDoorKey, 10);

        handleDragId = Audio.INVALID_SOUND_ID;

        #endregion

    }
    // processEvent is called for each event. type is of type InteractionEvent.
    public static void processEvent(InteractionEvent type) {
        processCagePlaceAnimation(type, helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);
        processRotators(type);
        processButtons(type);
        processScrewdriverBox(type);
        processTopMaze(type);
        processCageDoor(type);
        processGems(type, gemList);
        processNote(type, note);
        processCageDoorKeyCustom(CageDoorKey, itemKey, new Element[] { Doors },  KeyHole, type);
        processCageBaseRotation(type, baseRotation, baseRotationCollider,CageRotationBase);

        // Runs after all handlers so the index matches the flags as this event left them.
        setCurrentPuzzle();
    }

    #region Process Functions

    private static void processRotators(InteractionEvent type) {
        // rotators dragging
        if (!rotatorsSolved) {
            // The update's return value becomes the solved flag, so once it returns true the
            // rotators are no longer updated.
            rotatorsSolved = rotatorPuzzleUpdate(RotatorList,type);
            if (rotatorsSolved) {
                playAnimation(RotatorDoor1,0);
                playAnimation(RotatorDoor2,0);
                playAnimation(RotatorDoor3,0);
                playAnimation(RotatorDoor4,0);
            }
        }
        // Only RotatorDoor1 is checked; its animation end stands in for all four doors opening.
        if (type == InteractionEvent.Animation && animationEnded == RotatorDoor1) {
            BallHandlePickup.usable = true;
        }
    }

    private static void processButtons(InteractionEvent type) {
        if (type == InteractionEvent.Up) {
            if (!buttonsSolved) {
                // The sequence is checked on release. A button at the expected index advances the
                // count, a higher index resets it to 0, and a lower, already pressed index changes
                // nothing. For example, pressing 0, 1, then 3 gives 1, 2, then 0.
                for (int i = 0; i < 6; i++) {
                    if (buttonClickList[i].focused) {
                        if (i==currentPressableButton) {
                            currentPressableButton++;
                            // After the first correct press the view moves to the second button
                            // camera, and after the fifth it moves back to the first.
                            if (currentPressableButton == 1) {
                                Game.switchZoomCamera(camButtons2, 0.8f,0.8f);
                            }
                            if (currentPressableButton == 5) {
                                Game.switchZoomCamera(camButtons1, 0.8f, 0.8f);
                            }
                        } else if (i > currentPressableButton) {
                            currentPressableButton = 0;
                            Game.switchZoomCamera(camButtons1, 0.8f, 0.8f);
                        }
                    }
                }
                // Every button is redrawn from the count: buttons below it play forward (pressed)
                // and the rest play backward. Stopping first restarts an animation that is still
                // running.
                for (int i=0; i<6; i++) {
                    if (i < currentPressableButton) {
                        stopAnimation(ButtonList[i]);
                        playAnimation(ButtonList[i], 0, 1, 0, 0, null, 1, false);
                    } else {
                        stopAnimation(ButtonList[i]);
                        playAnimation(ButtonList[i], 0,-1,0,0,null, 1, false);
                    }
                }
                if (currentPressableButton == 6) {
                    buttonsSolved = true;
                    playAnimation(ButtonPanelDoor1, 0);
                    playAnimation(ButtonPanelDoor2,0);
                }
                

            }
        }
        if (type == InteractionEvent.Animation && animationEnded == ButtonPanelDoor1) {
            ScrewdriverPickup.usable = true;
        }
    }

    private static void processScrewdriverBox(InteractionEvent type) {
        // DragEnd is handled as well as Update so the final drag step is applied.
        if (type == InteractionEvent.Update || type == InteractionEvent.DragEnd) {
            if (!screwdriverBoxSolved) {
                if (Screwdriver.focused) {
                    dragRotate(Screwdriver, 1.0f, type);
                    // The screw copies the screwdriver's rotation so both turn together.
                    Screw.current = Screwdriver.current;
                    Screw.commited = Screwdriver.commited;
                }
                // This check is outside the focus test, so it applies as soon as the rotation
                // passes 0.8 while clip 0 is still set, and it runs only once because the solved
                // flag is set inside.
                if (Screwdriver.current > 0.8f && Screwdriver.animationClip == 0) {
                    playAnimation(ScrewdriverBoxDoor, 0);
                    playAnimation(Screwdriver,0, 1, 0, 0, null, 1, false);
                    playAnimation(Screw, 0, 1, 0, 0, null, 1, false);
                    Screwdriver.usable = false;
                    BallPickup.usable = true;
                    screwdriverBoxSolved = true;
                }
            }
        }
        if (type == InteractionEvent.Up) {
            // Using the screwdriver item on the box door shows the screwdriver in the box and uses
            // up the item.
            if (!screwdriverBoxSolved && selectedItem == itemScrewdriver) {
                if (ScrewdriverBoxDoor.hit) {
                    setVisible(Screwdriver, true);
                    removeSelectedItem();
                }
            }
        }
        if (type == InteractionEvent.Animation && animationEnded == Screwdriver) {
            // Clip 0 finishing switches both parts to clip 1; clip 1 finishing hides them, which
            // ends the sequence.
            if (Screwdriver.animationClip == 0) {
                setAnimationClip(Screwdriver, 1);
                playAnimation(Screwdriver, 1);
                setAnimationClip(Screw, 1);
                playAnimation(Screw, 1);
            } else if (Screwdriver.animationClip == 1) {
                setVisible(Screwdriver, false);
                setVisible(Screw, false);
            }
        }
    }

    private static void processTopMaze(InteractionEvent type) {
        if(type == InteractionEvent.Update) {
            //maze solveing animation
            if (!ballMazeSolved) {
                // Near the end point the drag is taken away and the ball moves to the end by
                // itself at 0.05 units per second. With ballMazeSolveDistance at 0.02 this takes
                // at most about 0.4 seconds.
                if (Vector3.Distance(ballPlacer.gameObject.transform.position, empMazeList[empMazeList.Length - 1].gameObject.transform.position) < ballMazeSolveDistance) {
                    BallHandle.focused = false;
                    Ball.focused = false;
                    BallHandle.usable = false;
                    Ball.usable = false;

                    Vector3 newPoint = Vector3.MoveTowards(ballPlacer.gameObject.transform.position, empMazeList[empMazeList.Length - 1].gameObject.transform.position, 0.05f * Time.deltaTime);
                    setPosition(ballPlacer, newPoint);
                    // The maze counts as solved only when the ball has actually reached the end
                    // point, not just entered the snap radius.
                    if (closeEnough((ballPlacer.gameObject.transform.position - empMazeList[empMazeList.Length - 1].gameObject.transform.position).magnitude, 0.0f)) {
                        ballMazeSolved = true;
                        Game.switchZoomCamera(camKeyPickup);
                        foreach (Element e in door3_List) {
                            playAnimation(e, 0);
                        }
                        topZoom.usable = false;
                    }
                }
            }

            //Handle Drag Sound
            if (!Ball.focused && !BallHandle.focused && handleDragId != Audio.INVALID_SOUND_ID) {
                Audio.stopSound(handleDragId);
                handleDragId = Audio.INVALID_SOUND_ID;
            }
        }  
        if (type == InteractionEvent.Update || type == InteractionEvent.DragEnd) {
            if (Ball.focused || BallHandle.focused) {
                // The sound starts only if none is playing and the library clip exists, so
                // repeated Update events do not stack sounds.
                if (handleDragId==Audio.INVALID_SOUND_ID && Audio.lib.level4DragKey.clip!=null) {
                    handleDragId = Audio.playSound(Audio.lib.level4DragKey, true);
                }
                // Moves ballPlacer along the maze points and updates mazeCurrentPoint. A false
                // result ends the drag by clearing focus on both parts.
                bool dragging=dragAlongPoints(ballPlacer, empMazeList, ref mazeCurrentPoint, type, false, 0.01f,float.PositiveInfinity,10);
                if (!dragging) {
                    Ball.focused = false;
                    BallHandle.focused = false;
                }
            }
        }
        if (type == InteractionEvent.Up) {
            if (selectedItem == itemBall && Maze.hit) {
                setVisible(Ball, true);
                ballPlaced = true;
                removeSelectedItem();
            }
            // The handle can be attached only after the ball is placed, and only then do both
            // become draggable.
            if (ballPlaced && selectedItem == itemBallHandle && Maze.hit) {
                setVisible(BallHandle, true);
                BallHandle.usable = true;
                Ball.usable = true;
                removeSelectedItem();
            }
        }

        if (type == InteractionEvent.Animation) {
            // Either animation ending makes the key pickup usable.
            if (animationEnded == Maze) {
                keyPickup.usable = true;
            }
            if (animationEnded == door3_1) {
                keyPickup.usable = true;
            }
        }
    }

    private static void processCageDoor(InteractionEvent type) {
        if (type == InteractionEvent.Update || type == InteractionEvent.DragEnd) {
            if (doorWood1.focused) {
                dragElement(doorWood1, type);
                // Once a slider is dragged to 0.95 it finishes by itself and is locked against
                // further dragging.
                if (doorWood1.current >= 0.95f) {
                    playAnimation(doorWood1, 0, 1.0f, 0, 0, null, 1, false);
                    doorWood1.usable = false;
                    doorWood1.focused = false;
                }
            }
            if (doorWood2.focused) {
                dragElement(doorWood2, type);
                if (doorWood2.current >= 0.95f) {
                    playAnimation(doorWood2, 0, 1.0f, 0, 0, null, 1, false);
                    doorWood2.usable = false;
                    doorWood2.focused = false;
                }
            }
        }
        if (type == InteractionEvent.Animation) {
            if (animationEnded == doorWood1 || animationEnded == doorWood2) {
                // Both sliders must be past 0.95; the check runs on either slider's animation end,
                // so the order they finish in does not matter.
                if (doorWood2.current>0.95 && doorWood1.current>0.95) {
                    doorSlidersSolved = true;
                }
            }
        }
    }

    /// <summary>
    /// Key handling in stages: the key item used on the lock shows the key and plays clip 0
    /// (insert). When that ends the clip becomes 1, which allows a turning drag. Passing turnLimit
    /// completes the turn only once doorSlidersSolved is true. Because this is checked on every
    /// Update, a key already held past the limit completes as soon as the sliders are done. Here
    /// keyTurningAnimationElements is left null, so only the key turns and Doors play at the end.
    /// </summary>
    private static void processCageDoorKeyCustom(Element key,Element itemKey,Element[] keyTurnedAnimationElements, Element lockCollider, InteractionEvent type, Element[] keyTurningAnimationElements = null, float turnSpeed = -1.8f, float turnLimit = 0.95f) {
        if (type == InteractionEvent.Update) {
            if (key.current > turnLimit && key.animationClip == 1 && doorSlidersSolved) {
                playAnimation(key, 1, 1, 0, 0, null, 1, false);
                if (keyTurningAnimationElements != null) {
                    foreach(Element e in keyTurningAnimationElements) {
                        playAnimation(e, e.animationClip, 1, 0, 0, null, 1, false);
                    }
                }
                key.usable = false;
                key.focused = false;
                
            }
        }
        if (type == InteractionEvent.Update || type == InteractionEvent.DragEnd) {
            if (key.animationClip == 1 && key.focused) {
                // A PositiveInfinity result is treated as the end of the drag and clears the key's
                // focus; other results are copied to any elements that turn with the key.
                float commit = dragRotate(key, turnSpeed, type);
                if (commit != float.PositiveInfinity) {
                    if (keyTurningAnimationElements != null) {
                        foreach (Element e in keyTurningAnimationElements) {
                            e.current = e.commited = key.current;
                        }
                    }
                } else {
                    key.focused = false;
                }
            }
        }
        if (type == InteractionEvent.Up) {
            if (selectedItem == itemKey && lockCollider.hit) {
                // The lock collider is turned off so the key cannot be inserted twice.
                lockCollider.usable = false;
                setVisible(key, true);
                playAnimation(key, 0);
                removeSelectedItem();
            }
        }
        if (type == InteractionEvent.Animation) {
            // The end of the turn animation opens the given elements, finishes the level on the
            // whole-cage camera and plays the cage-open sound.
            if (animationEnded==key && key.animationClip==1) {
                if (keyTurningAnimationElements != null) {
                    foreach (Element e in keyTurningAnimationElements) {
                        // Turning elements that are also in the opened list switch to clip 1
                        // before the opened list plays.
                        if (Array.IndexOf<Element>(keyTurnedAnimationElements,e) != -1) {
                            setAnimationClip(e,1);
                        }
                    }
                }
                foreach(Element e in keyTurnedAnimationElements) {
                    playAnimation(e, e.animationClip);
                }
                
                finishLevel(camWholeCage);
                Audio.playSound(Audio.lib.level4BirdCageOpen);
            }
            // The insert animation ending switches the key to its turning clip.
            if (animationEnded == key && key.animationClip == 0) {
                setAnimationClip(key, 1);
            }
        }
    }
   
    /// <summary>
    /// Reports the first unsolved puzzle in stage order from 0 to 3, or 4 once the maze is solved.
    /// </summary>
    private static void setCurrentPuzzle() {
        if (!rotatorsSolved) {
            Game.currentPuzzle = 0;
        } else if (!buttonsSolved) {
            Game.currentPuzzle = 1;
        } else if (!screwdriverBoxSolved) {
            Game.currentPuzzle = 2;
        } else if (!ballMazeSolved) {
            Game.currentPuzzle = 3;
        } else {
            Game.currentPuzzle = 4;
        }
    }
    #endregion

}
