/*
 * Runs one cage level's puzzles. init lays out zoom areas, items, hotspots and starting visibility
 * and usability, and resets the static progress fields. processEvent then runs each puzzle handler
 * on every interaction event, followed by the shared gem and door-key handling, and finally
 * records the current puzzle. Puzzles hand off to each other only through element animation
 * states, usable flags and items. The wheels open a box that yields the patch, and the patch
 * drives the symbol rotator that frees the circle. The faun letters yield the square, and both
 * items unlock the key slider and then the back sliders and the key. All progress is static, so
 * init must run before the first processEvent.
 */
using System.Collections.Generic;
using UnityEngine;

public class Level25 : LevelBase25
{
	private static bool buttonLettersSolved;

	/// <summary>
	/// Set once the second wheel combination opens the bottom box; from then on the wheels are no
	/// longer rotated.
	/// </summary>
	private static bool boxMainBottomSolved;

	/// <summary>
	/// Set by the first wheel combination. Only setCurrentPuzzle reads it.
	/// </summary>
	private static bool boxMainBottomHalfSolved;

	/// <summary>
	/// Set when the patch item is taken, which ends the hidden-slider stage.
	/// </summary>
	private static bool boxMainBottomBackSolved;

	private static bool faunButtonsSolved;

	private static bool patchRotatorSolved;

	/// <summary>
	/// Set when the circle item is taken from behind doorItem2.
	/// </summary>
	private static bool criclePickedUp;

	private static bool keySliderSolved;

	private static bool keyBackRotatorSolved;

	/// <summary>
	/// Indices of faun letters in the order they finished animating to their end. Emptied after
	/// every fourth entry, right or wrong.
	/// </summary>
	private static List<int> faunButtonsPressed;

	/// <summary>
	/// Copy of the level's patch mover points, along which the placed patch is dragged.
	/// </summary>
	private static List<Element> empPatchMoversList;

	/// <summary>
	/// Copy of the key slider's path points. Only empPath_3, empPath_6 and empPath_9 are named in
	/// this class.
	/// </summary>
	private static List<Element> keySliderPath;

	/// <summary>
	/// Rebuilt on every call of processKeySlider from the states of placeItem1 and placeItem2.
	/// </summary>
	private static List<Element> keySliderPathTaken;

	/// <summary>
	/// Adjacency map of the back-slider points. Each key lists the points a slider may move to from
	/// it. The entries for empBackPath_1, _3 and _9 are rewritten on every call according to
	/// rotatorBack's hotspot.
	/// </summary>
	private static Dictionary<Element, List<Element>> backSliderNetwork;

	/// <summary>
	/// Nearest network point of each back slider that is not focused, rebuilt on every call.
	/// </summary>
	private static List<Element> backSliderTaken;

	public Level25()
	{
	}

	/// <summary>
	/// Must run before processEvent, and again to restart the level, because every progress field
	/// is static and is reset here.
	/// </summary>
	public static void init()
	{
		// The base setup runs before the level-specific setup, and both run before the elements
		// they prepare are referenced below.
		LevelBase.initBase();
		LevelBase25.initLevel();
		LevelBase.cageBaseRotationInit(LevelBase25.baseRotation, LevelBase25.CageRotationBase);
		// Passing null for the third argument gives this level no extra gem zoom list.
		LevelBase.initGems(LevelBase25.gemList, LevelBase25.gem1ZoomList, null);
		LevelBase.initKey(LevelBase25.keySolved);
		// The two arrays pair up by position: KeyPickupArea gives itemKey, pickupItem1 gives
		// itemSquare, pickupItem2 gives itemCricle and patchPickup gives itemPatch.
		LevelBase.initItems(new Element[]
		{
			LevelBase25.KeyPickupArea,
			LevelBase25.pickupItem1,
			LevelBase25.pickupItem2,
			LevelBase25.patchPickup
		}, new Element[]
		{
			LevelBase25.itemKey,
			LevelBase25.itemSquare,
			LevelBase25.itemCricle,
			LevelBase25.itemPatch
		});
		LevelBase.registerZoomArea(LevelBase25.magnetZoom, LevelBase25.camMagnet);
		LevelBase.registerZoomArea(LevelBase25.mainZoom, LevelBase25.camMain);
		LevelBase.registerZoomArea(LevelBase25.keyBoxZoom, LevelBase25.camKeyBox);
		LevelBase.registerZoomArea(LevelBase25.patchZoom, LevelBase25.camPatch);
		LevelBase.registerZoomArea(LevelBase25.gem2Zoom, LevelBase25.camGem2);
		LevelBase.registerZoomArea(LevelBase25.gem3Zoom, LevelBase25.camGem3);
		LevelBase.registerZoomArea(LevelBase25.doorZoom, LevelBase25.camDoor);
		// The whole-cage camera is registered without a zoom area.
		LevelBase.registerZoomArea(null, LevelBase25.camWholeCage);
		Level25.buttonLettersSolved = false;
		Level25.boxMainBottomSolved = false;
		Level25.boxMainBottomHalfSolved = false;
		Level25.boxMainBottomBackSolved = false;
		Level25.faunButtonsSolved = false;
		Level25.patchRotatorSolved = false;
		Level25.criclePickedUp = false;
		Level25.keySliderSolved = false;
		Level25.keyBackRotatorSolved = false;
		// Four matches the length of the faun code that processFaunButtons checks.
		Level25.faunButtonsPressed = new List<int>(4);
		// Copying the level lists means changes to these lists do not touch the LevelBase25 lists.
		Level25.empPatchMoversList = new List<Element>(LevelBase25.empPatchMovers_List);
		Level25.keySliderPath = new List<Element>(LevelBase25.empPath_List);
		Level25.keySliderPathTaken = new List<Element>(2);
		// Initial back-slider graph. Points 13, 12 and 11 are dead ends hanging off 10, 9 and 8,
		// and points 5, 6 and 7 hang off 2, 3 and 4. Here point 1 joins both 3 and 9, but
		// processKeyBackRotator overwrites the entries for 1, 3 and 9 on its first run.
		Dictionary<Element, List<Element>> dictionary = new Dictionary<Element, List<Element>>();
		dictionary.Add(LevelBase25.empBackPath_13, new List<Element>
		{
			LevelBase25.empBackPath_10
		});
		dictionary.Add(LevelBase25.empBackPath_12, new List<Element>
		{
			LevelBase25.empBackPath_9
		});
		dictionary.Add(LevelBase25.empBackPath_11, new List<Element>
		{
			LevelBase25.empBackPath_8
		});
		dictionary.Add(LevelBase25.empBackPath_10, new List<Element>
		{
			LevelBase25.empBackPath_9,
			LevelBase25.empBackPath_13
		});
		dictionary.Add(LevelBase25.empBackPath_9, new List<Element>
		{
			LevelBase25.empBackPath_8,
			LevelBase25.empBackPath_1,
			LevelBase25.empBackPath_10,
			LevelBase25.empBackPath_12
		});
		dictionary.Add(LevelBase25.empBackPath_8, new List<Element>
		{
			LevelBase25.empBackPath_11,
			LevelBase25.empBackPath_9
		});
		dictionary.Add(LevelBase25.empBackPath_1, new List<Element>
		{
			LevelBase25.empBackPath_3,
			LevelBase25.empBackPath_9
		});
		dictionary.Add(LevelBase25.empBackPath_2, new List<Element>
		{
			LevelBase25.empBackPath_5,
			LevelBase25.empBackPath_3
		});
		dictionary.Add(LevelBase25.empBackPath_3, new List<Element>
		{
			LevelBase25.empBackPath_2,
			LevelBase25.empBackPath_1,
			LevelBase25.empBackPath_4,
			LevelBase25.empBackPath_6
		});
		dictionary.Add(LevelBase25.empBackPath_4, new List<Element>
		{
			LevelBase25.empBackPath_3,
			LevelBase25.empBackPath_7
		});
		dictionary.Add(LevelBase25.empBackPath_5, new List<Element>
		{
			LevelBase25.empBackPath_2
		});
		dictionary.Add(LevelBase25.empBackPath_6, new List<Element>
		{
			LevelBase25.empBackPath_3
		});
		dictionary.Add(LevelBase25.empBackPath_7, new List<Element>
		{
			LevelBase25.empBackPath_4
		});
		Level25.backSliderNetwork = dictionary;
		// Capacity four for a list that receives at most three entries, one per back slider.
		Level25.backSliderTaken = new List<Element>(4);
		LevelBase.setArea(LevelBase25.hiddenSliders_1, LevelBase25.hiddenSlidersClick_1);
		LevelBase.setArea(LevelBase25.hiddenSliders_2, LevelBase25.hiddenSlidersClick_2);
		// The two hidden sliders get two hotspots each. They are dragged linearly once the bottom
		// box has opened.
		LevelBase.setHotspots(LevelBase25.hiddenSliders_1, 2, false, 1f);
		LevelBase.setHotspots(LevelBase25.hiddenSliders_2, 2, false, 1f);
		// rotatorBack has eight hotspots. processKeyBackRotator only tests hotspots 0 and 4 to
		// reconnect point 1.
		LevelBase.setHotspots(LevelBase25.rotatorBack, 8, true, 1f);
		// The four symbols start with material animation target 1. They light in order in
		// processPatchRotator.
		LevelBase25.symbols_1.animateMaterialTo = 1f;
		LevelBase25.symbols_2.animateMaterialTo = 1f;
		LevelBase25.symbols_3.animateMaterialTo = 1f;
		LevelBase25.symbols_4.animateMaterialTo = 1f;
		// rotatorPatch has eight hotspots. Symbols react to hotspots 1, 3, 6 and 7.
		LevelBase.setHotspots(LevelBase25.rotatorPatch, 8, true, 1f);
		LevelBase.setArea(LevelBase25.patchPlaced, LevelBase25.patchPlacedClick);
		// Each main wheel gets six hotspots. The combinations tested later use indices 0 to 5.
		LevelBase.setHotspots(LevelBase25.wheelsMain_1, 6, true, 1f);
		LevelBase.setHotspots(LevelBase25.wheelsMain_2, 6, true, 1f);
		LevelBase.setHotspots(LevelBase25.wheelsMain_3, 6, true, 1f);
		LevelBase.setHotspots(LevelBase25.wheelsMain_4, 6, true, 1f);
		LevelBase25.buttonsHintGlow_1.animateMaterialTo = 1f;
		LevelBase25.buttonsHintGlow_2.animateMaterialTo = 1f;
		LevelBase25.buttonsHintGlow_3.animateMaterialTo = 1f;
		// Eight letter-display hotspots, one for each value 0 to 7 that processButtonLetters
		// passes when it plays letterShower.
		LevelBase.setHotspots(LevelBase25.letterShower, 8, true, 0f);
		LevelBase.setArea(LevelBase25.gem2Lever, LevelBase25.gem2LeverClick);
		LevelBase.setArea(LevelBase25.Key, LevelBase25.KeyPickupArea);
		LevelBase.setArea(LevelBase25.gem1, LevelBase25.gem1Zoom1);
		LevelBase.setArea(LevelBase25.gem2, LevelBase25.gem1Zoom2);
		LevelBase.setArea(LevelBase25.gem3, LevelBase25.gem1Zoom3);
		LevelBase.setArea(LevelBase25.keySlider, LevelBase25.keySliderClick);
		LevelBase.setArea(LevelBase25.buttonsHint_1, LevelBase25.buttonsHintClick_1);
		LevelBase.setArea(LevelBase25.buttonsHint_2, LevelBase25.buttonsHintClick_2);
		LevelBase.setArea(LevelBase25.buttonsHint_3, LevelBase25.buttonsHintClick_3);
		LevelBase.setArea(LevelBase25.wheelsMain_1, LevelBase25.wheelsMainClick_1);
		LevelBase.setArea(LevelBase25.wheelsMain_2, LevelBase25.wheelsMainClick_2);
		LevelBase.setArea(LevelBase25.wheelsMain_3, LevelBase25.wheelsMainClick_3);
		LevelBase.setArea(LevelBase25.wheelsMain_4, LevelBase25.wheelsMainClick_4);
		LevelBase.setArea(LevelBase25.rotatorPatch, LevelBase25.rotatorPatchClick);
		LevelBase.setArea(LevelBase25.backSlider_1, LevelBase25.backSliderClick_1);
		LevelBase.setArea(LevelBase25.backSlider_2, LevelBase25.backSliderClick_2);
		LevelBase.setArea(LevelBase25.backSlider_3, LevelBase25.backSliderClick_3);
		LevelBase.setArea(LevelBase25.gem3Slider, LevelBase25.gem3SliderClick);
		// These elements start unusable. The handlers enable each one only when its preceding
		// puzzle step has finished.
		LevelBase25.patchPlaced.usable = false;
		LevelBase25.rotatorIce.usable = false;
		LevelBase25.pickupItem1.usable = false;
		LevelBase25.pickupItem2.usable = false;
		LevelBase25.patchPickup.usable = false;
		LevelBase25.hiddenSliders_1.usable = false;
		LevelBase25.hiddenSliders_2.usable = false;
		// Placed items and the placed patch stay hidden until the matching item is dropped on its
		// spot.
		LevelBase.setVisible(LevelBase25.empFire2, false, false);
		LevelBase25.Key.usable = false;
		LevelBase.setVisible(LevelBase25.patchPlaced, false, false);
		LevelBase.setVisible(LevelBase25.placedItem1, false, false);
		LevelBase.setVisible(LevelBase25.placedItem2, false, false);
		LevelBase25.gem2.usable = false;
		LevelBase25.gem3.usable = false;
	}

	/// <summary>
	/// Called per interaction event. The handlers share state only through elements and static
	/// flags, so the order matters. processKeySlider plays keyBox forward before
	/// processKeyBackRotator checks that keyBox is at its end. setCurrentPuzzle runs last so it
	/// sees this event's results.
	/// </summary>
	public static void processEvent(InteractionEvent type)
	{
		// Stored before any handler runs.
		LevelBase.currentEventType = type;
		LevelBase.processCagePlaceAnimationNew(LevelBase25.helloCageList, LevelBase25.topMask, LevelBase25.cageBlack, LevelBase25.CageBaseEmpty, LevelBase25.hiddenBase);
		LevelBase.processCageBaseRotation(type, LevelBase25.baseRotation, LevelBase25.baseRotationCollider, LevelBase25.CageRotationBase, -1f);
		Level25.processButtonLetters();
		Level25.processBoxMainBottom();
		Level25.processFaunButtons();
		Level25.processPatchRotator();
		Level25.processIceRotatorPickup();
		Level25.processKeySlider();
		Level25.processKeyBackRotator();
		Level25.processGems();
		LevelBase.processGems(type, LevelBase25.gemList);
		// Opens doorCage with the key once keySolved permits. The empty array gives no extra
		// elements to animate with the door.
		LevelBase.processCageDoorKeyNew(LevelBase25.keySolved, LevelBase25.itemKey, new Element[]
		{
			LevelBase25.doorCage
		}, LevelBase25.keyHole, new Element[0], LevelBase25.camWholeCage, -1.8f, 0.95f);
		Level25.setCurrentPuzzle();
	}

	/// <summary>
	/// Three hint buttons each toggle between start and end. When one of them finishes moving, the
	/// on/off pattern of all three selects one of eight letterShower positions.
	/// </summary>
	private static void processButtonLetters()
	{
		if (!Level25.buttonLettersSolved)
		{
			for (int i = 0; i < LevelBase25.buttonsHint_List.Length; i++)
			{
				if (LevelBase.pressed(LevelBase25.buttonsHint_List[i]))
				{
					// The fifth argument is 1 when the button is not at its end and 0 when it is,
					// so each press sends the button to the opposite end.
					LevelBase.play(LevelBase25.buttonsHint_List[i], 1f, -1, 0f, (!LevelBase.isAtEnd(LevelBase25.buttonsHint_List[i], 0f)) ? 1 : 0, -1, false);
					// The glow follows the same target as its button at three times the speed. Its
					// direction is read from the button, not from the glow.
					LevelBase.play(LevelBase25.buttonsHintGlow_List[i], 3f, -1, 0f, (!LevelBase.isAtEnd(LevelBase25.buttonsHint_List[i], 0f)) ? 1 : 0, -1, false);
				}
				if (LevelBase.hasEnded(LevelBase25.buttonsHint_List[i]))
				{
					// Patterns in order, where 1 means at end: 1-0-1 gives 1, 0-1-0 gives 2, 1-0-0
					// gives 3, 1-1-0 gives 4, 0-1-1 gives 5, 0-0-1 gives 6 and 1-1-1 gives 7.
					// Example: only button 3 at its end matches 0-0-1 and shows 6.
					if (LevelBase.isAtEnd(LevelBase25.buttonsHint_1, 0f) && LevelBase.isAtStart(LevelBase25.buttonsHint_2, 0f) && LevelBase.isAtEnd(LevelBase25.buttonsHint_3, 0f))
					{
						LevelBase.play(LevelBase25.letterShower, 1f, -1, 0f, 1, -1, false);
					}
					else if (LevelBase.isAtStart(LevelBase25.buttonsHint_1, 0f) && LevelBase.isAtEnd(LevelBase25.buttonsHint_2, 0f) && LevelBase.isAtStart(LevelBase25.buttonsHint_3, 0f))
					{
						LevelBase.play(LevelBase25.letterShower, 1f, -1, 0f, 2, -1, false);
					}
					else if (LevelBase.isAtEnd(LevelBase25.buttonsHint_1, 0f) && LevelBase.isAtStart(LevelBase25.buttonsHint_2, 0f) && LevelBase.isAtStart(LevelBase25.buttonsHint_3, 0f))
					{
						LevelBase.play(LevelBase25.letterShower, 1f, -1, 0f, 3, -1, false);
					}
					else if (LevelBase.isAtEnd(LevelBase25.buttonsHint_1, 0f) && LevelBase.isAtEnd(LevelBase25.buttonsHint_2, 0f) && LevelBase.isAtStart(LevelBase25.buttonsHint_3, 0f))
					{
						LevelBase.play(LevelBase25.letterShower, 1f, -1, 0f, 4, -1, false);
					}
					else if (LevelBase.isAtStart(LevelBase25.buttonsHint_1, 0f) && LevelBase.isAtEnd(LevelBase25.buttonsHint_2, 0f) && LevelBase.isAtEnd(LevelBase25.buttonsHint_3, 0f))
					{
						LevelBase.play(LevelBase25.letterShower, 1f, -1, 0f, 5, -1, false);
					}
					else if (LevelBase.isAtStart(LevelBase25.buttonsHint_1, 0f) && LevelBase.isAtStart(LevelBase25.buttonsHint_2, 0f) && LevelBase.isAtEnd(LevelBase25.buttonsHint_3, 0f))
					{
						LevelBase.play(LevelBase25.letterShower, 1f, -1, 0f, 6, -1, false);
					}
					else if (LevelBase.isAtEnd(LevelBase25.buttonsHint_1, 0f) && LevelBase.isAtEnd(LevelBase25.buttonsHint_2, 0f) && LevelBase.isAtEnd(LevelBase25.buttonsHint_3, 0f))
					{
						LevelBase.play(LevelBase25.letterShower, 1f, -1, 0f, 7, -1, false);
					}
					else
					{
						// Reached for 0-0-0, and also whenever another button is still
						// mid-animation and so is neither at start nor at end.
						LevelBase.play(LevelBase25.letterShower, 1f, -1, 0f, 0, -1, false);
					}
				}
			}
		}
	}

	/// <summary>
	/// A two-stage wheel combination opens the bottom box. The box then unlocks the two hidden
	/// sliders, which open doorPatch so the patch item can be taken.
	/// </summary>
	private static void processBoxMainBottom()
	{
		if (!Level25.boxMainBottomSolved)
		{
			// The wheels turn about their own forward axis until the box is solved.
			LevelBase.rotateFacing(LevelBase25.wheelsMain_1, LevelBase25.wheelsMain_1.gameObject.transform.forward, 0.05f, 1f, false);
			LevelBase.rotateFacing(LevelBase25.wheelsMain_2, LevelBase25.wheelsMain_2.gameObject.transform.forward, 0.05f, 1f, false);
			LevelBase.rotateFacing(LevelBase25.wheelsMain_3, LevelBase25.wheelsMain_3.gameObject.transform.forward, 0.05f, 1f, false);
			LevelBase.rotateFacing(LevelBase25.wheelsMain_4, LevelBase25.wheelsMain_4.gameObject.transform.forward, 0.05f, 1f, false);
			// First stage, valid only while rotatingHint is at its start: wheels 1 to 4 at
			// hotspots 4, 2, 0 and 3. The hint then plays, and the isAtStart test stops this block
			// from firing again.
			if (LevelBase.isAtStart(LevelBase25.rotatingHint, 0f) && LevelBase.isAtHotspot(LevelBase25.wheelsMain_1, 4, 0.001f, false, false) && LevelBase.isAtHotspot(LevelBase25.wheelsMain_2, 2, 0.001f, false, false) && LevelBase.isAtHotspot(LevelBase25.wheelsMain_3, 0, 0.001f, false, false) && LevelBase.isAtHotspot(LevelBase25.wheelsMain_4, 3, 0.001f, false, false))
			{
				LevelBase.play(LevelBase25.rotatingHint, 1f, -1, 0f, -1, -1, false);
				// Each wheel is played toward 0 once the first combination is accepted.
				LevelBase.play(LevelBase25.wheelsMain_1, 1f, -1, 0.5f, 0, -1, false);
				LevelBase.play(LevelBase25.wheelsMain_2, 1f, -1, 0.5f, 0, -1, false);
				LevelBase.play(LevelBase25.wheelsMain_3, 1f, -1, 0.5f, 0, -1, false);
				LevelBase.play(LevelBase25.wheelsMain_4, 1f, -1, 0.5f, 0, -1, false);
				Level25.boxMainBottomHalfSolved = true;
			}
			// Second stage, only after rotatingHint has reached its end: wheels 1 to 4 at hotspots
			// 5, 4, 3 and 2, each within 0.001.
			if (LevelBase.isAtEnd(LevelBase25.rotatingHint, 0f) && LevelBase.isAtHotspot(LevelBase25.wheelsMain_1, 5, 0.001f, false, false) && LevelBase.isAtHotspot(LevelBase25.wheelsMain_2, 4, 0.001f, false, false) && LevelBase.isAtHotspot(LevelBase25.wheelsMain_3, 3, 0.001f, false, false) && LevelBase.isAtHotspot(LevelBase25.wheelsMain_4, 2, 0.001f, false, false))
			{
				LevelBase.play(LevelBase25.boxMainBottom, 1f, -1, 0f, -1, -1, false);
				Level25.boxMainBottomSolved = true;
			}
		}
		if (Level25.boxMainBottomSolved && !Level25.boxMainBottomBackSolved)
		{
			// The hidden sliders become draggable only after the box animation has finished.
			if (LevelBase.hasEnded(LevelBase25.boxMainBottom))
			{
				LevelBase25.hiddenSliders_1.usable = true;
				LevelBase25.hiddenSliders_2.usable = true;
			}
			LevelBase.dragLinear(LevelBase25.hiddenSliders_1, -1f, false, false);
			LevelBase.dragLinear(LevelBase25.hiddenSliders_2, -1f, false, false);
			// Both sliders pushed to their end open doorPatch once. The isAtStart test and the
			// disabling of the sliders keep it from replaying.
			if (LevelBase.isAtStart(LevelBase25.doorPatch, 0f) && LevelBase.isAtEnd(LevelBase25.hiddenSliders_1, 0f) && LevelBase.isAtEnd(LevelBase25.hiddenSliders_2, 0f))
			{
				LevelBase.play(LevelBase25.doorPatch, 1f, -1, 0f, -1, -1, false);
				LevelBase25.hiddenSliders_1.usable = false;
				LevelBase25.hiddenSliders_2.usable = false;
			}
			// The patch can be picked up once doorPatch is at least half open.
			if (!LevelBase25.patchPickup.usable && LevelBase.isAtEnd(LevelBase25.doorPatch, 0.5f))
			{
				LevelBase25.patchPickup.usable = true;
			}
			if (LevelBase.checkTakeItem(LevelBase25.patchPickup, LevelBase25.itemPatch))
			{
				Level25.boxMainBottomBackSolved = true;
			}
		}
	}

	/// <summary>
	/// The faun letters must finish in the order 0, 3, 4, 5. After every fourth letter, all letters
	/// spring back. A correct code also opens faunDoor_1 and disables the letters, which leads to
	/// the square item.
	/// </summary>
	private static void processFaunButtons()
	{
		if (!Level25.faunButtonsSolved)
		{
			for (int i = 0; i < LevelBase25.faunLetters_List.Length; i++)
			{
				// A letter can only be pressed from its start, so it cannot be recorded twice
				// before the reset.
				if (LevelBase.pressed(LevelBase25.faunLetters_List[i]) && LevelBase.isAtStart(LevelBase25.faunLetters_List[i], 0f))
				{
					LevelBase.play(LevelBase25.faunLetters_List[i], 1f, -1, 0f, -1, -1, false);
				}
				if (LevelBase.hasEnded(LevelBase25.faunLetters_List[i]) && LevelBase.isAtEnd(LevelBase25.faunLetters_List[i], 0f))
				{
					// The index is recorded when the letter's animation ends at its end position,
					// not when it is pressed.
					Level25.faunButtonsPressed.Add(i);
					if (Level25.faunButtonsPressed.Count == 4)
					{
						// All letters are played back to 0 whether the code was right or wrong.
						foreach (Element element in LevelBase25.faunLetters_List)
						{
							LevelBase.play(element, 1f, -1, 0f, 0, -1, false);
						}
						// Example: presses 0, 3, 5, 4 fail at the third entry. The list is cleared
						// and the player starts over.
						if (Level25.faunButtonsPressed[0] == 0 && Level25.faunButtonsPressed[1] == 3 && Level25.faunButtonsPressed[2] == 4 && Level25.faunButtonsPressed[3] == 5)
						{
							LevelBase.play(LevelBase25.faunDoor_1, 1f, -1, 0f, -1, -1, false);
							foreach (Element element2 in LevelBase25.faunLetters_List)
							{
								element2.usable = false;
							}
						}
						Level25.faunButtonsPressed.Clear();
					}
				}
			}
			// Square pickup enabled once faunDoor_1 is at least half open.
			if (!LevelBase25.pickupItem1.usable && LevelBase.isAtEnd(LevelBase25.faunDoor_1, 0.5f))
			{
				LevelBase25.pickupItem1.usable = true;
			}
			if (LevelBase.checkTakeItem(LevelBase25.pickupItem1, LevelBase25.itemSquare))
			{
				Level25.faunButtonsSolved = true;
			}
		}
	}

	/// <summary>
	/// The patch item is placed on the free-turning rotatorPatch and can then be dragged. While it
	/// rests nearest empPatchMovers_1, turning the rotator to hotspots 1, 3, 6 and 7 in that order
	/// lights symbols 1 to 4. When all four are lit, boxPatch plays.
	/// </summary>
	private static void processPatchRotator()
	{
		if (!Level25.patchRotatorSolved)
		{
			LevelBase.rotateAbove(LevelBase25.rotatorPatch, -1f, 0f, float.PositiveInfinity, false);
			// Dropping itemPatch on the rotator's click area shows the placed patch and starts its
			// placing animation.
			if (LevelBase.checkItemPlaced(LevelBase25.itemPatch, LevelBase25.rotatorPatchClick, false))
			{
				LevelBase.setVisible(LevelBase25.patchPlaced, true, true);
				LevelBase.play(LevelBase25.patchPlaced, 1f, -1, 0f, -1, -1, false);
			}
			// The placed patch becomes draggable only after its placing animation has finished.
			if (LevelBase.hasEnded(LevelBase25.patchPlaced))
			{
				LevelBase25.patchPlaced.usable = true;
			}
			LevelBase.dragAlongPointList(LevelBase25.patchPlaced, Level25.empPatchMoversList, LevelBase25.patchPlaced.gameObject.transform.up, null, 1f, 0.1f, -1f, false);
			// Symbol input counts only while the placed patch is nearest empPatchMovers_1.
			bool flag = LevelBase.getClosestElement(LevelBase25.patchPlaced, Level25.empPatchMoversList, null, float.PositiveInfinity) == LevelBase25.empPatchMovers_1;
			if (flag)
			{
				// The first unlit symbol decides what the current hotspot means. A correct hotspot
				// lights it, and any other hotspot plays every lit symbol back to 0.
				if (LevelBase.isAtStart(LevelBase25.symbols_1, 0f))
				{
					if (LevelBase.getHotspot(LevelBase25.rotatorPatch, -1f) == 1)
					{
						LevelBase.play(LevelBase25.symbols_1, 3f, -1, 0f, -1, -1, false);
					}
					else
					{
						foreach (Element element in LevelBase25.symbols_List)
						{
							if (!LevelBase.isAtStart(element, 0f))
							{
								LevelBase.play(element, 3f, -1, 0f, 0, -1, false);
							}
						}
					}
				}
				else if (LevelBase.isAtStart(LevelBase25.symbols_2, 0f))
				{
					if (LevelBase.getHotspot(LevelBase25.rotatorPatch, -1f) == 3)
					{
						LevelBase.play(LevelBase25.symbols_2, 3f, -1, 0f, -1, -1, false);
					}
					else if (LevelBase.getHotspot(LevelBase25.rotatorPatch, -1f) != 1)
					{
						foreach (Element element2 in LevelBase25.symbols_List)
						{
							if (!LevelBase.isAtStart(element2, 0f))
							{
								LevelBase.play(element2, 3f, -1, 0f, 0, -1, false);
							}
						}
					}
				}
				else if (LevelBase.isAtStart(LevelBase25.symbols_3, 0f))
				{
					if (LevelBase.getHotspot(LevelBase25.rotatorPatch, -1f) == 6)
					{
						LevelBase.play(LevelBase25.symbols_3, 3f, -1, 0f, -1, -1, false);
					}
					else if (LevelBase.getHotspot(LevelBase25.rotatorPatch, -1f) != 1 && LevelBase.getHotspot(LevelBase25.rotatorPatch, -1f) != 3)
					{
						foreach (Element element3 in LevelBase25.symbols_List)
						{
							if (!LevelBase.isAtStart(element3, 0f))
							{
								LevelBase.play(element3, 3f, -1, 0f, 0, -1, false);
							}
						}
					}
				}
				else if (LevelBase.isAtStart(LevelBase25.symbols_4, 0f))
				{
					if (LevelBase.getHotspot(LevelBase25.rotatorPatch, -1f) == 7)
					{
						LevelBase.play(LevelBase25.symbols_4, 3f, -1, 0f, -1, -1, false);
					}
					else if (LevelBase.getHotspot(LevelBase25.rotatorPatch, -1f) != 1 && LevelBase.getHotspot(LevelBase25.rotatorPatch, -1f) != 3 && LevelBase.getHotspot(LevelBase25.rotatorPatch, -1f) != 6)
					{
						foreach (Element element4 in LevelBase25.symbols_List)
						{
							if (!LevelBase.isAtStart(element4, 0f))
							{
								LevelBase.play(element4, 3f, -1, 0f, 0, -1, false);
							}
						}
					}
				}
			}
			// All four symbols at their end complete the puzzle and open boxPatch.
			if (LevelBase.isAtEnd(LevelBase25.symbols_1, 0f) && LevelBase.isAtEnd(LevelBase25.symbols_2, 0f) && LevelBase.isAtEnd(LevelBase25.symbols_3, 0f) && LevelBase.isAtEnd(LevelBase25.symbols_4, 0f))
			{
				LevelBase.play(LevelBase25.boxPatch, 1f, -1, 0f, -1, -1, false);
				Level25.patchRotatorSolved = true;
			}
		}
	}

	/// <summary>
	/// After boxPatch fully opens, the ice rotator can be turned. doorItem2 follows it, and once
	/// the rotator reaches its end the door opens fully so the circle item can be taken.
	/// </summary>
	private static void processIceRotatorPickup()
	{
		if (!Level25.criclePickedUp)
		{
			// Enabled only while the rotator is still at its start, so this happens once.
			if (LevelBase.isAtEnd(LevelBase25.boxPatch, 0f) && LevelBase.isAtStart(LevelBase25.rotatorIce, 0f) && !LevelBase25.rotatorIce.usable)
			{
				LevelBase25.rotatorIce.usable = true;
			}
			LevelBase.rotateAbove(LevelBase25.rotatorIce, -1f, 0f, float.PositiveInfinity, false);
			// While doorItem2 is not playing on its own, its position is copied from the rotator,
			// so the door opens as the rotator turns.
			if (!LevelBase.isPlaying(LevelBase25.doorItem2))
			{
				LevelBase25.doorItem2.current = LevelBase25.rotatorIce.current;
			}
			// When animateToEnd reports true for the rotator, doorItem2 is played on by itself.
			if (LevelBase.animateToEnd(LevelBase25.rotatorIce, 0.5f, 1f, true, false, false, false))
			{
				LevelBase.play(LevelBase25.doorItem2, 1f, -1, 0f, -1, -1, false);
			}
			if (!LevelBase25.pickupItem2.usable && LevelBase.isAtEnd(LevelBase25.doorItem2, 0.5f))
			{
				LevelBase25.pickupItem2.usable = true;
			}
			// Taking the circle is the only thing that ends this handler's work.
			if (LevelBase.checkTakeItem(LevelBase25.pickupItem2, LevelBase25.itemCricle))
			{
				Level25.criclePickedUp = true;
			}
		}
	}

	/// <summary>
	/// The square and circle unlock points on the key slider's path. When the slider reaches
	/// empPath_9, keyBox plays and the back-slider stage begins.
	/// </summary>
	private static void processKeySlider()
	{
		if (!Level25.keySliderSolved)
		{
			// Rebuilt every call, so a point drops out of the list in the same event its placeItem
			// animation reaches its end.
			Level25.keySliderPathTaken.Clear();
			if (!LevelBase.isAtEnd(LevelBase25.placeItem1, 0f))
			{
				// empPath_3 stays listed until placeItem1 reaches its end, and empPath_6 until
				// placeItem2 does. The list is passed to dragAlongPointList as its taken list.
				Level25.keySliderPathTaken.Add(LevelBase25.empPath_3);
			}
			if (!LevelBase.isAtEnd(LevelBase25.placeItem2, 0f))
			{
				Level25.keySliderPathTaken.Add(LevelBase25.empPath_6);
			}
			LevelBase.dragAlongPointList(LevelBase25.keySlider, Level25.keySliderPath, LevelBase25.keySlider.gameObject.transform.right, Level25.keySliderPathTaken, 1f, 0.25f, -1f, false);
			// Dropping the square on placeItem1Zoom shows and plays placedItem1, then disables the
			// zoom spot so the square cannot be placed twice.
			if (LevelBase.checkItemPlaced(LevelBase25.itemSquare, LevelBase25.placeItem1Zoom, false))
			{
				LevelBase.setVisible(LevelBase25.placedItem1, true, true);
				LevelBase.play(LevelBase25.placedItem1, 1f, -1, 0f, -1, -1, false);
				LevelBase25.placeItem1Zoom.usable = false;
			}
			// placeItem1 moves only after the placed square's animation has finished. The circle
			// follows the same two-step sequence below.
			if (LevelBase.hasEnded(LevelBase25.placedItem1))
			{
				LevelBase.play(LevelBase25.placeItem1, 1f, -1, 0f, -1, -1, false);
			}
			if (LevelBase.checkItemPlaced(LevelBase25.itemCricle, LevelBase25.placeItem2Zoom, false))
			{
				LevelBase.setVisible(LevelBase25.placedItem2, true, true);
				LevelBase.play(LevelBase25.placedItem2, 1f, -1, 0f, -1, -1, false);
				LevelBase25.placeItem2Zoom.usable = false;
			}
			if (LevelBase.hasEnded(LevelBase25.placedItem2))
			{
				LevelBase.play(LevelBase25.placeItem2, 1f, -1, 0f, -1, -1, false);
			}
			// The slider must be within 0.001 of empPath_9 while keyBox is still at its start.
			if (LevelBase.isAtStart(LevelBase25.keyBox, 0f) && LevelBase.getClosestElement(LevelBase25.keySlider, Level25.keySliderPath, null, 0.001f) == LevelBase25.empPath_9)
			{
				LevelBase.play(LevelBase25.keyBox, 1f, -1, 0f, -1, -1, false);
				Level25.keySliderSolved = true;
			}
		}
	}

	/// <summary>
	/// Three back sliders move over backSliderNetwork. rotatorBack decides how point 1 connects,
	/// and it turns only while every slider rests on a point. Sliders 1, 2 and 3 on points 13, 11
	/// and 12 play keyBox back, which opens the key doors and releases the key.
	/// </summary>
	private static void processKeyBackRotator()
	{
		if (!Level25.keyBackRotatorSolved)
		{
			Level25.backSliderTaken.Clear();
			// Collects the resting point of every slider that is not being dragged. The list is
			// passed to dragAlongPointNetwork as its taken list.
			foreach (Element element in LevelBase25.backSlider_List)
			{
				if (!element.focused)
				{
					Level25.backSliderTaken.Add(LevelBase.getClosestElement(element, LevelBase25.empBackPath_List, null, float.PositiveInfinity));
				}
			}
			// The rotator can turn only when all three sliders are within 0.0001 of a network
			// point, so not while any slider lies between points.
			if (LevelBase.getClosestElement(LevelBase25.backSlider_1, Level25.backSliderNetwork.Keys, null, 0.0001f) != null && LevelBase.getClosestElement(LevelBase25.backSlider_2, Level25.backSliderNetwork.Keys, null, 0.0001f) != null && LevelBase.getClosestElement(LevelBase25.backSlider_3, Level25.backSliderNetwork.Keys, null, 0.0001f) != null)
			{
				LevelBase.rotateAbove(LevelBase25.rotatorBack, -1f, 0f, float.PositiveInfinity, false);
			}
			// Hotspot 0 links point 1 to 3 only, and point 9 loses 1. Hotspot 4 links point 1 to 9
			// only, and point 3 loses 1. Any other position leaves point 1 with no neighbours.
			if (LevelBase.isAtHotspot(LevelBase25.rotatorBack, 0, 0.001f, false, false))
			{
				Level25.backSliderNetwork[LevelBase25.empBackPath_1] = new List<Element>
				{
					LevelBase25.empBackPath_3
				};
				Level25.backSliderNetwork[LevelBase25.empBackPath_3] = new List<Element>
				{
					LevelBase25.empBackPath_1,
					LevelBase25.empBackPath_2,
					LevelBase25.empBackPath_4,
					LevelBase25.empBackPath_6
				};
				Level25.backSliderNetwork[LevelBase25.empBackPath_9] = new List<Element>
				{
					LevelBase25.empBackPath_8,
					LevelBase25.empBackPath_12,
					LevelBase25.empBackPath_10
				};
			}
			else if (LevelBase.isAtHotspot(LevelBase25.rotatorBack, 4, 0.001f, false, false))
			{
				Level25.backSliderNetwork[LevelBase25.empBackPath_1] = new List<Element>
				{
					LevelBase25.empBackPath_9
				};
				Level25.backSliderNetwork[LevelBase25.empBackPath_3] = new List<Element>
				{
					LevelBase25.empBackPath_2,
					LevelBase25.empBackPath_4,
					LevelBase25.empBackPath_6
				};
				Level25.backSliderNetwork[LevelBase25.empBackPath_9] = new List<Element>
				{
					LevelBase25.empBackPath_1,
					LevelBase25.empBackPath_8,
					LevelBase25.empBackPath_12,
					LevelBase25.empBackPath_10
				};
			}
			else
			{
				Level25.backSliderNetwork[LevelBase25.empBackPath_1] = new List<Element>();
				Level25.backSliderNetwork[LevelBase25.empBackPath_3] = new List<Element>
				{
					LevelBase25.empBackPath_2,
					LevelBase25.empBackPath_4,
					LevelBase25.empBackPath_6
				};
				Level25.backSliderNetwork[LevelBase25.empBackPath_9] = new List<Element>
				{
					LevelBase25.empBackPath_8,
					LevelBase25.empBackPath_12,
					LevelBase25.empBackPath_10
				};
			}
			// A slider resting nearest point 1 can only be dragged while the rotator is at hotspot
			// 0 or 4. Sliders elsewhere are always draggable.
			if (LevelBase.getClosestElement(LevelBase25.backSlider_1, LevelBase25.empBackPath_List, null, float.PositiveInfinity) != LevelBase25.empBackPath_1 || LevelBase.isAtHotspot(LevelBase25.rotatorBack, 0, 0.001f, false, false) || LevelBase.isAtHotspot(LevelBase25.rotatorBack, 4, 0.001f, false, false))
			{
				// The drag axis is the slider's negative right vector.
				LevelBase.dragAlongPointNetwork(LevelBase25.backSlider_1, Level25.backSliderNetwork, -LevelBase25.backSlider_1.gameObject.transform.right, Level25.backSliderTaken, 1f, 0.1f, -1f, false);
			}
			if (LevelBase.getClosestElement(LevelBase25.backSlider_2, LevelBase25.empBackPath_List, null, float.PositiveInfinity) != LevelBase25.empBackPath_1 || LevelBase.isAtHotspot(LevelBase25.rotatorBack, 0, 0.001f, false, false) || LevelBase.isAtHotspot(LevelBase25.rotatorBack, 4, 0.001f, false, false))
			{
				LevelBase.dragAlongPointNetwork(LevelBase25.backSlider_2, Level25.backSliderNetwork, -LevelBase25.backSlider_2.gameObject.transform.right, Level25.backSliderTaken, 1f, 0.1f, -1f, false);
			}
			if (LevelBase.getClosestElement(LevelBase25.backSlider_3, LevelBase25.empBackPath_List, null, float.PositiveInfinity) != LevelBase25.empBackPath_1 || LevelBase.isAtHotspot(LevelBase25.rotatorBack, 0, 0.001f, false, false) || LevelBase.isAtHotspot(LevelBase25.rotatorBack, 4, 0.001f, false, false))
			{
				LevelBase.dragAlongPointNetwork(LevelBase25.backSlider_3, Level25.backSliderNetwork, -LevelBase25.backSlider_3.gameObject.transform.right, Level25.backSliderTaken, 1f, 0.1f, -1f, false);
			}
			// Requires keyBox to be at its end from processKeySlider. The distance is unbounded
			// here, so this tests the nearest key for each slider rather than exact placement.
			if (LevelBase.isAtEnd(LevelBase25.keyBox, 0f) && LevelBase.getClosestElement(LevelBase25.backSlider_2, Level25.backSliderNetwork.Keys, null, float.PositiveInfinity) == LevelBase25.empBackPath_11 && LevelBase.getClosestElement(LevelBase25.backSlider_3, Level25.backSliderNetwork.Keys, null, float.PositiveInfinity) == LevelBase25.empBackPath_12 && LevelBase.getClosestElement(LevelBase25.backSlider_1, Level25.backSliderNetwork.Keys, null, float.PositiveInfinity) == LevelBase25.empBackPath_13)
			{
				// keyBox is played back to 0, which reverses the opening from the key slider
				// stage.
				LevelBase.play(LevelBase25.keyBox, 1f, -1, 0f, 0, -1, false);
			}
			// Both key doors open once keyBox has finished its return to the start.
			if (LevelBase.hasEnded(LevelBase25.keyBox) && LevelBase.isAtStart(LevelBase25.keyBox, 0f))
			{
				LevelBase.play(LevelBase25.keyDoor_1, 1f, -1, 0f, -1, -1, false);
				LevelBase.play(LevelBase25.keyDoor_2, 1f, -1, 0f, -1, -1, false);
			}
			// The key can be picked up once keyDoor_1 is at least half open.
			if (!LevelBase25.Key.usable && LevelBase.isAtEnd(LevelBase25.keyDoor_1, 0.5f))
			{
				LevelBase25.Key.usable = true;
			}
			if (LevelBase.checkTakeItem(LevelBase25.Key, LevelBase25.itemKey))
			{
				Level25.keyBackRotatorSolved = true;
			}
		}
	}

	/// <summary>
	/// Runs on every event with no solved flag. The gem2 lever and the gem3 slider each make their
	/// gem usable once animateToEnd reports true.
	/// </summary>
	private static void processGems()
	{
		LevelBase.dragLinear(LevelBase25.gem2Lever, -1f, false, false);
		if (LevelBase.animateToEnd(LevelBase25.gem2Lever, 0.5f, 1f, true, false, false, false))
		{
			LevelBase25.gem2.usable = true;
		}
		LevelBase.dragLinear(LevelBase25.gem3Slider, -1f, false, false);
		// gem3Door copies the slider's position on every call, so the door tracks the slider
		// directly.
		LevelBase25.gem3Door.current = LevelBase25.gem3Slider.current;
		if (LevelBase.animateToEnd(LevelBase25.gem3Slider, 0.5f, 1f, true, false, false, false))
		{
			LevelBase25.gem3.usable = true;
		}
	}

	/// <summary>
	/// The current puzzle is the index of the first unfinished step, checked in this fixed order,
	/// which differs from the order of the handlers in processEvent. Example: after the patch is
	/// taken but before the circle, the index is 2. With every flag set, it is 6.
	/// </summary>
	private static void setCurrentPuzzle()
	{
		if (!Level25.boxMainBottomHalfSolved)
		{
			Game.currentPuzzle = 0;
		}
		else if (!Level25.boxMainBottomBackSolved)
		{
			Game.currentPuzzle = 1;
		}
		else if (!Level25.criclePickedUp)
		{
			Game.currentPuzzle = 2;
		}
		else if (!Level25.faunButtonsSolved)
		{
			Game.currentPuzzle = 3;
		}
		else if (!Level25.keySliderSolved)
		{
			Game.currentPuzzle = 4;
		}
		else if (!Level25.keyBackRotatorSolved)
		{
			Game.currentPuzzle = 5;
		}
		else
		{
			Game.currentPuzzle = 6;
		}
	}
}
