/*
 * Runs one puzzle level: a lock gear box and four handle-driven gear mechanisms, all built from
 * scene elements held in LevelBase6 and driven through one static event entry point. init resets
 * the stage flags, sets which elements start visible, usable or takeable, and pairs zoom areas
 * with cameras. processEvent passes every interaction event to each mechanism handler in a fixed
 * order, then to shared LevelBase handlers, and finally recomputes Game.currentPuzzle from the
 * flags. Most mechanism handlers follow one pattern: Down/DragEnd rotate a handle, DragEnd either
 * locks it as solved or sends it back, Update copies its rotation onto linked gears, Up places the
 * selected inventory item, and Animation re-enables the handle once it is back at 0. The flags are
 * static and survive between levels, so init must run before the first event.
 */
using UnityEngine;

public class Level6 : LevelBase6
{
	/// <summary>
	/// Used as the animation speed when a handle fails its check; the negative sign plays it
	/// backwards toward 0, five times as fast as the speed 1 used when a handle is solved.
	/// </summary>
	private static float handleReturnSpeed = -5;

	/// <summary>
	/// Stage flags are set only by the handlers below and read by setCurrentPuzzle; init clears
	/// them so a replay starts again at puzzle 0.
	/// </summary>
	private static bool gearBoxRotated = false;

	private static bool gears1Solved = false;

	private static bool gears3Solved = false;

	private static bool gears4Solved = false;

	private static bool gearsFinalSolved = false;

	/// <summary>
	/// Derived in getLockState from a lock's play state, the sign of its speed and its current
	/// position.
	/// </summary>
	private enum LockState
	{
		Opening,
		Closing,
		Opened,
		Closed
	}

	public static void init()
	{
		LevelBase.initBase();
		LevelBase6.initLevel();
		LevelBase.initGems(LevelBase6.gemList, LevelBase6.gem1ZoomList);
		LevelBase.initNote(LevelBase6.note);
		LevelBase.cageBaseRotationInit(LevelBase6.baseRotation, LevelBase6.CageRotationBase);

		Level6.gearBoxRotated = false;
		Level6.gears1Solved = false;
		Level6.gears3Solved = false;
		Level6.gears4Solved = false;
		Level6.gearsFinalSolved = false;
        

		// Each zoom area is paired with the camera it opens; the whole-cage camera is registered
		// with no area.
		LevelBase.registerZoomArea(LevelBase6.lockZoom, LevelBase6.camKey);
		LevelBase.registerZoomArea(LevelBase6.gearZoom, LevelBase6.camGear);
		LevelBase.registerZoomArea(LevelBase6.rubberZoom, LevelBase6.camRubber);
		LevelBase.registerZoomArea(LevelBase6.leverZoom, LevelBase6.camLever);
		LevelBase.registerZoomArea(LevelBase6.mainZoom, LevelBase6.camMain);
		LevelBase.registerZoomArea(LevelBase6.keyPickupZoom, LevelBase6.camKeyPickup);
		LevelBase.registerZoomArea(null, LevelBase6.camWholeCage);
        
		// The gear in the gear box cannot be taken until the gear box base animation ends in
		// processGearBox.
		LevelBase6.gearBoxGear.usable = false;
		LevelBase6.gearBoxGear.take = LevelBase6.itemGear2;

		// Key box gear slots start empty; processKeyBox shows them when a gear item is dropped on
		// them.
		LevelBase6.gearStatic1KeyBox.visible = false;
		LevelBase6.gearPlacedKeyBox.visible = false;

		LevelBase6.keyPickup.usable = false;
		LevelBase6.keyPickup.take = LevelBase6.itemKey;

		LevelBase6.gearPlacedHandleBox.visible = false;

		LevelBase6.handlePickupable.usable = false;
		LevelBase6.handlePickupable.take = LevelBase6.itemHandle;

		LevelBase6.rubberDoorPlaced.visible = false;
		// gearMain1 is not hidden here, unlike gearMain2, and gives itemGear1 when taken.
		LevelBase6.gearMain1.take = LevelBase6.itemGear1;
		LevelBase6.gearMain2.visible = false;

		LevelBase6.handleDoorPlaced.visible = false;

		LevelBase6.keySolved.visible = false;
		LevelBase.useVibration(LevelBase6.keySolved, 10);
		LevelBase6.keyPlace.usable = false;

		LevelBase6.rubberGearPlaced1.visible = false;
		LevelBase6.rubberGearPlaced2.visible = false;

		LevelBase6.rubberPickuable.usable = false;
		LevelBase6.rubberPickuable.take = LevelBase6.itemRubber;

		LevelBase.useVibration(LevelBase6.handle1, 10);
		LevelBase.useVibration(LevelBase6.handle2, 10); 
		LevelBase.useVibration(LevelBase6.handle3, 10);
		LevelBase.useVibration(LevelBase6.handle4, 10);
		LevelBase.useVibration(LevelBase6.gearBoxRotator, 10);        
	}

	public static void processEvent(InteractionEvent type)
	{
		LevelBase.processCagePlaceAnimation(type, LevelBase6.helloCageList, LevelBase6.topMask, LevelBase6.cageBlack, LevelBase6.CageBaseEmpty, LevelBase6.hiddenBase);

		// Every handler sees the same event. Several Up branches call removeSelectedItem, so a
		// later handler may see a different selected item than an earlier one did.
		Level6.processGearBox(type);
		Level6.processKeyBox(type);
		Level6.processHandleBox(type);
		Level6.processDoors(type);
		Level6.processRubberBox(type);

		LevelBase.processGems(type, LevelBase6.gemList);
		LevelBase.processNote(type, LevelBase6.note);

		// keyPlace only becomes usable once processDoors solves the final gear train.
		LevelBase.processCageDoorKey(LevelBase6.keySolved, LevelBase6.itemKey, new Element[] {LevelBase6.Doors}, LevelBase6.keyPlace, type, null, LevelBase6.camWholeCage);
        

		LevelBase.processCageBaseRotation(type, LevelBase6.baseRotation, LevelBase6.baseRotationCollider, LevelBase6.CageRotationBase);

        
		// Runs last so the puzzle index reflects any flag changed during this same event.
		Level6.setCurrentPuzzle();
	}

	private static void processGearBox(InteractionEvent type)
	{
		if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
		{
			if (LevelBase6.gearBoxRotator.focused)
			{
				LevelBase.dragRotate(LevelBase6.gearBoxRotator, -1, type);
				// Number of locks that should be open, rounded to the nearest and capped at the
				// list length. With 4 locks and current 0.6, 2.4 + 0.5 = 2.9 truncates to 2, so
				// locks 0 and 1 open and locks 2 and 3 close.
				int count = (int)(LevelBase6.gearBoxRotator.current * LevelBase6.lockList.Length + 0.5f);
				count = Mathf.Min(count, LevelBase6.lockList.Length);

				// A lock is restarted only if it is not already moving, or resting, in the wanted
				// direction, so repeated drag events do not restart running animations.
				for (int i = 0; i < LevelBase6.lockList.Length; i++)
				{
					if (i < count)
					{
						if (Level6.lockShouldBeOpening(LevelBase6.lockList[i]))
						{
							LevelBase.stopAnimation(LevelBase6.lockList[i]);
							LevelBase.playAnimation(LevelBase6.lockList[i], 0, 1, 0);
						}
					}
					else
					{
						if (Level6.lockShouldBeClosing(LevelBase6.lockList[i]))
						{
							LevelBase.stopAnimation(LevelBase6.lockList[i]);
							LevelBase.playAnimation(LevelBase6.lockList[i], 0, -1, 0);
						}
					}
				}

				// On release, below 0.9 committed the rotator plays back at speed -3 and every
				// lock closes. From 0.9 up to 1 it finishes forward and the locks still needing to
				// open are played on. At 1 or above the base animation starts at once.
				if(type == InteractionEvent.DragEnd)
				{
					LevelBase6.gearBoxRotator.usable = false;

					if(LevelBase6.gearBoxRotator.commited < 0.9f)
					{
						LevelBase.playAnimation(LevelBase6.gearBoxRotator, 0, -3, 0);

						for (int i = 0; i < LevelBase6.lockList.Length; i++)
						{
							if (Level6.lockShouldBeClosing(LevelBase6.lockList[i]))
							{
								LevelBase.stopAnimation(LevelBase6.lockList[i]);
								LevelBase.playAnimation(LevelBase6.lockList[i], 0, -1, 0);
							}
						}
					}
					else if(LevelBase6.gearBoxRotator.commited < 1f)
					{
						LevelBase.playAnimation(LevelBase6.gearBoxRotator, 0, 1, 0);

						for (int i = 0; i < LevelBase6.lockList.Length; i++)
						{
							if (Level6.lockShouldBeOpening(LevelBase6.lockList[i]))
							{
								// Unlike the forward plays above, no stopAnimation call comes
								// before this one.
								LevelBase.playAnimation(LevelBase6.lockList[i], 0, 1, 0, 0, null, 1, true);
							}
						}
					}
					else
					{
                        LevelBase.playAnimation(LevelBase6.gearBoxBase, 0, 1, 0, 0, null, 1, true);
					}
				}
			}
		}
        
		if(type == InteractionEvent.Animation)
		{
			// When the rotator stops at 0 after a failed turn, it becomes draggable again. Any
			// other end position means it finished forward, so the base animation follows.
			if (LevelBase.animationEnded == LevelBase6.gearBoxRotator)
			{
				if (LevelBase6.gearBoxRotator.current == 0f)
				{
					LevelBase.stopAnimation(LevelBase6.gearBoxRotator);
					LevelBase6.gearBoxRotator.usable = true;
				}
				else
				{
					LevelBase.playAnimation(LevelBase6.gearBoxBase, 0, 1, 0, 0, null, 1, true);
				}
			}

            // The gear box stage counts as done only when the base animation ends, which also
            // makes its gear takeable.
            if (LevelBase.animationEnded == LevelBase6.gearBoxBase)
			{
				LevelBase6.gearBoxGear.usable = true;
				Level6.gearBoxRotated = true;
			}
		}
	}

	private static LockState getLockState(Element alock)
	{
		// Falls back to Closed when the lock is stopped between 0 and 1 or is playing at speed 0.
		// For example, stopped at 0.5 gives Closed, so lockShouldBeOpening returns true.
		LockState res = LockState.Closed;
		bool isAn = alock.animationState == AnimationState.Playing;

		if (isAn && alock.animationSpeed > 0)
		{
			res = LockState.Opening;
		}
		else if (isAn && alock.animationSpeed < 0)
		{
			res = LockState.Closing;
		}
		else if (!isAn && alock.current == 1f)
		{
			res = LockState.Opened;
		}
		else if (!isAn && alock.current == 0f)
		{
			res = LockState.Closed;
		}

		return res;
	}

	private static bool lockShouldBeOpening(Element alock)
	{
		LockState st = Level6.getLockState(alock);

		// Если уже открыт, то следующих действий не требуется.
		// Если уже открывается, то так же.
		bool res = st == LockState.Closing || st == LockState.Closed;

		return res;
	}

	private static bool lockShouldBeClosing(Element alock)
	{
		LockState st = Level6.getLockState(alock);
		
		// Если уже закрыт, то следующих действий не требуется.
		// Если уже закрывается, то так же.
		bool res = st == LockState.Opened || st == LockState.Opening;

		return res;
	}

	/// <summary>
	/// handle4 turns handlePlacedKeyBox. Solving needs both key box gears placed and more than 0.8
	/// committed; it frees the key pickup and sets gears4Solved.
	/// </summary>
	private static void processKeyBox(InteractionEvent type)
	{
		if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
		{
			if (LevelBase6.handle4.focused)
			{
				LevelBase.dragRotate(LevelBase6.handlePlacedKeyBox, -1, type);

				if (type == InteractionEvent.DragEnd)
				{
					LevelBase6.handle4.usable = false;

					bool areGearsPlaced = LevelBase6.gearPlacedKeyBox.visible && LevelBase6.gearStatic1KeyBox.visible;

					// On success the handle plays on to its end and handle4 stays unusable, so the
					// solved mechanism cannot be dragged again.
					if ( areGearsPlaced && LevelBase6.handlePlacedKeyBox.commited > 0.8f)
					{
						LevelBase6.keyPickup.usable = true;
						LevelBase.playAnimation(LevelBase6.handlePlacedKeyBox, 0, 1, 0);
						LevelBase6.handle4.usable = false;
						Level6.gears4Solved = true;
					}
					else
					{
						// A failed turn returns the handle to 0; the Animation branch below makes
						// handle4 usable again only once it lands exactly at 0.
						LevelBase.stopAnimation(LevelBase6.handlePlacedKeyBox);
                        LevelBase.playAnimation(LevelBase6.handlePlacedKeyBox, 0, Level6.handleReturnSpeed, 0);
					}
				}
			}
		}
        
		if(type == InteractionEvent.Update)
		{
			// The gear train is linked in order: the bottom gear follows the handle, and the top
			// gear, the right static gear and the door parts move only when the top gear is placed
			// as well.
			if(LevelBase6.gearStatic1KeyBox.visible)
			{
				LevelBase6.gearStatic1KeyBox.current = LevelBase6.handlePlacedKeyBox.current;

				if(LevelBase6.gearPlacedKeyBox.visible)
				{
					LevelBase6.gearPlacedKeyBox.current = LevelBase6.handlePlacedKeyBox.current;
					LevelBase6.gearStaticRight.current = LevelBase6.handlePlacedKeyBox.current;

					foreach (Element item in LevelBase6.triDoorKeyList)
					{
						item.current = LevelBase6.handlePlacedKeyBox.current;
					}
				}
			}
		}
        
		if(type == InteractionEvent.Up)
		{
			bool isAn = LevelBase6.handlePlacedKeyBox.animationState == AnimationState.Playing;
			// Items can be placed only while the handle is not animating. Either gear item fits
			// either empty slot, and take records which item was used so that one is returned.
			if(!isAn)
			{
				if(LevelBase6.gearPlaceTop.hit && !LevelBase6.gearPlacedKeyBox.visible)
				{
					if(LevelBase.selectedItem == LevelBase6.itemGear1 || LevelBase.selectedItem == LevelBase6.itemGear2)
					{
						LevelBase.setVisible(LevelBase6.gearPlacedKeyBox, true);
						LevelBase6.gearPlacedKeyBox.take = LevelBase.selectedItem;
						LevelBase.removeSelectedItem();
					}
				}

				if(LevelBase6.gearPlaceBottom.hit && !LevelBase6.gearStatic1KeyBox.visible)
				{
					if (LevelBase.selectedItem == LevelBase6.itemGear1 || LevelBase.selectedItem == LevelBase6.itemGear2)
					{
						LevelBase.setVisible(LevelBase6.gearStatic1KeyBox, true);
						LevelBase6.gearStatic1KeyBox.take = LevelBase.selectedItem;
						LevelBase.removeSelectedItem();
					}
				}
			}
		}

		if (type == InteractionEvent.Animation && LevelBase.animationEnded == LevelBase6.handlePlacedKeyBox && LevelBase6.handlePlacedKeyBox.current == 0f)
		{
			LevelBase6.handle4.usable = true;
		}
	}

	/// <summary>
	/// Same pattern as the key box, with handle1 turning handleStaticHandleBox. It needs only the
	/// left gear slot filled, and on success it frees the handle pickup and sets gears1Solved.
	/// </summary>
	private static void processHandleBox(InteractionEvent type)
	{
		if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
		{
			if (LevelBase6.handle1.focused)
			{
                LevelBase.dragRotate(LevelBase6.handleStaticHandleBox, -1, type);

				if (type == InteractionEvent.DragEnd)
				{
					LevelBase6.handle1.usable = false;

					bool areGearsPlaced = LevelBase6.gearPlacedHandleBox.visible;

					if (areGearsPlaced && LevelBase6.handleStaticHandleBox.commited > 0.8f)
					{
						LevelBase6.handlePickupable.usable = true;
                        LevelBase.playAnimation(LevelBase6.handleStaticHandleBox, 0, 1, 0);
						LevelBase6.handle1.usable = false;
						Level6.gears1Solved = true;
					}
					else
					{
                        LevelBase.stopAnimation(LevelBase6.handleStaticHandleBox);
						LevelBase.playAnimation(LevelBase6.handleStaticHandleBox, 0, Level6.handleReturnSpeed, 0);
					}
				}
			}
		}
        
		if(type == InteractionEvent.Update)
		{
            // This static gear always follows the handle, unlike the key box, where the first gear
            // must be placed.
            LevelBase6.gearStatic1HandleBox.current = LevelBase6.handleStaticHandleBox.current;

			if (LevelBase6.gearPlacedHandleBox.visible)
            {
				LevelBase6.gearPlacedHandleBox.current = LevelBase6.handleStaticHandleBox.current;
                LevelBase6.gearStatic2HandleBox.current = LevelBase6.handleStaticHandleBox.current;

				foreach (Element item in LevelBase6.triDoorList)
				{
					item.current = LevelBase6.handleStaticHandleBox.current;
				}
			}
		}
        
		if(type == InteractionEvent.Up)
		{
			bool isAn = LevelBase6.handleStaticHandleBox.animationState == AnimationState.Playing;
			if(!isAn && LevelBase6.gearLeft.hit && !LevelBase6.gearPlacedHandleBox.visible)
			{
				if(LevelBase.selectedItem == LevelBase6.itemGear1 || 
					LevelBase.selectedItem == LevelBase6.itemGear2)
				{
					LevelBase.setVisible(LevelBase6.gearPlacedHandleBox, true);
					LevelBase6.gearPlacedHandleBox.take = LevelBase.selectedItem;
					LevelBase.removeSelectedItem();
				}
			}
		}

		if (type == InteractionEvent.Animation && LevelBase.animationEnded == LevelBase6.handleStaticHandleBox && LevelBase6.handleStaticHandleBox.current == 0f)
		{
			LevelBase6.handle1.usable = true;
		}
	}

	/// <summary>
	/// handle2 turns handleDoorPlaced, which is hidden until itemHandle is placed. Solving needs
	/// both main gears and the rubber placed; it enables keyPlace, sets gearsFinalSolved and
	/// switches to the key camera.
	/// </summary>
	private static void processDoors(InteractionEvent type)
	{
		if(type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
		{
			if(LevelBase6.handle2.focused)
			{
				LevelBase.dragRotate(LevelBase6.handleDoorPlaced, 1, type);

				if(type == InteractionEvent.DragEnd)
				{
					LevelBase6.handle2.usable = false;

					bool areGearsPlaced = LevelBase6.gearMain1.visible && LevelBase6.gearMain2.visible && LevelBase6.rubberDoorPlaced.visible;

					if ( areGearsPlaced && LevelBase6.handleDoorPlaced.commited > 0.8f)
					{
						LevelBase6.keyPlace.usable = true;
						LevelBase.playAnimation(LevelBase6.handleDoorPlaced, 0, 1, 0);
                        LevelBase6.handle2.usable = false;
						Level6.gearsFinalSolved = true;
                        Game.switchZoomCamera(LevelBase6.camKey);
					}
					else
					{
                        LevelBase.stopAnimation(LevelBase6.handleDoorPlaced);
						LevelBase.playAnimation(LevelBase6.handleDoorPlaced, 0, Level6.handleReturnSpeed, 0);
					}
				}
			}
		}
        
		if(type == InteractionEvent.Update)
		{
			// Motion passes along the chain only as far as parts are present: the rubber is needed
			// for any motion, then gearMain2, and gearMain1 last, which also turns keyRotator.
			if(LevelBase6.rubberDoorPlaced.visible)
			{
				LevelBase6.gearMainStatic3.current = LevelBase6.handleDoorPlaced.current;

				if(LevelBase6.gearMain2.visible)
				{
					LevelBase6.gearMain2.current = LevelBase6.handleDoorPlaced.current;
                    LevelBase6.gearMainStatic1.current = LevelBase6.handleDoorPlaced.current;
                    LevelBase6.gearMainStatic2.current = LevelBase6.handleDoorPlaced.current;
					if (LevelBase6.gearMain1.visible)
					{
						LevelBase6.gearMain1.current = LevelBase6.handleDoorPlaced.current;
                        LevelBase6.keyRotator.current = LevelBase6.handleDoorPlaced.current;
					}
				}
			}
		}

		if (type == InteractionEvent.Animation && LevelBase.animationEnded == LevelBase6.handleDoorPlaced && LevelBase6.handleDoorPlaced.current == 0)
		{
			LevelBase6.handle2.usable = true;
		}
        
		if(type == InteractionEvent.Up)
		{
			bool isAn = LevelBase6.handleDoorPlaced.animationState == AnimationState.Playing;
			if(!isAn)
			{
				if (LevelBase6.doorRight.hit || LevelBase6.doorLeftr.hit)
				{
					if (LevelBase.selectedItem == LevelBase6.itemGear1 || LevelBase.selectedItem == LevelBase6.itemGear2)
					{
						// A gear goes to gearMain1 when the left door is hit and gearMain1 is
						// absent, or the right door is hit while gearMain2 is present; otherwise
						// it goes to gearMain2. For example, hitting the right door while
						// gearMain2 is hidden places gearMain2.
						if((LevelBase6.doorLeftr.hit && !LevelBase6.gearMain1.visible) || (LevelBase6.doorRight.hit && LevelBase6.gearMain2.visible))
						{
							LevelBase.setVisible(LevelBase6.gearMain1, true);
							LevelBase6.gearMain1.take = LevelBase.selectedItem;
						}
						else
						{
							LevelBase.setVisible(LevelBase6.gearMain2, true);
							LevelBase6.gearMain2.take = LevelBase.selectedItem;
						}
						LevelBase.removeSelectedItem();
					}

					// Handle and rubber are accepted on a hit on either door and set no take item.
					if (LevelBase.selectedItem == LevelBase6.itemHandle)
					{
						LevelBase.setVisible(LevelBase6.handleDoorPlaced, true);
						LevelBase.removeSelectedItem();
					}

					if (LevelBase.selectedItem == LevelBase6.itemRubber)
					{
						LevelBase.setVisible(LevelBase6.rubberDoorPlaced, true);
						LevelBase.removeSelectedItem();
					}
				}
			}
		}
	}

	/// <summary>
	/// handle3 turns rubberHandle. Solving needs both rubber box gears and a current above 0.8, not
	/// a committed value as in the other boxes; it frees the rubber pickup and sets gears3Solved.
	/// </summary>
	private static void processRubberBox(InteractionEvent type)
	{
		if(type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
		{
			if(LevelBase6.handle3.focused)
			{
				LevelBase.dragRotate(LevelBase6.rubberHandle, 1, type);

				if (type == InteractionEvent.DragEnd)
				{
					LevelBase6.handle3.usable = false;

					bool areGearsPlaced = LevelBase6.rubberGearPlaced1.visible && LevelBase6.rubberGearPlaced2.visible;

					if (LevelBase6.rubberHandle.current > 0.8f && areGearsPlaced)
					{
						LevelBase.playAnimation(LevelBase6.rubberHandle, 0, 1, 0);
						LevelBase6.handle3.usable = false;
						LevelBase6.rubberPickuable.usable = true;
						Level6.gears3Solved = true;
					}
					else
					{
                        LevelBase.stopAnimation(LevelBase6.rubberHandle);
						LevelBase.playAnimation(LevelBase6.rubberHandle, 0, Level6.handleReturnSpeed, 0);
					}
				}
			}
		}
        
		if(type == InteractionEvent.Update)
		{
			// The first placed gear follows the handle alone; the second gear, the static gears
			// and the container door move only once both gears are present.
			if(LevelBase6.rubberGearPlaced1.visible)
			{
				LevelBase6.rubberGearPlaced1.current = LevelBase6.rubberHandle.current;

				if(LevelBase6.rubberGearPlaced2.visible)
				{
					LevelBase6.rubberGearPlaced2.current = LevelBase6.rubberHandle.current;
                    LevelBase6.rubberGearStatic1.current = LevelBase6.rubberHandle.current;
                    LevelBase6.rubberGearStatic2.current = LevelBase6.rubberHandle.current;
                    LevelBase6.rubberContainerDoor.current = LevelBase6.rubberHandle.current;
				}
			}
		}
        
		if(type == InteractionEvent.Up)
		{
			if(!(LevelBase6.rubberHandle.animationState == AnimationState.Playing) && LevelBase6.putGearsRubber.hit)
			{
				// itemGear1 fills slot 2 and itemGear2 fills slot 1, since both use the single
				// putGearsRubber hit area.
				if(LevelBase.selectedItem == LevelBase6.itemGear1)
				{
                    LevelBase.setVisible(LevelBase6.rubberGearPlaced2, true);
					LevelBase6.rubberGearPlaced2.take = LevelBase.selectedItem;
					LevelBase.removeSelectedItem();
				}

				if(LevelBase.selectedItem == LevelBase6.itemGear2)
				{
                    LevelBase.setVisible(LevelBase6.rubberGearPlaced1, true);
					LevelBase6.rubberGearPlaced1.take = LevelBase.selectedItem;
					LevelBase.removeSelectedItem();
				}
			}
		}

		if (type == InteractionEvent.Animation && LevelBase.animationEnded == LevelBase6.rubberHandle && LevelBase6.rubberHandle.current == 0f)
		{
			LevelBase6.handle3.usable = true;
		}
	}

	/// <summary>
	/// Reports the first unsolved stage in a fixed order: gear box, handle box, rubber box, key
	/// box, doors, then 5 when all are done. The order does not depend on the order of solving:
	/// with gears4Solved true but gears3Solved false, the result is 2.
	/// </summary>
	private static void setCurrentPuzzle()
	{
		if (Level6.gearBoxRotated == false)
		{
			Game.currentPuzzle = 0;
		}
		else if (Level6.gears1Solved == false)
		{
			Game.currentPuzzle = 1;
		}
		else if (Level6.gears3Solved == false)
		{
			Game.currentPuzzle = 2;
		}
		else if (Level6.gears4Solved == false)
		{
			Game.currentPuzzle = 3;
		}
		else if (Level6.gearsFinalSolved == false)
		{
			Game.currentPuzzle = 4;
		}
		else
		{
			Game.currentPuzzle = 5;
		}
	}
}
