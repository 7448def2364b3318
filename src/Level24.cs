/*
 * Runs one cage level as a chain of puzzles whose progress lives in static flags. init resets
 * those flags, builds the swap puzzle and button queue, registers zoom cameras and locks most
 * elements; it must run before processEvent, which dereferences the swap puzzle on the first
 * event. processEvent then runs every stage handler on each event in a fixed order. The letter
 * rotators free valve 1, which turns to free the opener; placing it opens the big doors for the
 * shape swap and symbol rotators, then sliders and a six-button code give valve 2, valve 2 gives
 * valve 3, and valve 3 raises water that leads to the key.
 */
using System.Collections.Generic;
using UnityEngine;

public class Level24 : LevelBase24 {
  /// <summary>
  /// Stage flags; each guards its handler, so once set, that stage's code stops running on later
  /// events.
  /// </summary>
  private static bool openerPickedUp;
  private static bool rotatorsSolved;
  private static bool valve1PickedUp;
  private static bool shapeRotatorsSolved;
  private static bool valve2PickedUp;
  private static bool valve3PickedUp;
  private static bool boilerSolved;
  private static bool openerPlaced;
  private static Puzzles.SwapPuzzle shapesSwap;
  /// <summary>
  /// Holds at most the six most recent button presses, oldest first.
  /// </summary>
  private static Queue<int> pressedNumButtons;
  private static int[] buttonSolution;

  public static void init() {
    initBase();
    initLevel();
    cageBaseRotationInit(baseRotation, CageRotationBase);
    initGems(gemList, gem1ZoomList);
    initKey(keySolved);
    initItems(new Element[] { Key, valve1Pickup, valve2Pickup, valve3Pickup, openerPickup }, new Element[] { itemKey, itemValve1, itemValve2, itemValve3, itemOpener });

    registerZoomArea(valve3Zoom, camValve3);
    registerZoomArea(symbolsZoom, camSymbols);
    registerZoomArea(wheelsZoom, camWheels);
    registerZoomArea(box1Zoom, camBox1);
    registerZoomArea(valve2Zoom, camValve2);
    registerZoomArea(furnaceZoom, camFurnace);
    registerZoomArea(gem2Zoom, camGem2);
    registerZoomArea(gem3Zoom, camGem3);
    registerZoomArea(doorZoom, camDoor);
    registerZoomArea(null, camWholeCage);

    openerPickedUp = false;
    rotatorsSolved = false;
    valve1PickedUp = false;
    shapeRotatorsSolved = false;
    valve2PickedUp = false;
    valve3PickedUp = false;
    boilerSolved = false;
    openerPlaced = false;

    List<Element> swappers = new List<Element>(swappers_List);
    List<Element> empSwappers = new List<Element>(empSwappers_List);
    // Target order for the four swappers, passed with one group that holds all four indices.
    List<int> swappersSolution = new List<int>() { 3, 0, 2, 1 };
    shapesSwap = new Puzzles.SwapPuzzle(swappers, empSwappers, swappersSolution, new List<List<int>> { new List<int>() { 0, 1, 2, 3 } }, 0.015f, 0.030f, 0.25f, Vector3.up);

    // The capacity is only an initial size; the trimming in processShapeRotators keeps the count
    // at six or fewer.
    pressedNumButtons = new Queue<int>(7);
    // Compared index by index against the queue from oldest press to newest.
    buttonSolution = new int[] { 2, 3, 0, 1, 3, 2 };

    setArea(gem2Lever, gem2LeverClick);
    setArea(slider1, slider1Click);
    setArea(slider_1, sliderClick_1);
    setArea(slider_2, sliderClick_2);

    // rotatorLetter_List and rotatorsClick_List are read by the same index, so they must stay the
    // same length and order.
    for (int i = 0; i < rotatorLetter_List.Length; i++) {
      setHotspots(rotatorLetter_List[i], 6, true);
      setArea(rotatorLetter_List[i], rotatorsClick_List[i]);
    }
    for (int i = 0; i < rotatorsSymbols_List.Length; i++) {
      setHotspots(rotatorsSymbols_List[i], 6, true);
      setArea(rotatorsSymbols_List[i], rotatorsSymbolsClick_List[i]);
      // Symbol rotators stay locked until the shape swap is solved.
      rotatorsSymbols_List[i].usable = false;
    }

    setHotspots(rotatorLuna, 1);
    setHotspots(gem3Rot, 2);

    setArea(Key, KeyPickupArea);

    setVisible(opener1Placed, false, false);
    setVisible(opener2Placed, false, false);

    Key.usable = false;
    valve1Pickup.usable = false;
    valve2Pickup.usable = false;
    valve3Pickup.usable = false;
    openerPickup.usable = false;

    leverFurnace.usable = false;

    slider1.usable = false;
    slider_1.usable = false;
    slider_2.usable = false;

    swappers_1.usable = false;
    swappers_2.usable = false;
    swappers_3.usable = false;
    swappers_4.usable = false;

    rotatorsSymbols_1.usable = false;
    rotatorsSymbols_2.usable = false;
    rotatorsSymbols_3.usable = false;
    rotatorsSymbols_4.usable = false;

    rotatorBack.usable = false;

    // Starting hotspots 2, 4, 5, 1 all differ from the solution 1, 1, 2, 2 checked in
    // processShapeRotators.
    setToHotspot(rotatorsSymbols_1, 2);
    setToHotspot(rotatorsSymbols_2, 4);
    setToHotspot(rotatorsSymbols_3, 5);
    setToHotspot(rotatorsSymbols_4, 1);

    setVisible(valve1Placed, false, false);
    setVisible(valve2Placed, false, false);
    setVisible(valve3Placed, false, false);

    gem2.usable = false;
    gem3.usable = false;
  }

  public static void processEvent(InteractionEvent type) {
    currentEventType = type;
    // Each handler sees state changed by earlier handlers in this same event, so reordering these
    // calls can delay a stage by one event.
    processCagePlaceAnimationNew(helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);
    processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase);
    processLuna();
    processRotators();
    processShapeRotators();
    processValve2Puzzle();
    processBoiler();
    processRound();
    // The parameterless overload is this class's gem lever and rotator; the next call is a
    // separate overload taking the gem list.
    processGems();
    processGems(type, gemList);
    processCageDoorKeyNew(keySolved, itemKey, new Element[] { doorCage }, keyHole, new Element[0], camWholeCage, -1.8f, 0.95f);
    // Runs last so the puzzle index reflects flags changed during this event.
    setCurrentPuzzle();
  }

  private static void processLuna() {
    if (!openerPickedUp) {
      // Luna can only be turned while the main rotator is at its start; after that, a play call is
      // issued on it each event until it sits at hotspot 0.
      if (isAtStart(rotatorMain)) {
        rotateAbove(rotatorLuna);
      } else if (!isAtHotspot(rotatorLuna, 0)) {
        play(rotatorLuna, 1f, -1, 0f, 0);
      }

      if (checkItemPlaced(itemValve1, valve1ItemPlace, false)) {
        setVisible(valve1Placed, true);
        play(valve1Placed, 1);
        valve1ItemPlace.usable = false;
      }
      if (hasEnded(valve1Placed)) {
        // Once the placement animation finishes, clicks on the placed valve drive rotatorValve1
        // through two hotspots.
        setArea(rotatorValve1, valve1Placed);
        setHotspots(rotatorValve1, 2, false);
      }
      rotateAbove(rotatorValve1);
      if (animateToEnd(rotatorValve1, 0.5f)) {
        openerPickup.usable = true;
      }
      // The main rotator and box door copy the valve rotator every event, so turning the valve
      // moves the main rotator off its start and locks luna.
      rotatorMain.current = rotatorValve1.current;
      boxRotatorsDoorie.current = rotatorValve1.current;
      if (checkTakeItem(openerPickup, itemOpener)) {
        openerPickedUp = true;
      }
    }
  }

  private static void processRotators() {
    if (!rotatorsSolved) {
      foreach (var rot in rotatorLetter_List) {
        rotateFacing(rot, rot.gameObject.transform.forward);
      }

      // && binds tighter than ||, so two combinations solve it: hotspots 4, 5, 0, 1 or the
      // mirrored 1, 0, 5, 4.
      if (isAtHotspot(rotatorLetter_1, 4)
          && isAtHotspot(rotatorLetter_2, 5)
          && isAtHotspot(rotatorLetter_3, 0)
          && isAtHotspot(rotatorLetter_4, 1)
          || isAtHotspot(rotatorLetter_1, 1)
          && isAtHotspot(rotatorLetter_2, 0)
          && isAtHotspot(rotatorLetter_3, 5)
          && isAtHotspot(rotatorLetter_4, 4)
      ) {
        play(doorFirstValve);
        rotatorsSolved = true;
      }
    }
    if (rotatorsSolved && !valve1PickedUp) {
      // The !usable check keeps this from firing again once the pickup is enabled after the door
      // is halfway open.
      if (!valve1Pickup.usable && isAtEnd(doorFirstValve, 0.5f)) {
        valve1Pickup.usable = true;
      }
      if (checkTakeItem(valve1Pickup, itemValve1)) {
        valve1PickedUp = true;
      }
    }
  }

  private static void processShapeRotators() {
    if (!shapeRotatorsSolved) {
      // doorsBig_1 is first played by processRound when the opener is placed; the swap is enabled
      // once it ends.
      if (hasEnded(doorsBig_1)) shapesSwap.enable();

      if (shapesSwap.process()) {
        play(doorsBig_3);
        play(doorsBig_4);
        rotatorsSymbols_1.usable = true;
        rotatorsSymbols_2.usable = true;
        rotatorsSymbols_3.usable = true;
        rotatorsSymbols_4.usable = true;
      }

      if (hasEnded(doorsBig_3)) {
        foreach (var r in rotatorsSymbols_List) {
          r.usable = true;
        }
      }

      foreach (var r in rotatorsSymbols_List) {
        rotateFacing(r, r.gameObject.transform.forward);
      }

      // With the symbols at 1, 1, 2, 2, all big doors get the same play call used to return
      // buttons to their start; the next check waits for doorsBig_1 to end at its start.
      if (isAtEnd(doorsBig_3)
          && isAtHotspot(rotatorsSymbols_1, 1)
          && isAtHotspot(rotatorsSymbols_2, 1)
          && isAtHotspot(rotatorsSymbols_3, 2)
          && isAtHotspot(rotatorsSymbols_4, 2)
      ) {
        play(doorsBig_1, 1f, -1, 0f, 0);
        play(doorsBig_2, 1f, -1, 0f, 0);
        play(doorsBig_3, 1f, -1, 0f, 0);
        play(doorsBig_4, 1f, -1, 0f, 0);
      }

      if (hasEnded(doorsBig_1) && isAtStart(doorsBig_1)) {
        play(boxSymbols);
        shapeRotatorsSolved = true;
      }
    }
    if (shapeRotatorsSolved && !valve2PickedUp) {
      if (hasEnded(boxSymbols)) {
        slider_1.usable = true;
        slider_2.usable = true;
      }
      dragLinear(slider_1);
      dragLinear(slider_2);
      animateToEnd(slider_1, 0.5f);
      animateToEnd(slider_2, 0.5f);

      // The isAtStart check keeps doorRotator from being restarted on every event once both
      // sliders are at their ends.
      if (isAtEnd(slider_1) && isAtEnd(slider_2) && isAtStart(doorRotator)) {
        play(doorRotator);
      }

      if (!rotatorBack.usable && isAtEnd(doorRotator, 0.5f) && isAtStart(doorButtons_1)) {
        rotatorBack.usable = true;
      }
      rotateAbove(rotatorBack);
      animateToEnd(rotatorBack, 0.5f);
      // Both button doors follow rotatorBack, so turning it opens them together.
      doorButtons_1.current = doorButtons_2.current = rotatorBack.current;

      // Clip 0 runs once to present the buttons, and rotatorBack loses focus so it can no longer
      // be dragged mid-sequence.
      if (isClip(numbButtons_1, 0) && !isPlaying(numbButtons_1)
          && isAtStart(numbButtons_1) && isAtEnd(doorButtons_1, 0.5f)
      ) {
        play(numbButtons_1, 1, -1, 0.25f);
        play(numbButtons_2, 1, -1, 0.25f);
        play(numbButtons_3, 1, -1, 0.25f);
        play(numbButtons_4, 1, -1, 0.25f);
        rotatorBack.focused = false;
      }

      // After that, clip 1 is each button's press animation.
      if (hasEnded(numbButtons_1) && isClip(numbButtons_1, 0)) {
        setClip(numbButtons_1, 1);
        setClip(numbButtons_2, 1);
        setClip(numbButtons_3, 1);
        setClip(numbButtons_4, 1);
      }

      for (int i = 0; i < numbButtons_List.Length; i++) {
        Element button = numbButtons_List[i];
        // A press counts only when the button is at the start of clip 1, so clicks during its
        // animation are ignored. Example: presses 1, 2, 3, 0, 1, 3, 2 leave 2, 3, 0, 1, 3, 2 after
        // the oldest is dropped, which matches.
        if (pressed(button) && isClip(button, 1) && isAtStart(button)) {
          pressedNumButtons.Enqueue(i);
          if (pressedNumButtons.Count > 6) {
            pressedNumButtons.Dequeue();
          }
          play(button);
        }
        // A finished press is sent back to its start so it can be pressed again.
        if (hasEnded(button) && isClip(button, 1) && isAtEnd(button)) {
          play(button, 1f, -1, 0f, 0);
        }
      }

      int j = 0;
      // Requires exactly six entries, each equal to the solution at the same position.
      bool solved = pressedNumButtons.Count == 6;
      foreach (var num in pressedNumButtons) {
        if (num != buttonSolution[j]) {
          solved = false;
        }
        j++;
      }
      // The buttons are disabled right after, so numbButtons_1.usable keeps valve2Door from being
      // replayed on later events.
      if (solved && numbButtons_1.usable) {
        for (int i = 0; i < numbButtons_List.Length; i++) {
          numbButtons_List[i].usable = false;
        }
        play(valve2Door, 1, -1, 0.5f);
      };
      if (!valve2Pickup.usable && isAtEnd(valve2Door)) {
        valve2Pickup.usable = true;
      }
      if (checkTakeItem(valve2Pickup, itemValve2)) {
        valve2PickedUp = true;
      }
    }
  }

  private static void processValve2Puzzle() {
    if (!valve3PickedUp) {
      if (checkItemPlaced(itemValve2, valve2PlaceClick, false)) {
        play(valve2Placed);
        setVisible(valve2Placed);
        valve2PlaceClick.usable = false;
      }
      if (hasEnded(valve2Placed)) {
        setArea(rotatorValve2, valve2Placed);
      }
      rotateAbove(rotatorValve2);
      // The slider mount copies the valve rotator, so turning the valve moves it too.
      sliders1Rot.current = rotatorValve2.current;
      if (animateToEnd(rotatorValve2, 0.75f)) {
        slider1.usable = true;
      }
      dragLinear(slider1);
      animateToEnd(slider1, 0.75f);

      // Releasing slider1 opens the door that holds valve 3.
      if (hasEnded(slider1)) {
        play(doorValve3);
      }
      if (!valve3Pickup.usable && isAtEnd(doorValve3, 0.5f)) {
        valve3Pickup.usable = true;
      }
      if (checkTakeItem(valve3Pickup, itemValve3)) {
        valve3PickedUp = true;
      }
    }
  }

  private static void processBoiler() {
    if (!boilerSolved) {
      if (checkItemPlaced(itemValve3, valve3PlaceClick, false)) {
        play(valve3Placed);
        setVisible(valve3Placed);
        valve3PlaceClick.usable = false;
      }
      if (hasEnded(valve3Placed)) {
        setArea(rotatorValve3, valve3Placed);
      }
      rotateAbove(rotatorValve3, -0.5f);
      animateToEnd(rotatorValve3, 0.5f);
      // Water depth scale is 1 minus the valve rotation; for example, current 0.25 gives 0.75.
      water.gameObject.transform.localScale = new Vector3(water.gameObject.transform.localScale.x,
          water.gameObject.transform.localScale.y, 1f - rotatorValve3.current);

      // The water cylinder is snapped to the marker position on every event.
      cylinderWater.gameObject.transform.position = empWaterLocation.gameObject.transform.position;

      // When the valve finishes turning, the water rises and the view switches to the furnace
      // camera.
      if (hasEnded(rotatorValve3)) {
        play(waterRise, 1, -1, 0.5f);
        Game.switchZoomCamera(camFurnace);
      }
      if (isAtEnd(waterRise) && isAtStart(silverDoor1)) {
        play(silverDoor1);
        play(silverDoor2);
      }
      if (hasEnded(silverDoor1)) {
        leverFurnace.usable = true;
      }
      dragLinear(leverFurnace);
      // Once the water has risen, both key doors follow the lever unless they are animating;
      // before that, a lever that is released off its start gets a play call instead.
      if (isAtEnd(waterRise)) {
        if (!isPlaying(keyDoor_1)) keyDoor_1.current = leverFurnace.current;
        if (!isPlaying(keyDoor_2)) keyDoor_2.current = leverFurnace.current;
      } else if (!leverFurnace.focused && !isAtStart(leverFurnace)) {
        play(leverFurnace, 1f, -1, 0f, 0);
      }
      // Snapping the lever to its end plays both key doors the rest of the way.
      if (animateToEnd(leverFurnace, 0.5f)) {
        play(keyDoor_1);
        play(keyDoor_2);
      }
      if (!Key.usable && isAtEnd(keyDoor_1, 0.5f)) {
        Key.usable = true;
      }
      // Taking the key ends this handler; the door itself is handled by processCageDoorKeyNew.
      if (checkTakeItem(Key, itemKey)) {
        boilerSolved = true;
      }
    }
  }

  private static void processRound() {
    if (!openerPlaced) {
      if (checkItemPlaced(itemOpener, openerPlace, false)) {
        setVisible(opener1Placed);
        setVisible(opener2Placed);
        play(opener1Placed);
        play(opener2Placed);
        openerPlace.usable = false;
      }

      // When the opener animation ends, the big doors open and the swappers unlock;
      // processShapeRotators sees doorsBig_1 end and enables the swap.
      if (hasEnded(opener1Placed)) {
        play(doorsBig_1);
        play(doorsBig_2);
        swappers_1.usable = true;
        swappers_2.usable = true;
        swappers_3.usable = true;
        swappers_4.usable = true;
        openerPlaced = true;
      }
    }
  }


  /// <summary>
  /// Runs on every event with no stage flag, so the gem lever and rotator stay active for the whole
  /// level.
  /// </summary>
  private static void processGems() {
    dragLinear(gem2Lever);
    gem2Door.current = gem2Lever.current;
    if (animateToEnd(gem2Lever, 0.5f)) {
      gem2.usable = true;
    }

    rotateFacing(gem3Rot, gem3Rot.gameObject.transform.forward);
    // At hotspot 1 the rotator is locked and gem3 becomes takeable.
    if (isAtHotspot(gem3Rot, 1)) {
      gem3Rot.usable = false;
      gem3.usable = true;
    }
  }

  /// <summary>
  /// The first unmet flag in chain order gives the index, from 0 to 6; rotatorsSolved and
  /// openerPlaced are not checked here.
  /// </summary>
  private static void setCurrentPuzzle() {
    if (!valve1PickedUp) {
      Game.currentPuzzle = 0;
    } else if (!openerPickedUp) {
      Game.currentPuzzle = 1;
    } else if (!shapeRotatorsSolved) {
      Game.currentPuzzle = 2;
    } else if (!valve2PickedUp) {
      Game.currentPuzzle = 3;
    } else if (!valve3PickedUp) {
      Game.currentPuzzle = 4;
    } else if (!boilerSolved) {
      Game.currentPuzzle = 5;
    } else {
      Game.currentPuzzle = 6;
    }
  }
}
