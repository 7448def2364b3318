using UnityEngine;


public class Level18 : LevelBase18 {
	private static int numHotspots4 = 4;
	private static int numHotspots8 = 8;
	private static float rotationSpeedRotator = 1.2f;
	// Movers, cubes and the ball ease to their places at this many units per second.
	private static float moveSpeed = 0.15f;

	// box circles
	private static bool circlesSolved;
	// The ball rolls along circlesPath while this is set; circles cannot turn meanwhile.
	private static bool circlesRolling;
	private static int[] circlesPath;
	private static int circlesPathStep;
	// The 21 points of empCirclesList lie on a 5 x 5 grid without the four cells between four
	// circles, numbered row by row: row 0 is 0-4, row 1 is 5-7, row 2 is 8-12, row 3 is 13-15
	// and row 4 is 16-20. circlesCenters[i] is the point at the centre of rotator i+1; the
	// others are the points between two neighbouring circles.
	private static int[] circlesCenters = new int[] {0,2,4,8,10,12,16,18,20};
	// One entry per groove end: {circle, direction, point}. The direction from the circle's
	// centre to the point is 0 up, 1 right, 2 down or 3 left.
	private static int[][] circlesLines = new int[][] {
			new int[] {0,1,1}, new int[] {0,2,5},
			new int[] {1,3,1}, new int[] {1,1,3}, new int[] {1,2,6},
			new int[] {2,3,3}, new int[] {2,2,7},
			new int[] {3,0,5}, new int[] {3,1,9}, new int[] {3,2,13},
			new int[] {4,0,6}, new int[] {4,3,9}, new int[] {4,1,11}, new int[] {4,2,14},
			new int[] {5,0,7}, new int[] {5,3,11}, new int[] {5,2,15},
			new int[] {6,0,13}, new int[] {6,1,17},
			new int[] {7,0,14}, new int[] {7,3,17}, new int[] {7,1,19},
			new int[] {8,0,15}, new int[] {8,3,19}
	};
	// Groove of each circle: 0 is straight (arms up and down at hotspot 0), 1 is a bend (arms up
	// and right at hotspot 0). Each hotspot turns the groove a quarter clockwise.
	private static int[] circlesShape = new int[] {1,1,0,0,0,1,1,1,0};
	// Start hotspots. The ball starts at the centre of circle 1 and has to reach circle 9.
	private static int[] startingPosCircles = new int[] {3,0,1,0,1,2,1,2,0};
	private static int circlesStartPoint = 0;
	private static int circlesGoalPoint = 20;
	private static int circlesBallPoint;

	// buttons4Holder
	private static Puzzles.SquareRotatorPuzzle squareRotator;
	private static bool squaresSolved;

	// rotators of the slider 3 doors
	private static bool rotatorsSolved;
	private static int[] startingPosRotators = new int[] {1,6,3};
	private static int[] solutionRotators = new int[] {3,4,6};

	// mover box
	private static bool moversSolved;
	private static bool slider4Released;
	// moverSlot[i] is the empMoverList slot of mover i+1; the slots are a 3 x 3 grid numbered
	// row by row, solved with mover n on slot n-1 and slot 8 empty.
	private static int[] moverSlot;
	private static int moverEmptySlot;

	// box4Things
	private static bool[] sliderPlaced;
	// Target stops of slider1-4, out of 0-3.
	private static int[] sliderSolution = new int[] {2,0,3,1};
	private static bool box4Solved;

	// key movers on the gate
	private static bool keyMoversOpened;

	public Level18() {}

	/// ------------------
	/// general init / processEvent / helper methods

	public static void init() {
		// basic init
		LevelBase.initBase();
		LevelBase18.initLevel();

		// object specific init
		LevelBase.initGems(gemList, gem1ZoomList);
		LevelBase.initNote(note);
		// init the base of the rotating cage like a hotspot so that it`s draggable
		LevelBase.cageBaseRotationInit(baseRotation, CageRotationBase);

		// Each slider object and the key are taken through their areas once their puzzle opened.
		slider1Object.usable=false;slider1Object.take=itemSlider1;slider1Object.area=slider1Pickup;slider1Pickup.usable=false;
		slider2Object.usable=false;slider2Object.take=itemSlider2;slider2Object.area=slide2Pickup;slide2Pickup.usable=false;
		slider3Object.usable=false;slider3Object.take=itemSlider3;slider3Object.area=slider3Pickup;slider3Pickup.usable=false;
		slider4Object.usable=false;slider4Object.take=itemSlider4;slider4Object.area=slider4Pickup;slider4Pickup.usable=false;
		keyInCupboard.usable=false;keyInCupboard.take=itemKey;keyInCupboard.area=keyPickup;keyPickup.usable=false;

		keyPlaced.visible = false;
		keyPlace.usable = false;

		// set local statics to default values
		circlesSolved = false;
		circlesRolling = false;
		circlesPath = null;
		circlesPathStep = 0;
		circlesBallPoint = circlesStartPoint;
		squaresSolved = false;
		rotatorsSolved = false;
		moversSolved = false;
		slider4Released = false;
		box4Solved = false;
		keyMoversOpened = false;

		// box circles: the circles turn through their helper areas
		for (int i = 0;i < rotatorList.Length;i++) {
			rotatorList[i].area = circlesHelperList[i];
			rotatorList[i].dragType = DragType.Circular;
			LevelBase.hotspotRepeatUniform(rotatorList[i], numHotspots4, 1f);
			rotatorList[i].current = rotatorList[i].commited = 1f*startingPosCircles[i]/numHotspots4;
		}

		// buttons4Holder: moverSquares turns the 16 cubes one place along the track of
		// emp4_1-44 per tenth of a turn. red4_n turns the inner disc of panel n (empRot4_n) and
		// green4_n its outer ring (empRotParent_n); either stops the cubes at a point of the track
		// while turned. Solved when the cubes fill places 24-39 (emp4_25-40).
		squareRotator = new Puzzles.SquareRotatorPuzzle(moverSquares, emp4_List,
			new Element[] {a4Cube_1, a4Cube_2, A4Cube_3, a4Cube_4, a4Cube_5, a4Cube_6, a4Cube_7, a4Cube_8,
				a4Cube_9, a4Cube_10, a4Cube_11, a4Cube_12, a4Cube_13, a4Cube_14, a4Cube_15, a4Cube_16},
			new Element[] {red4_1, red4_2, red4_3, red4_4, green4_1, green4_2, green4_3, green4_4},
			new Element[] {empRot4_1, empRot4_2, empRot4_3, empRot4_4, empRotParent1, empRotParent2, empRotParent3, empRotParent4},
			new int[] {4, 14, 30, 24, 8, 19, 34, 39},
			new int[] {2, 4, 6, 8, 12, 14, 17, 20, 28, 31, 33, 35, 22, 24, 26, 37},
			new int[] {24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39},
			moveSpeed);
		// Panel 3's inner disc starts turned, so its stop starts closed.
		empRot4_3.current = empRot4_3.commited = 1f;
		squareRotator.enable();

		// rotators of the slider 3 doors: each controller turns its empRot, and the middle
		// rotator follows it
		for (int i = 0;i < empRotList.Length;i++) {
			empRotList[i].area = rotControllerList[i];
			empRotList[i].dragType = DragType.Circular;
			LevelBase.hotspotRepeatUniform(empRotList[i], numHotspots8, 1f);
			empRotList[i].current = empRotList[i].commited = 1f*startingPosRotators[i]/numHotspots8;
			rotatorMiddleList[i].current = rotatorMiddleList[i].commited = empRotList[i].current;
		}

		// mover box: scrambled start, solvable in 14 moves
		moverSlot = new int[] {6,3,0,1,8,2,7,5};
		moverEmptySlot = 4;
		sliderSmall.area = sliderSmallHelp;
		sliderSmall.usable = false;
		sliderSmallHelp.usable = false;

		// box4Things: the sliders show once their item is placed, and stop at 4 points
		sliderPlaced = new bool[sliderList.Length];
		for (int i = 0;i < sliderList.Length;i++) {
			sliderList[i].visible = false;
			LevelBase.hotspotClampUniform(sliderList[i], 3, 1f);
		}

		// link zoom areas to their cameras
		LevelBase.registerZoomArea(slidersZoom, camSliders);
		LevelBase.registerZoomArea(sliders2Zoom, camSlider2Help);
		LevelBase.registerZoomArea(slider4Zoom, camSlider4);
		LevelBase.registerZoomArea(slidersBottomZoom, camBottomSliders);
		LevelBase.registerZoomArea(bottomKeyZoom, camKeyBottom);
		LevelBase.registerZoomArea(keyholeZoom, camGate);
		LevelBase.registerZoomArea(null, camKeyBack);
		LevelBase.registerZoomArea(null, camWholeCage);

		foreach (Element e in rotatorList) LevelBase.useVibration(e,10);
		foreach (Element e in empRotList) LevelBase.useVibration(e,10);
		foreach (Element e in sliderList) LevelBase.useVibration(e,10);
		LevelBase.useVibration(moverSquares,6);
	}

	public static void processEvent(InteractionEvent type) {
		// The buttons4Holder puzzle reads the event from currentEventType.
		LevelBase.currentEventType = type;
		LevelBase.processCagePlaceAnimation(type, helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);

		processCircles(type);
		processSquares(type);
		processRotators(type);
		processMoverBox(type);
		processBox4Things(type);
		processKeyMovers(type);
		LevelBase.processGems(type, gemList);
		LevelBase.processNote(type, note, letterZoom);
		LevelBase.processCageDoorKey(keyPlaced,
			itemKey,new Element[] {gate},
			keyPlace, type,
				new Element[] { lockerTop, lockerBottom}, camWholeCage, -1.8f, 0.95f);
		LevelBase.processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase, -1f);

		// Runs after all handlers, so the hint index reflects any puzzle solved by this event.
		setCurrentPuzzle();
	}

	/// <summary>
	/// Box circles: the nine circles turn in quarters, and a tap on the ball sends it rolling
	/// when the grooves join its point to the centre of circle 9. Its arrival opens the slider 1
	/// doors.
	/// </summary>
	private static void processCircles(InteractionEvent type) {
		if (circlesSolved) {
			return;
		}
		if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd) {
			if (!circlesRolling) {
				for (int i=0; i < rotatorList.Length; ++i) {
					if (rotatorList[i].focused) {
						LevelBase.spinRelative(rotatorList[i], -rotationSpeedRotator*changeRelative.x, type);
					}
				}
			}
		} else if (type == InteractionEvent.Up) {
			if (moverCircles.focused && !circlesRolling) {
				circlesPath = findCirclesPath(circlesBallPoint, circlesGoalPoint);
				if (circlesPath != null) {
					circlesRolling = true;
					circlesPathStep = 0;
				}
			}
		} else if (type == InteractionEvent.Update) {
			if (circlesRolling) {
				Vector3 target = empCirclesList[circlesPath[circlesPathStep]].gameObject.transform.position;
				moverCircles.gameObject.transform.position = Vector3.MoveTowards(moverCircles.gameObject.transform.position,target,Time.deltaTime*moveSpeed);
				if (moverCircles.gameObject.transform.position == target) {
					circlesBallPoint = circlesPath[circlesPathStep];
					circlesPathStep++;
					if (circlesPathStep == circlesPath.Length) {
						circlesRolling = false;
						circlesSolved = true;
						moverCircles.usable = false;
						foreach (Element e in circlesHelperList) { e.usable = false; }
						LevelBase.playAnimation(doorSlider1Left, 0, 1f);
						LevelBase.playAnimation(doorSlider1Right, 0, 1f);
						slider1Object.usable = true;
						slider1Pickup.usable = true;
					}
				}
			}
		}
	}

	/// <summary>
	/// The points the ball passes from start to goal along the open grooves, start first, or
	/// null when no groove way joins them. A way between two circle centres runs through the
	/// point between them and needs both circles to have an arm towards it.
	/// </summary>
	private static int[] findCirclesPath(int start, int goal) {
		int count = empCirclesList.Length;
		// -2 is unvisited, -1 marks the start
		int[] previous = new int[count];
		for (int i = 0; i < count; i++) previous[i] = -2;
		previous[start] = -1;
		int[] queue = new int[count];
		int head = 0;
		int tail = 0;
		queue[tail++] = start;
		while (head < tail) {
			int p = queue[head++];
			for (int l = 0; l < circlesLines.Length; l++) {
				int circle = circlesLines[l][0];
				if (!circleHasArm(circle, circlesLines[l][1])) {
					continue;
				}
				int next = -1;
				if (p == circlesCenters[circle]) next = circlesLines[l][2];
				else if (p == circlesLines[l][2]) next = circlesCenters[circle];
				if (next != -1 && previous[next] == -2) {
					previous[next] = p;
					queue[tail++] = next;
				}
			}
		}
		if (previous[goal] == -2) {
			return null;
		}
		int length = 0;
		for (int p = goal; p != -1; p = previous[p]) length++;
		int[] path = new int[length];
		for (int p = goal, i = length-1; p != -1; p = previous[p], i--) path[i] = p;
		return path;
	}

	/// <summary>
	/// Whether the groove of the circle has an arm in the direction, at the hotspot the circle
	/// rests on or snaps to.
	/// </summary>
	private static bool circleHasArm(int circle, int direction) {
		int h = LevelBase.getCurrentHotspot(rotatorList[circle]) % numHotspots4;
		if (circlesShape[circle] == 0) {
			return direction % 2 == h % 2;
		}
		return direction == h || direction == (h+1) % numHotspots4;
	}

	/// <summary>
	/// buttons4Holder: the cube puzzle does the turning and the buttons; once solved the slider 2
	/// doors open.
	/// </summary>
	private static void processSquares(InteractionEvent type) {
		if (squaresSolved) {
			return;
		}
		squareRotator.process();
		if (squareRotator.isSolved()) {
			squaresSolved = true;
			moverSquares.usable = false;
			foreach (Element e in red4_List) { e.usable = false; }
			foreach (Element e in green4_List) { e.usable = false; }
			LevelBase.playAnimation(doorSlider2Left, 0, 1f);
			LevelBase.playAnimation(doorSlider2Right, 0, 1f);
			slider2Object.usable = true;
			slide2Pickup.usable = true;
		}
	}

	/// <summary>
	/// The three controllers turn their rotators in eighths; with all three resting on their
	/// solution the slider 3 doors open.
	/// </summary>
	private static void processRotators(InteractionEvent type) {
		if (rotatorsSolved) {
			return;
		}
		if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd) {
			for (int i=0; i < empRotList.Length; ++i) {
				if (empRotList[i].focused) {
					LevelBase.spinRelative(empRotList[i], -rotationSpeedRotator*changeRelative.x, type);
				}
			}
		} else if (type == InteractionEvent.Update) {
			bool anyFocused = false;
			for (int i=0; i < empRotList.Length; ++i) {
				rotatorMiddleList[i].current = empRotList[i].current;
				anyFocused |= empRotList[i].focused;
			}
			// combinationLock needs every rotator to rest on its step, so a rotator still
			// snapping does not count.
			if (!anyFocused && LevelBase.combinationLock(empRotList, solutionRotators)) {
				rotatorsSolved = true;
				foreach (Element e in rotControllerList) { e.usable = false; }
				foreach (Element e in door3_List) { LevelBase.playAnimation(e, 0, 1f); }
				slider3Object.usable = true;
				slider3Pickup.usable = true;
			}
		}
	}

	/// <summary>
	/// Mover box: a tap on a mover next to the empty slot slides it there. In order, the pins
	/// drop and the small slider opens the box for slider 4.
	/// </summary>
	private static void processMoverBox(InteractionEvent type) {
		if (type == InteractionEvent.Up) {
			if (!moversSolved && moversAtRest()) {
				for (int i=0; i < moverList.Length; ++i) {
					if (moverList[i].focused && slotsAreNeighbours(moverSlot[i], moverEmptySlot)) {
						int slot = moverSlot[i];
						moverSlot[i] = moverEmptySlot;
						moverEmptySlot = slot;
						break;
					}
				}
			}
		} else if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd) {
			if (sliderSmall.focused && moversSolved && !slider4Released) {
				if (LevelBase.dragSnapToEnd(type, sliderSmall, changeRelative.x*10f, 0.8f, false, true)) {
					slider4Released = true;
					sliderSmallHelp.usable = false;
					LevelBase.playAnimation(slider4Object, 0, 1f);
					slider4Object.usable = true;
					slider4Pickup.usable = true;
				}
			}
		} else if (type == InteractionEvent.Update) {
			for (int i=0; i < moverList.Length; ++i) {
				Vector3 target = empMoverList[moverSlot[i]].gameObject.transform.position;
				moverList[i].gameObject.transform.position = Vector3.MoveTowards(moverList[i].gameObject.transform.position,target,Time.deltaTime*moveSpeed);
			}
			if (!moversSolved && moversAtRest()) {
				bool ordered = true;
				for (int i=0; i < moverList.Length; ++i) {
					if (moverSlot[i] != i) ordered = false;
				}
				if (ordered) {
					moversSolved = true;
					foreach (Element e in moverList) { e.usable = false; }
					foreach (Element e in smallList) { LevelBase.playAnimation(e, 0, 1f); }
					sliderSmall.usable = true;
					sliderSmallHelp.usable = true;
				}
			}
		}
	}

	private static bool moversAtRest() {
		for (int i=0; i < moverList.Length; ++i) {
			if (moverList[i].gameObject.transform.position != empMoverList[moverSlot[i]].gameObject.transform.position) {
				return false;
			}
		}
		return true;
	}

	private static bool slotsAreNeighbours(int a, int b) {
		return Mathf.Abs(a/3 - b/3) + Mathf.Abs(a%3 - b%3) == 1;
	}

	/// <summary>
	/// box4Things: a slider item dropped on a free place shows the slider there. With all four
	/// placed and resting on their code, the middle turns and the doors open on the key.
	/// </summary>
	private static void processBox4Things(InteractionEvent type) {
		if (type == InteractionEvent.Up) {
			if (LevelBase.selectedItem == itemSlider1 ||
				LevelBase.selectedItem == itemSlider2 ||
				LevelBase.selectedItem == itemSlider3 ||
				LevelBase.selectedItem == itemSlider4) {
				// placedRotoList[i] is the drop target and sliderList[i] the slider shown there,
				// so any slider item fits any place, and each place takes one.
				for (int i=0; i < placedRotoList.Length; ++i) {
					if (placedRotoList[i].hit && !sliderPlaced[i]) {
						sliderPlaced[i] = true;
						placedRotoList[i].usable = false;
						LevelBase.setVisible(sliderList[i],true,true);
						LevelBase.removeSelectedItem();
						break;
					}
				}
			}
		} else if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd) {
			if (!box4Solved) {
				for (int i=0; i < sliderList.Length; ++i) {
					if (sliderList[i].focused && sliderPlaced[i]) {
						LevelBase.dragRelative(sliderList[i], changeRelative.y*5f, type, 0f, 1f);
					}
				}
			}
		} else if (type == InteractionEvent.Update) {
			if (!box4Solved) {
				bool ready = true;
				for (int i=0; i < sliderList.Length; ++i) {
					if (!sliderPlaced[i] || sliderList[i].focused) ready = false;
				}
				if (ready && LevelBase.combinationLock(sliderList, sliderSolution)) {
					box4Solved = true;
					foreach (Element e in sliderList) { e.usable = false; }
					// The doors wait for the middle to finish turning.
					LevelBase.playAnimation(rotatorMid, 0, 1f);
					LevelBase.playAnimation(doorLeft, 0, 1f, 0f, 0f, rotatorMid);
					LevelBase.playAnimation(doorRight, 0, 1f, 0f, 0f, rotatorMid);
					keyInCupboard.usable = true;
					keyPickup.usable = true;
					Game.switchZoomCamera(camKeyBottom);
				}
			}
		}
	}

	/// <summary>
	/// The two key movers on the gate slide apart; with both open the keyhole can take the key.
	/// </summary>
	private static void processKeyMovers(InteractionEvent type) {
		if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd) {
			if (moverKey1.focused) {
				LevelBase.dragRelative(moverKey1, +changeRelative.x * 15f, type, 0f, 1f);
				if (moverKey1.commited > 0.8f) {
					LevelBase.playAnimation(moverKey1, 0, 1f, 0f, 0f, null, 1, false);
					moverKey1.usable = false;
				}
			}
			if (moverKey2.focused) {
				LevelBase.dragRelative(moverKey2, -changeRelative.x * 15f, type, 0f, 1f);
				if (moverKey2.commited > 0.8f) {
					LevelBase.playAnimation(moverKey2, 0, 1f, 0f, 0f, null, 1, false);
					moverKey2.usable = false;
				}
			}
		} else if (type == InteractionEvent.Update) {
			if (!keyMoversOpened &&
				!moverKey1.focused && !moverKey2.focused &&
				moverKey1.current > 0.9f && moverKey2.current > 0.9f) {
				keyMoversOpened = true;
				keyPlace.usable = true;
				LevelBase.changeCameraForZoomArea(keyholeZoom,camKeyBack);
				Game.switchZoomCamera(camKeyBack);
			}
		}
	}

	/// <summary>
	/// The hint puzzle index is the first unsolved puzzle in order: circles, cubes, rotators,
	/// movers, the box of sliders, then the gate.
	/// </summary>
	private static void setCurrentPuzzle() {
		if (!circlesSolved) {
			Game.currentPuzzle = 0;
		}
		else if (!squaresSolved) {
			Game.currentPuzzle = 1;
		}
		else if (!rotatorsSolved) {
			Game.currentPuzzle = 2;
		}
		else if (!moversSolved) {
			Game.currentPuzzle = 3;
		}
		else if (!box4Solved) {
			Game.currentPuzzle = 4;
		}
		else {
			Game.currentPuzzle = 5;
		}
	}

}
