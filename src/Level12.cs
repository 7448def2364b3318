/*
 * Runs one cage level as a chain of puzzle stages: a small dial, two power rotators and two pull
 * buttons, three sphere sets picked by buttons, a back sphere puzzle, and a rotator door that
 * needs two collected items. init resets the static solved flags and sets up every element, so it
 * must run before any event. processEvent passes each interaction event to every stage handler in
 * a fixed order. Stages unlock one another by switching usable flags or by reacting to finished
 * animations. setCurrentPuzzle then reports the first unsolved stage.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

/// <summary>
/// Holds all puzzle state in static fields, so only one instance of this level's progress exists at
/// a time.
/// </summary>
public class Level12 : LevelBase12
{
	//doorRotator
	static float[] doorRotatorsStartingPositions = new float[] { 0.5f, 0, 0, 0.5f }; //settings from start of the puzzle
	/// <summary>
	/// Passed to rotatorPuzzleUpdate together with a direction of -1 in processDoorPuzzle, while
	/// the starting positions above go to rotatorPuzzleInit.
	/// </summary>
	static int[] doorRotatorSolution = new int[] { 0, 4, 3, 0 }; // solution for the puzzle from bottom left corner in clockwise direction
	//SpherePuzzleMid
	static float SpherePuzzleMidSpeed = 0.5f; // speed of the middle sphere
	//SpherePuzzleButton
	static float spherePuzzleButtonSpeed = 10f; //speed of the buttons
	//Button, row(for inside front module then for sides ), column (top->mid->bottom)
	static int[,] spherePuzzleSolution = new int[,] { { 2, 6, 2 }, 
													  { 4, 4, 4 }, 
													  { 6, 2, 6 } };
	//SphereBackPuzzle
	static int[] sphereBackPuzzleSolution = new int[] { 6, 2, 2, 6 }; //moving sphere(4->1 counter clockwise)

	//small dial puzzle
	static bool smallColorSphereSolved;
	/// <summary>
	/// Set once the two power rotators report solved. After that, rotatorPuzzleUpdate is no longer
	/// called for them.
	/// </summary>
	static bool smallPowerRotatorSolved;
	/// <summary>
	/// Set when both pull buttons have reached their red end state. It opens the small doors.
	/// </summary>
	static bool smallButtonsSolved;

	//big spheres puzzle
	static bool[] spherePuzzleSolved;
	/// <summary>
	/// Recomputed from spherePuzzleSolved only when a sphereButton animation ends, not on every
	/// Update.
	/// </summary>
	static bool allSpherePuzzleSolved;

	//big sphere on the back puzzle
	static bool sphereBackPuzzleSolved;

	//door puzzle
	static bool doorRotatorSolved;

	//small spheres active button
	static int spheresPuzzleActiveButton;

	/// <summary>
	/// Base and level setup run first, then every solved flag is reset, so calling init again
	/// restarts the level from scratch.
	/// </summary>
	public static void init()
	{
		LevelBase.initBase();
		LevelBase12.initLevel();
		LevelBase.initGems(gemList, gem1ZoomList);
		LevelBase.initNote(note);
		LevelBase.cageBaseRotationInit(baseRotation, CageRotationBase);
		//variables
		smallColorSphereSolved = false;
		smallPowerRotatorSolved = false;
		smallButtonsSolved = false;
		// Holds one flag per sphere set and is indexed by spheresPuzzleActiveButton. The button
		// list and the rows of spherePuzzleSolution must therefore cover indices 0 to 2.
		spherePuzzleSolved = new bool[3];
		allSpherePuzzleSolved = false;
		sphereBackPuzzleSolved = false;
		doorRotatorSolved = false;
		spheresPuzzleActiveButton = 0;

		//zoom areas
		LevelBase.registerZoomArea(doorZoom, camDoor);
		LevelBase.registerZoomArea(lockZoom, camLock);
		LevelBase.registerZoomArea(hint3Zoom, camHint3);
		LevelBase.registerZoomArea(ballsZoom, camBalls);
		LevelBase.registerZoomArea(balls2Zoom, camBalls2);
		// The whole-cage camera is registered without a zoom area element.
		LevelBase.registerZoomArea(null, camWholeCage);

		//items init
		LevelBase12.collectRot1.usable = false;
		LevelBase12.collectRot1.take = itemRot1;
		LevelBase12.collectRot2.usable = false;
		LevelBase12.collectRot2.take = itemRot2;
		LevelBase12.keyPickup.usable = false;
		LevelBase12.keyPickup.take = itemKey;




		//hotspots & rotating
		LevelBase.hotspotRepeatUniform(smallDial, 4, 1f); //spheres and ring on lower front module (small dial)
		LevelBase.useVibration(smallDial, 10);

		// The power rotators stay locked until the small dial is solved in processSmallDialPuzzle.
		smallPowerRotator1.usable = false; //power rotator ring
		smallPowerRotator2.usable = false; //power rotator ring
		LevelBase.useVibration(smallPowerRotator1, 10);
		LevelBase.useVibration(smallPowerRotator2, 10);

		// The buttons stay locked until the power rotators are solved.
		smallButtonLeft.usable = false; //buttons
		smallButtonRight.usable = false; //buttons

		smallButtonLeftRed.animateMaterialTo = 1f;
		smallButtonRightRed.animateMaterialTo = 1f;

		//inits the PowerRotator puzzle
		LevelBase.rotatorPuzzleInit(smallPowerRotatorList, new float[]{ 0.5f, 0.5f }, 6);

		// Both buttons start with current and committed values of 1.
		smallButtonLeft.current = smallButtonLeft.commited = 1f;
		smallButtonRight.current = smallButtonRight.commited = 1f;

		//SpherePuzzle
		//front module
		foreach (Element ring in SpherePuzzleRingList) //spheres and ring on lower front module
		{
			LevelBase.hotspotRepeatUniform(ring, 4, 1f);
			LevelBase.useVibration(ring, 10);
		}

		foreach (Element ring in SpherePuzzleSphereList)
		{
			LevelBase.hotspotRepeatUniform(ring, 4, 1f);
			LevelBase.useVibration(ring, 10);
		}

		foreach (Element ring in sphereButtonGlowList)
			ring.animateMaterialTo = 1f;

		// The first sphere set starts as active. Its glow and button are animated forward so that
		// set shows as selected.
		spheresPuzzleActiveButton = 0;

		LevelBase.playAnimation(sphereButtonGlowList[spheresPuzzleActiveButton], 0, spherePuzzleButtonSpeed, 0, 0, null, 1, false, true);
		LevelBase.playAnimation(SpherePuzzleButtonList[spheresPuzzleActiveButton], 0, spherePuzzleButtonSpeed, 0, 0, null, 1, false, true);

		//SpherePuzzleBack
		foreach (Element obj in SphereBackPuzzleRingList) //spheres and ring on lower back module
		{
			// The back rings stay locked until the empPuzzleBoxBig animation ends.
			obj.usable = false;
			LevelBase.hotspotRepeatUniform(obj, 4, 1f);
			LevelBase.useVibration(obj, 10);
		}

		foreach (Element ring in SphereBackPuzzleSphereList)
			LevelBase.hotspotRepeatUniform(ring, 4, 1f);

		//Door
		DoorRotator2.visible = false; //rotator ring top
		DoorRotator3.visible = false; //rotator ring bot
		DoorRotator2.usable = false;
		DoorRotator3.usable = false;
		//inits the puzzle with starting position and solution
		LevelBase.rotatorPuzzleInit(DoorRotatorList, doorRotatorsStartingPositions, 6);
		foreach (Element ring in DoorRotatorList)
			LevelBase.useVibration(ring, 10);
		//key
		LevelBase12.keySolved.visible = false;

		//areas
		SpherePuzzleRing1.area = SPRingZoom1;
		SpherePuzzleRing2.area = SPRingZoom2;
		SpherePuzzleRing3.area = SPRingZoom3;
		SpherePuzzleButton1.area = SPButtonZoom1;
		SpherePuzzleButton2.area = SPButtonZoom2;
		SpherePuzzleButton3.area = SPButtonZoom3;
		SphereBackPuzzleRing1.area = SBPuzzleRingZoom1;
		SphereBackPuzzleRing2.area = SBPuzzleRingZoom2;
		SphereBackPuzzleRing3.area = SBPuzzleRingZoom3;
		SphereBackPuzzleRing4.area = SBPuzzleRingZoom4;
		smallDial.area = smallDialZoom;

		LevelBase.useVibration(keySolved, 10);
	}

	public static void processEvent(InteractionEvent type)
	{
		// Every handler sees the same event. setCurrentPuzzle runs last so it reflects any flag
		// changed during this event.
		LevelBase.processCagePlaceAnimation(type, helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);
		//Elements process

		processSmallDialPuzzle(type);
		processSmallPowerPuzzle(type);

		processSpheresPuzzle(type);

		processSpheresBackPuzzle(type);

		processTopKnob(type);

		processDoorPuzzle(type);

		LevelBase.processGems(type, LevelBase12.gemList);

		LevelBase.processNote(type, LevelBase12.note);

		LevelBase.processCageDoorKey(keySolved, itemKey, new Element[] { doors, KeyHingeTop, KeyHingeBot }, keyPlace, type, new Element[] { keyLock, KeyHingeTop, KeyHingeBot }, camWholeCage);

		LevelBase.processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase, -1f);

		setCurrentPuzzle();
	}

	//dial in the back puzzle
	static void processSmallDialPuzzle(InteractionEvent type)
	{
		if (type == InteractionEvent.Update)
		{
			// The sphere mirrors the dial's value on every Update.
			SmallDialSphere.current = smallDial.current;
			// Solved when the dial rests at 0.5 within 0.01. The focused check makes sure a drag
			// passing through 0.5 does not count. The unlocks below run only once, guarded by
			// smallColorSphereSolved.
			if (!smallColorSphereSolved && !smallDial.focused && closeEnough(smallDial.current, 0.5f, 0.01f)) //once solved...
			{
				LevelBase.playAnimation(empPuzzleBoxSmall); 
				smallDial.usable = false;

				smallPowerRotator1.usable = true;
				smallPowerRotator2.usable = true;
				// The buttons are unlocked here only if the rotators were somehow solved before
				// the dial.
				LevelBase12.smallButtonLeft.usable = smallPowerRotatorSolved;
				LevelBase12.smallButtonRight.usable = smallPowerRotatorSolved;

				smallColorSphereSolved = true;
			}
		}

		// Spinning applies only while the dial is focused, on a press or at the end of a drag.
		if (type == InteractionEvent.Press || type == InteractionEvent.DragEnd)
		{
			if (smallDial.focused)
			{
				LevelBase.spinRotate(smallDial, -1f, type);
			}
		}
	}

	//power rotator puzzle
	static void processSmallPowerPuzzle(InteractionEvent type)
	{
		if (!smallPowerRotatorSolved)
		{
			// This is evaluated on every event type until the rotators report solved.
			bool rotatorsSolved = LevelBase.rotatorPuzzleUpdate(smallPowerRotatorList, type);
			if (rotatorsSolved)
			{
				smallPowerRotatorSolved = true;
				smallPowerRotator1.usable = false;
				smallPowerRotator2.usable = false;
				// Clearing focus stops any drag in progress from still moving the rotators.
				smallPowerRotator1.focused = false;
				smallPowerRotator2.focused = false;

				smallButtonLeft.usable = true;
				smallButtonRight.usable = true;

				LevelBase.playAnimation(smallButtonRight, 0, -8, 0, 0, null, 1, true);
				LevelBase.playAnimation(smallButtonLeft, 0, -8, 0, 0, null, 1, true);
			}
		}

		// On release, the focused button is stopped and played back at speed 5, and its red marker
		// is played with it.
		if (type == InteractionEvent.Up)
		{
			if(smallPowerRotatorSolved && !smallButtonsSolved)
			{
				//pulling the handle back up
				if (smallButtonLeft.focused)
				{
					LevelBase.stopAnimation(smallButtonLeft);
					LevelBase.playAnimation(smallButtonLeft, 0, 5, 0, 0, null, 1, false);
					LevelBase.playAnimation(smallButtonLeftRed, 0, 5, 0, 0, null, 1, false);
				}
				if (smallButtonRight.focused)
				{
					LevelBase.stopAnimation(smallButtonRight);
					LevelBase.playAnimation(smallButtonRight, 0, 5, 0, 0, null, 1, false);
					LevelBase.playAnimation(smallButtonRightRed, 0, 5, 0, 0, null, 1, false);
				}
			}
		}

		if (type == InteractionEvent.Animation)
		{
			// The doors open when one red marker's animation ends while the other already sits at
			// 1. Checking both orders covers whichever button finishes last. For example, if the
			// left marker ends while the right one is at 1, the doors open.
			if (!smallButtonsSolved)
			{
				//check if both buttons are pulled to the end, rotated 180 to be red
				if (((animationEnded == smallButtonLeftRed && smallButtonRightRed.current == 1 )
					|| (animationEnded == smallButtonRightRed && smallButtonLeftRed.current == 1 )))
				{
					LevelBase.playAnimation(smallDoorLeft, 0, 1, 0, 0, null, 1, true);
					LevelBase.playAnimation(smallDoorRight, 0, 1, 0, 0, null, 1, true);
					LevelBase.playAnimation(smallDoorLeft1, 0, 1, 0, 0, null, 1, true);
					LevelBase.playAnimation(smallDoorLeft2, 0, 1, 0, 0, null, 1, true);
					LevelBase.playAnimation(smallDoorLeft3, 0, 1, 0, 0, null, 1, true);
					LevelBase.playAnimation(smallDoorLeft4, 0, 1, 0, 0, null, 1, true);
					smallButtonRight.usable = false;
					smallButtonLeft.usable = false;
					
					smallButtonsSolved = true;
				}
			}

			// This runs even after the buttons are solved, so collectRot1 unlocks when the left
			// door animation finishes.
			if (animationEnded == smallDoorLeft)
			{
				collectRot1.usable = true;
			}
		}
	}

	//the 3 big spheres puzzle
	static void processSpheresPuzzle(InteractionEvent type)
	{
		// Each Update moves the middle sphere toward half the active index: button 0 gives 0,
		// button 1 gives 0.5 and button 2 gives 1. At 0.5 units per second, a full sweep from 0 to
		// 1 takes 2 seconds.
		if (type == InteractionEvent.Update)
		{
			//Mid spheres
			SpherePuzzleSphereMid.current = Mathf.MoveTowards(SpherePuzzleSphereMid.current, spheresPuzzleActiveButton / 2f, Time.deltaTime * SpherePuzzleMidSpeed);

			//ends the ring puzzles
			if (!spherePuzzleSolved[spheresPuzzleActiveButton])
			{
				// The rings are re-enabled on each Update while the active set is unsolved. This
				// includes right after switching from a solved set.
				for (int i = 0; i < SpherePuzzleRingList.Length; i++)
					SpherePuzzleRingList[i].usable = true;

				// The set is first assumed solved, then cleared if any ring is being held or any
				// sphere is off target. Each target is the solution value divided by 8: a 2 gives
				// 0.25 and a 6 gives 0.75. Because current - 1 is also compared, a value of 1.25
				// matches a target of 0.25.
				spherePuzzleSolved[spheresPuzzleActiveButton] = true;

				for (int i = 0; i < SpherePuzzleSphereList.Length; i++)
				{
					if (SpherePuzzleRingList[i].focused)
					{
						spherePuzzleSolved[spheresPuzzleActiveButton] = false;
					}
					else if (!closeEnough(SpherePuzzleSphereList[i].current, spherePuzzleSolution[spheresPuzzleActiveButton, i] / 8f, 0.01f) 
						  && !closeEnough(SpherePuzzleSphereList[i].current - 1f, spherePuzzleSolution[spheresPuzzleActiveButton, i] / 8f, 0.01f))
					{
						spherePuzzleSolved[spheresPuzzleActiveButton] = false;
					}
				}

				if (spherePuzzleSolved[spheresPuzzleActiveButton])
				{					
					// The end of this sphereButton animation triggers the all-sets check in the
					// Animation branch below.
					LevelBase.playAnimation(sphereButtonList[spheresPuzzleActiveButton], 0, 3f);
					LevelBase12.SpherePuzzleButtonList[spheresPuzzleActiveButton].focused = false;
					LevelBase12.SpherePuzzleButtonList[spheresPuzzleActiveButton].usable = false;
				}
			}
			else
			{
				// While the active set is solved, its rings stay locked and unfocused.
				for (int i = 0; i < SpherePuzzleRingList.Length; i++)
				{
					SpherePuzzleRingList[i].usable = false;
					SpherePuzzleRingList[i].focused = false;
				}
			}
		}

		if (type == InteractionEvent.Press || type == InteractionEvent.DragEnd)
		{
			for (int i = 0; i < SpherePuzzleRingList.Length; i++)
			{
				if (SpherePuzzleRingList[i].focused)
				{
					// The sphere copies its ring's current and committed values, so the solved
					// check reads the ring's rotation.
					LevelBase.spinRotate(SpherePuzzleRingList[i], -1f, type);
					SpherePuzzleSphereList[i].current = SpherePuzzleRingList[i].current;
					SpherePuzzleSphereList[i].commited = SpherePuzzleRingList[i].commited;
				}
			}
		}

		if (type == InteractionEvent.Up)
		{
			// If several buttons are focused, the last one in list order becomes active. With none
			// focused, the active set does not change.
			bool AnyButtonFocused = false;
			for (int i = 0; i < SpherePuzzleButtonList.Length; i++)
			{
				if (SpherePuzzleButtonList[i].focused)
				{
					spheresPuzzleActiveButton = i;
					AnyButtonFocused = true;
				}
			}
			
			if(AnyButtonFocused)
			{
				// The active button and its glow play forward. Every other button and glow plays
				// in reverse.
				for (int i = 0; i < SpherePuzzleButtonList.Length; i++)
				{
					LevelBase.stopAnimation(sphereButtonGlowList[i]);
					LevelBase.stopAnimation(SpherePuzzleButtonList[i]);

					if (spheresPuzzleActiveButton == i)
					{
						LevelBase.playAnimation(sphereButtonGlowList[i], 0, spherePuzzleButtonSpeed, 0, 0, null, 1, false);
						LevelBase.playAnimation(SpherePuzzleButtonList[i], 0, spherePuzzleButtonSpeed, 0, 0, null, 1, false);
					}
					else
					{
						LevelBase.playAnimation(sphereButtonGlowList[i], 0, -spherePuzzleButtonSpeed, 0, 0, null, 1, false);
						LevelBase.playAnimation(SpherePuzzleButtonList[i], 0, -spherePuzzleButtonSpeed, 0, 0, null, 1, false);
					}
				}
			}
		}

		if (type == InteractionEvent.Animation)
		{
			if (animationEnded == sphereButton1 || animationEnded == sphereButton2 || animationEnded == sphereButton3)
			{
				// Every entry must be true. One unsolved set keeps the flag false.
				allSpherePuzzleSolved = true;
				foreach (bool Puzzle in spherePuzzleSolved)
				{
					if (!Puzzle)
						allSpherePuzzleSolved = false;
				}

				if (allSpherePuzzleSolved)
				{
					// The end of this animation enables the back rings in
					// processSpheresBackPuzzle.
					LevelBase.playAnimation(empPuzzleBoxBig);
					foreach (Element button in SpherePuzzleButtonList)
					{
						button.usable = false;
					}
					foreach (Element button in SpherePuzzleButtonList)
					{
						button.focused = false;
					}
					foreach (Element button in SpherePuzzleRingList)
					{
						button.usable = false;
					}
					foreach (Element button in SpherePuzzleRingList)
					{
						button.focused = false;
					}
				}
			}
		}
	}

	//back sphere puzzle
	static void processSpheresBackPuzzle(InteractionEvent type)
	{
		// Uses the same check as the front sets, against sphereBackPuzzleSolution. For example, a
		// 6 targets 0.75 or 1.75. A held ring blocks the solve.
		if (type == InteractionEvent.Update && !sphereBackPuzzleSolved)
		{
			sphereBackPuzzleSolved = true;
			for (int i = 0; i < SphereBackPuzzleSphereList.Length; i++)
			{
				if (SphereBackPuzzleRingList[i].focused)
				{
					sphereBackPuzzleSolved = false;
				}
				else if (!closeEnough(SphereBackPuzzleSphereList[i].current, sphereBackPuzzleSolution[i] / 8f, 0.01f)
					  && !closeEnough(SphereBackPuzzleSphereList[i].current - 1f, sphereBackPuzzleSolution[i] / 8f, 0.01f))
				{
					sphereBackPuzzleSolved = false;
				}
			}

			if (sphereBackPuzzleSolved)
			{
				LevelBase.playAnimation(SphereBackPuzzleDoor1);
				LevelBase.playAnimation(SphereBackPuzzleDoor2);
				LevelBase.playAnimation(SphereBackPuzzleDoor3);
				LevelBase.playAnimation(SphereBackPuzzleDoor4);
				LevelBase.playAnimation(SphereBackPuzzleDoor5);
				LevelBase.playAnimation(SphereBackPuzzleDoor6);
				foreach (Element button in SphereBackPuzzleRingList)
				{
					button.usable = false;
					button.focused = false;
				}

				// Solving this stage unlocks the second rotator item for the door.
				collectRot2.usable = true;
			}
		}

		if (type == InteractionEvent.Press || type == InteractionEvent.DragEnd)
		{
			for (int i = 0; i < SphereBackPuzzleRingList.Length; i++)
			{
				if (SphereBackPuzzleRingList[i].focused)
				{
					LevelBase.spinRotate(SphereBackPuzzleRingList[i], -1f, type);
					SphereBackPuzzleSphereList[i].current = SphereBackPuzzleRingList[i].current;
					SphereBackPuzzleSphereList[i].commited = SphereBackPuzzleRingList[i].commited;
				}
			}
		}

		if (type == InteractionEvent.Animation)
		{
			if (animationEnded == empPuzzleBoxBig)
			{
				//enable sphere rotation for the back puzzle once the first part is solved and dial is off
				foreach (Element button in SphereBackPuzzleRingList)
				{
					button.usable = true;
				}

			}
		}
	}

	//Top knob puzzle
	static void processTopKnob(InteractionEvent type)
	{
		if (type == InteractionEvent.Press || type == InteractionEvent.DragEnd)
		{
			if (topKnob.focused)
			{
				LevelBase.spinRotate(topKnob, 1, type);
				// Camera movement outside AR is blocked from a press on the knob until the drag
				// ends.
				Game.preventNonArCamMovement = type == InteractionEvent.DragEnd ? false : true;
			}
		}
	}

	//liquid door puzzle
	static void processDoorPuzzle(InteractionEvent type)
	{
		if (!doorRotatorSolved)
		{
			// The result is computed on every event, but solving also requires both placed
			// rotators to be on clip 1. This means they were placed and their first animation has
			// finished.
			bool rotatorsSolved = LevelBase.rotatorPuzzleUpdate(DoorRotatorList, type, -1f, doorRotatorSolution);
			//Adding item 2 does not solve puzzle
			if (DoorRotator2.animationClip == 1 && DoorRotator3.animationClip == 1 && rotatorsSolved)
			{
				doorRotatorSolved = true;
				foreach (Element Sphere in DoorsCenterSphereList)
				{
					LevelBase.playAnimation(Sphere);
				}
				keyPickup.usable = true;
			}
		}

		if (type == InteractionEvent.Up)
		{
			//adding the items -> rotators
			if (selectedItem == itemRot1 || selectedItem == itemRot2)
			{
				// Either item fits either place. Each hit place shows its rotator, disables the
				// place and removes the selected item.
				if (rotatorTopPlace.hit)
				{
					DoorRotator2.visible = true;
					rotatorTopPlace.usable = false;
					LevelBase.playAnimation(DoorRotator2);
					LevelBase.removeSelectedItem();
				}
				if (rotatorBottomPlace.hit)
				{
					DoorRotator3.visible = true;
					rotatorBottomPlace.usable = false;
					LevelBase.playAnimation(DoorRotator3);
					LevelBase.removeSelectedItem();
				}
			}
		}

		// When a placed rotator's clip 0 animation ends, it switches to clip 1 and becomes usable.
		// The solve check above waits for this switch.
		if (type == InteractionEvent.Animation)
		{
			//the idle animation anim0 (fake) and anim1 (real) play once and start rotating forever
			if (animationEnded == DoorRotator2 && DoorRotator2.animationClip == 0)
			{
				LevelBase.setAnimationClip(DoorRotator2, 1);
				DoorRotator2.usable = true;
			}
			if (animationEnded == DoorRotator3 && DoorRotator3.animationClip == 0)
			{
				LevelBase.setAnimationClip(DoorRotator3, 1);
				DoorRotator3.usable = true;
			}
		}
	}

	static void setCurrentPuzzle()
	{
		// Reports the first unsolved stage in order. The power rotators and the buttons both map
		// to GemExtraction, since only smallButtonsSolved is checked for them.
		if (!smallColorSphereSolved)
			Game.currentPuzzle = (int)puzzle.PowerSource;
		else if (!smallButtonsSolved)
			Game.currentPuzzle = (int)puzzle.GemExtraction;
		else if (!allSpherePuzzleSolved)
			Game.currentPuzzle = (int)puzzle.SphereField;
		else if (!sphereBackPuzzleSolved)
			Game.currentPuzzle = (int)puzzle.FieldGenerator;
		else if (!doorRotatorSolved)
			Game.currentPuzzle = (int)puzzle.AccessDoor;
		else
			Game.currentPuzzle = (int)puzzle.Solved;
	}
}
