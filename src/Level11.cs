/*
 * Runs one cage puzzle level from static state. init resets every progress flag and wires zoom
 * areas, pickups and placed pieces, so it has to run before processEvent each time the level
 * starts. processEvent passes each InteractionEvent through a button-order puzzle, four push
 * puzzles, a final rotating-cylinder puzzle and then shared base-class handlers. Flags set along
 * the way are read last by setCurrentPuzzle, which reports the first unfinished stage in
 * Game.currentPuzzle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Random = UnityEngine.Random;

public class Level11 : LevelBase11
{
	private static bool buttonsPressed = false; //Puzzle 0
	private static bool starTaken = false; //Puzzle 1
	private static bool triangleTaken = false; //Puzzle 2
	private static bool circleTaken = false; //Puzzle 3
	private static bool wheelTaken = false; //Puzzle 4
	private static bool wheelPlaced = false; //Puzzle 5
	private static bool allSymbolsPlaced = false; //Puzzle 6, Puzzle 7

	private static List<int> buttonPushCurrent = new List<int>();
	/// <summary>
	/// Button indices into buttonList. compareTwoSequences reads this list cyclically, so any
	/// rotation also matches: pushes {0,3,2,1} start at offset 1 and compare correct[1], [2], [3],
	/// [0] in turn.
	/// </summary>
	private static readonly List<int> symbolCorrectSequence = new List<int> { 1, 0, 3, 2 }; //buttons push order for pushing puzzle: Square, Star, Circle, Triangle

	/// <summary>
	/// Fraction of a full rotator cycle added per second; at .17 one turn takes about 5.9 seconds.
	/// </summary>
	private static float rotatorSpeed = .17f;
	private static float closeCoverSpeed = 5f;
	private static Element[] inventoryItems;
	private static Element[] placedItems;
	/// <summary>
	/// Indexed like inventoryItems and placedItems: item i is accepted only while the cylinder is
	/// strictly between rotatorHotspots[i] and that value plus rotatorInputOffset, e.g. index 2
	/// between 0.5 and 0.675.
	/// </summary>
	private static float[] rotatorHotspots = {0, 0.25f, 0.5f, 0.75f}; //hotspots in which player is able to insert symbols
	private static float rotatorInputOffset = .175f;
	/// <summary>
	/// Counts symbols inserted into the cylinder; at 4 the closing and key sequence begins.
	/// </summary>
	private static int finalPuzzleNumPlaced;
	/// <summary>
	/// Holds the looping rotator sound so it can be stopped once all symbols are in;
	/// INVALID_SOUND_ID until the loop starts.
	/// </summary>
	private static SoundId rotatorSoundId;

	public static void init()
	{
		initBase();

		initLevel();

		initGems(gemList, gem1ZoomList);

		initNote(note);

		cageBaseRotationInit(baseRotation, CageRotationBase);

		// Static fields survive between level loads, so every flag and the push history are reset
		// here.
		buttonsPressed = false;
		starTaken = false;
		triangleTaken = false;
		circleTaken = false;
		wheelTaken = false;
		wheelPlaced = false;
		allSymbolsPlaced = false;
		buttonPushCurrent = new List<int>();

		// The order of both arrays must match rotatorHotspots, since processFinalPuzzle uses one
		// index for all three.
		inventoryItems = new[] {itemSquare, itemStar, itemTri, itemCircle};
		placedItems = new[] {squarePlacedMain, starPlacedMain, trianglePlacedMain, circlePlacedMain};

		finalPuzzleNumPlaced = 0;

		registerZoomArea(doorZoom, camDoor);
		registerZoomArea(lockZoom, camLock);
		
		registerZoomArea(buttonZoom, camButton);
		registerZoomArea(squareZoom, camSquare);
		registerZoomArea(starZoom, camStar);
		registerZoomArea(triangleZoom, camTriangle);
		registerZoomArea(cylinderZoom, camCylinder);

		registerZoomArea(null, camWholeCage); //unit zooms

		// Pickups stay unusable and placed pieces hidden until their puzzle's covers open or an
		// item is dropped in.
		squarePickup.usable = false;
		squarePlaced.visible = false;

		starPickup.usable = false;
		starPlaced.visible = false;
		squarePlaced2.visible = false;

		triPickup.usable = false;
		triPlaced.visible = false;

		circlePickup.usable = false;
		circlePlaced.visible = false;

		rodPickup.usable = false;
		rodPlacein.visible = false;

		// Setting take lets a placed piece hand its item back when the player picks it up again.
		squarePlaced.take = itemSquare;
		squarePlaced2.take = itemSquare;
		starPlaced.take = itemStar;
		triPlaced.take = itemTri;
		circlePlaced.take = itemCircle;

		squarePickup.take = itemSquare;
		starPickup.take = itemStar;
		triPickup.take = itemTri;
		circlePickup.take = itemCircle;
		rodPickup.take = itemRod;

		squarePlacedMain.visible = false;
		trianglePlacedMain.visible = false;
		circlePlacedMain.visible = false;
		starPlacedMain.visible = false;

		placeItem.usable = false;

		keyPickup.usable = false;
		keyPickup.take = itemKey;

		keySolved.visible = false;

		Doors.usable = false;

		foreach (var button in buttonList) button.animateMaterialTo = 1f;

		buttonSquare.animateMaterialTo = 1f;
		buttonCircle.animateMaterialTo = 1f;
		rotatorSoundId = Audio.INVALID_SOUND_ID;
		buttonTriangle.area = buttonTriangleZoom;
		useVibration(buttonTriangle, 10); 
		useVibration(keySolved, 10);
	}

	public static void processEvent(InteractionEvent type)
	{
		// Puzzle handlers run before checkPickupablesForHintStatus and setCurrentPuzzle, so the
		// hint stage already reflects this event's changes.
		processCagePlaceAnimation(type, helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);

		processPushButtonPuzzle(type);

		processPushPuzzle(type, itemSquare, squarePlaced, placeSquare, squareTubes, dList, starPickup, itemStar, buttonSquare);
		// The star puzzle uses a Placer: a second square must go into placeSquare2 before the
		// covers open.
		processPushPuzzle(type, itemStar, starPlaced, placeStar, starTubes, tDList, triPickup, itemTri, squarePlaced2, InteractableType.Placer, placeSquare2, itemSquare);
		// The triangle puzzle uses a Handle that has to be dragged past 0.95.
		processPushPuzzle(type, itemTri, triPlaced, placeTri, triangleTubes, cDList, circlePickup, itemCircle, buttonTriangle, InteractableType.Handle);
		processPushPuzzle(type, itemCircle, circlePlaced, placeCircle, circleTubes, aList, rodPickup, itemRod, buttonCircle);

		processFinalPuzzle(type);

		processGems(type, gemList);

		processNote(type, note);

		processCageDoorKey(keySolved, itemKey, new[] { Doors }, KeyLock, type, new[] {locks}, camWholeCage);

		processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase);

		checkPickupablesForHintStatus();

		setCurrentPuzzle();
	}

	private static void processFinalPuzzle(InteractionEvent type)
	{
		// Once the fourth symbol is placed, every Update plays empDoorRotate backward; the end of
		// that animation triggers the key casing below.
		if (type == InteractionEvent.Update && finalPuzzleNumPlaced == 4)
		{
			playAnimation(empDoorRotate, speed: -1f);
		}

		if (type == InteractionEvent.Up)
		{
			// Dropping the rod on the front slot sets wheelPlaced and plays rodPlacein, whose end
			// starts empDoorRotate forward.
			if (placeItemFront.hit && selectedItem == itemRod) 
			{
				removeSelectedItem();

				setVisible(rodPlacein, true, true);
				playAnimation(rodPlacein);

				wheelPlaced = true;
			}

			if (placeItem.hit)
			{
				for (int i = 0; i < inventoryItems.Length; i++)
				{
					// E.g. the circle (index 3) is accepted only while the cylinder's current lies
					// between 0.75 and 0.925; outside its window the item stays selected.
					if (selectedItem == inventoryItems[i] && cylinderRotating.current > rotatorHotspots[i] && cylinderRotating.current < rotatorHotspots[i] + rotatorInputOffset) //Player has selected an item, which is placed to cylinder and this item is in cylinder hotspots
					{
						removeSelectedItem();

						setVisible(placedItems[i], true, true);
						finalPuzzleNumPlaced++;
					}
				}
			}
		}

		if (type == InteractionEvent.Animation)
		{
			if (animationEnded == rodPlacein)
				playAnimation(empDoorRotate);

			// The same animation end has two outcomes: with fewer than 4 symbols it is the forward
			// turn and opens the spheres; with 4 it is the backward turn and reveals the key.
			if (animationEnded == empDoorRotate)
			{
				if (finalPuzzleNumPlaced != 4)
				{
					foreach (var door in sphereOpenList)
						playAnimation(door);
				}
				else
				{
					playAnimation(empKeyCasing);
					allSymbolsPlaced = true;
					Audio.stopSound(rotatorSoundId);
				}
			}

			// The sphere's opening makes the cylinder slot usable and starts the cylinder turning
			// with its looping sound.
			if (animationEnded == sphereOpen1)
			{
				placeItem.usable = true;
				playAnimation(cylinderRotating, 0, 1f, 0f, 0f, null, 1, true, false, -1);
				// The rotator clip is routed through the cylinder's own AudioSource so the sound
				// comes from the cylinder.
				var as2 = cylinderRotating.gameObject.GetComponent<AudioSource>();
				Audio.lib.level11Rotator.audioSource = as2;
				rotatorSoundId = Audio.playSound(Audio.lib.level11Rotator, true, mixerGroup: MixerGroup.SFX);
			}

			if (animationEnded == cylinderRotating)
			{
				// Restarting on every end keeps the cylinder turning until the symbols are done.
				playAnimation(cylinderRotating, 0, 1f, 0f, 0f, null, 1, true, false, -1);
			}

			if (animationEnded == empKeyCasing)
			{
				keyPickup.usable = true;
			}
			
		}
	}

	public enum InteractableType {
		Placer,
		Button,
		Handle
	} 

	private static void processPushPuzzle(InteractionEvent type, Element item, Element placed, Element placeHolder, Element tubes, Element[] coverPieces, Element itemUnlocked, Element inventoryItemUnlocked, Element interactable = null, InteractableType interactableType = InteractableType.Button, Element interactablePlacedArea = null, Element interactableItem = null)
	{
		// Each of the four calls in processEvent passes an interactable, which this branch reads
		// straight away.
		if (interactable.focused)
		{
			switch (interactableType) //Additional interaction with placer, handle or button
			{
				case InteractableType.Placer:
					if (type == InteractionEvent.Up)
					{
						interactablePlacedArea.usable = true;
					}
					break;

				case InteractableType.Button:
					if (type == InteractionEvent.Down)
					{
						playAnimation(interactable);
					}
					break;

				case InteractableType.Handle:
					if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
					{
						stopAnimation(interactable);
						// The handle follows the vertical drag, scaled by -10.
						dragRelative(interactable, -(changeRelative.y * 10), type);
					}
					break;
			}
		}

		if (type == InteractionEvent.Update)
		{
			//Closing inner cover pieces
			bool movingCoverIn = !placed.visible; //Condition 1 - nothing is placed
			switch (interactableType)
			{
				case InteractableType.Placer:
					movingCoverIn |= !interactable.visible; //Condition 2 - placer is not placed
					break;
				case InteractableType.Button:
					movingCoverIn &= !interactable.focused; //Condition 3 - button isn't pushed
					break;
				case InteractableType.Handle:
					movingCoverIn |= interactable.current < 0.95f; //Condition 2 - handle is not activated
					break;

			}

			if (movingCoverIn) 
			{
				for (int i = 0; i < coverPieces.Length; i++) //Moving covers back
				{
					if (coverPieces[i].current != 0f)
					{
						if (coverPieces[i].animationSpeed > 0f) stopAnimation(coverPieces[i]);
						// Closing runs at closeCoverSpeed, five times faster than the opening
						// speed of 1.
						playAnimation(coverPieces[i], 0, -closeCoverSpeed, 0f, 0f, null, 1, false, false, -1);
					}
				}

				if (itemUnlocked.visible)
					itemUnlocked.usable = false;
			}

			//Reset interactable movement
			bool resetInteractable = false;
			switch (interactableType)
			{
				case InteractableType.Button:
					// A button or handle that is released springs back unless an item is placed
					// and it has passed 0.95.
					resetInteractable = !interactable.focused && (!placed.visible || interactable.current < 0.95f);
					break;
				case InteractableType.Handle:
					resetInteractable = !interactable.focused && (!placed.visible || interactable.current < 0.95f);
					break;
			}
			if (resetInteractable && interactable.current != 0f)
			{
				stopAnimation(interactable);
				playAnimation(interactable, 0, -1f, 0f, 0f, null, 1, false, false, -1);
			}

			//Moving covers out - when everything is interacted
			bool everythingInteracted = false;
			switch (interactableType)
			{
				case InteractableType.Placer:
					// A Placer counts only once both its piece and the main item are visible and
					// far enough through their animations (0.95 and 0.45).
					everythingInteracted = interactable.visible && interactable.current > 0.95f && placed.visible && placed.current > 0.45f;
					break;
				case InteractableType.Button:
					everythingInteracted = interactable.focused && interactable.current > 0.95f;
					break;
				case InteractableType.Handle:
					everythingInteracted = interactable.current > 0.95f;
					break;
			}

			if (everythingInteracted)
			{
				for (int i = 0; i < coverPieces.Length; i++)
				{
					stopAnimation(coverPieces[i]);
					playAnimation(coverPieces[i], 0, 1f, 0f, 0f, null, 1, false, false, -1);
				}
			}

			//Animation of placed items is paused when covers are fully open
			if (placed.visible && coverPieces[0].current == 1f)
			{
				itemUnlocked.usable = true; //Inventory item can be taken
				if (placed.animationState != AnimationState.Playing) placed.current = Mathf.MoveTowards(placed.current, 0.5f, Time.deltaTime * 2f);
				if (interactableType == InteractableType.Placer && interactable.animationState != AnimationState.Playing) interactable.current = Mathf.MoveTowards(interactable.current, 0.75f, Time.deltaTime * 2f);
			}
		}

		if (type == InteractionEvent.DragEnd)
		{
			// Dropping the matching item on its holder hides the holder, shows the placed copy and
			// drives the tubes forward.
			if (selectedItem == item && placeHolder.hit) //Placing item into hand
			{
				placeHolder.usable = false;

				removeSelectedItem();

				setVisible(placed, true, true);
				placed.take = item;

				stopAnimation(placed);
				playAnimation(placed);

				stopAnimation(tubes);
				playAnimation(tubes, 0, 1f, 0f, 0f, null, 1, false, false, -1);
			}

			if ((interactableType == InteractableType.Placer) && selectedItem == interactableItem && interactablePlacedArea.hit)
			{
				removeSelectedItem();

				stopAnimation(interactable);
				playAnimation(interactable);

				interactablePlacedArea.usable = false;

				setVisible(interactable, true, true);
				interactable.take = interactableItem;
			}
		}

		if (type == InteractionEvent.Up)
		{
			// Picking the placed item back up restores the holder and reverses the tubes, which
			// lets the covers close again on the next Update.
			if (placed.focused)
			{
				placeHolder.usable = true;

				stopAnimation(tubes);
				playAnimation(tubes, 0, -1f, 0f, 0f, null, 1, false, false, -1);
			}
		}
	}

	private static void processPushButtonPuzzle(InteractionEvent type)
	{
		if (type == InteractionEvent.Update)
		{
			// Repeat wraps the value into [0, 1), so the rotator turns without end without playing
			// an animation.
			rotator.current = Mathf.Repeat(rotator.current + Time.deltaTime * rotatorSpeed, 1f); //Animates rotator differently for code purposes

			//Checking sequence
			if (sqDoorList[0].commited == 0f && compareTwoSequences(buttonPushCurrent, symbolCorrectSequence)) //If pushing sequence is right and doors are still closed
			{
				for (int i = 0; i < sqDoorList.Length; i++)
				{
					playAnimation(sqDoorList[i]); //Open doors
				}
			}

			// The partial compare checks the pushes so far against every rotation of the order.
			// E.g. pushes 1 then 3: offset 0, correct[1] is 0, not 3, so the history clears and
			// pressed buttons return once none is animating.
			if (sqDoorList[0].commited == 0f && buttonPushCurrent.Count > 0 && !IsAnyObjectAnimating(buttonList) && !compareTwoSequences(buttonPushCurrent, symbolCorrectSequence, true)) //If sequence is false and button animations are finish
			{
				buttonPushCurrent.Clear(); //Clear the sequence

				for (int i = 0; i < buttonList.Length; i++)
				{
					if (buttonList[i].current == 1f) playAnimation(buttonList[i], speed: -1f); //Move back all buttons
				}
			}
		}

		if (type == InteractionEvent.Up)
		{
			for (int i = 0; i < buttonList.Length; i++)
			{
				if (buttonList[i].focused)
				{
					// A push counts only for a button that is up or already moving back, so
					// holding a pressed button adds nothing.
					if (buttonList[i].current == 0f || (buttonList[i].animationState == AnimationState.Playing && buttonList[i].animationSpeed < 0f)) //If button is not clicked or about to move back
					{
						stopAnimation(buttonList[i]);
						playAnimation(buttonList[i], 0, 1f, 0f, 0f, null, 1, false, true, -1);

						// The index in buttonList is what gets compared with
						// symbolCorrectSequence.
						buttonPushCurrent.Add(i);
					}
				}
			}
		}

		if (type == InteractionEvent.Animation)
		{
			if (animationEnded == sqDoor1)
			{
				squarePickup.usable = true;
				buttonsPressed = true;
			}
		}
	}

	private static bool IsAnyObjectAnimating(Element[] array)
	{
		return array.Any(o => o.animationState == AnimationState.Playing);
	}

	/// <summary>
	/// Keeps only the newest maxElements: with max 4 and four stored, the oldest is removed before
	/// the add.
	/// </summary>
	private static void addElementToSequence<T>(T element, List<T> list, int maxElements)
	{
		if (list.Count >= maxElements) list.RemoveAt(0);
		list.Add(element);
	}

	private static bool compareTwoSequences<T>(List<T> current, List<T> correct, bool partial = false) //It's not possible to match without additional for loops or LINQ, so this function search for offset at the correct list, then compares lists
	{
		// An empty sequence never matches; a full compare also needs equal lengths.
		if ((current.Count != correct.Count && !partial) || current.Count == 0) return false;

		// Only the first match is tried as the offset, so a repeated value in correct is matched
		// from its first position only.
		int offset = correct.FindIndex(o => o.Equals(current[0])); //Search for offset, which is needed, because correct list can begin are random position
		if (offset == -1) return false;

		for (int i = 0; i < current.Count; i++)
		{
			if (!current[i].Equals(correct[(offset + i) % correct.Count]))
			{
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// These flags only latch to true; once a pickup is hidden its stage stays done until init.
	/// </summary>
	private static void checkPickupablesForHintStatus()
	{
		if(!starPickup.visible)
		{ starTaken = true; }

		if (!triPickup.visible)
		{ triangleTaken = true; }

		if (!circlePickup.visible)
		{ circleTaken = true; }

		if (!rodPickup.visible)
		{ wheelTaken = true; }
	}

	private static void setCurrentPuzzle()
	{
		// The first stage not yet done wins; e.g. buttons done and star taken but triangle not
		// gives stage 2.
		if (!buttonsPressed)
		{ Game.currentPuzzle = 0; }
		else if (!starTaken)
		{ Game.currentPuzzle = 1; }
		else if (!triangleTaken)
		{ Game.currentPuzzle = 2; }
		else if (!circleTaken)
		{ Game.currentPuzzle = 3; }
		else if (!wheelTaken)
		{ Game.currentPuzzle = 4; }
		else if (!wheelPlaced)
		{ Game.currentPuzzle = 5; }
		else if (!allSymbolsPlaced)
		{ Game.currentPuzzle = 6; }
		else
		{ Game.currentPuzzle = 7; }
	}
}
