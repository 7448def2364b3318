/*
 * Runs the puzzles of one cage level as a set of static handlers that share static progress flags.
 * init sets up elements, zoom areas, hotspots, sub-puzzles and flags, and must run before
 * processEvent. processEvent passes each InteractionEvent through every handler in a fixed order
 * and calls setCurrentPuzzle last. The lever, tube, rotator and memory boxes each reveal a button;
 * pressing one opens its box, lights a glow and enables a code symbol seen through the top rotator
 * and magnifier. The dial lock opens a door to the key, and a tapped butterfly slider enables the
 * cage key lock.
 */
using System;
using UnityEngine;

/// <summary>
/// Rotators rotate top dial on block, also button over rotator, puzzle with order of rotations, min. 2 rotation, also popup with code at end, door after collection of puzzles in order, button behind door with secret
/// </summary>
public class Level8 : LevelBase8
{
	//STATE VARIABLES
	static int[] rotatorStartingPos = new int[] {2, 4, 2, 5};
	/// <summary>
	/// Each flag is set when its button is pressed and is read only by setCurrentPuzzle.
	/// </summary>
	static bool button1Pushed;
	static bool button2Pushed;
	static bool button3Pushed;
	static bool button4Pushed;
	/// <summary>
	/// Set on every Update while the dials show the door combination, not just once.
	/// </summary>
	static bool doorCombinationSolved;
	static bool pipes1Connected;
	static bool pipes2Connected;
	static bool pipes3Connected;
	static bool rotatorPuzzleFinished;
	static bool rotatorPuzzleHardFinished;
	/// <summary>
	/// init does not clear it, so the secret-combination achievement is saved at most once while
	/// this static state lives.
	/// </summary>
	static bool didSecret = false;
	static LevelBase.Memory memory;
	/// <summary>
	/// Grows by one per tap on the slider mechanism and decays over time in processCageLock.
	/// </summary>
	static float butterflySpeed = 0; //not persisted
	static bool butterflySliderSolved = false;
	/// <summary>
	/// Handle of the lever slide-back sound, or Audio.INVALID_SOUND_ID when none is playing. It is
	/// stopped when the lever is back at rest.
	/// </summary>
	static SoundId leverSlideBackId;
	/// <summary>
	/// Init variables and establish element relationships.
	/// </summary>
	public static void init ()
	{
		LevelBase.initBase();
		LevelBase8.initLevel();
		LevelBase.initGems(gemList, gem1ZoomList, null);
		LevelBase.initNote(note);
		LevelBase.cageBaseRotationInit(baseRotation, CageRotationBase);

		// These flags are reset per load, but didSecret and butterflySpeed
		// are not reset here.
		button1Pushed = false;
		button2Pushed = false;
		button3Pushed = false;
		button4Pushed = false;
		doorCombinationSolved = false;
		pipes1Connected = false;
		pipes2Connected = false;
		pipes3Connected = false;
		rotatorPuzzleFinished = false;
		rotatorPuzzleHardFinished = false;
		butterflySliderSolved = false;

		// Pairs each zoom collider with the camera it opens; the whole-cage camera is registered
		// with no collider.
		LevelBase.registerZoomArea(memoryZoom, camMemory);
		LevelBase.registerZoomArea(memoryUpZoom, camMemoryUp);
		LevelBase.registerZoomArea(rotatorsUpZoom, camRotatorsUp);
		LevelBase.registerZoomArea(tubesZoom, camTubes);
		LevelBase.registerZoomArea(tubesUpZoom, camTubesUp);
		LevelBase.registerZoomArea(leverZoom, camLever);
		LevelBase.registerZoomArea(leverUpZoom, camLeverUp);
		LevelBase.registerZoomArea(lockZoom, camLock);
		LevelBase.registerZoomArea(hintCombZoom, camPuzzleHint);
		LevelBase.registerZoomArea(combZoom, camCombination);
		LevelBase.registerZoomArea(keyButterflyZoom, camButterfly);
		LevelBase.registerZoomArea(rotatorsTopZoom, camRotatorsButton);
		LevelBase.registerZoomArea(rotatorsMiddleZoom, camRotators);
		LevelBase.registerZoomArea(rotatorsBottomZoom, camRotatorsBottom);
		LevelBase.registerZoomArea(null, camWholeCage);
		LevelBase.registerZoomArea(rotatorZoom, camRotatorRound);

		glow1.visible = false;
		glow2.visible = false;
		glow3.visible = false;
		glow4.visible = false;

		// Buttons stay unusable until their rise animation (clip 0) ends in the matching box
		// handler.
		foreach(Element b in buttonList)
		{
			b.usable = false;
		}

		keySolved.visible = false;
		LevelBase.useVibration(keySolved, 10);

		// Each dial gets six repeating hotspots and starts at its entry in rotatorStartingPos over
		// six. Index 1 starts at 4/6 ≈ 0.667. The start array and both combinations have four
		// entries, so combLockList must not have more.
		for(int i = 0; i < combLockList.Length; i++)
		{
			combLockList[i].dragType = DragType.Circular;
			LevelBase.hotspotRepeatUniform(combLockList[i], 6, 1.0f);
			combLockList[i].rotationAxis = Vector3.right;
			combLockList[i].hideLocalVector = Vector3.right;
			combLockList[i].current = rotatorStartingPos[i] / 6f;
			LevelBase.useVibration(combLockList[i], 10);
		}
		keyPickup.usable = false;
		keyPickup.take = itemKey;

		// Both first-stage pipes start moving at load. Their end handlers in processBoxTubes keep
		// them going until stage 1 is connected.
		LevelBase.playAnimation(pipeD1, 0, 1.0f);
		LevelBase.playAnimation(pipeT1, 0, 1.0f);

		// Nineteen repeating hotspots; the button handlers and isCodeVisible test indices 2, 6, 13
		// and 17. The magnifier glass is clamped to three hotspots.
		LevelBase.hotspotRepeatUniform(rotatorTop, 19, 1.0f);
		LevelBase.useVibration(rotatorTop, 10);
		LevelBase.hotspotClampUniform(magnifierGlass, 3, 1.0f);
		LevelBase.useVibration(magnifierGlass, 10);

		//puzzle star
		int animSteps = 8;
		// Values are in eighths of a turn, matching animSteps. For example, 3f/animSteps is 0.375.
		float[] solutionTolerances = new float[] {1f/animSteps, 3f/animSteps, 5f/animSteps, 6f/animSteps};
		LevelBase.rotatorPuzzleInit(starRotatorList, solutionTolerances, animSteps);
		//puzzle complex
		float[] solutionTolerancesComplex = new float[] {3f/animSteps, 1f/animSteps, 6f/animSteps, 5f/animSteps};
		LevelBase.rotatorPuzzleInit(complexRotatorList, solutionTolerancesComplex, animSteps);

		foreach (Element speaker in starRotatorList)
		{
			LevelBase.useVibration(speaker, 10);
		}

		foreach (Element speaker in complexRotatorList)
		{
			LevelBase.useVibration(speaker, 10);
		}
		//puzzle memory
		Element[] expectedResult = new Element[]{domino1, domino11, domino2, domino9, domino3, domino10, domino4, domino8, domino5, domino6, domino7, domino12};

		// The returned state is polled by processBoxMemory until it reports finished.
		memory = LevelBase.memoryInit(dominoList, expectedResult);

		//cage door and button over rotator
		buttonPipes.animateMaterialTo = 1;
		buttonPipes.area = buttonPipesZoom;
		foreach(Element b in buttonList)
		{
			b.animateMaterialTo = 0;
		}

		// Both stay off until the butterfly slider is solved in processCageLock.
		KeyLock.usable = false;
		lockZoom.usable = false;

		leverSlideBackId = Audio.INVALID_SOUND_ID;
		LevelBase.useVibration(lever, 20);
		LevelBase.useVibration(butterfly, 20);
	}

	public static void processEvent(InteractionEvent type)
	{
		// Handlers run in a fixed order; setCurrentPuzzle comes last so it sees flags changed by
		// this same event.
		LevelBase.processCagePlaceAnimation(type, helloCageList, topMask, cageBlack, CageBaseEmpty, hiddenBase);

		updateZooms(type);
		processBoxLever(type);
		processBoxTubes(type);
		processBoxRotator(type);
		processBoxMemory(type);
		processTopRotator(type);
		processDoors(type);
		processCageLock(type);

		LevelBase.processGems(type, gemList);
		LevelBase.processNote(type, note);

		LevelBase.processCageDoorKey(keySolved, itemKey, new Element[]{Doors}, KeyLock, type, null, camWholeCage, -1.8f, 0.95f);

		LevelBase.processCageBaseRotation(type, baseRotation, baseRotationCollider, CageRotationBase, -1);

		setCurrentPuzzle();
	}

	/// <summary>
	/// Close Zooms that shouldn't be clicked in zoomed out states
	/// </summary>
	private static void updateZooms(InteractionEvent type)
	{
		// In the round close-up the four box "Up" zooms are disabled. The round-rotator zoom is
		// disabled in any of those five views, so the player cannot jump between them.
		if(type == InteractionEvent.Update)
		{
			if(Game.getZoomCamera() == camRotatorRound) //closeup zoom round for key
			{
				leverUpZoom.usable = false;
				tubesUpZoom.usable = false;
				rotatorsUpZoom.usable = false;
				memoryUpZoom.usable = false;
			} else {
				leverUpZoom.usable = true;
				tubesUpZoom.usable = true;
				rotatorsUpZoom.usable = true;
				memoryUpZoom.usable = true;
			}
			if(Game.getZoomCamera() == camLeverUp || Game.getZoomCamera() == camTubesUp || Game.getZoomCamera() == camRotatorsUp || Game.getZoomCamera() == camMemoryUp || Game.getZoomCamera() == camRotatorRound)
			{
				rotatorZoom.usable = false;
			} else {
				rotatorZoom.usable = true;
			}
		}
	}
	
	private static void processBoxLever(InteractionEvent type)
	{
		if(type == InteractionEvent.Drag || type == InteractionEvent.DragEnd)
		{
			if(lever.focused)
			{
				// Vertical drag scaled by -4.8. On release the lever locks. Past 0.8 committed it
				// plays to the end and starts button1 and the aDList pieces; otherwise it plays
				// back with a random drag sound whose id is kept.
				float local_how = -changeRelative.y * 4.8f;
				LevelBase.dragRelative(lever, local_how, type);
				if(type == InteractionEvent.DragEnd)
				{
					lever.usable = false;
					if(lever.commited > 0.8f)
					{
						LevelBase.playAnimation(lever, 0, 1.0f, 0f, 0f, null, 1, false);
						LevelBase.playAnimation(button1, 0);
						foreach(Element knife in aDList)
						{
							LevelBase.playAnimation(knife, 0);
						}
					} else {
						LevelBase.playReversed(lever, false);
						LoadedAudioClip[] drags = lever.gameObject.GetComponent<AudioTag>().drag;
						leverSlideBackId = Audio.playRandomSound(drags);
					}
				}
			}
		}

		if(type == InteractionEvent.Animation)
		{
			// The lever is usable again only after its return animation ends at current 0, which
			// also stops the slide-back sound.
			if(LevelBase.animationEnded == lever && lever.current == 0)
			{
				lever.usable = true;
				lever.animationSpeed = 1.0f;

				if (leverSlideBackId != Audio.INVALID_SOUND_ID)
				{
					Audio.stopSound(leverSlideBackId);
					leverSlideBackId = Audio.INVALID_SOUND_ID;
				}
			}
			// When the button's rise (clip 0) ends it becomes pressable and its next clip is set
			// to 1. isCodeVisible treats clip 1 as "button revealed"; buttons 2 to 4 follow the
			// same pattern.
			if(LevelBase.animationEnded == button1 && button1.animationClip == 0)
			{
				button1.usable = true;
				LevelBase.setAnimationClip(button1, 1, 0);
				button1.animateMaterialTo = 1;
			}
		}
		if(type == InteractionEvent.Up && button1.hit)
		{
			LevelBase.playAnimation(button1, 1);
			button1.usable = false;
			LevelBase.playAnimation(boxStar, 0);
			LevelBase.setVisible(glow1, true, true);
			// Hotspot 2 is where isCodeVisible shows this button's code, so the round close-up
			// opens straight away; otherwise the lever view opens.
			if(rotatorTop.currentHotspot == 2)
			{
				Game.switchZoomCamera(camRotatorRound);
			} else {
				Game.switchZoomCamera(camLeverUp);
			}
			button1Pushed = true;
		}
	}

	private static void processBoxTubes(InteractionEvent type)
	{
		if(type == InteractionEvent.Animation)
		{
			// Pipe and grabber animations chain the three tube stages. A pipe that reaches its end
			// while its stage is connected starts the next stage's pipe; otherwise it is sent
			// through playReversed.
			if(LevelBase.animationEnded == pipeD1)
			{
				if(pipeD1.current == 1 && pipes1Connected)
				{
					LevelBase.playAnimation(pipeD2, 0);
				} else {
					LevelBase.playReversed(pipeD1);
				}
			}
			if(LevelBase.animationEnded == pipeT1)
			{
				if(pipeT1.current == 1 && pipes1Connected)
				{
					LevelBase.playAnimation(pipeT2, 0);
				} else {
					LevelBase.playReversed(pipeT1);
				}
			}
			// Grabbers that reach their end on an unconnected stage go back through playReversed.
			// Any other end re-enables the pipes button for the next try.
			if(LevelBase.animationEnded == grabbers1)
			{
				if(grabbers1.current == 1 && !pipes1Connected)
				{
					LevelBase.playReversed(grabbers1);
				} else {
					buttonPipes.usable = true;
				}
			}
			if(LevelBase.animationEnded == pipeD2)
			{
				if(pipeD2.current == 1 && pipes2Connected)
				{
					LevelBase.playAnimation(pipeD3, 0);
				} else {
					LevelBase.playReversed(pipeD2);
				}
			}
			if(LevelBase.animationEnded == pipeT2)
			{
				if(pipeT2.current == 1 && pipes2Connected)
				{
					LevelBase.playAnimation(pipeT3, 0);
				} else {
					LevelBase.playReversed(pipeT2);
				}
			}
			if(LevelBase.animationEnded == grabbers2)
			{
				if(grabbers2.current == 1 && !pipes2Connected)
				{
					LevelBase.playReversed(grabbers2);
				} else {
					buttonPipes.usable = true;
				}
			}
			if(LevelBase.animationEnded == pipeD3 && !pipes3Connected)
			{
				LevelBase.playReversed(pipeD3);
			}
			if(LevelBase.animationEnded == pipeT3 && !pipes3Connected)
			{
				LevelBase.playReversed(pipeT3);
			}
			// Stage 3 grabbers reaching their end with the stage connected reveal button4 and the
			// dDList pieces.
			if(LevelBase.animationEnded == grabbers3)
			{
				if(grabbers3.current == 1)
				{
					if(pipes3Connected)
					{
						LevelBase.playAnimation(button4, 0);
						foreach(Element knife in dDList)
						{
							LevelBase.playAnimation(knife, 0);
						}
					} else {
						LevelBase.playReversed(grabbers3);
					}
				} else {
					buttonPipes.usable = true;
				}
			}
			if(LevelBase.animationEnded == buttonPipes && buttonPipes.current == 1)
			{
				LevelBase.playReversed(buttonPipes);
			}
			if(LevelBase.animationEnded == button4 && button4.animationClip == 0)
			{
				button4.usable = true;
				LevelBase.setAnimationClip(button4, 1, 0);
				button4.animateMaterialTo = 1;
			}
		}
		if(type == InteractionEvent.Up)
		{
			// A press tries the stage after the highest connected one. The stage connects only if
			// its pipeD is past 0.8 at that moment. If pipeD1 reads 0.9 on the first press,
			// pipes1Connected becomes true.
			if(buttonPipes.hit)
			{
				LevelBase.playAnimation(buttonPipes, 0);
				buttonPipes.usable = false;
				buttonPipes.focused = false;
				buttonPipes.hit = false;
				if(pipes2Connected)
				{
					LevelBase.playAnimation(grabbers3, 0);
					if(pipeD3.current > 0.8f)
					{
						pipes3Connected = true;
						// A connected pipe that is running backwards (negative speed) has that run
						// stopped and replaced by a playReversed call.
						if(pipeD3.animationSpeed < 0)
						{
							LevelBase.stopAnimation(pipeD3);
							LevelBase.playReversed(pipeD3, false);
						}
						if(pipeT3.animationSpeed < 0)
						{
							LevelBase.stopAnimation(pipeT3);
							LevelBase.playReversed(pipeT3, false);
						}
					}
				} else if(pipes1Connected) {
					LevelBase.playAnimation(grabbers2, 0);
					if(pipeD2.current > 0.8f)
					{
						pipes2Connected = true;
						if(pipeD2.animationSpeed < 0)
						{
							LevelBase.stopAnimation(pipeD2);
							LevelBase.playReversed(pipeD2, false);
						}
						if(pipeT2.animationSpeed < 0)
						{
							LevelBase.stopAnimation(pipeT2);
							LevelBase.playReversed(pipeT2, false);
						}
					}
				} else {
					LevelBase.playAnimation(grabbers1, 0);
					if(pipeD1.current > 0.8f)
					{
						pipes1Connected = true;
						if(pipeD1.animationSpeed < 0)
						{
							LevelBase.stopAnimation(pipeD1);
							LevelBase.playReversed(pipeD1, false);
						}
						if(pipeT1.animationSpeed < 0)
						{
							LevelBase.stopAnimation(pipeT1);
							LevelBase.playReversed(pipeT1, false);
						}
					}
				}
			}
			if(button4.hit)
			{
				LevelBase.playAnimation(button4, 1);
				button4.usable = false;
				LevelBase.playAnimation(boxTubesTop, 0);
				glow4.visible = true;
				// Hotspot 17 matches squareCode in isCodeVisible, so the round close-up opens.
				if(rotatorTop.currentHotspot == 17)
				{
					Game.switchZoomCamera(camRotatorRound);
				} else {
					Game.switchZoomCamera(camTubesUp);
				}
				button4Pushed = true;
			}
		}
	}

	private static void processBoxRotator(InteractionEvent type)
	{
		// Each rotator puzzle is polled until it reports finished. The camera goes to the shared
		// button view if the other puzzle is already done, otherwise to this puzzle's own view.
		if(!rotatorPuzzleFinished)
		{
			rotatorPuzzleFinished = LevelBase.rotatorPuzzleUpdate(starRotatorList, type);
			// This is called after both updates, but only acts when both puzzles are done. Once
			// both flags are true neither branch runs, so button3 is revealed in one event only.
			openBoxRotatorButton();
			if(rotatorPuzzleFinished)
			{
				LevelBase.playAnimation(star1, 0);
				if(rotatorPuzzleHardFinished)
				{
					Game.switchZoomCamera(camRotatorsButton);
				} else {
					Game.switchZoomCamera(camRotators);
				}
			}
		}
		if(!rotatorPuzzleHardFinished)
		{
			rotatorPuzzleHardFinished = LevelBase.rotatorPuzzleUpdate(complexRotatorList, type);
			openBoxRotatorButton();
			if(rotatorPuzzleHardFinished)
			{
				LevelBase.playAnimation(star2, 0);
				if(rotatorPuzzleFinished)
				{
					Game.switchZoomCamera(camRotatorsButton);
				} else {
					Game.switchZoomCamera(camRotatorsBottom);
				}
			}
		}
		if(type == InteractionEvent.Animation)
		{
			if(LevelBase.animationEnded == button3 && button3.animationClip == 0)
			{
				button3.usable = true;
				LevelBase.setAnimationClip(button3, 1, 0);
				button3.animateMaterialTo = 1;
			}
		}
		if(type == InteractionEvent.Up && button3.hit)
		{
			LevelBase.playAnimation(button3, 1);
			button3.usable = false;
			LevelBase.playAnimation(boxTriangle, 0);
			glow3.visible = true;
			// Hotspot 13 matches triCode in isCodeVisible.
			if(rotatorTop.currentHotspot == 13)
			{
				Game.switchZoomCamera(camRotatorRound);
			} else {
				Game.switchZoomCamera(camRotatorsUp);
			}
			button3Pushed = true;
		}
	}

	private static void openBoxRotatorButton()
	{
		if(rotatorPuzzleFinished && rotatorPuzzleHardFinished)
		{
			LevelBase.playAnimation(button3, 0);
			foreach(Element knife in cDList)
			{
				LevelBase.playAnimation(knife, 0);
			}
		}
	}

	private static void processBoxMemory(InteractionEvent type)
	{
		if(!memory.finished)
		{
			// On completion, button2 and the bDList pieces animate, and the memory zoom is rebound
			// to the top camera so later zooms use that view.
			if(LevelBase.memoryUpdate(memory, type))
			{
				LevelBase.playAnimation(button2, 0);
				foreach(Element micha in bDList)
				{
					LevelBase.playAnimation(micha, 0);
				}
				LevelBase.changeCameraForZoomArea(memoryZoom, camMemoryTop);
				Game.switchZoomCamera(camMemoryTop);
			}
		}

		if(type == InteractionEvent.Animation)
		{
			if(LevelBase.animationEnded == button2 && button2.animationClip == 0)
			{
				button2.usable = true;
				LevelBase.setAnimationClip(button2, 1, 0);
				button2.animateMaterialTo = 1;
			}
		}
		if(type == InteractionEvent.Up && button2.hit)
		{
			LevelBase.playAnimation(button2, 1);
			button2.usable = false;
			LevelBase.playAnimation(boxSquare, 0);
			glow2.visible = true;
			// Hotspot 6 matches rombCode in isCodeVisible.
			if(rotatorTop.currentHotspot == 6)
			{
				Game.switchZoomCamera(camRotatorRound);
			} else {
				Game.switchZoomCamera(camMemoryUp);
			}
			button2Pushed = true;
		}
	}

	private static void processTopRotator(InteractionEvent type)
	{
		if(type == InteractionEvent.Drag || type == InteractionEvent.DragEnd)
		{
			// Top rotator drags are accepted in AR mode, or when none of the four box "Up" views
			// is open.
			if(PlayerSave.current.gameMode == GameMode.AR || !(Game.getZoomCamera() == camLeverUp || Game.getZoomCamera() == camTubesUp || Game.getZoomCamera() == camRotatorsUp || Game.getZoomCamera() == camMemoryUp))
			{
				if(rotatorTop.focused || magnifier.focused)
				{
					rotatorTop.focused = true;
					//have to clamp since mag glass has higher resolution source motion, too fast will jump multiple
					float local_how = Mathf.Clamp(-changeRelative.x * 0.2f, -0.3f * Time.deltaTime, 0.3f * Time.deltaTime);
					LevelBase.dragRelative(rotatorTop, local_how, type);
					// Non-AR camera movement is blocked while dragging and released on DragEnd.
					Game.preventNonArCamMovement = !(type == InteractionEvent.DragEnd);
				}
				if(magnifierGlass.focused)
				{
					float local_how = -changeRelative.y * 3.3f;
					LevelBase.dragRelative(magnifierGlass, local_how, type);
					Game.preventNonArCamMovement = !(type == InteractionEvent.DragEnd);
				}
			}
		}

		if(type == InteractionEvent.Update)
		{
			// Each code symbol is recomputed every frame, so it hides again when the rotator or
			// magnifier moves away.
			rombCode.visible = isCodeVisible(button2, 6, 1);
			starCode.visible = isCodeVisible(button1, 2, 3);
			triCode.visible = isCodeVisible(button3, 13, 2);
			squareCode.visible = isCodeVisible(button4, 17, 0);
		}
	}

	private static bool isCodeVisible(Element buttonToBeActivated, int rotatorTopHotspot, int magnifierTargetHotspot)
	{
		//only one state possible currently, might want to make into util method
		int numHotSpots = 3;
		float uniformHotspotDistance = 1f / numHotSpots;
		float epsilon = 0.1f;
		// The magnifier target sits at target/3 and must be within 0.1. Target 2 means 0.667, so
		// 0.6 passes (diff 0.067) and 0.55 fails.
		bool isMagnifierRightPlace = Mathf.Abs(magnifierGlass.current - magnifierTargetHotspot * uniformHotspotDistance) < epsilon;
		// All three must hold: the button revealed (clip 1), the rotator on the given hotspot, and
		// the magnifier in place.
		return buttonToBeActivated.animationClip == 1 && rotatorTop.currentHotspot == rotatorTopHotspot && isMagnifierRightPlace;
	}

	private static void processDoors(InteractionEvent type)
	{
		if(type == InteractionEvent.Drag || type == InteractionEvent.DragEnd)
		{
			foreach(Element comb in combLockList)
			{
				if(comb.focused)
				{
					// The focused dial spins by -5 times the vertical drag.
					LevelBase.spinRelative(comb, -5.0f * changeRelative.y, type);
				}
			}
		}

		if(type == InteractionEvent.Update)
		{
			if(LevelBase.combinationLock(combLockList, new int[]{3, 2, 5, 0}))
			{
				// The dials are locked only when playAnimation returns true for the door.
				if(LevelBase.playAnimation(boxDoor, 0))
				{
					foreach(Element comb in combLockList)
					{
						comb.usable = false;
					}
				}
				doorCombinationSolved = true;
			}
			
			// Second combination on the same dials; it records an achievement and does not open
			// anything.
			if(LevelBase.combinationLock(combLockList, new int[]{0, 4, 5, 1}) && !didSecret)
			{
				Services.saveAchievement("ACHIEVEMENT_ID_PLACEHOLDER");
				didSecret = true; //only one per run, don't want to syncsave all the time
			}
		}
		if(type == InteractionEvent.Animation)
		{
			// Taking the key is possible only after the door animation has ended.
			if(LevelBase.animationEnded == boxDoor)
			{
				keyPickup.usable = true;
			}
		}
	}

	private static void processCageLock(InteractionEvent type)
	{
		if(type == InteractionEvent.Update)
		{
			// While speed exceeds 0.05 the butterfly turns, wrapping at 1, and the speed decays by
			// e^-dt, halving about every 0.69 s. The slider advances at an eighth of that speed,
			// and the keyhole lid copies the slider.
			if(butterflySpeed > 0.05f)
			{
				butterfly.current += butterflySpeed * Time.deltaTime;
				butterfly.current %= 1;
				butterflySpeed *= Mathf.Exp(-1 * Time.deltaTime);
				sliderMech.current += butterflySpeed / 8f * Time.deltaTime;
				keyholeLid.current = sliderMech.current;
				Game.syncToDraggedSoundElements(butterfly, butterfly.current, 0.1f);
				Game.syncToDraggedSoundElements(sliderMech, sliderMech.current, 0.1f);
				Game.syncToDraggedSoundElements(keyholeLid, keyholeLid.current, 0.1f);
			}else{
				// Below the threshold the speed snaps to zero, so the motion stops.
				butterflySpeed = 0;
			}
			
			// One isolated tap moves the slider about (1 - 0.05)/8 ≈ 0.12, so roughly nine spaced
			// taps pass 0.99. Taps in quick succession add up speed.
			if(!butterflySliderSolved && sliderMech.current > 0.99f)
			{
				KeyLock.usable = true;
				Game.switchZoomCamera(camLock);
				keyButterflyZoom.usable = false;
				butterflySliderSolved = true;
			}
		}
		if(type == InteractionEvent.Up)
		{
			if(sliderMech.focused)
			{
				// Each release over the slider adds a whole unit of speed.
				butterflySpeed++;
			}
		}		
	}

	private static void setCurrentPuzzle()
	{
		// Reports the first unmet step in a fixed order: buttons 1 to 4, then the door, then 5
		// when all are done. Buttons can be pressed in any order: with buttons 1 and 4 pressed,
		// the value is 1.
		if(!button1Pushed)
		{
			Game.currentPuzzle = 0;
		}else if(!button2Pushed){
			Game.currentPuzzle = 1;
		}else if(!button3Pushed){
			Game.currentPuzzle = 2;
		}else if(!button4Pushed){
			Game.currentPuzzle = 3;
		}else if(!doorCombinationSolved){
			Game.currentPuzzle = 4;
		}else{
			Game.currentPuzzle = 5;
		}
	}
}
