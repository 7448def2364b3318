/*
 * Runs level 19 by routing each interaction event through processEvent. processEvent first calls
 * the shared LevelBase handlers for the cage, gems, note and base rotation, then the key box, the
 * four disc puzzles and the laser panel, and finally recomputes Game.currentPuzzle. Puzzle 1 is a
 * straight pull. Puzzles 2 to 4 move tokens over a 16-point grid through dragAlongFork, using a
 * table of line indices per point and a table of endpoint pairs per line. Each solved puzzle
 * accepts a ring, each placed ring lights one laser, and four lit lasers open the gate, after
 * which LevelBase.processCageDoorKey handles the key. All state is static and is set by init,
 * which allocates laserDiskopanelTaken and so has to run before events arrive.
 */
using UnityEngine;

public class Level19 : LevelBase19
{
	// Status of the laser anim
	private static int currentLaserAnim;
	// number of lasers active to determine if the gate door opens
	private static int numLasersActive;
	// behaviour of lasers
	private static bool isLeftLaserOut;
	/// <summary>
	/// Each of these becomes true only when its side's small laser sphere finishes a forward run,
	/// and false when the reset lever retracts it. While it is true, a lever pull on that side
	/// skips opening the doors and starts the sphere and ring animation at once.
	/// </summary>
	private static bool isRightLaserOut;
	// check if the masterRing is ready for pickup after laser pull
	private static bool laserPanelReadyForPickup;
	// the laser element that is in position to be taken
	private static int laserPanelItemIndex;
	// checks if resetting lasers isAnimating
	private static bool laserResetAnimPlaying;
	// check if laser is retracting
	private static bool lasersReturning;
	// ring items on the masterRing that are taken
	private static bool[] laserDiskopanelTaken;
	// speed of slider puzzles -- how fast the token moves
	private const float sliderPuzzleSlideSpeed = 0.6f;
	// speed of slider puzzles -- how fast the token snaps into place
	private const float sliderPuzzleSnapSpeed = 0.1f;
	// speed of Laser Lever animations
	private const float laserAnimationSpeed = 2f;
	/// <summary>
	/// Passed as the time argument of dragAlongFork for the token that follows the dragged one. A
	/// step is line length / time × movement, so this smaller value moves the follower further than
	/// the 0.1 snap value would. Example: a 0.05-long line with a movement of 0.01 gives
	/// 0.05/0.056×0.01 ≈ 0.0089 here, against 0.005 with 0.1, before the cosine factor.
	/// </summary>
	private const float multisliderSpeed = 0.056f;
	// puzzle solved checks
	private static bool puzzle2Solved;
	private static bool puzzle3Solved;
	private static bool puzzle4Solved;
	// check if disk was placed in puzzle
	private static bool discPlaced1;
	/// <summary>
	/// These four flags are read only by setCurrentPuzzle. Each one is set when the matching ring
	/// item is dropped on its pole.
	/// </summary>
	private static bool discPlaced2;
	private static bool discPlaced3;
	private static bool discPlaced4;
	// check if door was opened to set current puzzle
	private static bool keyDoorOpened;
	// list of lasers: 0-left,1-bot,2-mid,3-top,4-right
	private enum LaserPanelState
	{
		/// <summary>
		/// Empty (0) means no lever has been pulled, and every other member is a single bit, so any
		/// combination of pulled levers has a unique value.
		/// </summary>
		Empty = 0,
		Left = 1,
		Bot = 2,
		Mid = 4,
		Top = 8,
		Right = 16
	}
	/// <summary>
	/// Holds the set of levers pulled since the last panel reset, with lever index i stored as
	/// value 1 &lt;&lt; i, so index 3 gives 8 (Top). Levers 0, 2 and 4 together give 1|4|16 = 21,
	/// the combination that releases ring item 0. It goes back to Empty only when bigdoor1 finishes
	/// closing during the reset chain.
	/// </summary>
	private static LaserPanelState laserPanelState;

	/////////////////////
	// slider2 puzzle

	// current point of slider
	private static int sliderP2Point;

	// current line of slider
	private static int sliderP2Line;

	// Values to set element slider from and to turn off(-1)
	private static int[][] sliderP2Lines =
	{
		new int[]{0,1},// 0
		new int[]{1,2},// 1
		new int[]{2,3},// 2
		new int[]{4,5},// 3
		new int[]{5,6},// 4
		new int[]{6,7},// 5
		new int[]{8,9},// 6
		new int[]{9,10},// 7
		new int[]{10,11},// 8
		new int[]{12,13},// 9
		new int[]{13,14},// 10
		new int[]{14,15},// 11
		// vertical
		new int[]{0,4},// 12
		new int[]{1,5},// 13
		new int[]{-1,-1},// 14
		new int[]{3,7},// 15
		new int[]{4,8},// 16
		new int[]{-1,-1},// 17
		new int[]{6,10},// 18
		new int[]{7,11},// 19
		new int[]{8,12},// 20
		new int[]{9,13},// 21
		new int[]{10,14},// 22
		new int[]{11,15}// 23
	};

	// Values to set element slider from and to turn off(-1)
	private static int[][] sliderP2Points =
	{
		new int[]{-1,-1, 0,12},// 0
		new int[]{-1, 0, 1,13},// 1
		new int[]{-1, 1, 2,-1},// 2
		new int[]{-1, 2,-1,15},// 3
		new int[]{12,-1, 3,16},// 4
		new int[]{13, 3, 4,-1},// 5
		new int[]{-1, 4, 5,18},// 6
		new int[]{15, 5,-1,19},// 7
		new int[]{16,-1, 6,20},// 8
		new int[]{-1, 6, 7,21},// 9
		new int[]{18, 7, 8,22},// 10
		new int[]{19, 8,-1,23},// 11
		new int[]{20,-1, 9,-1},// 12
		new int[]{21, 9,10,-1},// 13
		new int[]{22,10,11,-1},// 14
		new int[]{23,11,-1,-1}// 15
	};

	/////////////////////
	// slider3 puzzle

	// level of slider1
	private static int sliderP3Point1;
	// slider1 on point beat by other
	private static int sliderP3ClosestPoint1;
	// current line of slider
	private static int sliderP3Line1;

	// same for slider 2
	private static int sliderP3Point2;
	/// <summary>
	/// This is the grid point nearest token 2, as last returned by dragAlongFork. It is passed as
	/// the only blocked point while token 1 is dragged, and it is copied into sliderP3Point2 on
	/// DragEnd.
	/// </summary>
	private static int sliderP3ClosestPoint2;
	// current line of slider
	private static int sliderP3Line2;

	// Values to set element slider from and to turn off(-1)
	private static int[][] sliderP3Lines =
	{
		new int[]{0,1},// 0
		new int[]{1,2},// 1
		new int[]{2,3},// 2
		new int[]{4,5},// 3
		new int[]{5,6},// 4
		new int[]{6,7},// 5
		new int[]{-1,-1},// 6
		new int[]{9,10},// 7
		new int[]{10,11},// 8
		new int[]{12,13},// 9
		new int[]{13,14},// 10
		new int[]{14,15},// 11
		// vertical
		new int[]{0,4},// 12
		new int[]{1,5},// 13
		new int[]{2,6},// 14
		new int[]{3,7},// 15
		new int[]{4,8},// 16
		new int[]{5,9},// 17
		new int[]{6,10},// 18
		new int[]{7,11},// 19
		new int[]{8,12},// 20
		new int[]{9,13},// 21
		new int[]{10,14},// 22
		new int[]{11,15}// 23
	};

	// Values to set element slider from and to turn off(-1)
	private static int[][] sliderP3Points =
	{	// left,right,up,down
		new int[]{-1,-1, 0,12},// 0
		new int[]{-1, 0, 1,13},// 1
		new int[]{-1, 1, 2,14},// 2
		new int[]{-1, 2,-1,15},// 3
		new int[]{12,-1, 3,16},// 4
		new int[]{13, 3, 4,17},// 5
		new int[]{14, 4, 5,18},// 6
		new int[]{15, 5,-1,19},// 7
		new int[]{16,-1,-1,20},// 8
		new int[]{17,-1, 7,21},// 9
		new int[]{18, 7, 8,22},// 10
		new int[]{19, 8,-1,23},// 11
		new int[]{20,-1, 9,-1},// 12
		new int[]{21, 9,10,-1},// 13
		new int[]{22,10,11,-1},// 14
		new int[]{23,11,-1,-1}// 15
	};

	/////////////////////
	// slider4 puzzle

	// level of slider1
	private static int sliderP4Point1;
	// slider1 on point beat by other
	private static int sliderP4ClosestPoint1;
	// current line of slider
	private static int sliderP4Line1;

	// same for slider 2
	private static int sliderP4Point2;
	/// <summary>
	/// This works as in puzzle 3. While token 1 is dragged, it stops token 1 from leaving a point
	/// along a line that ends here, and on DragEnd it becomes the resting point of token 2.
	/// </summary>
	private static int sliderP4ClosestPoint2;
	// current line of slider
	private static int sliderP4Line2;

	// Values to set element slider from and to turn off(-1)
	private static int[][] sliderP4Lines =
	{
		new int[]{0,1},// 0
		new int[]{1,2},// 1
		new int[]{2,3},// 2
		new int[]{-1,-1},// 3
		new int[]{5,6},// 4
		new int[]{6,7},// 5
		new int[]{8,9},// 6
		new int[]{9,10},// 7
		new int[]{-1,-1},// 8
		new int[]{12,13},// 9
		new int[]{13,14},// 10
		new int[]{14,15},// 11
		// vertical
		new int[]{0,4},// 12
		new int[]{1,5},// 13
		new int[]{-1,-1},// 14
		new int[]{3,7},// 15
		new int[]{4,8},// 16
		new int[]{-1,-1},// 17
		new int[]{6,10},// 18
		new int[]{7,11},// 19
		new int[]{8,12},// 20
		new int[]{9,13},// 21
		new int[]{10,14},// 22
		new int[]{11,15}// 23
	};

	// Values to set element slider from and to turn off(-1)
	private static int[][] sliderP4Points =
	{
		new int[]{-1,-1, 0,12},// 0
		new int[]{-1, 0, 1,13},// 1
		new int[]{-1, 1, 2,-1},// 2
		new int[]{-1, 2,-1,15},// 3
		new int[]{12,-1,-1,16},// 4
		new int[]{13,-1, 4,-1},// 5
		new int[]{-1, 4, 5,18},// 6
		new int[]{15, 5,-1,19},// 7
		new int[]{16,-1, 6,20},// 8
		new int[]{-1, 6, 7,21},// 9
		new int[]{18, 7,-1,22},// 10
		new int[]{19,-1,-1,23},// 11
 		new int[]{20,-1, 9,-1},// 12
		new int[]{21, 9,10,-1},// 13
		new int[]{22,10,11,-1},// 14
		new int[]{23,11,-1,-1}// 15
	};
		
	/// <summary>
	/// Resets the level's static state, hides the placed rings, lasers and key, and registers zoom
	/// areas, gems, the note, base rotation and token vibration with LevelBase.
	/// </summary>
	public static new void init()
	{
		// init LevelBase
		LevelBase.initBase();

		// init LevelBase19
		LevelBase19.initLevel();

		// init gems
		LevelBase.initGems(gemList,gem1ZoomList,null);

		// init note
		LevelBase.initNote(note);

		// init cage base rotation
		LevelBase.cageBaseRotationInit(baseRotation,CageRotationBase);

		// register zoom areas
		LevelBase.registerZoomArea(gateZoom,camGate);
		LevelBase.registerZoomArea(laserPuzzle,camLaserPuzzle);
		LevelBase.registerZoomArea(puzzle1Zoom,camPuzzle1);
		LevelBase.registerZoomArea(puzzle2Zoom,camPuzzle2);
		LevelBase.registerZoomArea(puzzle3Zoom,camPuzzle3);
		LevelBase.registerZoomArea(puzzle4Zoom,camPuzzle4);
		LevelBase.registerZoomArea(keyBoxZoom,camKeyBox);
		LevelBase.registerZoomArea(null,camWholeCage);

		puzzle2Solved = false;
		puzzle3Solved = false;
		puzzle4Solved = false;
		discPlaced1 = false;
		discPlaced2 = false;
		discPlaced3 = false;
		discPlaced4 = false;
		keyDoorOpened = false;

		// The poles for rings 2 to 4 stay unusable until their slider puzzle is solved.
		// ringP1Place is not touched here, because placing ring 1 is gated instead by p1TokenGrab
		// becoming unusable.
		ringP2Place.usable = false;
		ringP3Place.usable = false;
		ringP4Place.usable = false;

		ringPlacedP1.visible = false;
		ringPlacedP2.visible = false;
		ringPlacedP3.visible = false;
		ringPlacedP4.visible = false;

		keyPickup.usable = false;

		// tube1Mover and the big doors start at progress 1, the end of their forward animation.
		// This is the same idle state the laser panel's reset chain leaves them in when it replays
		// them forward.
		tube1Mover.current = tube1Mover.commited = 1f;

		// unhide at the end
		foreach (Element el in bigdoorList)
		{
			el.current = el.commited = 1f;
		}

		laserP1.visible = false;
		laserP2.visible = false;
		laserP3.visible = false;
		laserP4.visible = false;

		keySolved.visible = false;

		numLasersActive = 0;
		// A value of -1 means no lever animation is running. Likewise, laserPanelItemIndex -1
		// means no ring item is waiting in the tube.
		currentLaserAnim = -1;
		isLeftLaserOut = false;
		isRightLaserOut = false;
		laserPanelReadyForPickup = false;
		laserPanelItemIndex = -1;
		laserResetAnimPlaying = false;
		lasersReturning = false;
		// Holds one flag per ring item 0 to 3, set when that item is taken from the tube, so the
		// same lever combination cannot release it a second time.
		laserDiskopanelTaken = new bool[4];
		laserPanelState = LaserPanelState.Empty;

		/////////////////////
		// slider2 puzzle
		sliderP2Point = 9;
		// A line of -1 means the token rests on its point and not on a line. Puzzle 2 starts on
		// point 9 and is solved on point 2.
		sliderP2Line = -1;

		/////////////////////
		// slider3 puzzle
		sliderP3Point1 = 13;
		// Token 1 starts on 13 and token 2 on 9. The closest points start equal to the resting
		// points, so the first drag already blocks the other token's point.
		sliderP3ClosestPoint1 = 13;
		sliderP3Line1 = -1;

		sliderP3Point2 = 9;
		sliderP3ClosestPoint2 = 9;
		sliderP3Line2 = -1;

		/////////////////////
		// slider4 puzzle
		sliderP4Point1 = 1;
		// The puzzle 4 tokens start on points 1 and 5 and must come to rest on 4 and 10, in either
		// order.
		sliderP4ClosestPoint1 = 1;
		sliderP4Line1 = -1;

		sliderP4Point2 = 5;
		sliderP4ClosestPoint2 = 5;
		sliderP4Line2 = -1;

		LevelBase.useVibration(p1Token,10);

		LevelBase.useVibration(p2Token,10);

		LevelBase.useVibration(p3Token1,10);
		LevelBase.useVibration(p3Token2,10);

		LevelBase.useVibration(p4Token1,10);
		LevelBase.useVibration(p4Token2,10);

	}

	/// <summary>
	/// Called for each interaction event. The shared LevelBase handlers run first, then the key
	/// box, the puzzles and the laser panel in a fixed order. setCurrentPuzzle runs last so that it
	/// sees flags changed by this same event.
	/// </summary>
	public static void processEvent(InteractionEvent type)
	{
		
		LevelBase.processCagePlaceAnimation(type,helloCageList,topMask,cageBlack,CageBaseEmpty,hiddenBase);
		
		LevelBase.processGems(type,gemList);
		LevelBase.processNote(type,note);
		LevelBase.processCageBaseRotation(type,baseRotation,baseRotationCollider,CageRotationBase,-1);
		
		processKeyBox(type);
		
		processPuzzle1(type);
		processPuzzle2(type);
		processPuzzle3(type);
		processPuzzle4(type);
		processLaserPuzzle(type);
		
		// Key handling is called only once the right gate door's animation has reached Finished,
		// that is, after the gate has opened.
		if (gateDoorRight.animationState == AnimationState.Finished)
		{
			LevelBase.processCageDoorKey(
				keySolved,
				itemKey,
				new Element[]{gate},
				keyPlace,type, new Element[]{lockerTop,lockerBottom},
				camWholeCage,-1.8f,0.95f);
		}

		if (type == InteractionEvent.Update)
		{
			//Behaviour to open gate door
			if (gateDoorRight.animationState == AnimationState.Stopped && numLasersActive == 4)
			{
				// The gate opens only when numLasersActive is exactly 4, one from each puzzle's
				// laserSphere end handler. The Stopped check keeps the doors from being restarted
				// once they have begun playing.
				LevelBase.playAnimation(gateDoorRight, 0, 1f, 0f, 0f, null, 1, true, true);
				LevelBase.playAnimation(gateDoorLeft, 0, 1f, 0f, 0f, null, 1, true, true);
			}

			//if p1 is solved and key is aqquired desctructor lasers
			if(laserP1.visible && keySolved.visible){ 
				// On each Update where puzzle 1's laser and keySolved are both visible, every
				// element in laserPList is hidden.
				foreach(Element el in laserPList){
					el.visible = false;
				}
			}
		}

		setCurrentPuzzle();
	}

	/// <summary>
	/// Puzzle 1 is a single pull. Once the token is dragged to the end of its track, its ring can
	/// be placed, which lights its laser.
	/// </summary>
	private static void processPuzzle1(InteractionEvent type)
	{
		if (type == InteractionEvent.MouseDown || type == InteractionEvent.DragEnd)
		{
			// drag
			if (p1TokenGrab.focused)
			{
				// The horizontal drag is scaled by 6 and handed to dragSnapToEnd. When it reports
				// the end was reached, the grab is made unusable, which stops further dragging and
				// unlocks ring placement below.
				if (LevelBase.dragSnapToEnd(type,p1Token,LevelBase.changeRelative.x*6,0.8f,false,true))
				{// sucessfully pulled the token to the end of line
					p1TokenGrab.usable = false;
				}
			}
		}

		if (type == InteractionEvent.Update)
		{
			// The six rotators copy the token's animation progress on every Update, so they turn
			// together with it.
			foreach (Element el in d1_List)
			{
				el.current = p1Token.current;
			}
		}

		// Placing the ring needs the pull to be complete (grab unusable), the pole hit on release,
		// and itemRingP1 selected. The laser only counts as lit later, when laserSphereP1
		// finishes.
		if (type == InteractionEvent.Up && p1TokenGrab.usable == false && ringP1Place.hit)
		{
			if (LevelBase.selectedItem == itemRingP1)
			{
				LevelBase.playAnimation(laserSphereP1, 0, 1f, 0f, 0f, null, 1, true, true);
				LevelBase.playAnimation(laserSphereSmallP1, 0, 1f, 0f, 0f, null, 1, true, true);
				LevelBase.playAnimation(laserBarP1, 0, 1f, 0f, 0f, null, 1, true, true);

				LevelBase.setVisible(ringPlacedP1,true);
				discPlaced1 = true;
				LevelBase.removeSelectedItem();
			}
		}

		// Each puzzle adds exactly one here, and four of these give the 4 that the gate check
		// waits for.
		if (type == InteractionEvent.Animation && LevelBase.animationEnded == laserSphereP1)
		{
			laserP1.visible = true;
			numLasersActive++;
		}
	}

	// logic for the laser pull panel
	private static void processLaserPuzzle(InteractionEvent type)
	{
		// On release, lever pulls and the reset lever are accepted only while the panel is idle.
		// That means no lever animation running, no ring item waiting in the tube, no reset chain
		// playing and no lasers retracting.
		if (type == InteractionEvent.Up)
		{
			if (currentLaserAnim == -1 && !laserPanelReadyForPickup && !laserResetAnimPlaying && !lasersReturning)
			{
				for (int i = 0; i < buttonDrawList.Length; i++)
				{
					if (buttonDrawHelpList[i].focused == true)
					{
						// A lever whose bit is already set since the last reset is ignored.
						// Otherwise lever i starts its draw animation and is stored in
						// currentLaserAnim, which the animation-end handlers below use to choose
						// the sphere and ring to animate.
						if((laserPanelState & (LaserPanelState)(1 << i)) == 0){
							currentLaserAnim = i;
							LevelBase.playAnimation(buttonDrawList[i], 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
						// Levers 0–2 use the left laser and levers 2–4 the right, so lever 2
						// passes through both blocks. If a side's laser is already out, its sphere
						// and ring start at once; otherwise that side's doors open and the
						// door-end handler continues the sequence. For lever 2, the spheres start
						// directly only if both lasers are out.
						if(i == 0 || i == 1 || i == 2){
							if(isLeftLaserOut){
								if(currentLaserAnim == 0){
									LevelBase.playAnimation(sphereLeft, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
									LevelBase.playAnimation(ringLeft, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
								}
								else if(currentLaserAnim == 1){
									LevelBase.playAnimation(sphereLeft, 2, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
									LevelBase.playAnimation(ringBottom, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
								}
								else if(currentLaserAnim == 2){
									if(isRightLaserOut){
										LevelBase.playAnimation(sphereLeft, 4, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
										LevelBase.playAnimation(ring1small1_1, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
										LevelBase.playAnimation(ring1small1_6, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
										LevelBase.playAnimation(ring1small1_5, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
									}
								}
							}
							else{
								foreach(Element el in leftLaserDoorList){
									LevelBase.playAnimation(el, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
								}
							}
						}
						if(i == 2 || i == 3 || i == 4){
							if(isRightLaserOut){
								if(currentLaserAnim == 4){
									LevelBase.playAnimation(sphereRight, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
									LevelBase.playAnimation(ringRight, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
								}
								else if(currentLaserAnim == 3){
									LevelBase.playAnimation(sphereRight, 2, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
									LevelBase.playAnimation(ringTop, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
								}
								else if(currentLaserAnim == 2){
									if(isLeftLaserOut){
										LevelBase.playAnimation(sphereRight, 4, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
										LevelBase.playAnimation(ring1small1_1, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
										LevelBase.playAnimation(ring1small1_6, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
										LevelBase.playAnimation(ring1small1_5, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
									}
								}
							}
							else{
								foreach(Element el in rightLaserDoorList){
									LevelBase.playAnimation(el, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
								}
							}
						}
						}
					}
				}
				// The reset lever plays buttonPull and plays each extended laser bar and small
				// sphere backward, clearing that side's out flag. lasersReturning then blocks
				// input until the doors have closed again.
				if(buttonResetHelp.focused == true){
					if(buttonPull.animationState != AnimationState.Playing)
					{
						LevelBase.playAnimation(buttonPull, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);

						if(isLeftLaserOut){
							LevelBase.playAnimation(laserBarLeft, 0, -laserAnimationSpeed, 0f, 0f, null, 1, true, true);
							LevelBase.playAnimation(laserSphereSmallLeft, 0, -laserAnimationSpeed, 0f, 0f, null, 1, true, true);
							isLeftLaserOut = false;
							lasersReturning = true;
						}

						if(isRightLaserOut){
							LevelBase.playAnimation(laserBarRight, 0, -laserAnimationSpeed, 0f, 0f, null, 1, true, true);
							LevelBase.playAnimation(laserSphereSmallRight, 0, -laserAnimationSpeed, 0f, 0f, null, 1, true, true);
							isRightLaserOut = false;
							lasersReturning = true;
						}
					}
				}
			}
			// The ring item can be taken only after the extender has finished and while a valid
			// index is stored. The item is given through takeItem and its index is marked taken.
			// The extender and mover then play backward, which starts the reset chain handled
			// under Animation events.
			if(masterRing.focused == true && laserPanelReadyForPickup && laserPanelItemIndex != -1){
				// taken item
				LevelBase.takeItem(ringList[laserPanelItemIndex],itemRingPList[laserPanelItemIndex],true,true);

				//push bit animation
				LevelBase.playAnimation(tube1Extender, 0, -laserAnimationSpeed, 0f, 0f, null, 1, true, true);
				LevelBase.playAnimation(tube1Mover, 0, -laserAnimationSpeed, 0f, 0f, null, 1, true, true);
				laserResetAnimPlaying = true;
				laserPanelReadyForPickup = false;
				laserDiskopanelTaken[laserPanelItemIndex] = true;
				laserPanelItemIndex = -1;
				masterRing.visible = false;
			}
		}
			
		// Animation events drive the panel as a chain. Each step is chosen by
		// LevelBase.animationEnded and by the sign of the finished element's animationSpeed, which
		// tells its direction.
		if (type == InteractionEvent.Animation)
		{

			// When a first door finishes opening, the laser bar and small sphere extend on the
			// side or sides the current lever uses. This also fires when the doors finish closing,
			// but then currentLaserAnim is -1 and nothing extends.
			if(LevelBase.animationEnded == leftLaserDoor1 || LevelBase.animationEnded == rightLaserDoor1){
				if(currentLaserAnim == 0 || currentLaserAnim == 1 || currentLaserAnim == 2 ){
					LevelBase.playAnimation(laserBarLeft, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
					LevelBase.playAnimation(laserSphereSmallLeft, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
				}

				if(currentLaserAnim == 2 || currentLaserAnim == 3 || currentLaserAnim == 4 ){
					LevelBase.playAnimation(laserBarRight, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
					LevelBase.playAnimation(laserSphereSmallRight, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
				}
			}

			// A small sphere counts as out only after a forward run. Its backward run at reset
			// needs no change here, because the reset lever has already cleared the flag.
			if(LevelBase.animationEnded == laserSphereSmallLeft){
				if(laserSphereSmallLeft.animationSpeed > 0){
					isLeftLaserOut = true;
				}
			}

			if(LevelBase.animationEnded == laserSphereSmallRight){
				if(laserSphereSmallRight.animationSpeed > 0){
					isRightLaserOut = true;
				}
			}

			// After a small sphere arrives, the current lever's sphere and ring start, with a
			// different sphere clip per lever. For lever 2, both small spheres must be Finished,
			// so the side that arrives second starts the shared middle animation. Backward
			// arrivals at reset find currentLaserAnim at -1 and start nothing.
			if(LevelBase.animationEnded == laserSphereSmallLeft || LevelBase.animationEnded == laserSphereSmallRight){
				if(currentLaserAnim == 0){
					LevelBase.playAnimation(sphereLeft, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
					LevelBase.playAnimation(ringLeft, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
				}
				else if(currentLaserAnim == 1){
					LevelBase.playAnimation(sphereLeft, 2, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
					LevelBase.playAnimation(ringBottom, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
				}
				else if(currentLaserAnim == 2){
					if(laserSphereSmallLeft.animationState == AnimationState.Finished && laserSphereSmallRight.animationState == AnimationState.Finished){
						LevelBase.playAnimation(sphereLeft, 4, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
						LevelBase.playAnimation(sphereRight, 4, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
						LevelBase.playAnimation(ring1small1_1, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
						LevelBase.playAnimation(ring1small1_6, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
						LevelBase.playAnimation(ring1small1_5, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
					}

				}
				else if(currentLaserAnim == 3){
					LevelBase.playAnimation(sphereRight, 2, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
					LevelBase.playAnimation(ringTop, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
				}
				else if(currentLaserAnim == 4){
					LevelBase.playAnimation(sphereRight, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
					LevelBase.playAnimation(ringRight, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
				}
			}

			// When a small sphere finishes running backward at reset, that side's doors close by
			// playing in reverse.
			if(LevelBase.animationEnded == laserSphereSmallLeft && laserSphereSmallLeft.animationSpeed < 0){
				for(int i = 0; i < leftLaserDoorList.Length; i++){
					LevelBase.playAnimation(leftLaserDoorList[i], 0, -laserAnimationSpeed, 0f, 0f, null, 1, true, true);
				}
			}

			if(LevelBase.animationEnded == laserSphereSmallRight && laserSphereSmallRight.animationSpeed < 0){
				for(int i = 0; i < rightLaserDoorList.Length; i++){
					LevelBase.playAnimation(rightLaserDoorList[i], 0, -laserAnimationSpeed, 0f, 0f, null, 1, true, true);
				}
			}
				
			// lasersReturning is cleared only once neither first door is playing. When both sides
			// retract, input stays blocked until the later side has closed.
			if(LevelBase.animationEnded == leftLaserDoor1 || LevelBase.animationEnded == rightLaserDoor1){
				if(leftLaserDoor1.animationState != AnimationState.Playing && rightLaserDoor1.animationState != AnimationState.Playing){
					lasersReturning = false;
				}
			}

			// Each sphere plays its clip forward and then the same clip backward. When the
			// backward run ends and the other sphere is not playing, the lever's draw animation
			// plays backward to return the lever.
			if(LevelBase.animationEnded == sphereLeft){
				if(sphereLeft.animationSpeed > 0){
					LevelBase.playAnimation(sphereLeft, sphereLeft.animationClip, -laserAnimationSpeed, 0f, 0f, null, 1, true, true);
				}else if(sphereRight.animationState != AnimationState.Playing){
					LevelBase.playAnimation(buttonDrawList[currentLaserAnim], 0, -laserAnimationSpeed, 0f, 0f, null, 1, true, true);
				}
			}

			if(LevelBase.animationEnded == sphereRight){
				if(sphereRight.animationSpeed > 0){
					LevelBase.playAnimation(sphereRight, sphereRight.animationClip, -laserAnimationSpeed, 0f, 0f, null, 1, true, true);
				}else if(sphereLeft.animationState != AnimationState.Playing){
					LevelBase.playAnimation(buttonDrawList[currentLaserAnim], 0, -10, 0f, 0f, null, 1, true, true);
				}
			}

			// When a lever's backward draw finishes, the pull is complete: currentLaserAnim
			// returns to -1 and the lever's bit is added to laserPanelState. For example, lever 1
			// adds Bot (2).
			for(int i = 0; i < buttonDrawList.Length; i++){
				if(currentLaserAnim != -1 && LevelBase.animationEnded == buttonDrawList[i] && buttonDrawList[i].animationSpeed < 0){
					currentLaserAnim = -1;
					if(i == 0){
						laserPanelState |= LaserPanelState.Left;
					}else if(i == 1){
						laserPanelState |= LaserPanelState.Bot;
					}else if(i == 2){
						laserPanelState |= LaserPanelState.Mid;
					}else if(i == 3){
						laserPanelState |= LaserPanelState.Top;
					}
					else if(i == 4){
						laserPanelState |= LaserPanelState.Right;
					}
				}
			}

			// When the pull lever finishes forward, it plays back and the exact set of pulled
			// levers is compared with four combinations. Because the test is equality, any extra
			// lever spoils a match. A match whose item is not yet taken extends the tube and
			// stores the index; anything else starts the reset chain by playing tube1Mover
			// backward. For example, levers 1 and 2 give Bot|Mid = 6, which releases item 1.
			if(LevelBase.animationEnded == buttonPull && buttonPull.animationSpeed > 0){
				LevelBase.playAnimation(buttonPull, 0, -laserAnimationSpeed, 0f, 0f, null, 1, true, true);
				if(!laserDiskopanelTaken[0] && laserPanelState == (LaserPanelState.Left | LaserPanelState.Mid | LaserPanelState.Right)){
					LevelBase.playAnimation(tube1Extender, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
					laserPanelItemIndex = 0;
				}
				else if(!laserDiskopanelTaken[1] && laserPanelState == (LaserPanelState.Bot | LaserPanelState.Mid)){
					LevelBase.playAnimation(tube1Extender, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
					laserPanelItemIndex = 1;
				}
				else if(!laserDiskopanelTaken[2] && laserPanelState == (LaserPanelState.Left | LaserPanelState.Bot)){
					LevelBase.playAnimation(tube1Extender, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
					laserPanelItemIndex = 2;
				}
				else if(!laserDiskopanelTaken[3] && laserPanelState == (LaserPanelState.Bot | LaserPanelState.Top)){
					LevelBase.playAnimation(tube1Extender, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
					laserPanelItemIndex = 3;
				} else {
					LevelBase.playAnimation(tube1Mover, 0, -laserAnimationSpeed, 0f, 0f, null, 1, true, true);
					laserPanelItemIndex = -1;
					laserResetAnimPlaying = true;
				}
			}

			// Only a forward finish of the extender makes the waiting ring item takeable.
			if(LevelBase.animationEnded == tube1Extender && tube1Extender.animationSpeed > 0){
				laserPanelReadyForPickup = true;
			}

			// This is reset chain step 1: once the mover is back at its start, the big doors close
			// by playing backward.
			if(LevelBase.animationEnded == tube1Mover && tube1Mover.animationSpeed < 0){
				foreach(Element el in bigdoorList){
					LevelBase.playAnimation(el, 0, -laserAnimationSpeed, 0f, 0f, null, 1, true, true);
				}
			}

			//reset laser part after animation
			if(LevelBase.animationEnded == bigdoor1 && bigdoor1.animationSpeed < 0){
				// This is step 2, and only bigdoor1's end is watched for the whole door group.
				// With the doors closed, the lever bits are cleared, the ring animations return to
				// 0, masterRing reappears and the doors open again.
				laserPanelState = LaserPanelState.Empty;
				masterRing.visible = true;
				ringTop.current = ringTop.commited = 0f;
				ringBottom.current = ringBottom.commited = 0f;
				ringLeft.current = ringLeft.commited = 0f;
				ringRight.current = ringRight.commited = 0f;
				ring1small1_1.current = ring1small1_1.commited = 0f;
				ring1small1_6.current = ring1small1_6.commited = 0f;
				ring1small1_5.current = ring1small1_5.commited = 0f;
				foreach(Element el in bigdoorList){
					LevelBase.stopAnimation(el);
					LevelBase.playAnimation(el, 0, laserAnimationSpeed, 0f, 0f, null, 1, true);
				}
			}else if(LevelBase.animationEnded == bigdoor1 && bigdoor1.animationSpeed > 0){
				// This is step 3: once the doors are open, the mover plays forward. Its forward
				// end clears laserResetAnimPlaying, and the panel then accepts input again.
				LevelBase.playAnimation(tube1Mover, 0, laserAnimationSpeed, 0f, 0f, null, 1, true, true);
			}

			if(LevelBase.animationEnded == tube1Mover && tube1Mover.animationSpeed > 0){
				laserResetAnimPlaying = false;
			}
		}

		// On every Update, the second laser meshes copy their sphere's clip and progress. Both
		// beams on a side are shown only while that sphere's progress is above 0.68.
		if(type == InteractionEvent.Update){
			//synchronize animationsClip
			laserRight2.animationClip = sphereRight.animationClip;
			laserLeft2.animationClip = sphereLeft.animationClip;

			laserRight2.current = sphereRight.current;
			laserLeft2.current = sphereLeft.current;

			bool r = (sphereLeft.current > 0.68f);
			laserLeft.visible = r;
			laserLeft2.visible = r;

			r = (sphereRight.current > 0.68f);
			laserRight.visible = r;
			laserRight2.visible = r;
		}
	}

	/// <summary>
	/// Puzzle 2 has one token that slides over the grid while held and moves onto its committed
	/// point when released. It is solved when the token rests on point 2.
	/// </summary>
	private static void processPuzzle2(InteractionEvent type)
	{
		if (type == InteractionEvent.MouseDown || type == InteractionEvent.DragEnd)
		{

			// drag
			if (puzzle2Solved == false && p2TokenGrab.focused)
			{
				// The drag is mapped onto the board: horizontal screen motion goes along the
				// board's up axis, and vertical motion along its forward axis divided by the
				// aspect ratio, all scaled by 0.6. In AR mode the result is multiplied by twice
				// the board's distance from the camera.
				float screenRatio = (float)Screen.width / (float)Screen.height;
				Vector3 localMovement =
					sliderPuzzleSlideSpeed * ( p2Board.gameObject.transform.forward * LevelBase.changeRelative.y / screenRatio
						+ p2Board.gameObject.transform.up * LevelBase.changeRelative.x );

				if (PlayerSave.current.gameMode == GameMode.AR)
				{
					localMovement *= ((p2Board.gameObject.transform.position - Camera.main.transform.position).magnitude * 2);
				}

				// A null layout means no points are blocked. dragAlongFork updates sliderP2Point
				// and sliderP2Line by ref and returns the nearest endpoint. Only on DragEnd is
				// that point committed and the line cleared, which gives the Update snap its
				// target.
				int newPoint = dragAlongFork(empP2SList, p2Token, sliderP2Points, sliderP2Lines,null,localMovement, ref sliderP2Point, ref sliderP2Line, 0.001f,sliderPuzzleSnapSpeed);

				if (type == InteractionEvent.DragEnd)
				{
					sliderP2Point = newPoint;
					sliderP2Line = -1;
				}

				Game.syncToDraggedSoundElements(p2Token,p2Token.gameObject.transform.position);
			}
		}
		if (type == InteractionEvent.Update)
		{

			if(p2TokenGrab.focused == false)
			{
				// While the token is not held, it moves toward its point at 0.1 units per second.
				// MoveTowards lands exactly on the target once it is within one step, so the exact
				// position comparison below can succeed.
				p2Token.gameObject.transform.position = Vector3.MoveTowards(p2Token.gameObject.transform.position,empP2SList[sliderP2Point].gameObject.transform.position,Time.deltaTime*sliderPuzzleSnapSpeed);

				//level cleared if token is at 2
				if(!puzzle2Solved && sliderP2Point == 2 && p2Token.gameObject.transform.position == empP2SList[sliderP2Point].gameObject.transform.position)
				{
					// Solving plays the board animation and makes the ring pole usable.
					// puzzle2Solved also stops any further dragging.
					puzzle2Solved = true;
					//play animations p2Board
					LevelBase.playAnimation(p2Board, 0, 1f, 0f, 0f, null, 1, true, true);
					ringP2Place.usable = true;
				}
			}
		}

		// Unlike puzzle 1, no pull is checked here. Instead, ringP2Place is made usable only when
		// the puzzle is solved.
		if (type == InteractionEvent.Up && ringP2Place.hit)
		{
			if (LevelBase.selectedItem == itemRingP2)
			{
				LevelBase.playAnimation(laserSphereP2, 0, 1f, 0f, 0f, null, 1, true, true);
				LevelBase.playAnimation(laserSphereSmallP2, 0, 1f, 0f, 0f, null, 1, true, true);
				LevelBase.playAnimation(laserBarP2, 0, 1f, 0f, 0f, null, 1, true, true);

				LevelBase.setVisible(ringPlacedP2,true);
				discPlaced2 = true;
				LevelBase.removeSelectedItem();
			}
		}

		// This adds one lit laser toward the 4 that the gate needs.
		if (type == InteractionEvent.Animation && LevelBase.animationEnded == laserSphereP2)
		{
			laserP2.visible = true;
			numLasersActive++;
		}
	}

	/// <summary>
	/// Puzzle 3 has two tokens on one grid, and dragging either token also moves the other. It is
	/// solved when they rest on points 1 and 2, in either order.
	/// </summary>
	private static void processPuzzle3(InteractionEvent type)
	{
		if (type == InteractionEvent.MouseDown || type == InteractionEvent.DragEnd)
		{
			// drag
			if (puzzle3Solved == false)
			{
				if(p3TokenGrab1.focused || p3TokenGrab2.focused)
				{
					// Whichever token is held, the other token's current closest point is passed
					// as the only blocked point. So the held token cannot leave a point along a
					// line that ends where the other token is. The screen-to-board mapping is the
					// same as in puzzle 2.
					float screenRatio = (float)Screen.width / (float)Screen.height;
					
					Vector3 localMovement =
						sliderPuzzleSlideSpeed * ( p3Board.gameObject.transform.forward * LevelBase.changeRelative.y / screenRatio
							+ p3Board.gameObject.transform.up * LevelBase.changeRelative.x );

					if (PlayerSave.current.gameMode == GameMode.AR)
					{
						localMovement *= ((p3Board.gameObject.transform.position - Camera.main.transform.position).magnitude * 2);
					}

					// slider 1
					if(p3TokenGrab1.focused)
					{
						// stores first old position
						Vector3 oldPosition1 = p3Token1.gameObject.transform.position;
					
						// move slider 1
						sliderP3ClosestPoint1 = dragAlongFork(empP3SList, p3Token1, sliderP3Points, sliderP3Lines,new int[]{sliderP3ClosestPoint2},localMovement, ref sliderP3Point1, ref sliderP3Line1, 0.001f,sliderPuzzleSnapSpeed);

						// stores first old position to calculate movement
						Vector3 moveVector1 = p3Token1.gameObject.transform.position - oldPosition1;
						// The follower is driven by the held token's actual world displacement,
						// not the raw drag, so it stays still when the held token could not move.
						// In AR mode that displacement is multiplied by 4. The follower gets an
						// empty layout and uses multisliderSpeed as its time.
						if (PlayerSave.current.gameMode == GameMode.AR)
						{
							moveVector1 *= 4;
						}
						// slider 2 also moves
						sliderP3ClosestPoint2 = dragAlongFork(empP3SList, p3Token2, sliderP3Points, sliderP3Lines,new int[]{},moveVector1, ref sliderP3Point2, ref sliderP3Line2, 0.001f,multisliderSpeed);

						Game.syncToDraggedSoundElements(p3Token1,p3Token1.gameObject.transform.position);
					}

					// slider 2
					if(p3TokenGrab2.focused)
					{
						// stores first old position
						Vector3 oldPosition2 = p3Token2.gameObject.transform.position;

						// move slider 2
						sliderP3ClosestPoint2 = dragAlongFork(empP3SList, p3Token2, sliderP3Points, sliderP3Lines,new int[]{sliderP3ClosestPoint1},localMovement, ref sliderP3Point2, ref sliderP3Line2, 0.001f,sliderPuzzleSnapSpeed);

						// stores first old position to calculate movement
						Vector3 moveVector2 = p3Token2.gameObject.transform.position - oldPosition2;
						// This applies the same follower rule with the two tokens' roles swapped.
						if (PlayerSave.current.gameMode == GameMode.AR)
						{
							moveVector2 *= 4;
						}

						// slider 1 also moves
						sliderP3ClosestPoint1 = dragAlongFork(empP3SList, p3Token1, sliderP3Points, sliderP3Lines,new int[]{},moveVector2, ref sliderP3Point1, ref sliderP3Line1, 0.001f,multisliderSpeed);
						Game.syncToDraggedSoundElements(p3Token2,p3Token2.gameObject.transform.position);

					}

					// On release, both tokens commit to their nearest points and leave their
					// lines, so the Update snap pulls both onto grid points.
					if (type == InteractionEvent.DragEnd)
					{
						sliderP3Point1 = sliderP3ClosestPoint1;
						sliderP3Point2 = sliderP3ClosestPoint2;

						sliderP3Line1 = -1;
						sliderP3Line2 = -1;
					}
				}
			}
		}

		if (type == InteractionEvent.Update)
		{
			if(p3TokenGrab1.focused == false && p3TokenGrab2.focused == false)
			{
				// Both tokens are snapped only while neither is held. The solve check waits until
				// both sit exactly on their points.
				p3Token1.gameObject.transform.position = Vector3.MoveTowards(p3Token1.gameObject.transform.position,empP3SList[sliderP3Point1].gameObject.transform.position,Time.deltaTime*sliderPuzzleSnapSpeed);

				p3Token2.gameObject.transform.position = Vector3.MoveTowards(p3Token2.gameObject.transform.position,empP3SList[sliderP3Point2].gameObject.transform.position,Time.deltaTime*sliderPuzzleSnapSpeed);

				// The check accepts the pair in either order, so token 1 on point 2 with token 2
				// on point 1 also solves the puzzle.
				if( p3Token1.gameObject.transform.position == empP3SList[sliderP3Point1].gameObject.transform.position
					&&  p3Token2.gameObject.transform.position == empP3SList[sliderP3Point2].gameObject.transform.position)
				{
					if(!puzzle3Solved && ((sliderP3Point1 == 1 && sliderP3Point2 == 2) || (sliderP3Point1 == 2 && sliderP3Point2 == 1)))
					{
						puzzle3Solved = true;
						//play animations p3Board
						LevelBase.playAnimation(p3Board, 0, 1f, 0f, 0f, null, 1, true, true);
						ringP3Place.usable = true;
					}
				}
			}
		}

		if(type == InteractionEvent.Up && ringP3Place.hit)
		{
			if(LevelBase.selectedItem == itemRingP3)
			{
				LevelBase.playAnimation(laserSphereP3, 0, 1f, 0f, 0f, null, 1, true, true);
				LevelBase.playAnimation(laserSphereSmallP3, 0, 1f, 0f, 0f, null, 1, true, true);
				LevelBase.playAnimation(laserBarP3, 0, 1f, 0f, 0f, null, 1, true, true);

				LevelBase.setVisible(ringPlacedP3,true);
				discPlaced3 = true;
				LevelBase.removeSelectedItem();
			}
		}
		if(type == InteractionEvent.Animation && LevelBase.animationEnded == laserSphereP3)
		{
			laserP3.visible = true;
			numLasersActive++;
		}
	}

	private static void processPuzzle4(InteractionEvent type)
	{
		if (type == InteractionEvent.MouseDown || type == InteractionEvent.DragEnd)
		{
			// drag
			if (puzzle4Solved == false)
			{
				if(p4TokenGrab1.focused || p4TokenGrab2.focused)
				{
					float screenRatio = (float)Screen.width / (float)Screen.height;
					Vector3 localMovement =
						sliderPuzzleSlideSpeed * ( p4Board.gameObject.transform.forward * LevelBase.changeRelative.y / screenRatio
							+ p4Board.gameObject.transform.up * LevelBase.changeRelative.x );

					if (PlayerSave.current.gameMode == GameMode.AR)
					{
						localMovement *= ((p4Board.gameObject.transform.position - Camera.main.transform.position).magnitude * 2);
					}

					// slider 1
					if(p4TokenGrab1.focused)
					{
						// stores first old position
						Vector3 oldPosition1 = p4Token1.gameObject.transform.position;
					
						// move slider 1
						sliderP4ClosestPoint1 = dragAlongFork(empP4SList, p4Token1, sliderP4Points, sliderP4Lines,new int[]{sliderP4ClosestPoint2},localMovement, ref sliderP4Point1, ref sliderP4Line1, 0.001f,sliderPuzzleSnapSpeed);

						// stores first old position to calculate movement
						Vector3 moveVector1 = p4Token1.gameObject.transform.position - oldPosition1;
						if (PlayerSave.current.gameMode == GameMode.AR)
						{
							moveVector1 *= 4;
						}
						// slider 2 also moves
						sliderP4ClosestPoint2 = dragAlongFork(empP4SList, p4Token2, sliderP4Points, sliderP4Lines,new int[]{},moveVector1, ref sliderP4Point2, ref sliderP4Line2, 0.001f,multisliderSpeed);

						Game.syncToDraggedSoundElements(p4Token1,p4Token1.gameObject.transform.position);
					}

					// slider 2
					if(p4TokenGrab2.focused)
					{
						// stores first old position
						Vector3 oldPosition2 = p4Token2.gameObject.transform.position;

						// move slider 2
						sliderP4ClosestPoint2 = dragAlongFork(empP4SList, p4Token2, sliderP4Points, sliderP4Lines,new int[]{sliderP4ClosestPoint1},localMovement, ref sliderP4Point2, ref sliderP4Line2, 0.001f,sliderPuzzleSnapSpeed);

						// stores first old position to calculate movement
						Vector3 moveVector2 = p4Token2.gameObject.transform.position - oldPosition2;
						if (PlayerSave.current.gameMode == GameMode.AR)
						{
							moveVector2 *= 4;
						}

						// slider 1 also moves
						sliderP4ClosestPoint1 = dragAlongFork(empP4SList, p4Token1, sliderP4Points, sliderP4Lines,new int[]{},moveVector2, ref sliderP4Point1, ref sliderP4Line1, 0.001f,multisliderSpeed);
						Game.syncToDraggedSoundElements(p4Token2,p4Token2.gameObject.transform.position);

					}

					if (type == InteractionEvent.DragEnd)
					{
						sliderP4Point1 = sliderP4ClosestPoint1;
						sliderP4Point2 = sliderP4ClosestPoint2;

						sliderP4Line1 = -1;
						sliderP4Line2 = -1;
					}
				}
			}
		}

		if (type == InteractionEvent.Update)
		{
			if(p4TokenGrab1.focused == false && p4TokenGrab2.focused == false)
			{
				p4Token1.gameObject.transform.position = Vector3.MoveTowards(p4Token1.gameObject.transform.position,empP4SList[sliderP4Point1].gameObject.transform.position,Time.deltaTime*sliderPuzzleSnapSpeed);

				p4Token2.gameObject.transform.position = Vector3.MoveTowards(p4Token2.gameObject.transform.position,empP4SList[sliderP4Point2].gameObject.transform.position,Time.deltaTime*sliderPuzzleSnapSpeed);

				if( p4Token1.gameObject.transform.position == empP4SList[sliderP4Point1].gameObject.transform.position
					&&  p4Token2.gameObject.transform.position == empP4SList[sliderP4Point2].gameObject.transform.position)
				{
					if(!puzzle4Solved && ((sliderP4Point1 == 4 && sliderP4Point2 == 10) || (sliderP4Point1 == 10 && sliderP4Point2 == 4)))
					{
						puzzle4Solved = true;
						//play animations p4Board
						LevelBase.playAnimation(p4Board, 0, 1f, 0f, 0f, null, 1, true, true);
						ringP4Place.usable = true;
					}
				}
			}
		}

		if(type == InteractionEvent.Up && ringP4Place.hit)
		{
			if(LevelBase.selectedItem == itemRingP4)
			{
				LevelBase.playAnimation(laserSphereP4, 0, 1f, 0f, 0f, null, 1, true, true);
				LevelBase.playAnimation(laserSphereSmallP4, 0, 1f, 0f, 0f, null, 1, true, true);
				LevelBase.playAnimation(laserBarP4, 0, 1f, 0f, 0f, null, 1, true, true);

				LevelBase.setVisible(ringPlacedP4,true);
				discPlaced4 = true;
				LevelBase.removeSelectedItem();
			}
		}
		if(type == InteractionEvent.Animation && LevelBase.animationEnded == laserSphereP4)
		{
			laserP4.visible = true;
			numLasersActive++;
		}
	}

	// logic for the pull down pannel for keyBox
	private static void processKeyBox(InteractionEvent type)
	{
		// The pull drags each door in keyBoxDoorList by the inverted vertical drag times 5. As
		// soon as one door reports reaching its end, the pull loses focus and usability, the key
		// becomes usable and keyDoorOpened is set.
		if (type == InteractionEvent.MouseDown || type == InteractionEvent.DragEnd)
		{
			if (keyBoxPull.focused)
			{
                foreach (Element el in keyBoxDoorList)
                {
                    if (LevelBase.dragSnapToEnd(type,el,-LevelBase.changeRelative.y*5,0.5f,false,true))
                    {
                        keyBoxPull.focused = false;
                        keyBoxPull.usable = false;
                        keyPickup.usable = true;
						keyDoorOpened = true;
					}
                }
			}
		}
		// Releasing over the key gives itemKey, the same item that processEvent passes to
		// processCageDoorKey.
		if (type == InteractionEvent.Up && keyPickup.focused)
		{
			LevelBase.takeItem(keyPickup,itemKey,true,true);
		}
	}


	/// <summary>
	/// Accumulates step lengths across all dragAlongFork calls and is shared by every slider token.
	/// Each time it passes 0.05 it is zeroed and triggers one vibration.
	/// </summary>
	private static float dragAlongPointsVibrationCounter = 0f;
	/// <summary>
	/// Moves a token over a grid graph and returns the grid point nearest to it. The table passed
	/// as lines is indexed by point and lists up to four line indices (-1 = none). The table passed
	/// as points is indexed by line and gives its two endpoints (-1,-1 = disabled). iPoint is the
	/// resting point, or -1 on a line; iLine is the current line, or -1. layout lists points whose
	/// lines may not be entered.
	/// </summary>
	internal static int dragAlongFork(Element[] grid,Element slider,int[][] lines,int[][] points, int[] layout, Vector3 localMovement, ref int iPoint, ref int iLine, float turnRadius = 0.001f,float time = 0.1f)
	{
		// lMoveNorm equals localMovement, and only its direction is used in the cosine tests.
		Vector3 desiredPosition = slider.gameObject.transform.position + localMovement;
		// translate movement vector to get local cardinal direction vector
		Vector3 lMoveNorm = desiredPosition - slider.gameObject.transform.position;

		// If the token stays on its point, that same point is returned.
		int closestPoint = iPoint;

		// start on point
		if(iPoint != -1)
		{
			float lineBestCosine = 0;
			
			// for each line on this point
			for(int i = 0; i < lines[iPoint].Length; i++)
			{
				int currentLine = lines[iPoint][i];
				// Empty slots are skipped here, and lines with a -1 endpoint are skipped just
				// below.
				if(currentLine == -1)
				{
					continue;
				}
				
				// start and stop point of this line
				int p1Pos = points[currentLine][0];
				int p2Pos = points[currentLine][1];
				
				if(p1Pos == -1 || p2Pos == -1)
				{
					continue;
				}
				// This points from the resting point toward the line's other end, whichever column
				// that end sits in.
				Vector3 vectorToCompare = Vector3.zero;
				// which side of this line is the move towards
				if(p1Pos != iPoint)
				{// this point is p2Pos
					vectorToCompare = grid[p1Pos].gameObject.transform.position -grid[iPoint].gameObject.transform.position;
				}
				else if(p2Pos != iPoint)
				{// this point is p1Pos
					vectorToCompare = grid[p2Pos].gameObject.transform.position -grid[iPoint].gameObject.transform.position;
				}
				// account for special rules
				bool specialBlock = false;
				// special rules can exclude points
				if(layout != null)
				{
					// A line is blocked when its far endpoint appears in layout. The resting point
					// itself never blocks.
					for(int x = 0; x < layout.Length; x ++)
					{
						if(layout[x] == p1Pos && p1Pos != iPoint)
						{
							specialBlock = true;
						}
						if(layout[x] == p2Pos && p2Pos != iPoint)
						{
							specialBlock = true;
						}
					}
				}
				
				
				// The open line most aligned with the drag wins, and only positive cosines count.
				// So a drag at 90° or more from every open line leaves the token on its point.
				// Example: dragging right on a point with lines going right and up picks the right
				// line (cosine near 1 against near 0).
				float cosine = Vector3.Dot(lMoveNorm.normalized, vectorToCompare.normalized);
				
				// manage
				if(cosine > 0 && cosine > lineBestCosine && specialBlock == false)
				{
					iLine = currentLine;
					lineBestCosine = cosine;
				}
			}
			
			// reset point if move was found
			if(lineBestCosine > 0)
			{
				// The token leaves the point: iLine already holds the chosen line, and movement
				// along it starts in this same call.
				iPoint = -1;
			}
		}
		
		// move along line(s)
		// if a new line was freed - decide first
		if(iLine != -1)
		{
			
			// p1 and p2 of the line
			int p1Pos = points[iLine][0];
			int p2Pos = points[iLine][1];
			
			// vector to compare
			Vector3 lLineNorm = grid[p1Pos].gameObject.transform.position - grid[p2Pos].gameObject.transform.position;

			// The step is line length / time × drag magnitude. For example, a 0.05-long line with
			// time 0.1 and drag 0.01 gives 0.005, which is then scaled by the cosine below.
			float sliderMovement = lLineNorm.magnitude / time * localMovement.magnitude;

			// The loop body zeroes the counter, so it runs at most once per call, giving one
			// vibration per 0.05 of accumulated step.
			dragAlongPointsVibrationCounter+=sliderMovement;
			while(dragAlongPointsVibrationCounter >0.05f)
			{
				dragAlongPointsVibrationCounter = 0f;
				LevelBase.vibrate();
			}

			// lLineNorm runs from p2 toward p1, so a positive cosine moves the token toward p1 and
			// a negative one toward p2. A drag perpendicular to the line gives 0 and no movement.
			float lineCosine = Vector3.Dot(lMoveNorm.normalized, lLineNorm.normalized);
			
			// move in
			if(lineCosine > 0)
			{
				slider.gameObject.transform.position = Vector3.MoveTowards(slider.gameObject.transform.position, grid[p1Pos].gameObject.transform.position,sliderMovement*Mathf.Abs(lineCosine));
			}
			
			// move out
			if(lineCosine< 0)
			{
				slider.gameObject.transform.position = Vector3.MoveTowards(slider.gameObject.transform.position, grid[p2Pos].gameObject.transform.position,sliderMovement*Mathf.Abs(lineCosine));
			}
			
			// decide if a new point was taken
			float d1 = (slider.gameObject.transform.position - grid[p1Pos].gameObject.transform.position).magnitude;
			float d2 = (slider.gameObject.transform.position - grid[p2Pos].gameObject.transform.position).magnitude;

			// decide if a new point was taken
			if(LevelBase.closeEnough(d1,0,turnRadius))
			{
				iLine = -1;
				iPoint = p1Pos;
			}
			else if(LevelBase.closeEnough(d2,0,turnRadius))
			{
				iLine = -1;
				iPoint = p2Pos;
			}

			// evaluate closest point
			if(d1 < d2)
			{
				// The nearer endpoint is returned, and a tie goes to p2.
				closestPoint = p1Pos;
			}
			else
			{
				closestPoint = p2Pos;
			}
		}

		return closestPoint;
	}


	/// <summary>
	/// Publishes the first unfinished step in a fixed order: puzzles 2, 3 and 4, then ring
	/// placements 1 to 4, then the key box door, otherwise 8. Example: all three sliders solved and
	/// ring 1 placed but not ring 2 gives 4. Puzzle 1's pull is not part of this order.
	/// </summary>
	private static void setCurrentPuzzle()
	{
		if(!puzzle2Solved)
		{
			Game.currentPuzzle = 0;
		}
		else if(!puzzle3Solved)
		{
			Game.currentPuzzle = 1;
		}
		else if(!puzzle4Solved)
		{
			Game.currentPuzzle = 2;
		}
		else if(!discPlaced1)
		{
			Game.currentPuzzle = 3;
		}
		else if(!discPlaced2)
		{
			Game.currentPuzzle = 4;
		}
		else if(!discPlaced3)
		{
			Game.currentPuzzle = 5;
		}
		else if(!discPlaced4)
		{
			Game.currentPuzzle = 6;
		}
		else if(!keyDoorOpened)
		{
			Game.currentPuzzle = 7;
		}
		else
		{
			Game.currentPuzzle = 8;
		}
	}
}
