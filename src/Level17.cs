using UnityEngine;

public class Level17 : LevelBase17
{
	// puzzle solved checks
	private static bool etchSolved;
	private static bool swapperSolved;
	private static bool roundSolved;
	private static bool legsOut;
	private static bool bottomDoorOpened;
	private static bool ballTaken;
	private static bool ballRolled;
	private static bool keyTaken;

	/////////////////////
	// etch puzzle

	// the 16 etch tiles form a 4 x 4 board that wraps at its edges; the tile under itchMover is
	// the current one
	private static Puzzles.ArrowBoxPuzzle etchPuzzle;
	private const int etchSize = 4;
	private const float etchTileSpacing = 0.04f;
	private const float etchSmoothTime = 0.1f;
	// each knob snaps to 8 steps a turn, and one step moves the board by one tile
	private const int etchKnobSteps = 8;
	private const float etchKnobSpeed = 1.2f;
	// knob step last turned into a move
	private static int etchKnob1Hotspot;
	private static int etchKnob2Hotspot;
	// directions in which a tile lets the board move on
	private const int etchUp = 1;
	private const int etchRight = 2;
	private const int etchDown = 4;
	private const int etchLeft = 8;
	// Indexed like etchParentList, row by row from the top left. Every tile opens one way per
	// empEtch marker it carries, so a tile with 4 markers opens all ways.
	private static int[] etchTileExits =
	{
		etchDown | etchLeft, // 1
		etchUp | etchRight | etchDown | etchLeft, // 2
		etchUp | etchRight | etchLeft, // 3
		etchUp | etchDown, // 4
		etchUp | etchDown | etchLeft, // 5
		etchUp | etchRight | etchDown | etchLeft, // 6
		etchUp | etchRight | etchDown | etchLeft, // 7
		etchUp | etchRight, // 8
		etchUp | etchRight | etchDown | etchLeft, // 9
		etchDown | etchLeft, // 10
		etchUp | etchRight | etchLeft, // 11
		etchUp | etchRight | etchDown, // 12
		etchUp | etchRight | etchLeft, // 13
		etchUp | etchRight, // 14
		etchDown | etchLeft, // 15
		etchUp | etchRight | etchDown // 16
	};
	// The board starts on tile 1 and is solved on tile 11. The shortest way is 10 moves:
	// down, down, right, down, right, down (wrapping to the top row), left, down, right, down.
	private const int etchStartX = 0;
	private const int etchStartY = 0;
	private const int etchTargetX = 2;
	private const int etchTargetY = 2;

	/////////////////////
	// swapper puzzle

	private static Swap swapperPuzzle;
	private static int[] swapperStartingPositions = { 4, 7, 2, 8, 0, 5, 1, 3, 6 };

	/////////////////////
	// round puzzle

	private static Swap roundPuzzle;
	private static bool roundSwapSolved;
	private static int[] roundStartingPositions = { 6, 3, 8, 0, 2, 7, 5, 1, 4 };
	// the disc snaps to one step per rot part
	private const int roundDiscSteps = 9;
	private const int roundDiscStart = 4;
	private const float roundDiscSpeed = 1.2f;
	// The disc lets a mover cross only at its own step. Each mover's track runs from 0 to 1 and
	// the disc begins at roundGateEdge.
	private const int redGateHotspot = 2;
	private const int blueGateHotspot = 6;
	private const float roundGateEdge = 0.3f;
	private const float roundMoverSpeed = 3f;
	private static bool redMoverThrough;
	private static bool blueMoverThrough;

	/////////////////////
	// bottom and ball section

	// each bottom rotator snaps to 6 steps; its lever drops at the target step
	private const int bottomRotatorSteps = 6;
	private const float bottomRotatorSpeed = 1.2f;
	private static int[] bottomRotatorTarget = { 3, 1, 4 };
	private static bool[] legOut;
	private static Element[][] legLists;

	public static void init()
	{
		// init LevelBase
		LevelBase.initBase();

		// init LevelBase17
		LevelBase17.initLevel();

		// init gems
		LevelBase.initGems(gemList, gem1ZoomList);

		// init note
		LevelBase.initNote(noteTest);

		// init cage base rotation
		LevelBase.cageBaseRotationInit(baseRotation, CageRotationBase);

		// register zoom areas
		LevelBase.registerZoomArea(etchZoom, camEtch);
		LevelBase.registerZoomArea(swapper1Zoom, camSwapper);
		LevelBase.registerZoomArea(circleRozZoom, camBehind);
		LevelBase.registerZoomArea(bottomDoorLeverZoom, camBottomDoor);
		LevelBase.registerZoomArea(rotateBot1Zoom, camBottom1);
		LevelBase.registerZoomArea(rotateBot2Zoom, camBottom2);
		LevelBase.registerZoomArea(rotateBot3Zoom, camBottom3);
		LevelBase.registerZoomArea(rotatorZoom, camBallRotator);
		LevelBase.registerZoomArea(keyholeZoom, camKey);
		LevelBase.registerZoomArea(null, camWholeCage);

		etchSolved = false;
		swapperSolved = false;
		roundSwapSolved = false;
		roundSolved = false;
		redMoverThrough = false;
		blueMoverThrough = false;
		legsOut = false;
		bottomDoorOpened = false;
		ballTaken = false;
		ballRolled = false;
		keyTaken = false;

		/////////////////////
		// etch puzzle
		// The etch parents are moved as a whole, so each tile keeps its click area and markers.
		Element[,] etchTiles = new Element[etchSize, etchSize];
		for (int i = 0; i < etchParentList.Length; i++)
		{
			etchTiles[i / etchSize, i % etchSize] = etchParentList[i];
		}
		etchPuzzle = new Puzzles.ArrowBoxPuzzle(itchMover, etchTiles, etchTileSpacing, etchStartX, etchStartY, etchSmoothTime);
		etchPuzzle.enable();
		foreach (Element el in etchRotatorList)
		{
			LevelBase.hotspotRepeatUniform(el, etchKnobSteps, 1f);
			LevelBase.useVibration(el, 10);
		}
		etchKnob1Hotspot = 0;
		etchKnob2Hotspot = 0;

		/////////////////////
		// swapper puzzle
		// The swappers carry colliders of their own; they are kept unusable so that a touch
		// reaches the parent place around them.
		foreach (Element el in swapperList)
		{
			el.usable = false;
		}
		swapperPuzzle = LevelBase.swapInit(parentSwapperList, swapperStartingPositions, null);
		// the mover runs by itself once the line is whole
		moverOn.visible = false;
		lineMover.usable = false;

		/////////////////////
		// round puzzle
		roundPuzzle = LevelBase.swapInit(parendRoundList, roundStartingPositions, null);
		empUnhide.visible = false;
		redMover.area = redMoverHelp;
		blueMover.area = blueMoverHelp;
		LevelBase.hotspotRepeatUniform(roundhelp, roundDiscSteps, 1f);
		roundhelp.current = roundhelp.commited = 1f * roundDiscStart / roundDiscSteps;
		LevelBase.useVibration(roundhelp, 10);

		/////////////////////
		// bottom and ball section
		for (int i = 0; i < rotateBotList.Length; i++)
		{
			LevelBase.hotspotRepeatUniform(rotateBotList[i], bottomRotatorSteps, 1f);
			LevelBase.useVibration(rotateBotList[i], 10);
			// each lever is freed by its own puzzle: etch, swapper, round
			leverDropHelpList[i].usable = false;
			rotateBotList[i].area = leverDropHelpList[i];
		}
		legLists = new Element[][] { leg1_List, leg2_List, leg3_List };
		legOut = new bool[legLists.Length];
		leverHelperBottom.usable = false;

		ballPickup.usable = false;
		ballPickup.area = balllBottomPickup;
		ballPickup.take = itemBall;
		balllBottomPickup.usable = false;

		ballPlaced1.visible = false;
		ballPlaced2.visible = false;
		rotatorKey.usable = false;
		LevelBase.useVibration(rotatorKey, 10);

		keyTake.usable = false;
		keyTake.area = keyTakeZoom;
		keyTake.take = item_key;

		keyPlaced.visible = false;
		LevelBase.useVibration(keyPlaced, 10);
	}

	public static void processEvent(InteractionEvent type)
	{
		// ArrowBoxPuzzle reads the event from LevelBase.
		LevelBase.currentEventType = type;

		LevelBase.processCagePlaceAnimation(type, helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);

		processEtch(type);
		processSwapper(type);
		processRound(type);
		processBottom(type);
		processBall(type);

		LevelBase.processGems(type, gemList);
		LevelBase.processNote(type, noteTest, letterZoom);
		LevelBase.processCageDoorKey(keyPlaced,
			item_key, new Element[] { gate },
			keyPlace, type,
			doorLockerList, camWholeCage, -1.8f, 0.95f);
		LevelBase.processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase, -1f);

		// Runs after all handlers, so the hint index reflects any step finished by this event.
		setCurrentPuzzle();
	}

	// logic for the etch board: knob 1 moves it sideways, knob 2 up and down
	private static void processEtch(InteractionEvent type)
	{
		if (etchSolved)
		{
			return;
		}

		if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
		{
			if (etchRotator1.focused)
			{
				LevelBase.spinRelative(etchRotator1, etchKnobSpeed * LevelBase.changeRelative.x, type);
			}
			if (etchRotator2.focused)
			{
				LevelBase.spinRelative(etchRotator2, -etchKnobSpeed * LevelBase.changeRelative.y, type);
			}
		}

		etchPuzzle.process();

		if (type == InteractionEvent.Update)
		{
			etchKnob1Hotspot = stepEtchKnob(etchRotator1, etchKnob1Hotspot, true);
			etchKnob2Hotspot = stepEtchKnob(etchRotator2, etchKnob2Hotspot, false);

			// solved once the target tile has settled under itchMover
			Element tile = etchParentList[etchPuzzle.currentY * etchSize + etchPuzzle.currentX];
			if (etchPuzzle.currentX == etchTargetX && etchPuzzle.currentY == etchTargetY &&
				Vector3.Distance(tile.gameObject.transform.position, itchMover.gameObject.transform.position) < 0.002f)
			{
				etchSolved = true;
				etchRotator1.usable = false;
				etchRotator2.usable = false;
				LevelBase.playAnimation(itchMover, 0, 1f);
				leverDropHelp1.usable = true;
			}
		}
	}

	/// <summary>
	/// Turns one knob step into one board move. The step goes the shorter way round the knob, so
	/// going back from step 0 reaches step 7. A move the current tile does not open is used up
	/// without moving; a move the board refuses while a tile is still sliding is kept and tried
	/// again on the next update. Returns the knob step reached.
	/// </summary>
	private static int stepEtchKnob(Element knob, int knobHotspot, bool horizontal)
	{
		int hotspot = knob.currentHotspot % etchKnobSteps;
		if (hotspot == knobHotspot)
		{
			return knobHotspot;
		}
		int step = (hotspot - knobHotspot + etchKnobSteps) % etchKnobSteps < etchKnobSteps / 2 ? 1 : -1;
		int exit = horizontal ? (step > 0 ? etchRight : etchLeft) : (step > 0 ? etchDown : etchUp);

		int x = etchPuzzle.currentX;
		int y = etchPuzzle.currentY;
		if ((etchTileExits[y * etchSize + x] & exit) != 0)
		{
			if (exit == etchRight)
			{
				etchPuzzle.moveRight();
			}
			else if (exit == etchLeft)
			{
				etchPuzzle.moveLeft();
			}
			else if (exit == etchDown)
			{
				etchPuzzle.moveDown();
			}
			else
			{
				etchPuzzle.moveUp();
			}

			if (x == etchPuzzle.currentX && y == etchPuzzle.currentY)
			{
				return knobHotspot;
			}
			if (Audio.lib.level17Swap3.clip != null)
			{
				Audio.playSound(Audio.lib.level17Swap3, false, false, MixerGroup.SFX);
			}
		}
		return (knobHotspot + step + etchKnobSteps) % etchKnobSteps;
	}

	// logic for the swapper board on the cube
	private static void processSwapper(InteractionEvent type)
	{
		if (!swapperSolved)
		{
			SwapState oldState = swapperPuzzle.state;
			swapperSolved = LevelBase.swapUpdate(swapperPuzzle, type);
			// The swap sound plays once, on the transition into Swapping.
			if ((swapperPuzzle.state != oldState) && (swapperPuzzle.state == SwapState.Swapping))
			{
				if (Audio.lib.level17Swap1.clip != null)
				{
					Audio.playSound(Audio.lib.level17Swap1, false, false, MixerGroup.SFX);
				}
			}
			if (swapperSolved)
			{
				// the line is whole, so the mover lights up and runs along it
				LevelBase.setVisible(moverOff, false);
				LevelBase.setVisible(moverOn, true, true);
				LevelBase.playAnimation(lineMover, 0, 1f);
			}
		}

		if (type == InteractionEvent.Animation && LevelBase.animationEnded == lineMover)
		{
			leverDropHelp2.usable = true;
		}
	}

	// logic for the round board: first the swap, then the disc with the red and blue movers
	private static void processRound(InteractionEvent type)
	{
		if (!roundSwapSolved)
		{
			SwapState oldState = roundPuzzle.state;
			roundSwapSolved = LevelBase.swapUpdate(roundPuzzle, type);
			if ((roundPuzzle.state != oldState) && (roundPuzzle.state == SwapState.Swapping))
			{
				if (Audio.lib.level17Swap2.clip != null)
				{
					Audio.playSound(Audio.lib.level17Swap2, false, false, MixerGroup.SFX);
				}
			}
			if (roundSwapSolved)
			{
				LevelBase.setVisible(empUnhide, true, true);
				LevelBase.playAnimation(empUnhide, 0, 1f);
			}
			return;
		}

		if (roundSolved)
		{
			return;
		}

		if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
		{
			// The disc is held while a mover stands on it, so a mover only leaves the disc on the
			// same step it came in.
			bool moverOnDisc = (!redMoverThrough && redMover.current > roundGateEdge) ||
				(!blueMoverThrough && blueMover.current > roundGateEdge);
			if (roundhelp.focused && !moverOnDisc)
			{
				LevelBase.spinRelative(roundhelp, -roundDiscSpeed * LevelBase.changeRelative.x, type);
			}
			if (redMover.focused && !redMoverThrough)
			{
				float max = roundhelp.commitedHotspot == redGateHotspot ? 1f : roundGateEdge;
				if (LevelBase.dragSnapToEnd(type, redMover, roundMoverSpeed * LevelBase.changeRelative.x, 0.9f, false, false, 0f, max))
				{
					redMoverThrough = true;
					redMoverHelp.usable = false;
				}
			}
			if (blueMover.focused && !blueMoverThrough)
			{
				float max = roundhelp.commitedHotspot == blueGateHotspot ? 1f : roundGateEdge;
				if (LevelBase.dragSnapToEnd(type, blueMover, -roundMoverSpeed * LevelBase.changeRelative.x, 0.9f, false, false, 0f, max))
				{
					blueMoverThrough = true;
					blueMoverHelp.usable = false;
				}
			}
		}

		if (type == InteractionEvent.Update && redMoverThrough && blueMoverThrough)
		{
			roundSolved = true;
			roundhelp.usable = false;
			leverDropHelp3.usable = true;
		}
	}

	// logic for the three bottom rotators, the legs and the bottom door
	private static void processBottom(InteractionEvent type)
	{
		if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
		{
			for (int i = 0; i < rotateBotList.Length; i++)
			{
				if (rotateBotList[i].focused)
				{
					LevelBase.spinRelative(rotateBotList[i], -bottomRotatorSpeed * LevelBase.changeRelative.x, type);
				}
			}
			if (leverHelperBottom.focused && !bottomDoorOpened)
			{
				if (LevelBase.dragSnapToEnd(type, leverDoorBottom, -LevelBase.changeRelative.y * 5f, 0.8f, false, true))
				{
					bottomDoorOpened = true;
					leverHelperBottom.usable = false;

					foreach (Element el in doorBottomList)
					{
						LevelBase.playAnimation(el, 0, 1f);
					}
					foreach (Element el in bottomDoor1_List)
					{
						LevelBase.playAnimation(el, 0, 1f);
					}
					foreach (Element el in bottomDoor2_List)
					{
						LevelBase.playAnimation(el, 0, 1f);
					}
					// the round floor turns first, then the two risers lift the ball
					LevelBase.playAnimation(bottomRound, 0, 1f);
					LevelBase.playAnimation(riserBall1, 0, 1f, 0f, 0f, bottomRound);
					LevelBase.playAnimation(riserBall2, 0, 1f, 0f, 0f, riserBall1);
				}
			}
		}

		if (type == InteractionEvent.Update)
		{
			// A freed lever drops once its rotator has been let go on the target step.
			for (int i = 0; i < rotateBotList.Length; i++)
			{
				if (leverDropHelpList[i].usable && !rotateBotList[i].focused &&
					rotateBotList[i].commitedHotspot == bottomRotatorTarget[i])
				{
					leverDropHelpList[i].usable = false;
					LevelBase.playAnimation(leverDropList[i], 0, 1f);
				}
			}
		}

		if (type == InteractionEvent.Animation)
		{
			for (int i = 0; i < leverDropList.Length; i++)
			{
				if (LevelBase.animationEnded == leverDropList[i])
				{
					// the outer leg part unfolds first, then the inner one
					LevelBase.playAnimation(legLists[i][0], 0, 1f);
					LevelBase.playAnimation(legLists[i][1], 0, 1f, 0f, 0f, legLists[i][0]);
				}
				if (LevelBase.animationEnded == legLists[i][1])
				{
					legOut[i] = true;
				}
			}
			if (!legsOut && legOut[0] && legOut[1] && legOut[2])
			{
				legsOut = true;
				leverHelperBottom.usable = true;
			}
			if (LevelBase.animationEnded == riserBall2)
			{
				ballPickup.usable = true;
				balllBottomPickup.usable = true;
			}
		}
	}

	// logic for the ball: placing it, turning it on to the key, and taking the key
	private static void processBall(InteractionEvent type)
	{
		if (type == InteractionEvent.Update)
		{
			// A pickup counts as taken once it becomes invisible.
			if (!ballTaken && !ballPickup.visible)
			{
				ballTaken = true;
				balllBottomPickup.usable = false;
			}
			if (!keyTaken && !keyTake.visible)
			{
				keyTaken = true;
			}
		}

		if (type == InteractionEvent.Up && LevelBase.selectedItem == itemBall && placeBall.hit)
		{
			placeBall.usable = false;
			LevelBase.setVisible(ballPlaced1, true, true);
			LevelBase.playAnimation(ballPlaced1, 0, 1f);
			LevelBase.removeSelectedItem();
		}

		if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
		{
			if (rotatorKey.focused)
			{
				if (LevelBase.dragSnapToEnd(type, rotatorKey, LevelBase.changeRelative.x * 3f, 0.9f, false, true))
				{
					// the ball drops through and rolls on to the key
					ballRolled = true;
					LevelBase.setVisible(ballPlaced1, false);
					LevelBase.setVisible(ballPlaced2, true, true);
					LevelBase.playAnimation(ballDrop, 0, 1f);
					LevelBase.playAnimation(ballPlaced2, 0, 1f, 0f, 0f, ballDrop);
				}
			}
		}

		if (type == InteractionEvent.Animation)
		{
			if (LevelBase.animationEnded == ballPlaced1)
			{
				rotatorKey.usable = true;
			}
			if (LevelBase.animationEnded == ballPlaced2)
			{
				keyTake.usable = true;
			}
		}
	}

	/// <summary>
	/// The hint index is the first unfinished step in this order: etch, swapper, round board, the
	/// three legs, the bottom door, taking the ball, rolling it to the key, taking the key. It is 8
	/// once all are done.
	/// </summary>
	private static void setCurrentPuzzle()
	{
		if (!etchSolved)
		{
			Game.currentPuzzle = 0;
		}
		else if (!swapperSolved)
		{
			Game.currentPuzzle = 1;
		}
		else if (!roundSolved)
		{
			Game.currentPuzzle = 2;
		}
		else if (!legsOut)
		{
			Game.currentPuzzle = 3;
		}
		else if (!bottomDoorOpened)
		{
			Game.currentPuzzle = 4;
		}
		else if (!ballTaken)
		{
			Game.currentPuzzle = 5;
		}
		else if (!ballRolled)
		{
			Game.currentPuzzle = 6;
		}
		else if (!keyTaken)
		{
			Game.currentPuzzle = 7;
		}
		else
		{
			Game.currentPuzzle = 8;
		}
	}
}
