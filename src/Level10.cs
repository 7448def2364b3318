/*
 * Runs one escape level as a chain of puzzle stages whose progress lives in static fields of this
 * class. init resets those fields and configures the shared elements, and processEvent must then
 * receive every interaction event. Each event goes to every stage handler in a fixed order, after
 * which setCurrentPuzzle records the first unsolved stage. The stages pass control to each other
 * by turning elements usable or visible, or by starting animations whose end events another
 * handler watches. The chain runs: pipe puzzle, box key, door key and shape buttons, knob slider,
 * button locks, then the key door slide.
 */
using System;
using UnityEngine;

public class Level10 : LevelBase10
{
	public Level10()
	{
	}

	/// <summary>
	/// Must run before processEvent, because it clears every progress flag and index that the
	/// handlers later test. It also fills mainDoorButtons, in the order the shape buttons have to
	/// be pressed.
	/// </summary>
	public static void init()
	{
		LevelBase.initBase();
		LevelBase10.initLevel();
		LevelBase.initGems(LevelBase10.gemList, LevelBase10.gem1ZoomList, null);
		LevelBase.initNote(LevelBase10.note);
		LevelBase.cageBaseRotationInit(LevelBase10.baseRotation, LevelBase10.CageRotationBase);
		Level10.pipePuzzleSolved = false;
		Level10.puzzleBoxKeyRotated = false;
		Level10.mainDoorKeyPlaced = false;
		Level10.mainDoorKeySolved = false;
		Level10.lineKnobSliderSolved = false;
		Level10.keyDoorSlideSolved = false;
		Level10.lineKnobSliderIndex = 0;
		LevelBase.registerZoomArea(LevelBase10.lockZoom, LevelBase10.camLock);
		LevelBase.registerZoomArea(LevelBase10.labyrinthZoom, LevelBase10.camLabyrinth);
		LevelBase.registerZoomArea(LevelBase10.labyrinth2Zoom, LevelBase10.camLabyrinth2);
		LevelBase.registerZoomArea(LevelBase10.doorZoom, LevelBase10.camDoor);
		// The whole-cage camera is registered with a null area.
		LevelBase.registerZoomArea(null, LevelBase10.camWholeCage);
		// The pickup hands out itemKey, but stays unusable until the key door slide's animation
		// ends in processKeyButtonLock.
		LevelBase10.keyPickup.take = LevelBase10.itemKey;
		LevelBase10.keyPickup.usable = false;
		foreach (Element current in LevelBase10.keyButtonLockList)
		{
			current.usable = false;
			current.animateMaterialTo = 1f;
		}
		Level10.currentMainDoorButtonIndex = 0;
		Level10.mainDoorButtons[0] = LevelBase10.squareButton;
		Level10.mainDoorButtons[1] = LevelBase10.circleButton;
		Level10.mainDoorButtons[2] = LevelBase10.triangleButton;
		Level10.mainDoorButtons[3] = LevelBase10.rombButton;
		LevelBase10.keySolved.visible = false;
		LevelBase10.mainDoorKey.visible = false;
		LevelBase10.keyPlace.visible = false;
		Element[] mainDoorButtons = Level10.mainDoorButtons;
		for (int i = 0; i < mainDoorButtons.Length; i++)
		{
			Element element = mainDoorButtons[i];
			element.animateMaterialTo = 1f;
		}
		// Each pipe piece is a circular drag with four uniform hotspots. Its starting rotation
		// comes from pipePuzzleStartingPositions by the same index, so that array needs at least
		// as many entries as there are pieces.
		for (int j = 0; j < LevelBase10.puzzlePieceList.Length; j++)
		{
			LevelBase10.puzzlePieceList[j].dragType = DragType.Circular;
			LevelBase.hotspotRepeatUniform(LevelBase10.puzzlePieceList[j], 4, 1f);
			LevelBase10.puzzlePieceList[j].animationSpeed = Level10.pipePuzzlePopOutSpeed;
			LevelBase10.puzzlePieceList[j].rotationAxis = -Vector3.right;
			LevelBase10.puzzlePieceList[j].current = Level10.pipePuzzleStartingPositions[j];
		}
		LevelBase.hotspotRepeatUniform(LevelBase10.powerSlideLeft, Level10.powerSliderNumberOfHotspots, 1f);
		LevelBase.hotspotRepeatUniform(LevelBase10.powerSlideRight, Level10.powerSliderNumberOfHotspots, 1f);
		LevelBase.useVibration(LevelBase10.powerSlideLeft, 10);
		LevelBase.useVibration(LevelBase10.powerSlideRight, 10);
		LevelBase10.keyDoorSlide.usable = false;
		LevelBase.useVibration(LevelBase10.keyDoorSlide, 10);
		LevelBase10.puzzleBoxKey.usable = true;
		LevelBase.useVibration(LevelBase10.puzzleBoxKey, 10);
		LevelBase10.lineKnob.area = LevelBase10.lineKnobZoom;
		LevelBase10.keyButtonLock1.area = LevelBase10.buttonLock1;
		LevelBase10.keyButtonLock2.area = LevelBase10.buttonLock2;
		LevelBase10.keyButtonLock3.area = LevelBase10.buttonLock3;
		LevelBase10.keyButtonLock4.area = LevelBase10.buttonLock4;
		LevelBase.useVibration(LevelBase10.keySolved, 10);
		LevelBase.useVibration(LevelBase10.lineKnob, 10);
	}

	public static void processEvent(InteractionEvent type)
	{
		LevelBase.processCagePlaceAnimation(type, LevelBase10.helloCageList, LevelBase10.topMask, LevelBase10.cageBlack, LevelBase10.CageBaseEmpty, LevelBase10.hiddenBase);
		Level10.processKnobSlider(type);
		Level10.processKeyButtonLock(type);
		Level10.processPipePuzzle(type);
		Level10.processPuzzleBoxBack(type);
		Level10.processCageDoorPuzzle(type);
		LevelBase.processGems(type, LevelBase10.gemList);
		LevelBase.processNote(type, LevelBase10.note);
		LevelBase.processCageDoorKey(LevelBase10.keySolved, LevelBase10.itemKey, new Element[]
		{
			LevelBase10.Doors
		}, LevelBase10.keyPlace, type, null, LevelBase10.camWholeCage, -1.8f, 0.95f, false);
		LevelBase.processCageBaseRotation(type, LevelBase10.baseRotation, LevelBase10.baseRotationCollider, LevelBase10.CageRotationBase, -1f);
		Level10.setCurrentPuzzle();
	}

	/// <summary>
	/// The knob is dragged along the empW points, with lineKnobSliderIndex following the point it
	/// reaches. When released it glides back to that point. Reaching the last point solves the
	/// slider and starts empSmallPuzzle, and the end of that animation makes every key button lock
	/// usable.
	/// </summary>
	private static void processKnobSlider(InteractionEvent type)
	{
		if (type == InteractionEvent.Drag || type == InteractionEvent.DragEnd)
		{
			if (LevelBase10.lineKnob.focused)
			{
				LevelBase.dragAlongPoints(LevelBase10.lineKnob, LevelBase10.empWList, ref Level10.lineKnobSliderIndex, type, true, 0.02f, float.PositiveInfinity, 20);
				Game.syncToDraggedSoundElements(LevelBase10.lineKnob, LevelBase10.lineKnob.gameObject.transform.position, 0.01f);
			}
		}
		// The glide and the solved check run only on Update while the knob is not held, so the
		// puzzle cannot finish in the middle of a drag.
		if (type == InteractionEvent.Update && !Level10.lineKnobSliderSolved && !LevelBase10.lineKnob.focused)
		{
			Vector3 b = LevelBase10.empWList[Level10.lineKnobSliderIndex].gameObject.transform.position;
			// MoveTowards with lineKnobSnapSpeed times Time.deltaTime moves at most 0.5 world
			// units per second. At 60 fps that is about 0.0083 per frame.
			LevelBase10.lineKnob.gameObject.transform.position = Vector3.MoveTowards(LevelBase10.lineKnob.gameObject.transform.position, b, Level10.lineKnobSnapSpeed * Time.deltaTime);
			if (Level10.lineKnobSliderIndex == LevelBase10.empWList.Length - 1)
			{
				LevelBase.playAnimation(LevelBase10.empSmallPuzzle, 0, 1f, 0f, 0f, null, 1, true, true, -1);
				LevelBase10.lineKnob.usable = false;
				Level10.lineKnobSliderSolved = true;
			}
		}
		if (LevelBase.animationEnded == LevelBase10.empSmallPuzzle)
		{
			Element[] array = LevelBase10.keyButtonLockList;
			for (int i = 0; i < array.Length; i++)
			{
				Element element = array[i];
				element.usable = true;
			}
		}
	}

	/// <summary>
	/// Each key button lock gets pressed once: on release it animates and becomes unusable. When an
	/// animation ends, the finished locks are counted again. Once all of them have finished, the
	/// key door slide can be dragged, and the end of its animation frees keyPickup.
	/// </summary>
	private static void processKeyButtonLock(InteractionEvent type)
	{
		if (type == InteractionEvent.Drag || type == InteractionEvent.DragEnd)
		{
			if (LevelBase10.keyDoorSlide.focused)
			{
				// The slide's vertical drag is scaled by 5 and clamped to 0..1, and it snaps to an
				// end when let go.
				LevelBase.dragSnapToEnd(type, LevelBase10.keyDoorSlide, 5f * LevelBase.changeRelative.y, 0.4f, true, true, 0f, 1f);
			}
		}
		if (type == InteractionEvent.Up)
		{
			for (int i = 0; i < LevelBase10.buttonLockList.Length; i++)
			{
				if (LevelBase10.keyButtonLockList[i].focused)
				{
					LevelBase.playAnimation(LevelBase10.keyButtonLockList[i], 0, 1f, 0f, 0f, null, 1, true, true, -1);
					LevelBase10.keyButtonLockList[i].usable = false;
				}
			}
		}
		if (type == InteractionEvent.Animation)
		{
			// The count is taken again each time any lock's animation ends. The check stops after
			// the slide has been solved.
			if (!Level10.keyDoorSlideSolved && Array.IndexOf<Element>(LevelBase10.keyButtonLockList, LevelBase.animationEnded) != -1)
			{
				int num = 0;
				Element[] array = LevelBase10.keyButtonLockList;
				for (int i = 0; i < array.Length; i++)
				{
					Element element = array[i];
					if (element.animationState == AnimationState.Finished)
					{
						num++;
					}
				}
				if (num == LevelBase10.keyButtonLockList.Length)
				{
					LevelBase10.keyDoorSlide.usable = true;
				}
			}
			if (LevelBase.animationEnded == LevelBase10.keyDoorSlide)
			{
				LevelBase10.keyPickup.usable = true;
				Level10.keyDoorSlideSolved = true;
			}
		}
	}

	/// <summary>
	/// While a pipe piece is dragged, its matching empPuzzlePieceList element plays its pop-out
	/// clip forward. When the drag ends, or when spinRotate returns positive infinity, the clip
	/// plays backwards. The two power sliders take the horizontal drag with opposite signs, so
	/// moving right raises the left slider and lowers the right one.
	/// </summary>
	private static void processPipePuzzle(InteractionEvent type)
	{
		if (type == InteractionEvent.Drag || type == InteractionEvent.DragEnd)
		{
			for (int i = 0; i < LevelBase10.puzzlePieceList.Length; i++)
			{
				if (LevelBase10.puzzlePieceList[i].focused)
				{
					// The state is set to Stopped before each playAnimation call, so the clip can
					// start again on every drag event.
					LevelBase10.empPuzzlePieceList[i].animationState = AnimationState.Stopped;
					LevelBase.playAnimation(LevelBase10.empPuzzlePieceList[i], 0, Level10.pipePuzzlePopOutSpeed, 0f, 0f, null, 1, false, true, -1);
					float num = LevelBase.spinRotate(LevelBase10.puzzlePieceList[i], -1f, type, 0f, float.PositiveInfinity, float.PositiveInfinity);
					if (type == InteractionEvent.DragEnd || num == float.PositiveInfinity)
					{
						LevelBase10.empPuzzlePieceList[i].animationState = AnimationState.Stopped;
						LevelBase.playAnimation(LevelBase10.empPuzzlePieceList[i], 0, -Level10.pipePuzzlePopOutSpeed, 0f, 0f, null, 1, false, true, -1);
					}
				}
			}
			if (LevelBase10.powerSlideLeft.focused)
			{
				LevelBase.dragRelative(LevelBase10.powerSlideLeft, 3f * LevelBase.changeRelative.x, type, 0f, 1f);
			}
			if (LevelBase10.powerSlideRight.focused)
			{
				LevelBase.dragRelative(LevelBase10.powerSlideRight, -3f * LevelBase.changeRelative.x, type, 0f, 1f);
			}
		}
		// Solution checks run only on Update, only while the puzzle is unsolved, and only once
		// both sliders have committed to hotspot 9.
		if (type == InteractionEvent.Update && !Level10.pipePuzzleSolved && LevelBase10.powerSlideLeft.commitedHotspot == Level10.powerSlideLeftCorrect && LevelBase10.powerSlideRight.commitedHotspot == Level10.powerSlideRightCorrect)
		{
			float[][] pipePuzzleSolutions = Level10.pipePuzzleSolutions;
			for (int j = 0; j < pipePuzzleSolutions.Length; j++)
			{
				float[] array = pipePuzzleSolutions[j];
				bool flag = true;
				for (int k = 0; k < LevelBase10.puzzlePieceList.Length; k++)
				{
					// A piece matches when its rotation, or its rotation minus 1, is within 0.01
					// of the target. For example, a piece at 1.0 matches a target of 0, since 1.0
					// − 1 = 0. A piece that is still being held always fails.
					if (LevelBase10.puzzlePieceList[k].focused || (!LevelBase.closeEnough(LevelBase10.puzzlePieceList[k].current, array[k], 0.01f) && !LevelBase.closeEnough(LevelBase10.puzzlePieceList[k].current - 1f, array[k], 0.01f)))
					{
						flag = false;
					}
				}
				// The first matching solution locks the sliders and all pieces, opens the box
				// animation, and stops the search.
				if (flag)
				{
					LevelBase10.powerSlideLeft.usable = false;
					LevelBase10.powerSlideRight.usable = false;
					Element[] array2 = LevelBase10.puzzlePieceList;
					for (int l = 0; l < array2.Length; l++)
					{
						Element element = array2[l];
						element.usable = false;
					}
					LevelBase10.puzzleBoxKey.usable = true;
					LevelBase.playAnimation(LevelBase10.empPuzzleBox, 0, 1f, 0f, 0f, null, 1, true, true, -1);
					Level10.pipePuzzleSolved = true;
					break;
				}
			}
		}
	}

	/// <summary>
	/// After the pipe puzzle, the box key is turned by dragging. Each hint plays once the key's
	/// rotation passes its threshold in puzzleBoxKeyHintSolution. Past 0.95 the drag is cut off and
	/// clip 0 plays, then clip 1. When clip 1 ends the key becomes usable again as the
	/// itemPuzzleKey pickup.
	/// </summary>
	private static void processPuzzleBoxBack(InteractionEvent type)
	{
		if (type == InteractionEvent.Drag || type == InteractionEvent.DragEnd)
		{
			if (Level10.pipePuzzleSolved && !Level10.puzzleBoxKeyRotated && LevelBase10.puzzleBoxKey.focused)
			{
				LevelBase.dragRotate(LevelBase10.puzzleBoxKey, -1.06f, type, 0f, float.PositiveInfinity);
				for (int i = 0; i < LevelBase10.hintList.Length; i++)
				{
					if (LevelBase10.puzzleBoxKey.current > Level10.puzzleBoxKeyHintSolution[i])
					{
						LevelBase.playAnimation(LevelBase10.hintList[i], 0, 1f, 0f, 0f, null, 1, true, true, -1);
					}
				}
				if (LevelBase10.puzzleBoxKey.current > 0.95f)
				{
					LevelBase10.puzzleBoxKey.usable = false;
					// Clearing focused ends the current drag at once, so more Drag events cannot
					// turn the key while clip 0 plays.
					LevelBase10.puzzleBoxKey.focused = false;
					LevelBase.playAnimation(LevelBase10.puzzleBoxKey, 0, 1f, 0f, 0f, null, 1, false, true, -1);
					Level10.puzzleBoxKeyRotated = true;
				}
			}
		}
		if (type == InteractionEvent.Animation)
		{
			if (LevelBase.animationEnded == LevelBase10.puzzleBoxKey && LevelBase10.puzzleBoxKey.animationClip == 0)
			{
				LevelBase.playAnimation(LevelBase10.puzzleBoxKey, 1, 1f, 0f, 0f, null, 1, true, true, -1);
			}
			if (LevelBase.animationEnded == LevelBase10.puzzleBoxKey && LevelBase10.puzzleBoxKey.animationClip == 1)
			{
				LevelBase10.puzzleBoxKey.usable = true;
				LevelBase10.puzzleBoxKey.take = LevelBase10.itemPuzzleKey;
			}
		}
	}

	/// <summary>
	/// Releasing with itemPuzzleKey held over mainDoorKeyPlace uses up the item and shows the door
	/// key. When its animation ends, the shape covers open and mainDoorKeyPlaced is set. From then
	/// on the buttons must be pressed in mainDoorButtons order. A correct press moves
	/// currentMainDoorButtonIndex up by one, and a wrong one sets it back to 0.
	/// </summary>
	private static void processCageDoorPuzzle(InteractionEvent type)
	{
		if (type == InteractionEvent.Up)
		{
			if (LevelBase.selectedItem == LevelBase10.itemPuzzleKey && LevelBase10.mainDoorKeyPlace.hit)
			{
				LevelBase.removeSelectedItem();
				LevelBase.setVisible(LevelBase10.mainDoorKey, true, true);
				LevelBase.setVisible(LevelBase10.mainDoorKeyPlace, false, true);
				LevelBase.playAnimation(LevelBase10.mainDoorKey, 0, 1f, 0f, 0f, null, 1, true, true, -1);
			}
			if (!Level10.mainDoorKeySolved && Level10.mainDoorKeyPlaced)
			{
				for (int i = 0; i < Level10.mainDoorButtons.Length; i++)
				{
					if (Level10.mainDoorButtons[i].focused)
					{
						// For example, square then circle gives index 2, and pressing square next
						// resets it to 0.
						if (Level10.currentMainDoorButtonIndex == i)
						{
							Level10.currentMainDoorButtonIndex++;
						}
						else
						{
							Level10.currentMainDoorButtonIndex = 0;
						}
					}
				}
			}
		}
		if (type == InteractionEvent.Update)
		{
			if (!Level10.mainDoorKeySolved && Level10.mainDoorKeyPlaced)
			{
				// Buttons below the index are held pressed by playing forward, and all others play
				// backwards, so a reset releases every button together.
				for (int j = 0; j < Level10.currentMainDoorButtonIndex; j++)
				{
					LevelBase.playAnimation(Level10.mainDoorButtons[j], 0, 1f, 0f, 0f, null, 1, false, true, -1);
				}
				for (int k = Level10.currentMainDoorButtonIndex; k < Level10.mainDoorButtons.Length; k++)
				{
					LevelBase.playAnimation(Level10.mainDoorButtons[k], 0, -1f, 0f, 0f, null, 1, false, true, -1);
				}
				// All four in order gives index 4. That solves the lock, opens the keyhole halves
				// and switches to the lock camera.
				if (Level10.currentMainDoorButtonIndex == Level10.mainDoorButtons.Length)
				{
					LevelBase10.mainDoorKey.usable = false;
					LevelBase.playAnimation(LevelBase10.keyHoleTop, 0, 1f, 0f, 0f, null, 1, true, true, -1);
					LevelBase.playAnimation(LevelBase10.keyHoleDown, 0, 1f, 0f, 0f, null, 1, true, true, -1);
					Level10.mainDoorKeySolved = true;
					Game.switchZoomCamera(LevelBase10.camLock, -1f, -1f);
				}
			}
			// The door key eases toward the knob position for the current index, using SmoothDamp
			// with currentMainDoorKeyVelocity as its state. Indexes 1, 2, 3 and 4 give 0.25, 0,
			// 0.5 and 0.75. This keeps running after the lock is solved.
			if (Level10.mainDoorKeyPlaced && Level10.currentMainDoorButtonIndex >= 0 && Level10.currentMainDoorButtonIndex <= Level10.mainDoorButtons.Length)
			{
				LevelBase10.mainDoorKey.current = Mathf.SmoothDamp(LevelBase10.mainDoorKey.current, Level10.mainDoorKnobPositions[Level10.currentMainDoorButtonIndex], ref Level10.currentMainDoorKeyVelocity, Level10.mainDoorKeyAnimTime);
			}
		}
		if (type == InteractionEvent.Animation)
		{
			if (LevelBase.animationEnded == LevelBase10.mainDoorKey)
			{
				// The door key switches to clip 1 at time 0, and its current value now comes from
				// the SmoothDamp above.
				LevelBase.setAnimationClip(LevelBase10.mainDoorKey, 1, 0f);
				LevelBase.playAnimation(LevelBase10.circleCover, 0, 1f, 0f, 0f, null, 1, true, true, -1);
				LevelBase.playAnimation(LevelBase10.squareCover, 0, 1f, 0f, 0f, null, 1, true, true, -1);
				LevelBase.playAnimation(LevelBase10.triCover, 0, 1f, 0f, 0f, null, 1, true, true, -1);
				LevelBase.playAnimation(LevelBase10.rombCover, 0, 1f, 0f, 0f, null, 1, true, true, -1);
				Level10.mainDoorKeyPlaced = true;
			}
			if (LevelBase.animationEnded == LevelBase10.keyHoleDown)
			{
				// Showing keyPlace here makes it visible to the processCageDoorKey call in
				// processEvent, where keySolved and itemKey are used.
				LevelBase.setVisible(LevelBase10.keyPlace, true, true);
			}
		}
	}

	/// <summary>
	/// Sets Game.currentPuzzle to the number of the first unsolved stage, checked in a fixed order:
	/// 0 pipe puzzle, 1 key not placed, 2 shape buttons, 3 knob slider, 4 key door slide. It is 5
	/// when every stage is done.
	/// </summary>
	private static void setCurrentPuzzle()
	{
		if (!Level10.pipePuzzleSolved)
		{
			Game.currentPuzzle = 0;
			return;
		}
		if (!Level10.mainDoorKeyPlaced)
		{
			Game.currentPuzzle = 1;
			return;
		}
		if (!Level10.mainDoorKeySolved)
		{
			Game.currentPuzzle = 2;
			return;
		}
		if (!Level10.lineKnobSliderSolved)
		{
			Game.currentPuzzle = 3;
			return;
		}
		if (!Level10.keyDoorSlideSolved)
		{
			Game.currentPuzzle = 4;
			return;
		}
		Game.currentPuzzle = 5;
	}

	private static bool pipePuzzleSolved;

	private static bool puzzleBoxKeyRotated;

	private static bool mainDoorKeyPlaced;

	private static bool mainDoorKeySolved;

	private static bool lineKnobSliderSolved;

	private static bool keyDoorSlideSolved;

	private static int lineKnobSliderIndex;

	private static float lineKnobSnapSpeed = 0.5f;

	/// <summary>
	/// Counts the buttons pressed correctly in a row, from 0 to 4. It also indexes
	/// mainDoorKnobPositions, which therefore needs five entries.
	/// </summary>
	private static int currentMainDoorButtonIndex = 0;

	private static float[] mainDoorKnobPositions = new float[]
	{
		0f,
		0.25f,
		0f,
		0.5f,
		0.75f
	};

	/// <summary>
	/// Filled in init in the order square, circle, triangle, romb, which is the order the buttons
	/// must be pressed.
	/// </summary>
	private static Element[] mainDoorButtons = new Element[4];

	private static float mainDoorKeyAnimTime = 0.5f;

	/// <summary>
	/// SmoothDamp velocity state, kept between frames and not reset by init.
	/// </summary>
	private static float currentMainDoorKeyVelocity;

	/// <summary>
	/// Used as the piece animation speed and as the playback speed for the pop-out clips. The
	/// negative of this value plays a clip backwards.
	/// </summary>
	private static float pipePuzzlePopOutSpeed = 5f;

	/// <summary>
	/// Both sliders are split into 10 uniform hotspots, and the pipe check needs each one to have
	/// committed to hotspot 9.
	/// </summary>
	private static int powerSlideRightCorrect = 9;

	private static int powerSlideLeftCorrect = 9;

	private static int powerSliderNumberOfHotspots = 10;

	/// <summary>
	/// One rotation per pipe piece, in quarter turns that match the four hotspots per piece.
	/// </summary>
	private static float[] pipePuzzleStartingPositions = new float[]
	{
		0.25f,
		0.5f,
		0.75f,
		0.25f,
		0.25f,
		0f,
		0.25f,
		0.5f,
		0.75f
	};

	/// <summary>
	/// Two accepted layouts: every piece at 0, or every piece at 0 except the fifth at 0.5.
	/// </summary>
	private static float[][] pipePuzzleSolutions = new float[][]
	{
		new float[9],
		new float[]
		{
			0f,
			0f,
			0f,
			0f,
			0.5f,
			0f,
			0f,
			0f,
			0f
		}
	};

	/// <summary>
	/// Rotation thresholds for the key, one per entry of hintList. A value of 0.4, for example,
	/// starts the first two hints.
	/// </summary>
	private static float[] puzzleBoxKeyHintSolution = new float[]
	{
		0.1f,
		0.35f,
		0.6f,
		0.85f
	};
}
