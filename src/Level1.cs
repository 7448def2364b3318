/*
 * Drives this level's chain of cage puzzles through static progress flags. init clears the flags,
 * sets up hotspots and decides which items and controls start hidden or unusable. processEvent
 * then passes every input event through the lock, rotator and cage-top handlers and the shared
 * LevelBase routines. Each stage unlocks the next one. Solving the sliding locks frees the
 * triangle key, and placing it plays the box clip that enables the rotators. The combination
 * reveals the ball key, and turning that ball in the top slot opens the drawer holding the door
 * key. setCurrentPuzzle reads the flags in order to report progress.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;


public class Level1 : LevelBase1
{
	/// <summary>
	/// Static fields keep their values between level loads, so init must clear all five or a
	/// replayed level would start already solved.
	/// </summary>
	private static bool locksSolved;
	private static bool trianglePlaced;
	private static bool rotatorsSolved;
	private static bool topBallPlaced;
	private static bool topBallRotated;

	/// <summary>
	/// Starting clip index (0 to 5) of each rotator, in CombinationLock_List order. init turns each
	/// one into a fraction of a full turn.
	/// </summary>
	static int[] rotatorStartingPos = { 5, 0, 0, 4 };

	public static void init()
	{
		locksSolved = false;
		trianglePlaced = false;
		rotatorsSolved = false;
		topBallPlaced = false;
		topBallRotated = false;

		LevelBase.initBase();
		initLevel();

		LevelBase.initGems(gemList, gem1ZoomList);
		LevelBase.initNote(note);
		LevelBase.cageBaseRotationInit(baseRotation, CageRotationBase);

		LevelBase.registerZoomArea(triangleZoom, camTriangle);  // rotators
		LevelBase.registerZoomArea(lockerZoom, camLocker);      // locks
		LevelBase.registerZoomArea(ordeZoom, camHint);          // triangle & ball
		LevelBase.registerZoomArea(keyZoom, camKey);            // key hole
		LevelBase.registerZoomArea(topZoom, camTop);            // cage top
		LevelBase.registerZoomArea(null, camWholeCage);         // all around

        // Pickups start locked. The triangle key and gem1 wait for the sliding locks. The ball key
        // stays hidden until the combination box finishes clip 1. The door key waits until the top
        // ball has been turned.
        triangleKey.take = itemTriangleKey;
        triangleKey.usable = false;
        BallKey.take = itemBallKey;
        BallKey.visible = false;
        keyPickup.take = itemKey;
        keyPickup.usable = false;

        gem1.usable = false;

        triangleKeySolved.visible = false;



        for (int i = 0; i < CombinationLock_List.Length; i++)
		{
			// the rotator used to open the cage's bottom lock
			// is a circular prefabricated animation
			// with 6 clips where each clip is a different angle
			// the prefabricated rotator should already have the correct axis
            LevelBase.hotspotRepeatUniform(CombinationLock_List[i], 6);
            CombinationLock_List[i].dragType = DragType.Circular;
			CombinationLock_List[i].rotationAxis = -Vector3.forward;
            CombinationLock_List[i].hideLocalVector = -Vector3.forward;
            // Rotators stay unusable until the combination box finishes clip 0, which is played
            // when the triangle key is placed.
            CombinationLock_List[i].usable = false;
			// The 1f factor forces float division. A starting position of 5 gives 5f/6 ≈ 0.833,
			// while integer 5/6 would give 0 for every rotator.
			CombinationLock_List[i].current = (1f * rotatorStartingPos[i]) / 6; 
            LevelBase.useVibration(CombinationLock_List[i], 10);
        }

        // The turnable ball stays hidden and locked until the ball key is dropped on the top slot
        // and its clip 0 finishes.
        BallKeySolved.dragType = DragType.Circular;
		BallKeySolved.visible = false; 
		BallKeySolved.usable = false;
        LevelBase.useVibration(BallKeySolved, 10); 

        keySolved.visible = false; 
		LevelBase.useVibration(keySolved, 6); 
	}

	// this function is called by the game and indicates the level when some input events happen
	// events: press down, drag, release up, animation
	public static void processEvent(InteractionEvent type)
	{
		// Runs before the puzzle handlers for every event type.
		LevelBase.processCagePlaceAnimation(type, helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);	//trigger animation for placing cage

		processHinges(type);
		processRotators(type);
		processCageTop(type);

        LevelBase.processCageDoorKey(keySolved, itemKey, new Element[] {Doors, keyTopUnlock, keyBottomUnlock}, KeyHole, type, new Element[] { keyTopUnlock, keyBottomUnlock }, camWholeCage, -1.800f, 0.95f, false);

        LevelBase.processGems(type, gemList);

        LevelBase.processNote(type, note);

        LevelBase.processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase, -1);

		// Runs last, so the reported puzzle reflects any flags changed during this same event.
		setCurrentPuzzle();
	}



    private static void processHinges(InteractionEvent type)
    {
        // check if they have been solved
        if (type == InteractionEvent.Update)
        {
            // The locksSolved check makes this fire only once. Both slides must pass 0.85, so
            // values of 0.9 and 0.8 do not open the locks.
            if (!locksSolved && slot1.current > 0.85f && slot2.current > 0.85f)
            {
                leftLock.usable = false;
                rightLock.usable = false;
                leftLock.focused = false;
                rightLock.focused = false;

                triangleKey.usable = true;
                gem1.usable = true;

                LevelBase.playAnimation(slot1, 0, 1f, 0f, 0f, null, 1, false);
                LevelBase.playAnimation(slot2, 0, 1f, 0f, 0f, null, 1, false);
                LevelBase.playAnimation(cageMiniDoorsEmpty, 0, 1f, 0f);

                locksSolved = true;
            }
        }

        if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
        {
            if (leftLock.focused)
            {
                // Both slots read the same horizontal drag with opposite signs, so the two locks
                // slide in opposite screen directions. 0 and 1 are passed as the limits.
                LevelBase.dragRelative(slot1, 10f * LevelBase.changeRelative.x, type, 0f, 1f);
            }
            if (rightLock.focused)
            {
                LevelBase.dragRelative(slot2, -10f * LevelBase.changeRelative.x, type, 0f, 1f);
            }
        }
    }

    private static void processRotators(InteractionEvent type)
    {
		if (type == InteractionEvent.Update && rotatorsSolved==false)
		{
            int[] rotatorSolution = { 4, 2, 3, 5 };

            // Checked only on Update until solved, so the box and slot animations play once.
            if (LevelBase.combinationLock(CombinationLock_List, rotatorSolution))
			{
                foreach (Element e in CombinationLock_List)
				{
					e.usable = false;
					e.focused = false;
				}

                // Clip 1 opens the box and also plays clip 1 of the triangle slot. The end of the
                // box clip reveals the ball key.
                LevelBase.playAnimation(CombinationBox, 1, 1f, 0.5f);
                LevelBase.playAnimation(triangleKeySlot, 1, 1f, 0f, 0f, CombinationBox);
				rotatorsSolved = true;
			}
		}
        if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
        {
            foreach (Element e in CombinationLock_List)
			{
                if (e.focused)
                {
                    // A vertical drag spins the focused rotator, with -5 scaling the drag and
                    // reversing its direction.
                    LevelBase.spinRelative(e, -5f * LevelBase.changeRelative.y, type);
                }
            }
        }

        // Releasing over the slot with the triangle key selected uses up the item and sets
        // trianglePlaced before the rotators are solved.
        if (type == InteractionEvent.Up && triangleKeySlot.hit && LevelBase.selectedItem == itemTriangleKey)
		{
			LevelBase.setVisible(triangleKeySolved, true, true);
            triangleKeySlot.usable = false;
            LevelBase.playAnimation(triangleKeySlot, 0, 1f, 0f, 0.5f);
            LevelBase.playAnimation(CombinationBox, 0, 1f, 0f, 0f, triangleKeySlot);
            LevelBase.removeSelectedItem();
            trianglePlaced = true;
		}

		if (type == InteractionEvent.Animation)
		{
            // Box clip 0 follows placing the triangle key, and only its end makes the rotators
            // usable.
            if (LevelBase.animationEnded == CombinationBox && CombinationBox.animationClip == 0)
                foreach (Element e in CombinationLock_List)
				{
					e.usable = true;
				}
            if (LevelBase.animationEnded == CombinationBox && CombinationBox.animationClip == 1)
			{
				LevelBase.setVisible(BallKey, true, true);
			}
		}
    }

    private static void processCageTop(InteractionEvent type)
    {
        if (type == InteractionEvent.Update)
        {
			// Checked only between placing the ball and finishing its turn.
			if(topBallPlaced && !topBallRotated)
			{
                // Clip 1 is set only when the insertion clip 0 ends, so the turn cannot complete
                // during insertion. Passing 0.9 of the clip counts as fully turned.
                if (BallKeySolved.usable && BallKeySolved.animationClip == 1)
                {
                    if (BallKeySolved.current > 0.9f)
                    {
                        BallKeySolved.usable = false;
                        BallKeySolved.focused = false;

                        keyPickup.usable = true;

                        LevelBase.playAnimation(TopDrawer, 0, 1f, 0f, 0f, null, 1, false);
                        LevelBase.playAnimation(BallKeySolved, BallKeySolved.animationClip, 1f, 0f, 0f, null, 1, false);

                        topBallRotated = true;
                    }
                }
			}
        }

        if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
        {
            if (BallKeySolved.focused && !topBallRotated)
            {
                float animationWarp = LevelBase.dragRotate(BallKeySolved, -2f, type);

				// A result of PositiveInfinity from dragRotate is skipped. Otherwise the drawer
				// copies the ball's progress, so turning the ball slides the drawer.
				if(animationWarp != float.PositiveInfinity)
				{
					TopDrawer.current = BallKeySolved.current;
				}
            }
        }

        // Dropping the ball key swaps the empty slot for the placed ball and starts its insertion
        // clip.
        if (type == InteractionEvent.Up && topSlot.hit && LevelBase.selectedItem == itemBallKey)
        {
            LevelBase.setVisible(topSlot, false, true);
            LevelBase.setVisible(BallKeySolved, true, true);
			LevelBase.playAnimation(BallKeySolved, 0);
            LevelBase.removeSelectedItem();
            topBallPlaced = true;
        }

		if (type == InteractionEvent.Animation && LevelBase.animationEnded == BallKeySolved && BallKeySolved.animationClip == 0)
        {
            // Switches to the turning clip at position 0 and lets the player drag it.
            LevelBase.setAnimationClip(BallKeySolved, 1, 0);
            BallKeySolved.usable = true;
        }
    }



    private static void setCurrentPuzzle()
	{
        // Stages are checked in solving order. topBallPlaced alone does not advance the index, so
        // it stays 3 until the turn completes.
        if(!locksSolved)
            Game.currentPuzzle = 0;
        else if (!trianglePlaced)
            Game.currentPuzzle = 1;
        else if (!rotatorsSolved)
            Game.currentPuzzle = 2;
        else if (!topBallRotated)
            Game.currentPuzzle = 3;
        else
            Game.currentPuzzle = 4;
	}

}
