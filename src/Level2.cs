/*
 * Runs Level 2 as a chain of puzzles kept in static fields: init resets every flag and sets up
 * elements, hotspots, start positions and zoom areas, then processEvent passes each interaction
 * event through the cage, puzzle, gem, note and base handlers and finally records the current
 * stage. Stages unlock one another through animation-end events: the image rotator and sphere
 * doors free the two half circles, placing both enables the three circles, aligning them raises a
 * button, and pushing it leads to the key pickup. Once the key is placed and its four parts cover
 * all quarter positions, dragging it opens the cage and finishes the level.
 */
using UnityEngine;

// this script controls the logic for Level 2
public class Level2 : LevelBase2 {

	/// <summary>
	/// Rotator positions are fractions of this count, so start index 4 gives 4/8 = 0.5.
	/// </summary>
	static int imageRotatorNumHotspots = 8;
	static float imageRotatorRotationSpeed = 1.2f;
	/// <summary>
	/// Read by index in init, one entry per ImageRotatorList element, so that list can hold at most
	/// four elements.
	/// </summary>
	static int[] imageRotatorStartPos = {4,6,5,2};
	static bool imageRotatorSolved;

	/// <summary>
	/// Compared with each sphere's commitedHotspot, on the same six-hotspot scale set in init.
	/// </summary>
	static int[] sphereCorrectPositions = {3,2,5};
	static int[] sphereStartPositions = {2,4,1};
	static bool spheresSolved;

	static bool halfCirclesPlaced;

	static int[] circleStartPositions = {2,5,7};
	static bool circlesSolved;
	static bool circlesButtonPushed;

	static int keyNumHotspots = 4;
	/// <summary>
	/// Tolerance on a key part's current value: 0.27 counts as 0.25, but 0.31 does not.
	/// </summary>
	static float keyCloseEnough = 0.05f;
	static bool keyPlaced;
	static bool keySolved;

	/// <summary>
	/// Must run before processEvent, because it resets every solved flag and marks the items and
	/// circles unusable until their stage unlocks them.
	/// </summary>
	public static void init() {
		LevelBase.initBase();
		initLevel();
		LevelBase.initGems(gemList, gem1ZoomList, null);
		LevelBase.initNote(note);
		LevelBase.cageBaseRotationInit(baseRotation, CageRotationBase);

		imageRotatorSolved = false;
		spheresSolved = false;
		halfCirclesPlaced = false;
		circlesSolved = false;
		circlesButtonPushed = false;
		keyPlaced = false;
		keySolved = false;

		LevelBase.registerZoomArea(puzzleZoom, camPuzzle);
		LevelBase.registerZoomArea(draggerZoom, camDragger);
		LevelBase.registerZoomArea(topZoom, camTop);
		LevelBase.registerZoomArea(keyZoom, camKey);
		// The whole-cage camera is registered with no zoom area element.
		LevelBase.registerZoomArea(null, camWholeCage);

		HalfCircle1.usable = false;
		HalfCircle1.take = itemCircle1;
		HalfCircle2.usable = false;
		HalfCircle2.take = itemCircle2;
		keyPickup.usable = false;
		keyPickup.take = itemKey;

		// init image rotator
		foreach(Element el in ImageRotatorList) {
			el.dragType = DragType.Circular;
			LevelBase.hotspotRepeatUniform(el, imageRotatorNumHotspots, 1);
			LevelBase.useVibration(el, 10);
		}
		for(var i=0; i<ImageRotatorList.Length; i++) {
			// Current and commited are both set so the rotator starts settled on a hotspot; start
			// index 6 gives 6/8 = 0.75.
			ImageRotatorList[i].current = ImageRotatorList[i].commited = (float)imageRotatorStartPos[i] / (float)imageRotatorNumHotspots;
		}

		// init sphere
		for(var i=0; i<SphereList.Length; i++) {
			SphereList[i].dragType = DragType.Linear;
			LevelBase.hotspotClampUniform(SphereList[i], 6, 1);
			// Only current is set for the spheres, unlike the rotator, which also sets commited.
			SphereList[i].current = (float)sphereStartPositions[i] / 6f;
			LevelBase.useVibration(SphereList[i], 10);
		}

		// init circle set
		HalfCirclePlaced1.visible = false;
		HalfCirclePlaced2.visible = false;
		for(var i=0; i<circleList.Length; i++) {
			LevelBase.hotspotClampUniform(circleList[i], 8, 1);
			circleList[i].current = (float)circleStartPositions[i] / 8f;
			circleList[i].usable = false;
			LevelBase.useVibration(circleList[i], 10);
		}
		buttonTop.usable = false;
		buttonTop.animateMaterialTo = 0.7f;

		// init key
		SpecialKey.visible = false;
		SpecialKey.usable = false;
		LevelBase.useVibration(SpecialKey, 10);
		Element[] keypartZooms = {keyPart1Zoom, keyPart2Zoom, keyPart3Zoom, keyPart4Zoom};
		for(var i=0; i<keypartList.Length; i++) {
			LevelBase.hotspotRepeatUniform(keypartList[i], keyNumHotspots, 1);
			// Each key part is paired by index with its own zoom area, so keypartList may hold at
			// most four parts.
			keypartList[i].area = keypartZooms[i];
			LevelBase.useVibration(keypartList[i], 10);
		}

	}

	public static void processEvent(InteractionEvent type) {
		LevelBase.processCagePlaceAnimation(type, helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);
		processImageRotator(type);
		processSpheres(type);
		processCageTop(type);
		processKey(type);
		LevelBase.processGems(type, gemList);
		LevelBase.processNote(type, note);
		LevelBase.processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase);
		
		// Runs after all handlers, so a flag changed by this event is already reflected in
		// Game.currentPuzzle.
		setCurrentPuzzle();
	}

	static void processImageRotator(InteractionEvent type) {
		// solved?
		if(type==InteractionEvent.Update) {
			if(!imageRotatorSolved) {
				var solved = true;
				foreach(Element el in ImageRotatorList) {
					// Every rotator must sit on the same hotspot as ImageRotator1, compared modulo
					// the count, so hotspot 8 after a full turn matches 0 (8 % 8 = 0).
					if(el.commitedHotspot % el.hotspotCount != ImageRotator1.commitedHotspot % el.hotspotCount) {
						solved = false;
					}
				}
				if(solved) {
					foreach(Element el in ImageRotatorList) {
						el.usable = false;
					}
					LevelBase.playAnimation(ImageRotatorDoor1);
					LevelBase.playAnimation(ImageRotatorDoor2);
					imageRotatorSolved = true;
				}
			}
		}

		// update
		if(type==InteractionEvent.Update || type==InteractionEvent.DragEnd) {
			if(!imageRotatorSolved) {
				foreach(Element item in ImageRotatorList) {
					if(item.focused) {
						// The horizontal pointer change is scaled by 1.2 before spinning the
						// focused rotator.
						LevelBase.spinRelative(item, imageRotatorRotationSpeed * LevelBase.changeRelative.x, type);
					}
				}
			}
		}

		// animation ended
		if(type==InteractionEvent.Animation && LevelBase.animationEnded==ImageRotatorDoor1) {
			// Only the end of Door1 is checked, and it enables the first half circle.
			HalfCircle1.usable = true;
		}

	}

	static void processSpheres(InteractionEvent type) {
		// solved?
		if(type == InteractionEvent.Update) {
			if(!spheresSolved) {
				var solved = true;
				for(var i=0; i<SphereList.Length; i++) {
					// A sphere still being dragged blocks the check so the puzzle is not solved
					// mid-drag; the loop stops at the first mismatch.
					if(SphereList[i].focused || SphereList[i].commitedHotspot != sphereCorrectPositions[i]) {
						solved = false;
						break;
					}
				}
				if(solved) {
					for(var i=0; i<SphereList.Length; i++) {
						SphereList[i].usable = false;
					}
					foreach(Element el in SphereDoorList) {
						LevelBase.playAnimation(el);
					}
					spheresSolved = true;
				}
			}
		}

		// update
		if(type==InteractionEvent.Update || type==InteractionEvent.DragEnd) {
			if(!spheresSolved) {
				foreach(Element item in SphereList) {
					if(item.focused) {
						LevelBase.dragElement(item, type);
					}
				}
			}
		}

		// animation ended
		if(type==InteractionEvent.Animation && LevelBase.animationEnded==SphereDoor1) {
			HalfCircle2.usable = true;
		}
	}

	static void processCageTop(InteractionEvent type) {
		// solved?
		if(type == InteractionEvent.Update) {
			if(!circlesSolved) {
				// Checked only when no circle is held, and it uses currentHotspot, not
				// commitedHotspot.
				if(!(circle1.focused || circle2.focused || circle3.focused)) {
					if(circle1.currentHotspot%circle1.hotspotCount==circle2.currentHotspot%circle2.hotspotCount 
					   && circle1.currentHotspot%circle1.hotspotCount==circle3.currentHotspot%circle3.hotspotCount) {

						circlesSolved = true;
						LevelBase.playAnimation(buttonSlider2);
						LevelBase.playAnimation(buttonTop);
						foreach(Element el in circleList) {
							el.usable = false;
						}
					}
				}
			}
		}

		// update
		if(type==InteractionEvent.Update || type==InteractionEvent.DragEnd) {
			foreach(Element el in circleList) {
				if(el.focused) {
					LevelBase.spinRotate(el, -1, type);
				}
			}
		}

		// up
		if(type == InteractionEvent.Up) {
			// placing half circle
			var placedItem = false;
			// Either half-circle item fits either slot.
			if(LevelBase.selectedItem==itemCircle1 || LevelBase.selectedItem==itemCircle2) {
				if(HalfCircleSlot1.hit) {
					LevelBase.setVisible(HalfCirclePlaced1, true);
					HalfCircleSlot1.usable = false;
					placedItem = true;
					LevelBase.removeSelectedItem();
				}
			}
			if(LevelBase.selectedItem==itemCircle1 || LevelBase.selectedItem==itemCircle2) {
				if(HalfCircleSlot2.hit) {
					LevelBase.setVisible(HalfCirclePlaced2, true);
					HalfCircleSlot2.usable = false;
					placedItem = true;
					LevelBase.removeSelectedItem();
				}
			}
			// The slot animations start only on the release that makes both placed halves visible.
			if(placedItem && HalfCirclePlaced1.visible && HalfCirclePlaced2.visible)  {
				LevelBase.playAnimation(HalfCircleSlot1);
				LevelBase.playAnimation(HalfCircleSlot2);
			}

			// pushing button
			if(buttonTop.focused) {
				// Clip 0 is replayed at speed -1, which lowers the button and slider again.
				LevelBase.playAnimation(buttonSlider2, 0, -1);
				LevelBase.playAnimation(buttonTop, 0, -1);
				circlesButtonPushed = true;
			}

			// keypart pickup
			if(keyPickup.focused) {
				LevelBase.setVisible(KeyPickup, false);
			}
		}

		// animation ended
		if(type==InteractionEvent.Animation) {
			// The first slot animation, clip 0, ends the placement step: it plays Empty, enables
			// the circles and marks the half circles as placed.
			if(LevelBase.animationEnded==HalfCircleSlot1 && HalfCircleSlot1.animationClip==0) {
				LevelBase.playAnimation(Empty);
				foreach(Element el in circleList) {
					el.usable = true;
				}
				halfCirclesPlaced = true;
			}

			if(LevelBase.animationEnded==buttonTop) {
				// A positive speed means the raise has finished, so the button can now be pushed;
				// the reversed run instead starts Empty clip 1.
				if(buttonTop.animationSpeed > 0f) {
					buttonTop.usable = true;
				} else {
					LevelBase.playAnimation(Empty, 1);
				}
			}

			// Empty clip 1 sends both slots into their clip 1, and when slot 1's clip ends the key
			// pickup becomes usable.
			if(LevelBase.animationEnded==Empty && Empty.animationClip==1) {
				LevelBase.playAnimation(HalfCircleSlot1, 1);
				LevelBase.playAnimation(HalfCircleSlot2, 1);
			}

			if(LevelBase.animationEnded==HalfCircleSlot1 && HalfCircleSlot1.animationClip==1) {
				keyPickup.usable = true;
			}
		}
	}

	static void processKey(InteractionEvent type) {
		// solved?
		if(type==InteractionEvent.Update) {
			if(!keySolved) {
				if(!(keypart1.focused || keypart2.focused || keypart3.focused || keypart4.focused)) {
					var one = false;
					var two = false;
					var three = false;
					var four = false;
					foreach(Element el in keypartList) {
						// The check passes when the four parts together cover all four quarter
						// positions in any order, such as currents 0.5, 0.0, 0.75 and 0.25; 1.0
						// counts the same as 0.
						if(LevelBase.closeEnough(el.current, 0f, keyCloseEnough) || LevelBase.closeEnough(el.current, 1f, keyCloseEnough)) {
							one = true;
						}
						if(LevelBase.closeEnough(el.current, 0.25f, keyCloseEnough)) {
							two = true;
						}
						if(LevelBase.closeEnough(el.current, 0.5f, keyCloseEnough)) {
							three = true;
						}
						if(LevelBase.closeEnough(el.current, 0.75f, keyCloseEnough)) {
							four = true;
						}
					}

					if(one && two && three && four) {
						LevelBase.playAnimation(SpecialKey);
						keySolved = true;
					}
				}
			}
		}

		// rotate key
		if(type==InteractionEvent.Update || type==InteractionEvent.DragEnd) {
			// rotating parts
			if(!keySolved) {
				foreach(Element el in keypartList) {
					if(el.focused) {
						var v = LevelBase.spinRotate(el, -1, type);
						// When spinRotate returns Infinity, focus is dropped from that part.
						if(v==Mathf.Infinity) {
							el.focused = false;
						}
					}
				}
			}
			// dragging whole key
			if(SpecialKey.animationClip==1 && SpecialKey.focused) {
				var val = LevelBase.dragRotate(SpecialKey, -2.2f, type);
				if(val != Mathf.Infinity) {
					// doors
					topDoorRisers.current = topDoorRisers.commited = SpecialKey.current;
					bottomDoorRisers.current = bottomDoorRisers.commited = SpecialKey.current;

					// Past 0.95 the key, doors and risers play to completion, and the key is
					// locked out before the level finishes.
					if(SpecialKey.current> 0.95f) {
						LevelBase.playAnimation(SpecialKey, 1, 1, 0f, 0f, null, 1, false);
						LevelBase.playAnimation(Doors, 0, 1, 0f, 0f, SpecialKey, 1, false);
						LevelBase.playAnimation(topDoorRisers, 0, 1, 0f, 0f, null, 1, false);
						LevelBase.playAnimation(bottomDoorRisers, 0, 1, 0f, 0f, null, 1, false);
						SpecialKey.usable = false;
						SpecialKey.focused = false;
						LevelBase.finishLevel(camWholeCage);

		                // The opening sound plays only when its clip is assigned.
		                if (Audio.lib.level2BirdCageOpen.clip != null)
		                {
		                    Audio.playSound(Audio.lib.level2BirdCageOpen);
		                }
					}
				} else {
					SpecialKey.focused = false;
				}
			}
		}

		// up
		if(type==InteractionEvent.Up) {
			// The key is placed only when the key item is released over the lock.
			if(LevelBase.selectedItem==itemKey && SpecialLock.hit) {
				LevelBase.setVisible(SpecialKey, true);
				keyPlaced = true;
				LevelBase.removeSelectedItem();
			}
		}

		// animation ended
		if(type==InteractionEvent.Animation) {
			if(LevelBase.animationEnded==SpecialKey) {
				if(SpecialKey.animationClip==0) {
					SpecialKey.usable = true;
					// Switching to clip 1 at time 0 gives the drag its starting pose.
					LevelBase.setAnimationClip(SpecialKey, 1, 0f);
				}
			}
		}

	}

	/// <summary>
	/// The first unfinished stage, in order, picks the index; keySolved is not checked, so the
	/// index becomes 5 as soon as the key is placed.
	/// </summary>
	static void setCurrentPuzzle() {
		if(!imageRotatorSolved) {
			Game.currentPuzzle = 0;
		} else if(!spheresSolved) {
			Game.currentPuzzle = 1;
		} else if(!halfCirclesPlaced) {
			Game.currentPuzzle = 2;
		} else if(!circlesButtonPushed) {
			Game.currentPuzzle = 3;
		} else if(!keyPlaced) {
			Game.currentPuzzle = 4;
		} else {
			Game.currentPuzzle = 5;
		}
	}

}
