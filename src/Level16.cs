/*
 * Runs the puzzles of one level as static state driven by interaction events: init resets the
 * state and configures the elements, and processEvent must come after it because the box grid and
 * mover fields are only set up there. processEvent hands each event to the handlers for items,
 * boxes and sliders, the ring rotators, the secret door, the gems, the note, the cage base and the
 * cage door key, in that order. setCurrentPuzzle runs last, so it sees any solve flags changed by
 * the same event. Drag events (Down, DragEnd) move things, and Update events run the solution
 * checks and animations.
 */
using UnityEngine;


public class Level16 : LevelBase16 {
	/// <summary>
	/// Each ring rotator and hint rotator has eight snap positions, and a position is stored as
	/// hotspot/8, so hotspot 3 is 0.375 of a turn.
	/// </summary>
	private static int numHotspots8 = 8;
	/// <summary>
	/// Placed rotators snap in quarter turns, so their currentHotspot ranges over 0..3.
	/// </summary>
	private static int numHotspots4 = 4;

	// rotators
	private static bool rotator1Solved;
	/// <summary>
	/// A rotator's flag is set by the Update check in processRotators and is cleared again only by
	/// init. While it is set, the rotator's rings stop taking drags, and setCurrentPuzzle reads all
	/// four flags.
	/// </summary>
	private static bool rotator2Solved;
	private static bool rotator3Solved;
	private static bool rotator4Solved;
	/// <summary>
	/// Multiplies the horizontal drag delta when a ring is spun. The sign is negated in
	/// processRotators, so dragging in +x turns the ring backwards.
	/// </summary>
	private static float rotationSpeedRotator = 1.2f;

	/// <summary>
	/// Starting hotspot of each ring, where index i belongs to ring i of the matching list. For
	/// example, 3 becomes 3f/8 = 0.375 in init, and none of these starts is a solved combination.
	/// </summary>
	private static int[] startingPosRotator1 = new int[] {1,2,3};
	private static int[] startingPosRotator2 = new int[] {2,1,5};
	private static int[] startingPosRotator3 = new int[] {1,3,7};
	private static int[] startingPosRotator4 = new int[] {3,1,5};

	// boxes
	private static int iMover1Point;
	/// <summary>
	/// Each mover in box 4 has three values. Point is the grid index it rests on, or -1 while it
	/// travels along an edge. Line is the edge index it travels on, or -1 while it rests on a
	/// point. Closest is the endpoint it glides to when released.
	/// </summary>
	private static int iMover1Line;
	private static int iMover2Point;
	private static int iMover2Line;
	private static int iMover1Closest;
	private static int iMover2Closest;

	// box4
	private static int[] box4Layout;
	/// <summary>
	/// Lines maps each of the nine grid points to the edges touching it, and Points maps each of
	/// the eight edges to its two endpoints. Layout lists the occupied points: slot 0 is a blocker
	/// on point 4, and slots 1 and 2 are the two movers.
	/// </summary>
	private static int[][] box4Lines;
	private static int[][] box4Points;

	/// <summary>
	/// All state is static, so instances carry nothing.
	/// </summary>
	public Level16() {}

	/// ------------------
	/// general init / processEvent / helper methods

	public static void init() {
		// basic init
        LevelBase.initBase();
		// init also resets every static below, so calling it again restarts the level from its
		// starting positions.
		LevelBase16.initLevel();

		// object specific init
		LevelBase.initGems(gemList, gem1ZoomList);
		LevelBase.initNote(note);
        // init the base of the rotating cage like a hotspot so that it`s draggable
        LevelBase.cageBaseRotationInit(baseRotation, CageRotationBase);

        // The keys stay unusable until their rotator is solved. The pairing is crossed: rotator 3
        // enables key2 and rotator 4 enables key3.
        key1.usable=false;key1.take=itemRotator1;
        key2.usable=false;key2.take=itemRotator2;
        key3.usable=false;key3.take=itemRotator3;
        key4.usable=false;key4.take=itemRotator4;key4.area=keyPickup2;

        // keyInCage becomes usable only when the cage key door opens in the Update branch of
        // processBoxes.
        keyInCage.usable=false;keyInCage.take=itemKey;keyInCage.area=keyPickup;


        // make rotator placements invisible
        rotPlaced1.visible=false;
        // The placed rotators stay hidden until a rotator item is dropped on a placement in
        // processItems. processBoxes ignores them while they are hidden.
        rotPlaced2.visible=false;
        rotPlaced3.visible=false;
        rotPlaced4.visible=false;

		keySolved.visible = false;

		// set local statics to default values
		rotator1Solved = false;
		// These flags must start false: the Update check skips a rotator whose flag is already
		// set, so a leftover true would leave that rotator solved.
		rotator2Solved = false;
		rotator3Solved = false;
		rotator4Solved = false;

		// init the dragging of rotators
		for (int i = 0;i < r1_rList.Length;i++) {
			r1_rList[i].dragType = DragType.Circular;
			LevelBase.hotspotRepeatUniform(r1_rList[i], numHotspots8, 1f);
			// current and commited are set together, so the start counts as an already committed
			// snap position and no drag is pending.
			r1_rList[i].current = r1_rList[i].commited = 1f*startingPosRotator1[i]/numHotspots8;
		}
		for (int i = 0;i < r2_rList.Length;i++) {
			r2_rList[i].dragType = DragType.Circular;
			LevelBase.hotspotRepeatUniform(r2_rList[i], numHotspots8, 1f);
			r2_rList[i].current = r2_rList[i].commited = 1f*startingPosRotator2[i]/numHotspots8;
		}
		for (int i = 0;i < r3_rList.Length;i++) {
			r3_rList[i].dragType = DragType.Circular;
			LevelBase.hotspotRepeatUniform(r3_rList[i], numHotspots8, 1f);
			r3_rList[i].current = r3_rList[i].commited = 1f*startingPosRotator3[i]/numHotspots8;
		}
		for (int i = 0;i < r4_rList.Length;i++) {
			r4_rList[i].dragType = DragType.Circular;
			LevelBase.hotspotRepeatUniform(r4_rList[i], numHotspots8, 1f);
			r4_rList[i].current = r4_rList[i].commited = 1f*startingPosRotator4[i]/numHotspots8;
		}

		// init the 4 rotator placements
		LevelBase.hotspotRepeatUniform(rotPlaced1, numHotspots4, 1f);
		LevelBase.hotspotRepeatUniform(rotPlaced2, numHotspots4, 1f);
		LevelBase.hotspotRepeatUniform(rotPlaced3, numHotspots4, 1f);
		LevelBase.hotspotRepeatUniform(rotPlaced4, numHotspots4, 1f);

		// set hint rotator 2 to default position
		rotatorHint2.dragType = DragType.Circular;
		LevelBase.hotspotRepeatUniform(rotatorHint2, numHotspots8, 1f);
		// Starts at hotspot 2. Gate hint 2 opens only when this rotator is committed at hotspot 0
		// or 4.
		rotatorHint2.current = rotatorHint2.commited = 2f/numHotspots8;

		// set box field 4 hint to default
		iMover1Point = 6;
		// Both movers start resting on points, mover 1 on 6 and mover 2 on 2, so they are not on
		// any edge.
		iMover1Line = -1;
		iMover2Point = 2;
		iMover2Line = -1;
		iMover1Closest = 6;
		iMover2Closest = 2;
		rotatorHint3.dragType = DragType.Circular;
		LevelBase.hotspotRepeatUniform(rotatorHint3, numHotspots8, 1f);
		// Hint rotator 3 starts at hotspot 3. Hotspots 0 and 4 remove the blocker on point 4 in
		// the Update branch of processBoxes.
		rotatorHint3.current = rotatorHint3.commited = 3f/numHotspots8;
		moverHint3_1.area = moverHint3Help_1;
		moverHint3_2.area = moverHint3Help_2;
		// Slot 0 holds point 4 as the blocker, or -1 once it is lifted. Slots 1 and 2 follow each
		// mover's Closest value, so one mover can never enter the other's point.
		box4Layout = new int[3];
		box4Layout[0] = 4;
		box4Layout[1] = iMover1Point;
		box4Layout[2] = iMover2Point;
		// Indexed by point. For example, point 1 touches edges 0, 1 and 2, which join it to points
		// 0, 2 and 3. Point 4 is the only link between points 0..3 and points 5..8, so the blocker
		// separates the two sides.
		box4Lines = new int[][] {
				new int[] {0},
				new int[] {0,1,2},
				new int[] {1},
				new int[] {2,3},
				new int[] {3,4},
				new int[] {4,5},
				new int[] {6},
				new int[] {5,6,7},
				new int[] {7}
		};
		// Indexed by edge, giving its endpoints a and b. dragAlongFork moves toward a when the
		// drag points along a-b and toward b otherwise.
		box4Points = new int[][] {
				new int[] {0,1},
				new int[] {1,2},
				new int[] {1,3},
				new int[] {3,4},
				new int[] {4,5},
				new int[] {5,7},
				new int[] {6,7},
				new int[] {7,8}
		};

		// init secret door
		gemSlider1.area = gemSliderHelp1;
		gemSlider2.area = gemSliderHelp2;
		// gem3 stays unusable until both gem sliders open the secret door in processSecretDoor.
		gem3.area = gem1Zoom3;
		gem3.usable = false;
		gem1Zoom3.usable = false;

		// link zoom areas to their cameras
		LevelBase.registerZoomArea(rotator1Zoom, camRotator1);
		LevelBase.registerZoomArea(rotator2Zoom, camRotator2);
		LevelBase.registerZoomArea(rotator3Zoom, camRotator3);
		LevelBase.registerZoomArea(rotator4Zoom, camRotator4);
		LevelBase.registerZoomArea(gateZoom, camGate);
		LevelBase.registerZoomArea(null, camSlider2Help);
		LevelBase.registerZoomArea(sliders2Zoom, camSliders2);
		LevelBase.registerZoomArea(sliders2TopZoom, camSlider2Top);
		LevelBase.registerZoomArea(sliders2BottomZoom, camSlider2Bottom);
		LevelBase.registerZoomArea(rotatorSingleZoom, camRotatorSingle);
		LevelBase.registerZoomArea(slidersZoom, camSliders);
		LevelBase.registerZoomArea(gem3CloseZoom, camGem3);
		LevelBase.registerZoomArea(null, camWholeCage);
		LevelBase.registerZoomArea(null, camKey);

		// The top and bottom slider zooms become usable when rotator 2 is solved, and keyPlace
		// becomes usable when the box placements are solved.
		sliders2BottomZoom.usable = false;
		sliders2TopZoom.usable = false;
		keyPlace.usable = false;

		// Vibration is enabled on every ring and on hint rotator 2, but not on hint rotator 3.
		foreach (Element e in r1_rList) LevelBase.useVibration(e,10);
		foreach (Element e in r2_rList) LevelBase.useVibration(e,10);
		foreach (Element e in r3_rList) LevelBase.useVibration(e,10);
		foreach (Element e in r4_rList) LevelBase.useVibration(e,10);
		LevelBase.useVibration(rotatorHint2,10);
	}

	public static void processEvent(InteractionEvent type) {
		// The cage place animation is handled first, so it runs before any puzzle logic on the
		// same event.
		LevelBase.processCagePlaceAnimation(type, helloCageList, topMask, cageBlack, CageBaseEmpty,hiddenBase);

		processItems(type);
		processBoxes(type);
		processRotators(type);
		processSecretDoor(type);
		LevelBase.processGems(type, gemList);
		LevelBase.processNote(type, note, letterZoom);
		LevelBase.processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase, -1f);
		LevelBase.processCageDoorKey(keySolved,
			itemKey,new Element[] {gate},
			keyPlace, type,
				new Element[] { lockerTop, lockerBottom}, camWholeCage, -1.8f, 0.95f);

		// Runs after all handlers, so a rotator solved in this Update already moves the current
		// puzzle on.
		setCurrentPuzzle();
	}

	private static void processItems(InteractionEvent type) {
		// Only a release with one of the four rotator items selected counts. Any placement that is
		// hit accepts any of the four items, shows its placed rotator and consumes the item.
		if (type == InteractionEvent.Up) {
			// place BIG rotator
			if (LevelBase.selectedItem == itemRotator1 || 
				LevelBase.selectedItem == itemRotator2 ||
				LevelBase.selectedItem == itemRotator3 ||
				LevelBase.selectedItem == itemRotator4) {
				for (int i=0; i < rotPlaceList.Length; ++i) {
					if (rotPlaceList[i].hit) {
						rotPlaceList[i].usable = false;
						LevelBase.setVisible(rotPlacedList[i],true,true);
						LevelBase.removeSelectedItem();
					}
				}
			}
		}
	}

	private static void processSecretDoor(InteractionEvent type) {
		// The door condition is checked again on every drag event once both sliders are committed
		// past 0.8. After that, gem3 and its zoom stay usable.
		if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd) {
            if (gemSlider1.focused) {
            	// A vertical drag is scaled by -15, so dragging down opens the slider. The slider
            	// snaps to an end when released, with 0.8 as its threshold.
            	LevelBase.dragSnapToEnd(type, gemSlider1, -changeRelative.y*15f, 0.8f, true);
            }
            if (gemSlider2.focused) {
            	LevelBase.dragSnapToEnd(type, gemSlider2, -changeRelative.y*15f, 0.8f, true);
            }
            if (gemSlider1.commited > 0.8f && gemSlider2.commited > 0.8f) {
				LevelBase.playAnimation(secretDoor, 0, 2f);
				gem3.usable = true;
				gem1Zoom3.usable = true;
            }
		}
	}

	private static void processBoxes(InteractionEvent type) {
		if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd) {
			// Each placed rotator spins freely. If the new angle enters a quarter that a
			// neighbour's current hotspot blocks, the old value is restored. For example,
			// rotPlaced3 cannot move into (0.75, 1) while rotPlaced1 sits at hotspot 0.
			if (rotPlaced3.focused && rotPlaced3.visible) {
				float old = rotPlaced3.current;
				LevelBase.spinRotate(rotPlaced3, -1, type, 0f, float.PositiveInfinity, 0.05f);
				if ((rotPlaced1.visible && rotPlaced1.currentHotspot == 0 && rotPlaced3.current > 0.75f && rotPlaced3.current < 1f) ||
						(rotPlaced4.visible && rotPlaced4.currentHotspot == 3 && rotPlaced3.current > 0f && rotPlaced3.current < 0.25f) 
				)
					rotPlaced3.current = old;
			}
			if (rotPlaced1.focused && rotPlaced1.visible) {
				float old = rotPlaced1.current;
				LevelBase.spinRotate(rotPlaced1, -1, type, 0f, float.PositiveInfinity, 0.05f);
				if ((rotPlaced2.visible && rotPlaced2.currentHotspot == 1 && rotPlaced1.current > 0.5f && rotPlaced1.current < 0.75f) ||
						(rotPlaced3.visible && rotPlaced3.currentHotspot == 0 && rotPlaced1.current > 0.75f && rotPlaced1.current < 1f)
						)
					rotPlaced1.current = old;
			}
			if (rotPlaced2.focused && rotPlaced2.visible) {
				float old = rotPlaced2.current;
				LevelBase.spinRotate(rotPlaced2, -1, type, 0f, float.PositiveInfinity, 0.05f);
				if ((rotPlaced1.visible && rotPlaced1.currentHotspot == 3 && rotPlaced2.current > 0f && rotPlaced2.current < 0.25f) ||
					(rotPlaced4.visible && rotPlaced4.currentHotspot == 0 && rotPlaced2.current > 0.75f && rotPlaced2.current < 1f) 
					)
					rotPlaced2.current = old;
			}
			if (rotPlaced4.focused && rotPlaced4.visible) {
				float old = rotPlaced4.current;
				LevelBase.spinRotate(rotPlaced4, -1, type, 0f, float.PositiveInfinity, 0.05f);
				if ((rotPlaced2.visible && rotPlaced2.currentHotspot == 0 && rotPlaced4.current > 0.75f && rotPlaced4.current < 1f) ||
						(rotPlaced3.visible && rotPlaced3.currentHotspot == 1 && rotPlaced4.current > 0.5f && rotPlaced4.current < 0.75f)
						)
					rotPlaced4.current = old;
			}
			// Solved when the hotspots are 3, 1, 1 and 3 at the end of a drag. Clearing
			// rotPlaced1.usable here means the doors and the camera change fire only once.
			if (type == InteractionEvent.DragEnd && 
					rotPlaced1.currentHotspot == 3 && rotPlaced2.currentHotspot == 1 &&
					rotPlaced3.currentHotspot == 1 && rotPlaced4.currentHotspot == 3 &&
					rotPlaced1.usable) {
				LevelBase.playAnimation(doorCenter1, 0, 2f);
				LevelBase.playAnimation(doorCenter2, 0, 2f);
				rotPlaced1.usable = false;
				rotPlaced2.usable = false;
				rotPlaced3.usable = false;
				rotPlaced4.usable = false;
				keyPlace.usable = true;
				// Later visits to the gate zoom open the key camera instead of the gate camera.
				LevelBase.changeCameraForZoomArea(gateZoom,camKey);
				Game.switchZoomCamera(camKey);
			}
			// get bird feeder door
			if (feederDoor1.focused) {
				// The two feeder doors take opposite signs of the same vertical drag, so one drag
				// gesture moves them in opposite directions.
				LevelBase.dragRelative(feederDoor1, -changeRelative.y*15f, type, 0f, 1f);
			}
			if (feederDoor2.focused) {
				LevelBase.dragRelative(feederDoor2, +changeRelative.y*15f, type, 0f, 1f);
            }
            // get cage key
            if (keySliderHelp1.focused) {
                // Past 0.8, each key slider plays its animation and its helper becomes unusable,
                // which stops further drags. Helper 3 drives keySlider4 and helper 4 drives
                // keySlider3.
                LevelBase.dragRelative(keySlider1, -changeRelative.x * 15f, type, 0f, 1f);
                if (keySlider1.commited > 0.8f) {
                    LevelBase.playAnimation(keySlider1, 0, 1f, 0f, 0f, null, 1, false);
                    keySliderHelp1.usable = false;
                }
            }
            if (keySliderHelp2.focused) {
                LevelBase.dragRelative(keySlider2, +changeRelative.x * 15f, type, 0f, 1f);
                if (keySlider2.commited > 0.8f) {
                    LevelBase.playAnimation(keySlider2, 0, 1f, 0f, 0f, null, 1, false);
                    keySliderHelp2.usable = false;
                }
            }
            if (keySliderHelp3.focused) {
                LevelBase.dragRelative(keySlider4, +changeRelative.x * 15f, type, 0f, 1f);
                if (keySlider4.commited > 0.8f) {
                    LevelBase.playAnimation(keySlider4, 0, 1f, 0f, 0f, null, 1, false);
                    keySliderHelp3.usable = false;
                }
            }
            if (keySliderHelp4.focused) {
                LevelBase.dragRelative(keySlider3, -changeRelative.x * 15f, type, 0f, 1f);
                if (keySlider3.commited > 0.8f) {
                    LevelBase.playAnimation(keySlider3, 0, 1f, 0f, 0f, null, 1, false);
                    keySliderHelp4.usable = false;
                }
            }
            if (rotatorHint2.focused) {
                // The hint rotators have no spin bounds, so they can wrap any number of turns.
                LevelBase.spinRotate(rotatorHint2,-1,type,0f,float.PositiveInfinity,float.PositiveInfinity);
            }
            if (rotatorHint3.focused) {
                LevelBase.spinRotate(rotatorHint3,-1,type,0f,float.PositiveInfinity,float.PositiveInfinity);                
            }
            if (moverHint3_1.focused) {
            	// A mover sitting on point 4, the blocker point, may leave it only while hint
            	// rotator 3 is committed at 0 or 4. Everywhere else it drags freely.
            	if (iMover1Point != 4 || rotatorHint3.commitedHotspot == 0 || rotatorHint3.commitedHotspot == 4) {
            		iMover1Closest = dragAlongFork(empSliderList,moverHint3_1,box4Lines,box4Points,box4Layout,ref iMover1Point,ref iMover1Line);
            		// Writing Closest into the layout marks that point as occupied for the other
            		// mover's edge choice in dragAlongFork.
            		box4Layout[1] = iMover1Closest;
            		Game.syncToDraggedSoundElements(moverHint3_1,moverHint3_1.gameObject.transform.position);
            	}
            }
            if (moverHint3_2.focused) {
            	if (iMover2Point != 4 || rotatorHint3.commitedHotspot == 0 || rotatorHint3.commitedHotspot == 4) {
            		iMover2Closest = dragAlongFork(empSliderList,moverHint3_2,box4Lines,box4Points,box4Layout,ref iMover2Point,ref iMover2Line);
            		box4Layout[2] = iMover2Closest;
            		Game.syncToDraggedSoundElements(moverHint3_2,moverHint3_2.gameObject.transform.position);
            	}
            }
		} else if (type == InteractionEvent.Update) {
            // key door in the cage
            if (keyDoor.animationState == AnimationState.AnimationIdle &&
                !keySliderHelp1.focused && !keySliderHelp2.focused &&
                keySlider1.current > 0.9f && keySlider2.current > 0.9f
                ) {
                // Opens only when both sliders are past 0.9, neither is being held and the door
                // animation is idle. Opening it makes keyInCage usable.
                LevelBase.playAnimation(keyDoor, 0, 2f);
                keyInCage.usable = true;
            }
            // key door in the shed
            if (keyDoor2.animationState == AnimationState.AnimationIdle &&
                !keySliderHelp3.focused && !keySliderHelp4.focused &&
                keySlider3.current > 0.9f && keySlider4.current > 0.9f
                ) {
                // Same rule for the shed door: when it opens, key4 becomes usable.
                LevelBase.playAnimation(keyDoor2, 0, 2f);
                key4.usable = true;
            }
            // open gate hint 2
            if (rotatorHint2.commitedHotspot == 0 || rotatorHint2.commitedHotspot == 4) {
            	// Checked on every Update while hint rotator 2 sits at hotspot 0 or 4.
            	LevelBase.playAnimation(gateHint2, 0, 1.5f);
            }
            // open gate hint 3 - the rotator+box4 solution
            if (rotatorHint3.commitedHotspot == 0 || rotatorHint3.commitedHotspot == 4) {
            	// A value of -1 matches no point, which lifts the blocker so movers can pass point
            	// 4. Turning away puts the blocker back.
            	box4Layout[0] = -1;
            } else {
            	box4Layout[0] = 4;
            }
            if (!moverHint3_1.focused) {
            	// A released mover glides toward its Closest point at 0.15 units per second. Once
            	// it is within 0.001, its logical state becomes that point with no edge.
            	Vector3 target1 = empSliderList[iMover1Closest].gameObject.transform.position;
            	moverHint3_1.gameObject.transform.position = Vector3.MoveTowards(moverHint3_1.gameObject.transform.position,target1,Time.deltaTime*0.15f);
            	if (closeEnough((moverHint3_1.gameObject.transform.position - target1).magnitude,0f,0.001f)) {
            		iMover1Point = iMover1Closest;
            		iMover1Line = -1;
            	}
            }
            if (!moverHint3_2.focused) {
            	Vector3 target2 = empSliderList[iMover2Closest].gameObject.transform.position;
            	moverHint3_2.gameObject.transform.position = Vector3.MoveTowards(moverHint3_2.gameObject.transform.position,target2,Time.deltaTime*0.15f);
            	if (closeEnough((moverHint3_2.gameObject.transform.position - target2).magnitude,0f,0.001f)) {
            		iMover2Point = iMover2Closest;
            		iMover2Line = -1;
            	}
            }
            // Solved when the movers have swapped sides, mover 1 from point 6 to point 0 and mover
            // 2 from point 2 to point 8, which needs the blocker lifted at some point.
            if (iMover1Point == 0 && iMover2Point == 8) {
            	LevelBase.playAnimation(gateHint3, 0, 2f);
            }
		}
	}

	private static void processRotators(InteractionEvent type) {
		// Only the horizontal drag component spins rings, and only while their rotator is
		// unsolved.
		if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd) {
			// rotators
			if (!rotator1Solved) {
				for (int i=0; i < r1_rList.Length; ++i) {
					if (r1_rList[i].focused) {
						LevelBase.spinRelative(r1_rList[i], -rotationSpeedRotator*changeRelative.x, type);
					}
				}
			}
			if (!rotator2Solved) {
				for (int i=0; i < r2_rList.Length; ++i) {
					if (r2_rList[i].focused) {
						LevelBase.spinRelative(r2_rList[i], -rotationSpeedRotator*changeRelative.x, type);
					}
				}
			}
			if (!rotator3Solved) {
				for (int i=0; i < r3_rList.Length; ++i) {
					if (r3_rList[i].focused) {
						LevelBase.spinRelative(r3_rList[i], -rotationSpeedRotator*changeRelative.x, type);
					}
				}
			}
			if (!rotator4Solved) {
				for (int i=0; i < r4_rList.Length; ++i) {
					if (r4_rList[i].focused) {
						LevelBase.spinRelative(r4_rList[i], -rotationSpeedRotator*changeRelative.x, type);
					}
				}
			}
		} else if (type == InteractionEvent.Update) {
			// Shared scratch results for the three rings of whichever rotator is being checked.
			bool r1, r2, r3;
			if (!rotator1Solved) {
				// solution check for rotator 1
				rotator1Solved = true;
				// Each ring accepts its own set of committed hotspots. Here ring 1 accepts 0 or 3,
				// ring 2 accepts 0, 3 or 5, and ring 3 accepts only 0.
				r1 = (r1_r1.commitedHotspot == 0 || r1_r1.commitedHotspot == 3);
				r2 = (r1_r2.commitedHotspot == 0 || r1_r2.commitedHotspot == 3 || r1_r2.commitedHotspot == 5);
				r3 = (r1_r3.commitedHotspot == 0);

				if (!r1 || !r2 || !r3) {
					rotator1Solved = false;
				}
				if (rotator1Solved) {
					// Locking the rings keeps the solved rotator fixed, so its rewards happen
					// once.
					foreach(Element e in r1_rList) { e.usable = false; }
					LevelBase.playAnimation(key1Holder, 0, 1f);
					key1.usable = true;
				}
			}

			if (!rotator2Solved) {
				// solution check for rotator 2
				rotator2Solved = true;
				r1 = (r2_r1.commitedHotspot == 0);
				r2 = (r2_r2.commitedHotspot == 0);
				r3 = (r2_r3.commitedHotspot == 0);

				if (!r1 || !r2 || !r3) {
					rotator2Solved = false;
				}
				if (rotator2Solved) {
					foreach(Element e in r2_rList) { e.usable = false; }
					LevelBase.playAnimation(birdFeeder, 0, 1f);

					// Solving rotator 2 shows the slider help camera, then swaps the combined
					// slider zoom for its separate top and bottom zooms.
					Game.switchZoomCamera(camSlider2Help);

					sliders2Zoom.usable = false;
					sliders2BottomZoom.usable = true;
					sliders2TopZoom.usable = true;
				}
			}
			if (!rotator3Solved) {
				// solution check for rotator 3
				rotator3Solved = true;
				r1 = (r3_r1.commitedHotspot == 0);
				r2 = (r3_r2.commitedHotspot == 0);
				r3 = (r3_r3.commitedHotspot == 0);

				if (!r1 || !r2 || !r3) {
					rotator3Solved = false;
				}
				if (rotator3Solved) {
					foreach(Element e in r3_rList) { e.usable = false; }
					LevelBase.playAnimation(key3Holder, 0, 1f);
					key2.usable = true;
				}
			}
			if (!rotator4Solved) {
				// solution check for rotator 4
				rotator4Solved = true;
				r1 = (r4_r1.commitedHotspot == 0 || r4_r1.commitedHotspot == 6);
				r2 = (r4_r2.commitedHotspot == 0 || r4_r2.commitedHotspot == 5);
				// Ring 3 accepts every even hotspot, so a quarter turn in either direction stays
				// valid.
				r3 = (r4_r3.commitedHotspot == 0 || r4_r3.commitedHotspot == 2 || r4_r3.commitedHotspot == 4 || r4_r3.commitedHotspot == 6);

				if (!r1 || !r2 || !r3) {
					rotator4Solved = false;
				}
				if (rotator4Solved) {
					foreach(Element e in r4_rList) { e.usable = false; }
					LevelBase.playAnimation(key4Holder, 0, 1f);
					key3.usable = true;
				}
			}
		}
	}

	/// <summary>
	/// Moves a slider along a graph of grid points and returns the endpoint it should settle on.
	/// While resting on a point, it picks the free edge whose direction best matches the drag and
	/// leaves the point. On an edge, it slides toward whichever end the drag favours and snaps to a
	/// point within turnRadius. iPoint and iLine are updated in place.
	/// </summary>
	private static int dragAlongFork(Element[] grid, Element slider, int[][] lines, int[][] points, int[] layout, ref int iPoint, ref int iLine, float turnRadius = 0.001f) {
		// Screen x and y become local -y and z, and the offset grows with distance from the
		// camera, so the finger speed roughly matches on screen.
		Vector3 drag = new Vector3(0f,-changeRelative.x,changeRelative.y);
		drag *= (slider.gameObject.transform.position - Camera.main.transform.position).magnitude*4;
		Vector3 newPos = slider.gameObject.transform.localPosition + drag;
		Vector3 target = newPos - slider.gameObject.transform.localPosition;

		// calculate new point if not on a line
		int result = iPoint;
		if (iPoint != -1) {
			// Starts at 0, so only edges with a positive cosine, under 90 degrees from the drag,
			// can be chosen.
			float bestCosAngle = 0f;
			for (int i=0; i < lines[iPoint].Length; ++i) {
				int index = lines[iPoint][i];
				int a = points[index][0];
				int b = points[index][1];
				Vector3 line = Vector3.zero;
				// The edge vector runs from the current point toward the other end. If both ends
				// equal iPoint, the vector stays zero, its cosine is 0 and the edge is never
				// picked.
				if (a != iPoint) {
					line = grid[a].gameObject.transform.localPosition - grid[iPoint].gameObject.transform.localPosition;
				} else if (b != iPoint) {
					line = grid[b].gameObject.transform.localPosition - grid[iPoint].gameObject.transform.localPosition;
				}

				bool flop = false;
				// An edge is refused (flop) when its far end is in the layout, meaning it is
				// blocked or occupied. The current point is excluded because the mover's own slot
				// holds it.
				for (int j=0; j < layout.Length; ++j) {
					if (layout[j] == a && a != iPoint) {
						flop = true;
					}
					if (layout[j] == b && b != iPoint) {
						flop = true;
					}
				}

				// For example, a drag straight toward the neighbour gives 1, and a drag at 60
				// degrees gives 0.5.
				float cosAngle = Vector3.Dot(target.normalized,line.normalized);
				if (cosAngle > 0f && cosAngle > bestCosAngle && !flop) {
					iLine = index;
					bestCosAngle = cosAngle;
				}
			}
			if (bestCosAngle > 0f) {
				// Picking an edge puts the mover on it, and the block below moves it in the same
				// call.
				iPoint = -1;
			}
		}

		// drag along line in logical array (includes angle correction from jumpy finger movement)
		if (iLine != -1) {
			int a = points[iLine][0];
			int b = points[iLine][1];
			Vector3 line = grid[a].gameObject.transform.localPosition - grid[b].gameObject.transform.localPosition;
			// The speed scales with edge length over 0.157 and with drag size. Multiplying by
			// |cos| means only the part of the drag along the edge counts, which damps sideways
			// finger jitter.
			float simuSpeed = line.magnitude/0.157f*drag.magnitude;
			float cosAngle = Vector3.Dot(target.normalized,line.normalized);
			if (cosAngle > 0f) {
				slider.gameObject.transform.localPosition = Vector3.MoveTowards(
					slider.gameObject.transform.localPosition,
					grid[a].gameObject.transform.localPosition,
					simuSpeed*Mathf.Abs(cosAngle));
			}
			if (cosAngle < 0f) {
				slider.gameObject.transform.localPosition = Vector3.MoveTowards(
					slider.gameObject.transform.localPosition,
					grid[b].gameObject.transform.localPosition,
					simuSpeed*Mathf.Abs(cosAngle));
			}
			float distA = (slider.gameObject.transform.localPosition - grid[a].gameObject.transform.localPosition).magnitude;
			float distB = (slider.gameObject.transform.localPosition - grid[b].gameObject.transform.localPosition).magnitude;
			// End a is checked first, so if both ends are within turnRadius the mover lands on a.
			if (closeEnough(distA,0f,turnRadius)) {
				iLine = -1;
				iPoint = a;
			} else if (closeEnough(distB,0f,turnRadius)) {
				iLine = -1;
				iPoint = b;
			}
			// Even mid-edge, the nearer endpoint is returned, which is where the mover glides back
			// to after release.
			if (distA < distB) result = a;
			else result = b;
		}

		return result;
	}

	/// <summary>
	/// Reports the first unsolved rotator as 0..3, or 4 once all four are solved. The boxes,
	/// sliders and doors do not affect this value.
	/// </summary>
	private static void setCurrentPuzzle() {
		if (!rotator1Solved) {
			Game.currentPuzzle = 0;
		}
		else if (!rotator2Solved){
			Game.currentPuzzle = 1;
		}
		else if (!rotator3Solved) {
			Game.currentPuzzle = 2;
		}
        else if (!rotator4Solved) {
            Game.currentPuzzle = 3;
        }
        else
        {
			Game.currentPuzzle = 4;
        }
	}

}
