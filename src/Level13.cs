/*
 * Runs one cage level of a puzzle game entirely through static state. init resets every solved
 * flag, registers zoom cameras, and sets up rotators, sliders, swappers and pickups; processEvent
 * then passes each interaction event through every puzzle handler in a fixed order. The puzzles
 * are chained through flags and animation-end events: the six rotator opens doors that release the
 * triangle piece, the triangle puzzle leads to the slider, the gates release the square piece, and
 * so on up to the key. init must run before processEvent, because the flags persist between plays
 * and setCurrentPuzzle reads them.
 */
using System;
using System.Linq;
using Random = UnityEngine.Random;
using UnityEngine;

public class Level13 : LevelBase13 {
    /// <summary>
    /// Per-puzzle progress flags, written by the process handlers and read by setCurrentPuzzle;
    /// being static, they keep their values from a previous play until init clears them.
    /// </summary>
    static bool sixRotatorSolved = false;
    static bool triangleRotatorSolved = false;
    static bool triangleBackSolved = false;
    static bool cubeRotatorSolved = false;
    static bool cubeBackRotatorSolved = false;
    static bool circleRotatorSolved = false;
    /// <summary>
    /// Becomes true only after every swapper has finished its clip-1 animation, which is also the
    /// moment all swappers become usable.
    /// </summary>
    static bool swaperInitialized = false;
    static bool circleBackSolved = false;
    /// <summary>
    /// Set when the lever's turning animation ends; it is the last flag setCurrentPuzzle checks
    /// before reporting puzzle 8.
    /// </summary>
    static bool circleBackHandleTurned = false;

    /// <summary>
    /// Each row pairs an index into swaperBigList with an index into swaperSmallList, and both
    /// swappers must commit to the same hotspot. For example, row {0, 4} requires big swapper 0 and
    /// small swapper 4 to share a position, and the check reads row i for each big swapper index i.
    /// </summary>
    static int[,] circleBackSolution = new int[7, 2] {
        { 0, 4},
        { 1, 1},
        { 2, 5},
        { 3, 6},
        { 4, 0},
        { 5, 2},
        { 6, 3}
    };
    #region Initialization
    /// <summary>
    /// Passed as the final argument to rotatorPuzzleUpdate for the triangle rotators, in place of
    /// the default used by the other rotator groups.
    /// </summary>
    static int[] triangleRotatorSolution = new int[] {
        0, 0, 0, 0
    };

    /// <summary>
    /// Base setup runs before level setup, and both run before any field below is configured, so
    /// every reset and assignment here overrides whatever those calls left behind.
    /// </summary>
    public static void init() {
        LevelBase.initBase();
        LevelBase13.initLevel();

        LevelBase.initGems(gemList, gem1ZoomList, null);
        LevelBase.initNote(note);
        LevelBase.cageBaseRotationInit(baseRotation, CageRotationBase);
        // These resets are required because static flags keep their values after a previous play,
        // which would otherwise skip puzzles or leave them locked.
        sixRotatorSolved = false;
        triangleRotatorSolved = false;
        triangleBackSolved = false;
        cubeRotatorSolved = false;
        cubeBackRotatorSolved = false;
        circleRotatorSolved = false;
        swaperInitialized = false;
        circleBackSolved = false;
        circleBackHandleTurned = false;

        // Each zoom collider is tied to its camera; the whole-cage camera is registered with no
        // collider.
        LevelBase.registerZoomArea(lockZoom, camLock);
        LevelBase.registerZoomArea(circleZoom, camCircle);
        LevelBase.registerZoomArea(circle2Zoom, camCircle2);
        LevelBase.registerZoomArea(squareZoom, camSquare);
        LevelBase.registerZoomArea(triZoom, camTri);
        LevelBase.registerZoomArea(sixZoom, camSix);
        LevelBase.registerZoomArea(null, camWholeCage);

        // The second circle view starts disabled; on the circle-back solve the camera switches to
        // camCircle2 directly and circleZoom is turned off.
        circle2Zoom.usable = false;

        // Each pickup is bound to its inventory item but held unusable until an animation ends:
        // triDoor1 releases the triangle, gate1 the square, doorEnd1 the lever and leverPlaced the
        // key.
        triPickup.take = itemTri;
        triPickup.usable = false;
        fourPickup.take = itemFour;
        fourPickup.usable = false;
        leverPickup.take = itemLever;
        leverPickup.usable = false;
        keyPickup.take = itemKey;
        keyPickup.usable = false;
        
        //8 steps rotators
        LevelBase.rotatorPuzzleInit(circleRotList, new float[]{0.375f, 0.5f, 0.25f, 0.625f}, 8);
        // All target fractions are whole multiples of one step, e.g. 0.375 × 8 = 3 and 5/6 × 6 =
        // 5.
        LevelBase.rotatorPuzzleInit(sixRotList, new float[] {1f/6, 0.5f, 5f/6, 0.5f, 2f/3, 1f}, 6);
        LevelBase.rotatorPuzzleInit(triangleRotList, new float[] {0.125f, 0.625f, 0.75f, 0.125f}, 8);
        LevelBase.rotatorPuzzleInit(cubeRotList, new float[] { 0.5f, 0.5f, 0.875f, 0.875f, 0.75f, 0.25f, 0.625f, 0.75f}, 8);
        LevelBase.rotatorPuzzleInit(cubeRotBackList, new float[] { 0.5f, 0.625f, 0.875f, 0.25f}, 8);

        // The fourth triangle rotator stays hidden until itemTri is dropped on placeTri, and
        // solving the triangle puzzle requires it to be visible.
        LevelBase.hotspotRepeatUniform(triangleRot4, 8, 1);
        triangleRot4.visible = false;
        triangleRot4.current = 0.5f;
        //repeat rotator
        LevelBase.hotspotRepeatUniform(cubeRotPlaced, 8, 1);
        // The placed square piece starts one step of eight into its turn, with its committed and
        // current values kept equal.
        cubeRotPlaced.commited = cubeRotPlaced.current = 0.125f;
        cubeRotPlaced.visible = false;
        //linear slider
        slider.usable = false;
        // The slider has a single step; processTriangleBack treats reaching hotspot 1 at drag end
        // as the solve.
        LevelBase.hotspotClampUniform(slider, 1, 1);
        //sphere sliders
        foreach (var it in swaperBigList) {
            // Big and small swappers each get six positions and stay locked until their intro
            // animations complete, as handled in processCircleBack.
            LevelBase.hotspotClampUniform(it, 6, 1);
            it.usable = false;
            LevelBase.useVibration(it);
        }
        foreach (var it in swaperSmallList) {
            LevelBase.hotspotClampUniform(it, 6, 1);
            it.usable = false;
        }

        keyHolder.usable = false;
        leverPlaced.visible = false;
        keySolved.visible = false;

        //set zoom areas
        for (int i = 0; i < circleRotList.Length; i++) {
            circleRotList[i].area = circleRotZoomList[i];
            LevelBase.useVibration(circleRotList[i]);
        }
        for (int i = 0; i < sixRotList.Length; i++) {
            sixRotList[i].area = sixRotZoomList[i];
            LevelBase.useVibration(sixRotList[i]);
        }
        triangleRot1.area = triangleRotZoom1;
        LevelBase.useVibration(triangleRot1);
        triangleRot2.area = triangleRotZoom2;
        LevelBase.useVibration(triangleRot2);
        triangleRot3.area = triangleRotZoom3;
        LevelBase.useVibration(triangleRot3);
        for (int i = 0; i < cubeRotList.Length; i++) {
            cubeRotList[i].area = cubeRotZoomList[i];
            LevelBase.useVibration(cubeRotList[i]);
        }
        for (int i = 0; i < cubeRotBackList.Length; i++) {
            cubeRotBackList[i].area = CRBackZoomList[i];
            LevelBase.useVibration(cubeRotBackList[i]);
        }
        slider.area = sliderZoom;
        LevelBase.useVibration(slider);
        LevelBase.useVibration(plug);
        LevelBase.useVibration(leverPlaced);
        LevelBase.useVibration(keySolved);
    }
    #endregion Initialization

    #region Process Event
    /// <summary>
    /// Every event reaches every handler. setCurrentPuzzle runs last so it sees any flag a handler
    /// changed during this same event.
    /// </summary>
    public static void processEvent(InteractionEvent type) {
        LevelBase.processCagePlaceAnimation(type, helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);

        processCircleRotator(type);
        processSixRotator(type);
        processTriangleRotator(type);
        processCubeRotator(type);
        processTriangleBack(type);
        processCubeBack(type);
        processCircleBack(type);
        processKeyLever(type);

        LevelBase.processGems(type, gemList);
        LevelBase.processNote(type, note);

        LevelBase.processCageDoorKey(keySolved, itemKey, 
            new Element[] { Doors, lockTop, lockBottom },
            keyHit, type, 
            new Element[] { lockTop, lockBottom },
            camWholeCage, -1.8f, 0.95f);
        LevelBase.processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase, -1);

        setCurrentPuzzle();
    }

    /// <summary>
    /// Polls the rotator group until rotatorPuzzleUpdate reports true, then locks the rotators and
    /// plays empCircle. The flag it sets is what allows processCircleBack to start checking.
    /// </summary>
    static void processCircleRotator(InteractionEvent type) {
        if (!circleRotatorSolved) {
            circleRotatorSolved = LevelBase.rotatorPuzzleUpdate(circleRotList, type);
            if (circleRotatorSolved) {
                foreach (var it in circleRotList) {
                    it.usable = false;
                }
                LevelBase.playAnimation(empCircle);
            }
        }
    }

    /// <summary>
    /// The solve locks the six rotators and opens the triangle doors. The triDoor1 check sits
    /// outside the solved guard because the door animation finishes on a later event.
    /// </summary>
    static void processSixRotator(InteractionEvent type) {
        if (!sixRotatorSolved) {
            sixRotatorSolved = LevelBase.rotatorPuzzleUpdate(sixRotList, type);
            if (sixRotatorSolved) {
                foreach (var it in triDoorList) {
                    LevelBase.playAnimation(it);
                }
                foreach (var it in sixRotList) {
                    it.usable = false;
                }
            }
        }
        if (type == InteractionEvent.Animation && LevelBase.animationEnded == triDoor1) {
            triPickup.usable = true;
        }
    }

    static void processTriangleRotator(InteractionEvent type) {
        if (!triangleRotatorSolved) {
            // The result counts as a solve only once triangleRot4 has been placed and made
            // visible; after the solve, rotator 4 is locked and empTri plays, and the end of that
            // animation enables the slider.
            var changed = LevelBase.rotatorPuzzleUpdate(triangleRotList, type, -1, triangleRotatorSolution);
            if (triangleRot4.visible && changed) {
                triangleRotatorSolved = true;
                triangleRot4.usable = false;
                LevelBase.playAnimation(empTri);
            }
        }
        // Dropping itemTri on its socket reveals the fourth rotator, hides the socket and takes
        // the item out of the inventory.
        if (type == InteractionEvent.Up && LevelBase.selectedItem == itemTri 
            && placeTri.hit) {
            LevelBase.setVisible(triangleRot4, true);
            LevelBase.setVisible(placeTri, false);
            LevelBase.removeSelectedItem();
        }
    }

    static void processTriangleBack(InteractionEvent type) {
        // Between the triangle solve and the slider solve, every gate copies the slider's position
        // on each frame, so the gates move with the player's drag.
        if (type == InteractionEvent.Update) {
            if (triangleRotatorSolved && !triangleBackSolved) {
                foreach (var it in gateList) {
                    it.current = slider.current;
                }
            }
        }
        if (type == InteractionEvent.DragStart || type == InteractionEvent.DragEnd) {
            if (slider.focused) {
                LevelBase.dragElement(slider, type, float.PositiveInfinity);
                // Releasing the slider at its end locks it and plays the gates through their full
                // animation; the end of gate1's animation then enables the square pickup.
                if (type == InteractionEvent.DragEnd && LevelBase.getCurrentHotspot(slider) == 1) {
                    slider.usable = false;
                    triangleBackSolved = true;

                    foreach (var it in gateList) {
                        LevelBase.playAnimation(it, 0, 1, 0, 0, null, 1, false);
                    }
                }
            }
        }
        if (type == InteractionEvent.Animation) {
            if (LevelBase.animationEnded == empTri) {
                slider.usable = true;
            }
            if (LevelBase.animationEnded == gate1) {
                fourPickup.usable = true;
            }
        }
    }

    static void processCubeRotator(InteractionEvent type) {
        if (!cubeRotatorSolved) {
            var isRotated = LevelBase.rotatorPuzzleUpdate(cubeRotList, type);
            // Any of the even hotspots 0, 2, 4 or 6 out of eight counts as correctly placed.
            // Requiring the piece to be unfocused keeps the puzzle from solving while it is still
            // being dragged.
            var isPlaced = LevelBase.getCurrentHotspot(cubeRotPlaced) == 0 || LevelBase.getCurrentHotspot(cubeRotPlaced) == 2
                || LevelBase.getCurrentHotspot(cubeRotPlaced) == 4 || LevelBase.getCurrentHotspot(cubeRotPlaced) == 6;
            if (isRotated && isPlaced && !cubeRotPlaced.focused) {
                cubeRotatorSolved = true;
                cubeRotPlaced.usable = false;
                LevelBase.playAnimation(empCube);
            }
        }
        if (type == InteractionEvent.Up 
            && LevelBase.selectedItem == itemFour && placeFour.hit) {
            LevelBase.setVisible(cubeRotPlaced, true);
            LevelBase.setVisible(placeFour, false);
            LevelBase.removeSelectedItem();
        }
        if (type == InteractionEvent.DragStart || type == InteractionEvent.DragEnd) {
            if (cubeRotPlaced.focused) {
                // The placed square piece turns freely by spinning and is not part of the rotator
                // group.
                LevelBase.spinRotate(cubeRotPlaced, -1, type);
            }
        }
    }

    static void processCubeBack(InteractionEvent type) {
        // The back cube rotators are checked only after the front cube puzzle is solved. Their
        // solve opens the end doors, and doorEnd1 finishing enables the lever pickup.
        if (cubeRotatorSolved && !cubeBackRotatorSolved) {
            cubeBackRotatorSolved = LevelBase.rotatorPuzzleUpdate(cubeRotBackList, type);
            if (cubeBackRotatorSolved) {
                foreach (var it in doorEndList) {
                    LevelBase.playAnimation(it);
                }
            }
        }
        if (type == InteractionEvent.Animation) {
            if (LevelBase.animationEnded == doorEnd1) {
                leverPickup.usable = true;
            }
        }
    }

    static void processCircleBack(InteractionEvent type) {
        // On each Update after the circle rotator is solved, the puzzle is assumed solved and then
        // cleared on any failure: two big swappers committed to the same hotspot, or a solution
        // row whose big and small swappers differ. For example, if big swapper 2 and small swapper
        // 5 both sit at hotspot 3, row {2, 5} passes.
        if (type == InteractionEvent.Update && circleRotatorSolved && !circleBackSolved) {
            circleBackSolved = true;
            //check if all elements aim to different position
            for (int i = 0; i < swaperBigList.Length; i++) {
                for (int j = i + 1; j < swaperBigList.Length; j++) {
                    if (swaperBigList[i].commitedHotspot == swaperBigList[j].commitedHotspot) {
                        circleBackSolved = false;
                        break;
                    }
                }
                if (swaperBigList[circleBackSolution[i, 0]].commitedHotspot != swaperSmallList[circleBackSolution[i, 1]].commitedHotspot) {
                    circleBackSolved = false;
                    break;
                }
            }

            // On success the view switches to the second circle camera, the sphere-open animations
            // play and the big swappers are locked. sphereOpen1 finishing starts the extrusions in
            // processKeyLever.
            if (circleBackSolved) {
                Game.switchZoomCamera(camCircle2);
                circleZoom.usable = false;
                foreach (var it in sphereOpenList) {
                    LevelBase.playAnimation(it);
                }
                foreach (var it in swaperBigList) {
                    it.usable = false;
                }
            }
        }

        if (type == InteractionEvent.DragStart || type == InteractionEvent.DragEnd) {
            foreach (var it in swaperBigList) {
                if (it.focused) {
                    LevelBase.dragRotate(it, 1.25f, type);
                }
            }

            if (plug.focused) {
                // Dragging upward pushes the plug, since the vertical change is negated and scaled
                // by 10. Once the plug passes 0.8, every swapper plays its default clip and the
                // plug loses focus and locks.
                LevelBase.dragSnapToEnd(type, plug, -LevelBase.changeRelative.y * 10, 0.8f, true);
                if (plug.current > 0.8f) {
                    foreach (var it in swaperBigList) {
                        LevelBase.playAnimation(it);
                    }
                    foreach (var it in swaperSmallList) {
                        LevelBase.playAnimation(it);
                    }
                    LevelBase.playAnimation(plug, 0, 1, 0, 0, null, 1, false);
                    plug.focused = false;
                    plug.usable = false;
                }
            }
        }

        if (type == InteractionEvent.Animation) {
            // When swaperBig1 finishes clip 0, each swapper pair is restarted on clip 1 with its
            // index i passed as the final argument. Clearing swaperInitialized makes the block
            // below wait for those clips to finish.
            if (LevelBase.animationEnded == swaperBig1 && swaperBig1.animationClip == 0) {
                for (int i = 0; i < swaperSmallList.Length; i++) {
                    LevelBase.stopAnimation(swaperSmallList[i]);
                    LevelBase.playAnimation(swaperSmallList[i], 1, 1, 0, 0, null, 1, true, true, i);
                    LevelBase.stopAnimation(swaperBigList[i]);
                    LevelBase.playAnimation(swaperBigList[i], 1, 1, 0, 0, null, 1, true, true, i);
                }
                swaperInitialized = false;
            }

            // After any swapper animation ends, all swappers become usable only when none of them,
            // big or small, is still playing clip 1.
            if (!swaperInitialized) {
                if (swaperBigList.Any(o => LevelBase.animationEnded == o)
                    || swaperSmallList.Any(o => LevelBase.animationEnded == o)) {
                    if (!swaperBigList.Any(o => o.animationState == AnimationState.Playing && o.animationClip == 1)) {
                        if (!swaperSmallList.Any(o => o.animationState == AnimationState.Playing && o.animationClip == 1)) {
                            swaperInitialized = true;
                            for (int i = 0; i < swaperSmallList.Length; i++) {
                                swaperSmallList[i].usable = true;
                                swaperBigList[i].usable = true;
                            }
                        }
                    }
                }
            }
        }
    }

    static void processKeyLever(InteractionEvent type) {
        if (type == InteractionEvent.Update) {
            // Until the key pickup is enabled, the key holder copies the lever's rotation each
            // frame; once it is enabled, the holder stays frozen at its last angle.
            if (!keyPickup.usable) {
                keyHolder.current = keyHolder.commited = leverPlaced.current;
            }
        }
        if (type == InteractionEvent.DragStart || type == InteractionEvent.DragEnd) {
            if (leverPlaced.focused) {
                // The lever turns by dragging and snaps to its end once the turn passes 0.8.
                LevelBase.dragRotateSnapToEnd(type, leverPlaced, -2, 0.8f, true);
            }
        }
        // The lever can only land once keyHolder.hit registers, and keyHolder becomes usable only
        // after extrudeLong finishes.
        if (type == InteractionEvent.Up && LevelBase.selectedItem == itemLever && keyHolder.hit) {
            LevelBase.setVisible(leverPlaced, true);
            LevelBase.removeSelectedItem();
        }
        if (type == InteractionEvent.Animation) {
            if (LevelBase.animationEnded == sphereOpen1) {
                LevelBase.playAnimation(extrudeMid);
                LevelBase.playAnimation(extrudeLong);
            }
            if (LevelBase.animationEnded == extrudeLong) {
                keyHolder.usable = true;
            }
            // The lever's animation ending locks the holder, releases the key and marks the handle
            // as turned.
            if (LevelBase.animationEnded == leverPlaced) {
                keyHolder.usable = false;
                keyPickup.usable = true;
            circleBackHandleTurned = true;
            }
        }
    }

    #endregion Process Event

    /// <summary>
    /// Reports the first unsolved stage in a fixed order, which differs from the order the handlers
    /// run in. For example, with the six rotator solved and the slider unsolved, the result is 1,
    /// even if the circle rotator is already solved.
    /// </summary>
    private static void setCurrentPuzzle() {
        if (!sixRotatorSolved) {
            Game.currentPuzzle = 0;
        } else if (!triangleBackSolved) {
            Game.currentPuzzle = 1;
        } else if (!cubeRotatorSolved) {
            Game.currentPuzzle = 2;
        } else if (!cubeBackRotatorSolved) {
            Game.currentPuzzle = 3;
        } else if (!circleRotatorSolved) {
            Game.currentPuzzle = 4;
        } else if (!swaperInitialized) {
            Game.currentPuzzle = 5;
        } else if (!circleBackSolved) {
            Game.currentPuzzle = 6;
        } else if (!circleBackHandleTurned) {
            Game.currentPuzzle = 7;
        } else {
            Game.currentPuzzle = 8;
        }
    }
}
