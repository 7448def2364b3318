/*
 * Runs one puzzle level through static state: init resets the fields and wires scene elements from
 * LevelBase1001, and processEvent sends every InteractionEvent to a set of handlers. Before the
 * cage doors open, the handlers cover two button-driven sliders, two drill levers, three levers
 * leverB1 to leverB3 that unlock in turn, and the key. The second slider is gated by a dial and a
 * typed direction code. The handlers hand progress to one another through shared flags, counters
 * and animation-end events. Once the door animation ends, rewind is set, and only processRewind (a
 * state machine that plays the mechanism back) and processEgg (which opens the egg piece by piece
 * until finishLevel) see events. dragAlongFork moves a slider along a graph of points and lines,
 * and setCurrentPuzzle maps the first unsolved stage to Game.currentPuzzle after every event.
 */
using UnityEngine;

/// <summary>
/// Everything here is static, so state lives across calls to processEvent, and init is what returns
/// the puzzle fields to their starting values.
/// </summary>
public class Level1001 : LevelBase1001
{
	/// <summary>
	/// Hotspot count for the boxButtons dial: four positions, stepped one at a time by
	/// leverTeltelin.
	/// </summary>
	private static int numHotspot5 = 4;

	/// <summary>
	/// Passed to hotspotClampUniform for leverB1, whose hotspots 1 and 2 choose which screw pair
	/// the drills turn.
	/// </summary>
	private static int numHotspot3 = 2;

	/// <summary>
	/// Stage flags read by setCurrentPuzzle in this order; each only ever goes from false to true
	/// here, and only init clears them.
	/// </summary>
	private static bool clickerSliderSolved = false;

	private static bool boxClickerSliderSolved = false;

	private static bool screwsMidScrewed = false;

	private static bool screwsBotScrewed = false;

	private static bool keyDoorOpened = false;

	/// <summary>
	/// First slider state for dragAlongFork: iPoint is the point the mover rests on, or -1 while it
	/// travels a line; iLine is the line it travels, or -1; iClosest is the nearest endpoint last
	/// reported; iSnap is the point it creeps back to once the push has died out.
	/// </summary>
	private static int iPoint = 0;

	private static int iLine = 0;

	private static int iClosest = 0;

	private static int iSnap = 0;

	/// <summary>
	/// World-space push handed to dragAlongFork each Update; a button press sets it to 0.005 units
	/// and it decays every frame.
	/// </summary>
	private static Vector3 movement = Vector3.zero;

	/// <summary>
	/// Point elements of the first slider graph, indexed by the numbers used in line_points and
	/// point_lines.
	/// </summary>
	private static Element[] empties = null;

	/// <summary>
	/// line_points[line] holds the two point indices a graph line joins; point_lines[point] lists
	/// the graph lines meeting at that point, so each table is the inverse of the other.
	/// </summary>
	private static int[][] line_points = null;

	private static int[][] point_lines = null;

	/// <summary>
	/// The same slider state as above, for the second slider driven by processBoxClickerSlider.
	/// </summary>
	private static int iPoint2 = 0;

	private static int iLine2 = 0;

	private static int iClosest2 = 0;

	private static int iSnap2 = 0;

	private static Vector3 movement2 = Vector3.zero;

	private static Element[] empties2 = null;

	private static int[][] line_points2 = null;

	private static int[][] point_lines2 = null;

	/// <summary>
	/// One flag per egg piece: set when the previous piece's animation ends, and consumed by the
	/// next Update that is not waiting, which starts that piece.
	/// </summary>
	private static bool[] eggPart;

	/// <summary>
	/// Charge built by holding leverB2 at its end, kept between 0 and 1; reaching exactly 1 latches
	/// it, because the decay in processLevers only runs below 1.
	/// </summary>
	private static float strenght = 0f;

	/// <summary>
	/// Pacing for processEgg: while waitTime is set, queued egg pieces are held back until about
	/// two seconds of Update time have passed.
	/// </summary>
	private static float timeElapsed = 0f;

	private static bool waitTime = false;

	/// <summary>
	/// Counts the two holder sequences finished in processHolders; processLevers unlocks leverB1
	/// only while it equals 2.
	/// </summary>
	private static int casesSolved = 0;

	/// <summary>
	/// Set when the door animation ends; from then on processEvent routes events only to the rewind
	/// and egg handlers.
	/// </summary>
	private static bool rewind = false;

	/// <summary>
	/// Keeps the casing animations in the Casings stage from being started again on later events.
	/// </summary>
	private static bool casingsStarted = false;

	/// <summary>
	/// Zoom lock after a slider is solved: startTime disables p1Zoom and p2Zoom until timeCount has
	/// collected two seconds.
	/// </summary>
	private static float timeCount = 0f;

	private static bool startTime = false;

	/// <summary>
	/// Built from the letters the second slider's buttons produce: r, d, l and u.
	/// </summary>
	private const string neededCode = "uuddlrlr";

	/// <summary>
	/// Letters typed so far that still match the start of neededCode; addCode keeps it that way.
	/// </summary>
	private static string currnetCode = string.Empty;

	/// <summary>
	/// Stage of the rewind sequence; processRewind only moves it forward, in declaration order.
	/// </summary>
	private static RewindState rewindState = RewindState.Holders;

	/// <summary>
	/// Sub-step 1 to 3 inside the Screws stage of the rewind.
	/// </summary>
	private static int screwState = 1;

	/// <summary>
	/// Distance travelled along a line since the last vibration pulse in dragAlongFork.
	/// </summary>
	private static float vibrationCount = 0f;

	private enum RewindState
	{
		Holders,
		Drills,
		Screws,
		Casings
	}

	/// <summary>
	/// Must run before processEvent: it builds the slider graphs the handlers index into and resets
	/// the static fields, so a replay starts from the same state as the first play.
	/// </summary>
	public static void init()
	{
		LevelBase.initBase();
		LevelBase1001.initLevel();
		LevelBase.cageBaseRotationInit(LevelBase1001.baseRotation, LevelBase1001.CageRotationBase);
		// The key is picked up through keyPickupZoom, which stays unusable until leverB3 opens the
		// key doors.
		LevelBase1001.keyPickup.area = LevelBase1001.keyPickupZoom;
		LevelBase1001.keyPickup.take = LevelBase1001.itemKey;
		LevelBase1001.keyPickupZoom.usable = false;
		LevelBase1001.keyPlaced.visible = false;
		// The rays become visible group by group as processEgg opens the egg pieces.
		LevelBase1001.eggRay1.visible = false;
		LevelBase1001.eggRay2.visible = false;
		LevelBase1001.eggRay3.visible = false;
		LevelBase1001.eggRay4.visible = false;
		LevelBase1001.eggRay5.visible = false;
		LevelBase1001.eggRay6.visible = false;
		LevelBase1001.eggRay7.visible = false;
		LevelBase1001.eggRay8.visible = false;
		LevelBase1001.eggRay9.visible = false;
		iPoint = 0;
		iLine = 0;
		iClosest = 0;
		iSnap = 0;
		movement = Vector3.zero;
		empties = LevelBase1001.empP1_List;
		line_points = new int[2][]
		{
			new int[2] { 0, 1 },
			new int[2] { 1, 2 }
		};
		point_lines = new int[3][]
		{
			new int[1] { 0 },
			new int[2] { 0, 1 },
			new int[1] { 1 }
		};
		iPoint2 = 0;
		iLine2 = 0;
		iClosest2 = 0;
		iSnap2 = 0;
		movement2 = Vector3.zero;
		empties2 = LevelBase1001.empP2_List;
		// Second slider graph: a chain of six points, with graph line k joining points k and k+1.
		line_points2 = new int[5][]
		{
			new int[2] { 0, 1 },
			new int[2] { 1, 2 },
			new int[2] { 2, 3 },
			new int[2] { 3, 4 },
			new int[2] { 4, 5 }
		};
		point_lines2 = new int[6][]
		{
			new int[1] { 0 },
			new int[2] { 0, 1 },
			new int[2] { 1, 2 },
			new int[2] { 2, 3 },
			new int[2] { 3, 4 },
			new int[1] { 4 }
		};
		// The dial turns circularly through four evenly spaced hotspots and starts at hotspot 0,
		// since 0f / 4 is 0.
		LevelBase1001.boxButtons.dragType = DragType.Circular;
		LevelBase.hotspotRepeatUniform(LevelBase1001.boxButtons, numHotspot5, 1f);
		LevelBase1001.boxButtons.current = (LevelBase1001.boxButtons.commited = 0f / (float)numHotspot5);
		LevelBase1001.leverB1.area = LevelBase1001.leverB1Area;
		LevelBase1001.leverB2.area = LevelBase1001.leverB2Area;
		LevelBase1001.leverB3.area = LevelBase1001.leverB3Area;
		// All three levers start locked with their green lights hidden; processLevers unlocks them
		// one after another.
		LevelBase1001.leverB1.usable = (LevelBase1001.leverB2.usable = (LevelBase1001.leverB3.usable = false));
		LevelBase1001.green1.visible = (LevelBase1001.green2.visible = (LevelBase1001.green3.visible = false));
		LevelBase.hotspotClampUniform(LevelBase1001.leverB1, numHotspot3, 1f);
		// leverB1 starts at position 0; its current also drives middleRing on every Update.
		LevelBase1001.leverB1.current = (LevelBase1001.leverB1.commited = 0f / (float)numHotspot3);
		LevelBase.useVibration(LevelBase1001.leverB1, 10);
		LevelBase.useVibration(LevelBase1001.leverB2, 10);
		LevelBase.useVibration(LevelBase1001.leverB3, 10);
		for (int i = 0; i < LevelBase1001.greenMarkerList.Length; i++)
		{
			LevelBase1001.greenMarkerList[i].visible = false;
		}
		eggPart = new bool[6];
		for (int j = 0; j < eggPart.Length; j++)
		{
			eggPart[j] = false;
		}
		// The piece models start hidden; processEgg reveals each set when its turn comes.
		LevelBase1001.egg2_1.visible = (LevelBase1001.egg2_2.visible = false);
		LevelBase1001.egg3_1.visible = (LevelBase1001.egg3_2.visible = false);
		LevelBase1001.egg4_1.visible = (LevelBase1001.egg4_2.visible = false);
		LevelBase1001.egg5_1.visible = (LevelBase1001.egg5_2.visible = false);
		LevelBase1001.egg6_1.visible = (LevelBase1001.egg6_2.visible = false);
		LevelBase1001.egg7_1.visible = (LevelBase1001.egg7_2.visible = (LevelBase1001.egg7_3.visible = false));
		LevelBase1001.egg8_1.visible = (LevelBase1001.egg8_2.visible = false);
		Level1001.clickerSliderSolved = false;
		Level1001.boxClickerSliderSolved = false;
		Level1001.screwsMidScrewed = false;
		Level1001.screwsBotScrewed = false;
		Level1001.keyDoorOpened = false;
		strenght = 0f;
		timeElapsed = 0f;
		waitTime = false;
		casesSolved = 0;
		rewind = false;
		casingsStarted = false;
		currnetCode = string.Empty;
		timeCount = 0f;
		startTime = false;
		rewindState = RewindState.Holders;
		screwState = 1;
		LevelBase1001.keyBoxZoom.usable = false;
		// Areas passed as null belong to cameras this class switches to directly through
		// Game.switchZoomCamera.
		LevelBase.registerZoomArea(LevelBase1001.p1Zoom, LevelBase1001.camP1);
		LevelBase.registerZoomArea(LevelBase1001.p2Zoom, LevelBase1001.camP2);
		LevelBase.registerZoomArea(null, LevelBase1001.camAction1);
		LevelBase.registerZoomArea(null, LevelBase1001.camAction2);
		LevelBase.registerZoomArea(LevelBase1001.lever1Zoom, LevelBase1001.camLeverDrillLever1);
		LevelBase.registerZoomArea(LevelBase1001.lever2Zoom, LevelBase1001.camLeverDrillLever2);
		LevelBase.registerZoomArea(LevelBase1001.behindLeversZoom, LevelBase1001.camLevers);
		LevelBase.registerZoomArea(LevelBase1001.keyBoxZoom, LevelBase1001.camKeyBox);
		LevelBase.registerZoomArea(LevelBase1001.middleKeyZoom, LevelBase1001.camEggCloseup);
		LevelBase.registerZoomArea(null, LevelBase1001.camCinematic);
		LevelBase.useVibration(LevelBase1001.keyPlaced, 10);
	}

	/// <summary>
	/// Called for every interaction event. Cage placement and base rotation run in both phases,
	/// while the rewind flag decides which puzzle handlers see the event.
	/// </summary>
	public static void processEvent(InteractionEvent type)
	{
		LevelBase.processCagePlaceAnimation(type, LevelBase1001.helloCageList, LevelBase1001.topMask, LevelBase1001.cageBlack, LevelBase1001.CageBaseEmpty, LevelBase1001.hiddenBase);
		// processRewind runs before processEgg, so a stage change made on this event is already in
		// place when the egg checks run.
		if (!rewind)
		{
			processLevers(type);
			processClickerSlider(type);
			processBoxClickerSlider(type);
			processHolders(type);
			processDrills(type);
			processCageDoor(type);
		}
		else
		{
			processRewind(type);
			processEgg(type);
		}
		LevelBase.processCageBaseRotation(type, LevelBase1001.baseRotation, LevelBase1001.baseRotationCollider, LevelBase1001.CageRotationBase);
		if (type == InteractionEvent.Update)
		{
			// After a slider is solved, both zoom areas stay disabled for two seconds of Update
			// time (at 0.02 s per frame, 100 frames). Then they are re-enabled and the timer is
			// reset.
			if (startTime && timeCount < 2f)
			{
				LevelBase1001.p1Zoom.usable = false;
				LevelBase1001.p2Zoom.usable = false;
				timeCount += Time.deltaTime;
			}
			else if (timeCount >= 2f)
			{
				timeCount = 0f;
				LevelBase1001.p1Zoom.usable = true;
				LevelBase1001.p2Zoom.usable = true;
				startTime = false;
			}
		}
		if (type == InteractionEvent.Update)
		{
			// The screw flags latch once both screws of a pair reach 1. processDrills turns screw1
			// and screw4 at leverB1 hotspot 1, and screw2 and screw3 at hotspot 2.
			if (!screwsMidScrewed && LevelBase1001.screw1.current == 1f && LevelBase1001.screw4.current == 1f)
			{
				screwsMidScrewed = true;
			}
			if (!screwsBotScrewed && LevelBase1001.screw2.current == 1f && LevelBase1001.screw3.current == 1f)
			{
				screwsBotScrewed = true;
			}
		}
		// Runs on every event, so Game.currentPuzzle follows the flags without any handler
		// updating it.
		setCurrentPuzzle();
	}

	/// <summary>
	/// Handles the key. Inserting it plays keyPlaced clip 0, whose end switches to clip 1, which
	/// the player turns by dragging. Turning past 0.95 plays the rest of clip 1, its end opens
	/// Doors, and the end of Doors starts the rewind phase.
	/// </summary>
	private static void processCageDoor(InteractionEvent type)
	{
		// Both riser elements follow the key's rotation while it is turned.
		Element[] risers = new Element[2] { LevelBase1001.topDoorRisers, LevelBase1001.bottomDoorRisers };
		// Input is accepted until the key has been turned, that is, until clip 1 is at 0.95 or
		// more.
		if (LevelBase1001.keyPlaced.animationClip != 1 || LevelBase1001.keyPlaced.current < 0.95f)
		{
			if (type == InteractionEvent.DragBegin || type == InteractionEvent.DragEnd)
			{
				if (LevelBase1001.keyPlaced.animationClip == 1 && LevelBase1001.keyPlaced.focused)
				{
					// A result of PositiveInfinity drops the key's focus; any other result copies
					// the key's position onto both risers.
					float dragResult = LevelBase.dragRotate(LevelBase1001.keyPlaced, -1.8f, type);
					if (dragResult != float.PositiveInfinity)
					{
						if (risers != null)
						{
							foreach (Element riser in risers)
							{
								riser.current = (riser.commited = LevelBase1001.keyPlaced.current);
							}
						}
						// Past 0.95 the turn completes on its own: key and risers play on, the key
						// stops taking input, and the ambient sound stops.
						if (LevelBase1001.keyPlaced.current > 0.95f)
						{
							LevelBase.playAnimation(LevelBase1001.keyPlaced, 1, 1f, 0f, 0f, null, 1, forward: false);
							if (risers != null)
							{
								foreach (Element riser in risers)
								{
									LevelBase.playAnimation(riser, riser.animationClip, 1f, 0f, 0f, null, 1, forward: false);
								}
							}
							LevelBase1001.keyPlaced.usable = false;
							LevelBase1001.keyPlaced.focused = false;
							Audio.stopSound(Game.ambientSoundId);
						}
					}
					else
					{
						LevelBase1001.keyPlaced.focused = false;
					}
				}
			}
			// Releasing the selected key over keyPlace inserts it. The cinematic camera takes over
			// the middle key zoom area, and camEggCloseup is re-registered without an area; it is
			// switched to directly once Doors ends.
			if (type == InteractionEvent.Up && LevelBase.selectedItem == LevelBase1001.itemKey && LevelBase1001.keyPlace.hit)
			{
				LevelBase.changeCameraForZoomArea(LevelBase1001.middleKeyZoom, LevelBase1001.camCinematic);
				LevelBase.registerZoomArea(null, LevelBase1001.camEggCloseup);
				Game.switchZoomCamera(LevelBase1001.camCinematic);
				Game.setCameraRestrictions(null, noZoom: false, null, noBack: true);
				LevelBase1001.keyPlace.usable = false;
				LevelBase1001.keyPlaced.visible = true;
				LevelBase.playAnimation(LevelBase1001.keyPlaced, 0, 1f, 0f, 0f, null, 1, forward: true);
				LevelBase.removeSelectedItem();
				Audio.playSound(Audio.lib.keyInsert, loop: false);
			}
		}
		if (type != InteractionEvent.Animation)
		{
			return;
		}
		// The animation-end checks chain insertion, turning, doors and rewind; each step is
		// started only by the end of the previous one.
		if (LevelBase.animationEnded == LevelBase1001.keyPlaced && LevelBase1001.keyPlaced.animationClip == 1)
		{
			LevelBase.playAnimation(LevelBase1001.Doors, LevelBase1001.Doors.animationClip, 1f, 0f, 0f, null, 1, forward: true);
		}
		// After the insertion clip ends, clip 1 is set so the drag branch above starts accepting
		// turns.
		if (LevelBase.animationEnded == LevelBase1001.keyPlaced && LevelBase1001.keyPlaced.animationClip == 0)
		{
			LevelBase.setAnimationClip(LevelBase1001.keyPlaced, 1);
		}
		// Setting rewind hands all later events to processRewind and processEgg.
		if (LevelBase.animationEnded == LevelBase1001.Doors)
		{
			Game.switchZoomCamera(LevelBase1001.camEggCloseup, 10f);
			LevelBase1001.middleKeyZoom.usable = false;
			rewind = true;
		}
	}

	/// <summary>
	/// Plays the mechanism back in stages, each advanced by the end of an animation started in the
	/// stage before; rewindState never moves backward.
	/// </summary>
	private static void processRewind(InteractionEvent type)
	{
		switch (rewindState)
		{
		case RewindState.Holders:
			// Starts on the first Update of the rewind phase. The down doors replay clip 0 at
			// speed -1, the negation of the speed processHolders used to open them.
			if (type == InteractionEvent.Update)
			{
				LevelBase.playAnimation(LevelBase1001.topEggHolder2, 0, 2f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.downEggHolder2, 0, 2f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.downEggHolder3, 0, 2f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.empEggHider, 1, 2f, 0f, 0f, null, 1, forward: false);
				for (int i = 0; i < LevelBase1001.downDoorList.Length; i++)
				{
					LevelBase.playAnimation(LevelBase1001.downDoorList[i], 0, -1f, 0f, 0f, null, 1, forward: true);
				}
				rewindState = RewindState.Drills;
			}
			break;
		case RewindState.Drills:
			// The end of topEggHolder2, started in Holders, is what starts the drills playing
			// back.
			if (type == InteractionEvent.Animation && LevelBase.animationEnded == LevelBase1001.topEggHolder2)
			{
				LevelBase.playAnimation(LevelBase1001.jura1, 0, 2f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.jura3, 0, 2f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.jura6, 0, 2f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.drill2_1, 0, 2f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.drill2_2, 0, 2f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.drill2_3, 0, 2f, 0f, 0f, null, 1, forward: false);
				rewindState = RewindState.Screws;
			}
			break;
		case RewindState.Screws:
			if (type != InteractionEvent.Animation)
			{
				break;
			}
			// Sub-step 1 extends jura8 and drill2_4, then unscrews the pair chosen by leverB1
			// while retracting them. Sub-step 2 turns empRot1 or empRot2 for the same hotspot and
			// extends the drills again. Sub-step 3 unscrews all four screws.
			switch (screwState)
			{
			case 1:
				if (LevelBase.animationEnded == LevelBase1001.jura1)
				{
					LevelBase.playAnimation(LevelBase1001.jura8, 0, 4f, 0f, 0f, null, 1, forward: true);
					LevelBase.playAnimation(LevelBase1001.drill2_4, 0, 4f, 0f, 0f, null, 1, forward: true);
				}
				if (LevelBase.animationEnded == LevelBase1001.jura8)
				{
					// Hotspot 1 selects screw1 and screw4, and hotspot 2 selects screw2 and
					// screw3, the same pairs processDrills screwed in.
					if (LevelBase1001.leverB1.currentHotspot == 1)
					{
						LevelBase.playAnimation(LevelBase1001.screw1, 0, -2f, 0f, 0f, null, 1, forward: true);
						LevelBase.playAnimation(LevelBase1001.screw4, 0, -2f, 0f, 0f, null, 1, forward: true);
					}
					if (LevelBase1001.leverB1.currentHotspot == 2)
					{
						LevelBase.playAnimation(LevelBase1001.screw2, 0, -2f, 0f, 0f, null, 1, forward: true);
						LevelBase.playAnimation(LevelBase1001.screw3, 0, -2f, 0f, 0f, null, 1, forward: true);
					}
					LevelBase.playAnimation(LevelBase1001.jura8, 0, -2f, 0f, 0f, null, 1, forward: true);
					LevelBase.playAnimation(LevelBase1001.drill2_4, 0, -2f, 0f, 0f, null, 1, forward: true);
					screwState = 2;
				}
				break;
			case 2:
				// Either screw1 or screw3 ending counts, since hotspot 1 moves screw1 and hotspot
				// 2 moves screw3.
				if (LevelBase.animationEnded == LevelBase1001.screw1 || LevelBase.animationEnded == LevelBase1001.screw3)
				{
					if (LevelBase1001.leverB1.currentHotspot == 1)
					{
						LevelBase.playAnimation(LevelBase1001.empRot1, 0, 1f, 0f, 0f, null, 1, forward: true);
					}
					if (LevelBase1001.leverB1.currentHotspot == 2)
					{
						LevelBase.playAnimation(LevelBase1001.empRot2, 0, 1f, 0f, 0f, null, 1, forward: true);
					}
				}
				if (LevelBase.animationEnded == LevelBase1001.empRot1 || LevelBase.animationEnded == LevelBase1001.empRot2)
				{
					LevelBase.playAnimation(LevelBase1001.jura8, 0, 4f, 0f, 0f, null, 1, forward: true);
					LevelBase.playAnimation(LevelBase1001.drill2_4, 0, 4f, 0f, 0f, null, 1, forward: true);
					screwState = 3;
				}
				break;
			case 3:
				if (LevelBase.animationEnded == LevelBase1001.jura8)
				{
					LevelBase.playAnimation(LevelBase1001.screw2, 0, -2f, 0f, 0f, null, 1, forward: true);
					LevelBase.playAnimation(LevelBase1001.screw3, 0, -2f, 0f, 0f, null, 1, forward: true);
					LevelBase.playAnimation(LevelBase1001.screw1, 0, -2f, 0f, 0f, null, 1, forward: true);
					LevelBase.playAnimation(LevelBase1001.screw4, 0, -2f, 0f, 0f, null, 1, forward: true);
				}
				// The first of screw1 or screw3 to finish unscrewing moves the rewind on to the
				// casings.
				if (LevelBase.animationEnded == LevelBase1001.screw1 || LevelBase.animationEnded == LevelBase1001.screw3)
				{
					rewindState = RewindState.Casings;
				}
				break;
			}
			break;
		case RewindState.Casings:
			// This condition is checked on every event type, not only Update; the casings start once.
			if (!casingsStarted && LevelBase1001.topEggHolder2.current == 1f)
			{
				casingsStarted = true;
				LevelBase.playAnimation(LevelBase1001.topEgg, 1, -2f, 0f, 0f, null, 1, forward: true);
				LevelBase.playAnimation(LevelBase1001.downEgg, 1, -2f, 0f, 0f, null, 1, forward: true);
			}
			// The end of downEgg's clip 1 closes everything up: holders and both eggs play at
			// speed -2, and empEggHider at speed 2.
			if (type == InteractionEvent.Animation && LevelBase.animationEnded == LevelBase1001.downEgg && LevelBase1001.downEgg.animationClip == 1)
			{
				LevelBase.playAnimation(LevelBase1001.topEggHolder2, 0, -2f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.topEgg, 0, -2f, 0f, 0f, null, 1, forward: true);
				LevelBase.playAnimation(LevelBase1001.downEggHolder2, 0, -2f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.downEggHolder3, 0, -2f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.downEgg, 0, -2f, 0f, 0f, null, 1, forward: true);
				LevelBase.playAnimation(LevelBase1001.empEggHider, 1, 2f, 0f, 0f, null, 1, forward: false);
			}
			break;
		}
	}

	/// <summary>
	/// Opens the egg one piece at a time. The end of each piece's animation queues the next piece
	/// in eggPart and starts a two-second wait. Each Update after the wait starts every queued
	/// piece together with its rays.
	/// </summary>
	private static void processEgg(InteractionEvent type)
	{
		if (type == InteractionEvent.Update)
		{
			// waitTime stays set on the Update that pushes timeElapsed past 2, and clears only on
			// the following Update, so queued pieces start one frame after the two seconds.
			if (waitTime && timeElapsed < 2f)
			{
				timeElapsed += Time.deltaTime;
			}
			else if (timeElapsed >= 2f)
			{
				timeElapsed = 0f;
				waitTime = false;
			}
			// Starts the egg once the top egg is back at 0 and screw1 has been unscrewed; hiding
			// eggWholesome keeps this from running twice.
			if (LevelBase1001.topEgg.current == 0f && LevelBase1001.screw1.current == 0f && LevelBase1001.eggWholesome.visible)
			{
				LevelBase.playAnimation(LevelBase1001.egg2_1, 0, 2f, 0f, 0f, null, 1, forward: true);
				LevelBase.playAnimation(LevelBase1001.egg2_2, 0, 2f, 0f, 0f, null, 1, forward: true);
				LevelBase1001.eggWholesome.visible = false;
				LevelBase1001.egg2_1.visible = (LevelBase1001.egg2_2.visible = true);
			}
			if (waitTime)
			{
				return;
			}
			// Piece order, set by the animation ends below: egg2_2 leads to egg3, egg3_1 to egg4,
			// egg3_2 to egg5, egg4_2 to egg6, egg6_2 to egg8 and egg4_1 to egg7. The end of egg7_1
			// finishes the level.
			if (eggPart[0])
			{
				eggPart[0] = false;
				LevelBase.playAnimation(LevelBase1001.egg3_1, 0, 2f, 0f, 0f, null, 1, forward: true);
				LevelBase.playAnimation(LevelBase1001.egg3_2, 0, 2f, 0f, 0f, null, 1, forward: true);
				LevelBase1001.eggRay9.visible = true;
				LevelBase1001.eggRay3.visible = true;
			}
			if (eggPart[1])
			{
				eggPart[1] = false;
				LevelBase.playAnimation(LevelBase1001.egg4_1, 0, 2f, 0f, 0f, null, 1, forward: true);
				LevelBase.playAnimation(LevelBase1001.egg4_2, 0, 2f, 0f, 0f, null, 1, forward: true);
				LevelBase1001.eggRay8.visible = true;
			}
			if (eggPart[2])
			{
				eggPart[2] = false;
				LevelBase.playAnimation(LevelBase1001.egg5_1, 0, 2f, 0f, 0f, null, 1, forward: true);
				LevelBase.playAnimation(LevelBase1001.egg5_2, 0, 2f, 0f, 0f, null, 1, forward: true);
				LevelBase1001.eggRay4.visible = true;
				LevelBase1001.eggRay6.visible = true;
			}
			if (eggPart[3])
			{
				eggPart[3] = false;
				LevelBase.playAnimation(LevelBase1001.egg6_1, 0, 2f, 0f, 0f, null, 1, forward: true);
				LevelBase.playAnimation(LevelBase1001.egg6_2, 0, 2f, 0f, 0f, null, 1, forward: true);
			}
			if (eggPart[4])
			{
				eggPart[4] = false;
				LevelBase.playAnimation(LevelBase1001.egg8_1, 0, 2f, 0f, 0f, null, 1, forward: true);
				LevelBase.playAnimation(LevelBase1001.egg8_2, 0, 2f, 0f, 0f, null, 1, forward: true);
				LevelBase1001.eggRay5.visible = true;
				LevelBase1001.eggRay7.visible = true;
			}
			if (eggPart[5])
			{
				eggPart[5] = false;
				LevelBase.playAnimation(LevelBase1001.egg7_1, 0, 2f, 0f, 0f, null, 1, forward: true);
				LevelBase.playAnimation(LevelBase1001.egg7_2, 0, 2f, 0f, 0f, null, 1, forward: true);
				LevelBase.playAnimation(LevelBase1001.egg7_3, 0, 2f, 0f, 0f, null, 1, forward: true);
				LevelBase1001.eggRay1.visible = true;
				LevelBase1001.eggRay2.visible = true;
			}
			// egg2_1 replays from its end each time it reaches 1, until egg8_1 has also reached 1.
			if (LevelBase1001.egg2_1.current == 1f && LevelBase1001.egg8_1.current != 1f)
			{
				LevelBase.playAnimation(LevelBase1001.egg2_1, 0, 2f, 0f, 0f, null, 1, forward: true, loop: false);
			}
		}
		if (type != InteractionEvent.Animation)
		{
			return;
		}
		if (LevelBase.animationEnded == LevelBase1001.egg2_2)
		{
			eggPart[0] = true;
			LevelBase1001.egg2_2.visible = false;
			LevelBase1001.egg3_1.visible = (LevelBase1001.egg3_2.visible = true);
		}
		if (LevelBase.animationEnded == LevelBase1001.egg3_1)
		{
			eggPart[1] = true;
			LevelBase1001.egg3_1.visible = false;
			LevelBase1001.egg4_1.visible = (LevelBase1001.egg4_2.visible = true);
		}
		if (LevelBase.animationEnded == LevelBase1001.egg3_2)
		{
			eggPart[2] = true;
			LevelBase1001.egg3_2.visible = false;
			LevelBase1001.egg5_1.visible = (LevelBase1001.egg5_2.visible = true);
		}
		if (LevelBase.animationEnded == LevelBase1001.egg4_2)
		{
			eggPart[3] = true;
			LevelBase1001.egg4_2.visible = false;
			LevelBase1001.egg6_1.visible = (LevelBase1001.egg6_2.visible = true);
		}
		if (LevelBase.animationEnded == LevelBase1001.egg6_2)
		{
			eggPart[4] = true;
			LevelBase1001.egg6_2.visible = false;
			LevelBase1001.egg8_1.visible = (LevelBase1001.egg8_2.visible = true);
		}
		if (LevelBase.animationEnded == LevelBase1001.egg4_1)
		{
			eggPart[5] = true;
			LevelBase1001.egg4_1.visible = false;
			LevelBase1001.egg7_1.visible = (LevelBase1001.egg7_2.visible = (LevelBase1001.egg7_3.visible = true));
		}
		// Every piece end that queues a follow-up also starts the wait; within this handler,
		// egg7_1 ending is the only path to finishLevel.
		if (LevelBase.animationEnded == LevelBase1001.egg2_2 || LevelBase.animationEnded == LevelBase1001.egg3_1 || LevelBase.animationEnded == LevelBase1001.egg3_2 || LevelBase.animationEnded == LevelBase1001.egg4_2 || LevelBase.animationEnded == LevelBase1001.egg6_2 || LevelBase.animationEnded == LevelBase1001.egg4_1)
		{
			waitTime = true;
		}
		if (LevelBase.animationEnded == LevelBase1001.egg7_1)
		{
			LevelBase.finishLevel();
		}
	}

	/// <summary>
	/// Runs three levers that unlock in turn: leverB1 chooses the screw pair, leverB2 must be held
	/// at its end to charge strenght, and leverB3 opens the key doors. Update also keeps the lock
	/// lights and usability in step with progress.
	/// </summary>
	private static void processLevers(InteractionEvent type)
	{
		if (type == InteractionEvent.DragBegin || type == InteractionEvent.DragEnd)
		{
			if (LevelBase1001.leverB1.focused)
			{
				// For all three levers, the vertical drag change is negated and scaled by 15.
				LevelBase.dragRelative(LevelBase1001.leverB1, (0f - LevelBase.changeRelative.y) * 15f, type);
			}
			if (LevelBase1001.leverB2.focused)
			{
				LevelBase.dragRelative(LevelBase1001.leverB2, (0f - LevelBase.changeRelative.y) * 15f, type);
				// While leverB2 sits at 1, each DragBegin or DragEnd event adds half of
				// Time.deltaTime. At 0.02 s per event that is 0.01, so 100 such events bring
				// strenght to 1.
				if (LevelBase1001.leverB2.current == 1f)
				{
					strenght += Time.deltaTime * 0.5f;
					if (strenght >= 1f)
					{
						strenght = 1f;
					}
					// At most one marker turns on per event, checked from the highest threshold
					// down. At strenght 0.8 with none shown, marker 4 appears first, then markers
					// 3, 2 and 1 on the next three events.
					if (strenght > 0.75f && !LevelBase1001.greenMarker4.visible)
					{
						LevelBase.setVisible(LevelBase1001.greenMarker4, visibility: true);
					}
					else if (strenght > 0.5f && !LevelBase1001.greenMarker3.visible)
					{
						LevelBase.setVisible(LevelBase1001.greenMarker3, visibility: true);
					}
					else if (strenght > 0.25f && !LevelBase1001.greenMarker2.visible)
					{
						LevelBase.setVisible(LevelBase1001.greenMarker2, visibility: true);
					}
					else if (strenght > 0.1f && !LevelBase1001.greenMarker1.visible)
					{
						LevelBase.setVisible(LevelBase1001.greenMarker1, visibility: true);
					}
				}
			}
			if (LevelBase1001.leverB3.focused)
			{
				LevelBase.dragSnapToEnd(type, LevelBase1001.leverB3, (0f - LevelBase.changeRelative.y) * 15f, 0.8f);
				// Reaching the end opens the key doors, switches to the key box camera and makes
				// the key pickup usable.
				if (LevelBase1001.leverB3.current == 1f)
				{
					for (int i = 0; i < LevelBase1001.door3_List.Length; i++)
					{
						LevelBase.playAnimation(LevelBase1001.door3_List[i], 0, 2f, 0f, 0f, null, 1, forward: false);
					}
					keyDoorOpened = true;
					Game.switchZoomCamera(LevelBase1001.camKeyBox);
					LevelBase1001.keyPickupZoom.usable = true;
				}
			}
		}
		if (type == InteractionEvent.Update)
		{
			// middleRing mirrors leverB1 on every Update.
			LevelBase1001.middleRing.current = LevelBase1001.leverB1.current;
			if (!LevelBase1001.leverB2.focused)
			{
				// Once leverB2 is released below full charge, both the lever and strenght fall at
				// 4 per second; 0.6 drops to 0.52 after a 0.02 s frame. A charge of exactly 1
				// never decays.
				if (strenght < 1f)
				{
					LevelBase1001.leverB2.current -= Time.deltaTime * 4f;
					LevelBase1001.leverB2.current = Mathf.Clamp01(LevelBase1001.leverB2.current);
					strenght -= Time.deltaTime * 4f;
				}
				if (strenght < 0f)
				{
					strenght = 0f;
				}
				// Markers show the charge in bands: all four above 0.75, three above 0.5, two
				// above 0.25, one above 0.1, and none at 0.1 or below.
				if (strenght > 0.75f)
				{
					LevelBase1001.greenMarker1.visible = (LevelBase1001.greenMarker2.visible = (LevelBase1001.greenMarker3.visible = (LevelBase1001.greenMarker4.visible = true)));
				}
				else if (strenght > 0.5f)
				{
					LevelBase1001.greenMarker4.visible = false;
					LevelBase1001.greenMarker1.visible = (LevelBase1001.greenMarker2.visible = (LevelBase1001.greenMarker3.visible = true));
				}
				else if (strenght > 0.25f)
				{
					LevelBase1001.greenMarker3.visible = (LevelBase1001.greenMarker4.visible = false);
					LevelBase1001.greenMarker1.visible = (LevelBase1001.greenMarker2.visible = true);
				}
				else if (strenght > 0.1f)
				{
					LevelBase1001.greenMarker2.visible = (LevelBase1001.greenMarker3.visible = (LevelBase1001.greenMarker4.visible = false));
					LevelBase1001.greenMarker1.visible = true;
				}
				else if (strenght <= 0.1f)
				{
					LevelBase1001.greenMarker1.visible = (LevelBase1001.greenMarker2.visible = (LevelBase1001.greenMarker3.visible = (LevelBase1001.greenMarker4.visible = false)));
				}
			}
			// The three checks run in this order and later ones overwrite earlier ones. Drills at
			// rest with casesSolved at 2 unlock leverB1. All four screws finished hands control to
			// leverB2. A full charge hands it to leverB3.
			if (casesSolved == 2 && LevelBase1001.jura1.current == 0f && LevelBase1001.drill2_1.current == 0f)
			{
				LevelBase1001.leverB1.usable = true;
				LevelBase1001.red1.visible = false;
				LevelBase1001.green1.visible = true;
			}
			else
			{
				LevelBase1001.leverB1.usable = false;
				LevelBase1001.red1.visible = true;
				LevelBase1001.green1.visible = false;
			}
			if (LevelBase1001.screw1.animationState == AnimationState.Finished && LevelBase1001.screw2.animationState == AnimationState.Finished && LevelBase1001.screw3.animationState == AnimationState.Finished && LevelBase1001.screw4.animationState == AnimationState.Finished)
			{
				LevelBase1001.leverB1.usable = false;
				LevelBase1001.leverB2.usable = true;
				LevelBase1001.red1.visible = true;
				LevelBase1001.red2.visible = false;
				LevelBase1001.green1.visible = false;
				LevelBase1001.green2.visible = true;
			}
			if (strenght == 1f)
			{
				LevelBase1001.leverB2.usable = false;
				LevelBase1001.leverB2.focused = false;
				LevelBase1001.leverB3.usable = true;
				LevelBase1001.red2.visible = true;
				LevelBase1001.red3.visible = false;
				LevelBase1001.green2.visible = false;
				LevelBase1001.green3.visible = true;
			}
		}
	}

	/// <summary>
	/// First slider: two buttons push p1Mover along the three-point graph, and reaching empP1_3
	/// solves it and releases the top egg.
	/// </summary>
	private static void processClickerSlider(InteractionEvent type)
	{
		if (type == InteractionEvent.Up)
		{
			// Push directions come from the parent of the point elements, so they follow that
			// object's orientation in the world.
			Transform parent = empties[0].gameObject.transform.parent;
			if (LevelBase1001.p1_right.focused)
			{
				LevelBase.playAnimation(LevelBase1001.p1_right, 0, 10f, 0f, 0f, null, 1, forward: true, loop: false);
				// right pushes along -up and down along -forward of that parent.
				movement = 0.005f * -parent.up;
			}
			if (LevelBase1001.p1_down.focused)
			{
				LevelBase.playAnimation(LevelBase1001.p1_down, 0, 10f, 0f, 0f, null, 1, forward: true, loop: false);
				movement = 0.005f * -parent.forward;
			}
		}
		if (type == InteractionEvent.Update)
		{
			// While the push is above 1e-5 the mover follows the graph; otherwise it creeps toward
			// the iSnap point at 0.04 units per second, or 0.01 in AR.
			if (movement.magnitude > 1E-05f)
			{
				iClosest = dragAlongFork(empties, LevelBase1001.p1Mover, point_lines, line_points, null, movement, ref iPoint, ref iLine, 0.0001f);
			}
			else
			{
				Vector3 snapPosition = empties[iSnap].gameObject.transform.position;
				LevelBase1001.p1Mover.gameObject.transform.position = Vector3.MoveTowards(LevelBase1001.p1Mover.gameObject.transform.position, snapPosition, Time.deltaTime * 0.04f * ((PlayerSave.current.gameMode != GameMode.AR) ? 1f : 0.25f));
			}
			// Coming within 0.001 of the nearest point ends the push and makes that point both the
			// resting point and the snap target.
			if (LevelBase.closeEnough((LevelBase1001.p1Mover.gameObject.transform.position - empties[iClosest].gameObject.transform.position).magnitude, 0f, 0.001f))
			{
				movement = Vector3.zero;
				iPoint = iClosest;
				iSnap = iClosest;
				iLine = -1;
			}
			// Exponential decay: at 60 frames per second each frame keeps about 72% of the push,
			// and a 0.005 push falls under 1e-5 after about 0.31 s (ln 500 / 20).
			movement *= Mathf.Exp(-20f * Time.deltaTime);
			// clickerSliderSolved guards this, so the camera switch, holder and egg animations
			// start once; startTime arms the zoom lock in processEvent.
			if (LevelBase.closeEnough((LevelBase1001.p1Mover.gameObject.transform.position - LevelBase1001.empP1_3.gameObject.transform.position).magnitude, 0f, 0.001f) && !clickerSliderSolved)
			{
				Game.switchZoomCamera(LevelBase1001.camAction2);
				LevelBase.playAnimation(LevelBase1001.topEggHolder2, 0, 1f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.topEgg, 0, 1f, 0f, 0f, null, 1, forward: true);
				clickerSliderSolved = true;
				startTime = true;
			}
		}
		// topEgg clip 0 runs straight on into clip 1.
		if (type == InteractionEvent.Animation && LevelBase.animationEnded == LevelBase1001.topEgg && LevelBase1001.topEgg.animationClip == 0)
		{
			LevelBase.playAnimation(LevelBase1001.topEgg, 1, 1f, 0f, 0f, null, 1, forward: true);
		}
	}

	/// <summary>
	/// Appends c and keeps currnetCode a prefix of neededCode. On a mismatch it restarts from c
	/// when c is 'u', otherwise from empty. For example, "uud" plus 'r' gives "uudr", which is not
	/// a prefix, so it empties; "uu" plus 'u' restarts at "u". Returns true only on the letter that
	/// completes the code.
	/// </summary>
	private static bool addCode(char c)
	{
		currnetCode += c;
		if (!neededCode.StartsWith(currnetCode))
		{
			if (neededCode[0] == c)
			{
				currnetCode = c.ToString();
			}
			else
			{
				currnetCode = string.Empty;
			}
		}
		// After a full match, the next letter fails the prefix test, so the code can be entered
		// again from the start.
		if (currnetCode == neededCode)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Slider 2 only accepts the one direction that matches the dial: 0 is right, 1 is up, 2 is
	/// down, 3 is left. leverTeltelin steps the dial, and only while the dial is not already
	/// animating.
	/// </summary>
	private static void processBoxClickerSlider(InteractionEvent type)
	{
		if (LevelBase1001.boxButtons.animationState != AnimationState.Playing)
		{
			LevelBase.dragSnapToStartEnd(type, LevelBase1001.leverTeltelin, (0f - LevelBase.changeRelative.y) * 10f, 0.8f);
		}
		if (type == InteractionEvent.DragBegin || type == InteractionEvent.DragEnd)
		{
			// Releasing leverTeltelin past 0.8 plays the dial to the next hotspot. When the next
			// hotspot is 1, current and commited are first set to 0 so the animation starts from
			// the dial's start position.
			if (LevelBase1001.leverTeltelin.current > 0.8f && type == InteractionEvent.DragEnd)
			{
				int nextHotspot = LevelBase1001.boxButtons.currentHotspot + 1;
				if (nextHotspot == 1)
				{
					LevelBase1001.boxButtons.current = (LevelBase1001.boxButtons.commited = 0f);
				}
				LevelBase.playAnimation(LevelBase1001.boxButtons, 0, 1f, 0f, 0f, null, 1, forward: false, loop: false, nextHotspot);
			}
		}
		if (type == InteractionEvent.Up)
		{
			// Each accepted press pushes p2Mover 0.005 units along the parent's axes (right -up,
			// down -forward, left +up, top +forward) and appends its letter to the code.
			Transform parent = empties2[0].gameObject.transform.parent;
			bool codeEntered = false;
			if (LevelBase1001.p2_right.focused && LevelBase1001.boxButtons.currentHotspot == 0)
			{
				LevelBase.playAnimation(LevelBase1001.p2_right, 0, 10f, 0f, 0f, null, 1, forward: true, loop: false);
				movement2 = 0.005f * -parent.up;
				codeEntered = addCode('r');
			}
			if (LevelBase1001.p2_down.focused && LevelBase1001.boxButtons.currentHotspot == 2)
			{
				LevelBase.playAnimation(LevelBase1001.p2_down, 0, 10f, 0f, 0f, null, 1, forward: true, loop: false);
				movement2 = 0.005f * -parent.forward;
				codeEntered = addCode('d');
			}
			if (LevelBase1001.p2_left.focused && LevelBase1001.boxButtons.currentHotspot == 3)
			{
				LevelBase.playAnimation(LevelBase1001.p2_left, 0, 10f, 0f, 0f, null, 1, forward: true, loop: false);
				movement2 = 0.005f * parent.up;
				codeEntered = addCode('l');
			}
			if (LevelBase1001.p2_top.focused && LevelBase1001.boxButtons.currentHotspot == 1)
			{
				LevelBase.playAnimation(LevelBase1001.p2_top, 0, 10f, 0f, 0f, null, 1, forward: true, loop: false);
				movement2 = 0.005f * parent.forward;
				codeEntered = addCode('u');
			}
			// codeEntered holds the result of the last accepted press; a completed code saves an
			// achievement through Services.
			if (codeEntered)
			{
				Services.saveAchievement("ACHIEVEMENT_ID_PLACEHOLDER");
			}
		}
		if (type == InteractionEvent.Update)
		{
			// Unlike the first slider, movement2 is zeroed once it drops below 1e-5. The mover
			// then either settles on iClosest2 if within 0.001, or creeps toward iSnap2 with the
			// drag sound following it.
			if (movement2.magnitude > 1E-05f)
			{
				iClosest2 = dragAlongFork(empties2, LevelBase1001.p2Mover, point_lines2, line_points2, null, movement2, ref iPoint2, ref iLine2, 0.001f);
			}
			if (movement2.magnitude < 1E-05f)
			{
				Vector3 closestPosition = empties2[iClosest2].gameObject.transform.position;
				movement2 = Vector3.zero;
				if (LevelBase.closeEnough((LevelBase1001.p2Mover.gameObject.transform.position - closestPosition).magnitude, 0f, 0.001f))
				{
					iPoint2 = iClosest2;
					iSnap2 = iClosest2;
					iLine2 = -1;
				}
				else
				{
					Vector3 snapPosition = empties2[iSnap2].gameObject.transform.position;
					LevelBase1001.p2Mover.gameObject.transform.position = Vector3.MoveTowards(LevelBase1001.p2Mover.gameObject.transform.position, snapPosition, Time.deltaTime * 0.04f * ((PlayerSave.current.gameMode != GameMode.AR) ? 1f : 0.25f));
					Game.syncToDraggedSoundElements(LevelBase1001.p2Mover, LevelBase1001.p2Mover.gameObject.transform.position);
				}
			}
			movement2 *= Mathf.Exp(-20f * Time.deltaTime);
			// Reaching empP2_6 solves the second slider once: camAction1 takes over, the lower
			// holders and downEgg animate, and the zoom lock starts.
			if (LevelBase.closeEnough((LevelBase1001.p2Mover.gameObject.transform.position - LevelBase1001.empP2_6.gameObject.transform.position).magnitude, 0f, 0.001f) && !boxClickerSliderSolved)
			{
				Game.switchZoomCamera(LevelBase1001.camAction1);
				LevelBase.playAnimation(LevelBase1001.downEggHolder2, 0, 1f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.downEggHolder3, 0, 1f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.downEgg, 0, 1f, 0f, 0f, null, 1, forward: true);
				boxClickerSliderSolved = true;
				startTime = true;
			}
		}
		// downEgg clip 0 runs straight on into clip 1.
		if (type == InteractionEvent.Animation && LevelBase.animationEnded == LevelBase1001.downEgg && LevelBase1001.downEgg.animationClip == 0)
		{
			LevelBase.playAnimation(LevelBase1001.downEgg, 1, 1f, 0f, 0f, null, 1, forward: true);
		}
	}

	/// <summary>
	/// Reacts only to animation ends. After an egg finishes at 1, its holders play back at speed
	/// -1. The top side counts when topEgg ends; the lower side counts when empEggHider ends and
	/// the down doors open. casesSolved therefore reaches 2 once both sides are done.
	/// </summary>
	private static void processHolders(InteractionEvent type)
	{
		if (type != InteractionEvent.Animation)
		{
			return;
		}
		if (LevelBase.animationEnded == LevelBase1001.topEgg && LevelBase1001.topEgg.current == 1f)
		{
			LevelBase.playAnimation(LevelBase1001.topEggHolder2, 0, -1f, 0f, 0f, null, 1, forward: false);
			casesSolved++;
		}
		if (LevelBase.animationEnded == LevelBase1001.downEgg && LevelBase1001.downEgg.current == 1f)
		{
			LevelBase.playAnimation(LevelBase1001.downEggHolder2, 0, -1f, 0f, 0f, null, 1, forward: false);
			LevelBase.playAnimation(LevelBase1001.downEggHolder3, 0, -1f, 0f, 0f, null, 1, forward: false);
		}
		// downEggHolder2 ending at 0 marks the lower holders as fully played back.
		if (LevelBase.animationEnded == LevelBase1001.downEggHolder2 && LevelBase1001.downEggHolder2.current == 0f)
		{
			LevelBase.playAnimation(LevelBase1001.empEggHider, 0, 1f, 0f, 0f, null, 1, forward: false);
		}
		if (LevelBase.animationEnded == LevelBase1001.empEggHider)
		{
			for (int i = 0; i < LevelBase1001.downDoorList.Length; i++)
			{
				LevelBase.playAnimation(LevelBase1001.downDoorList[i], 0, 1f, 0f, 0f, null, 1, forward: true);
			}
			casesSolved++;
		}
	}

	/// <summary>
	/// Two drill sets, each started by its own lever: jura1, jura3 and jura6 with jura8, and
	/// drill2_1 to drill2_3 with drill2_4. Each set runs out, turns the screw chosen by leverB1,
	/// then plays back at speed -1.
	/// </summary>
	private static void processDrills(InteractionEvent type)
	{
		// Each lever only drags while its drill set is at rest, so a new run cannot start in the
		// middle of a cycle.
		if (LevelBase1001.jura1.current == 0f)
		{
			LevelBase.dragSnapToStartEnd(type, LevelBase1001.leverLeft, (0f - LevelBase.changeRelative.y) * 10f, 0.8f);
		}
		if (LevelBase1001.drill2_1.current == 0f)
		{
			LevelBase.dragSnapToStartEnd(type, LevelBase1001.leverDrill2, (0f - LevelBase.changeRelative.y) * 10f, 0.8f);
		}
		if (type == InteractionEvent.DragBegin || type == InteractionEvent.DragEnd)
		{
			if (LevelBase1001.leverLeft.current > 0.8f && type == InteractionEvent.DragEnd)
			{
				LevelBase.playAnimation(LevelBase1001.jura1, 0, 1f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.jura3, 0, 1f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.jura6, 0, 1f, 0f, 0f, null, 1, forward: false);
			}
			if (LevelBase1001.leverDrill2.current > 0.8f && type == InteractionEvent.DragEnd)
			{
				LevelBase.playAnimation(LevelBase1001.drill2_1, 0, 1f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.drill2_2, 0, 1f, 0f, 0f, null, 1, forward: false);
				LevelBase.playAnimation(LevelBase1001.drill2_3, 0, 1f, 0f, 0f, null, 1, forward: false);
			}
		}
		if (type != InteractionEvent.Animation)
		{
			return;
		}
		// Hotspot 1 turns screw1 here and screw4 below, and hotspot 2 turns screw2 and screw3; at
		// any other hotspot the drills run without turning a screw.
		if (LevelBase.animationEnded == LevelBase1001.jura1 && LevelBase1001.jura1.current == 1f)
		{
			LevelBase.playAnimation(LevelBase1001.jura8, 0, 1f, 0f, 0f, null, 1, forward: true);
			if (LevelBase1001.leverB1.currentHotspot == 1)
			{
				LevelBase.playAnimation(LevelBase1001.screw1, 0, 1f, 0f, 0f, null, 1, forward: true);
			}
			if (LevelBase1001.leverB1.currentHotspot == 2)
			{
				LevelBase.playAnimation(LevelBase1001.screw2, 0, 1f, 0f, 0f, null, 1, forward: true);
			}
		}
		if (LevelBase.animationEnded == LevelBase1001.drill2_1 && LevelBase1001.drill2_1.current == 1f)
		{
			LevelBase.playAnimation(LevelBase1001.drill2_4, 0, 1f, 0f, 0f, null, 1, forward: true);
			if (LevelBase1001.leverB1.currentHotspot == 1)
			{
				LevelBase.playAnimation(LevelBase1001.screw4, 0, 1f, 0f, 0f, null, 1, forward: true);
			}
			if (LevelBase1001.leverB1.currentHotspot == 2)
			{
				LevelBase.playAnimation(LevelBase1001.screw3, 0, 1f, 0f, 0f, null, 1, forward: true);
			}
		}
		// The end of the extension at 1 plays the whole set back at speed -1.
		if (LevelBase.animationEnded == LevelBase1001.jura8 && LevelBase1001.jura8.current == 1f)
		{
			LevelBase.playAnimation(LevelBase1001.jura1, 0, -1f, 0f, 0f, null, 1, forward: false);
			LevelBase.playAnimation(LevelBase1001.jura3, 0, -1f, 0f, 0f, null, 1, forward: false);
			LevelBase.playAnimation(LevelBase1001.jura6, 0, -1f, 0f, 0f, null, 1, forward: false);
			LevelBase.playAnimation(LevelBase1001.jura8, 0, -1f, 0f, 0f, null, 1, forward: false);
		}
		if (LevelBase.animationEnded == LevelBase1001.drill2_4 && LevelBase1001.drill2_4.current == 1f)
		{
			LevelBase.playAnimation(LevelBase1001.drill2_1, 0, -1f, 0f, 0f, null, 1, forward: false);
			LevelBase.playAnimation(LevelBase1001.drill2_2, 0, -1f, 0f, 0f, null, 1, forward: false);
			LevelBase.playAnimation(LevelBase1001.drill2_3, 0, -1f, 0f, 0f, null, 1, forward: false);
			LevelBase.playAnimation(LevelBase1001.drill2_4, 0, -1f, 0f, 0f, null, 1, forward: false);
		}
	}

	/// <summary>
	/// Moves slider over a graph: lines[p] lists the lines meeting point p, and points[l] gives
	/// line l's two endpoints in grid. At a point, it picks the line whose direction best matches
	/// the push; on a line, it moves toward whichever endpoint the push leans to. Returns the
	/// endpoint nearest the slider, or the unchanged iPoint when no line is followed.
	/// </summary>
	private static int dragAlongFork(Element[] grid, Element slider, int[][] lines, int[][] points, int[] layout, Vector3 localMovement, ref int iPoint, ref int iLine, float turnRadius = 0.001f, float time = 0.1f)
	{
		// In AR every push is cut to a quarter.
		if (PlayerSave.current.gameMode == GameMode.AR)
		{
			localMovement *= 0.25f;
		}
		// target is used only to derive the normalized push direction.
		Vector3 target = slider.gameObject.transform.position + localMovement;
		Vector3 moveDirection = (target - slider.gameObject.transform.position).normalized;
		int result = iPoint;
		// At a point, each touching line is scored by the cosine between the push and the
		// direction to its far end. Only positive scores count, so with no line active, a sideways
		// or backward push leaves the slider at the point.
		if (iPoint != -1)
		{
			float bestDot = 0f;
			for (int i = 0; i < lines[iPoint].Length; i++)
			{
				int lineIndex = lines[iPoint][i];
				if (lineIndex == -1)
				{
					continue;
				}
				int startPoint = points[lineIndex][0];
				int endPoint = points[lineIndex][1];
				if (startPoint != -1 && endPoint != -1)
				{
					Vector3 direction = Vector3.zero;
					if (startPoint != iPoint)
					{
						direction = grid[startPoint].gameObject.transform.position - grid[iPoint].gameObject.transform.position;
					}
					else if (endPoint != iPoint)
					{
						direction = grid[endPoint].gameObject.transform.position - grid[iPoint].gameObject.transform.position;
					}
					bool blocked = false;
					// layout lists points the slider may not move onto; both callers pass null, so
					// no line is blocked here.
					if (layout != null)
					{
						for (int j = 0; j < layout.Length; j++)
						{
							if (layout[j] == startPoint && startPoint != iPoint)
							{
								blocked = true;
							}
							if (layout[j] == endPoint && endPoint != iPoint)
							{
								blocked = true;
							}
						}
					}
					float dot = Vector3.Dot(moveDirection.normalized, direction.normalized);
					if (dot > 0f && dot > bestDot && !blocked)
					{
						iLine = lineIndex;
						bestDot = dot;
					}
				}
			}
			// Leaving the point: iPoint becomes -1, and the line chosen in iLine carries the
			// slider from now on.
			if (bestDot > 0f)
			{
				iPoint = -1;
			}
		}
		if (iLine != -1)
		{
			int pointA = points[iLine][0];
			int pointB = points[iLine][1];
			// lineVector points from pointB to pointA, so a positive alignment moves the slider
			// toward pointA.
			Vector3 lineVector = grid[pointA].gameObject.transform.position - grid[pointB].gameObject.transform.position;
			float step = localMovement.magnitude;
			// One vibration pulse per 0.05 units travelled; the counter resets to 0 instead of
			// keeping the remainder.
			vibrationCount += step;
			while (vibrationCount > 0.05f)
			{
				vibrationCount = 0f;
				LevelBase.vibrate();
			}
			float alignment = Vector3.Dot(moveDirection.normalized, lineVector.normalized);
			if (alignment > 0f)
			{
				// The step is the push projected onto the line: a 0.005 push at 60 degrees to it
				// moves the slider 0.0025.
				slider.gameObject.transform.position = Vector3.MoveTowards(slider.gameObject.transform.position, grid[pointA].gameObject.transform.position, step * Mathf.Abs(alignment));
			}
			if (alignment < 0f)
			{
				slider.gameObject.transform.position = Vector3.MoveTowards(slider.gameObject.transform.position, grid[pointB].gameObject.transform.position, step * Mathf.Abs(alignment));
			}
			float distanceA = (slider.gameObject.transform.position - grid[pointA].gameObject.transform.position).magnitude;
			float distanceB = (slider.gameObject.transform.position - grid[pointB].gameObject.transform.position).magnitude;
			// Within turnRadius of an end, the slider arrives at that point and can choose a new
			// line on the next call.
			if (LevelBase.closeEnough(distanceA, 0f, turnRadius))
			{
				iLine = -1;
				iPoint = pointA;
			}
			else if (LevelBase.closeEnough(distanceB, 0f, turnRadius))
			{
				iLine = -1;
				iPoint = pointB;
			}
			// When both distances are equal, pointB is returned.
			result = ((!(distanceA < distanceB)) ? pointB : pointA);
		}
		return result;
	}

	/// <summary>
	/// Reports the first unsolved stage in a fixed order: first slider, second slider, middle
	/// screws, bottom screws, key doors. 5 means all of them are done.
	/// </summary>
	private static void setCurrentPuzzle()
	{
		if (!clickerSliderSolved)
		{
			Game.currentPuzzle = 0;
		}
		else if (!boxClickerSliderSolved)
		{
			Game.currentPuzzle = 1;
		}
		else if (!screwsMidScrewed)
		{
			Game.currentPuzzle = 2;
		}
		else if (!screwsBotScrewed)
		{
			Game.currentPuzzle = 3;
		}
		else if (!keyDoorOpened)
		{
			Game.currentPuzzle = 4;
		}
		else
		{
			Game.currentPuzzle = 5;
		}
	}
}
