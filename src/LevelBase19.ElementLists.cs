/*
 * Declares the scene elements of level 19 as static Element fields of the partial class
 * LevelBase19. Each is built from a scene object name, mostly an id value, and for some a callback
 * and flags. Level19 derives from LevelBase19 and drives these fields, looping over the lists
 * (gems, rotators, grid points, key box doors) and animating, showing, hiding or checking focus
 * and hits on single elements. Grid point lists must keep sixteen entries in index order, because
 * the slider tables in Level19 address them by position.
 */
using UnityEngine;

public partial class LevelBase19
{
	#region gemList

	/// <summary>
	/// Passed to LevelBase.initGems and processGems, and each gem uses takeGem as its callback.
	/// </summary>
	public static Element[] gemList =
	{
		new Element("gem1", id.gem1Pickup, takeGem,false,true),
		new Element("gem2", id.gem2Pickup, takeGem,false,true),
		new Element("gem3", id.gem3Pickup, takeGem,false,true)
	};
	/// <summary>
	/// This zoom list is given to initGems next to gemList and pairs the first gem's pickup with
	/// its item element.
	/// </summary>
	public static Element[] gem1ZoomList =
	{
		new Element("gem1", id.gem1Pickup, takeGem,false,true),
		new Element("gem1Item", id.gem1Item, null),
	};


	#endregion

	#region note
	/// <summary>
	/// The note's callback is Note.hasNoteBeenViewed, and it is passed to initNote and processNote.
	/// setGateZoom makes it visible.
	/// </summary>
	public static Element note = new Element("Note",id.note,Note.hasNoteBeenViewed,false,true);
	#endregion

	#region baseRotationList
	/// <summary>
	/// Passed to cageBaseRotationInit and processCageBaseRotation. The collider entry carries
	/// LevelBase.rotateSimpleBase as its callback.
	/// </summary>
	public static Element[] baseRotation =
		{
			new Element("Base Rotation L",id.baseRotation),
			new Element("Base Rotation Colliders",id.baseRotationColliders,LevelBase.rotateSimpleBase,false,true),
			new Element("lockCylinder19_Animation::lockCylinder19_Anim", id.baseRotationIron)
		};
	#endregion

	#region gateZoom
	/// <summary>
	/// Registered as a zoom area with camGate, and its callback is setGateZoom.
	/// </summary>
	public static Element gateZoom = new Element("gateZoom",id.gateZoom,setGateZoom);

	/// <summary>
	/// Runs as gateZoom's callback, showing the note and hiding three white elements.
	/// </summary>
	public static void setGateZoom()
	{
		LevelBase.setVisible(note, true);
		LevelBase.setVisible(white0_7,false);
		LevelBase.setVisible(white19_17,false);
		LevelBase.setVisible(white21_25,false);
	}

	#endregion
	#region puzzle1
	public static Element puzzle1Zoom =
		new Element("puzzle1Zoom",id.puzzle1Zoom,LevelBase.setZoom,false,true);

	/// <summary>
	/// On every Update these six rotators take p1Token's current progress, so they turn together
	/// with the token.
	/// </summary>
	public static Element[] d1_List =
	{
		new Element("d1Rotator1", id.d1Rotator1,null, false, true),
		new Element("d1Rotator2", id.d1Rotator2,null, false, true),
		new Element("d1Rotator3", id.d1Rotator3,null, false, true),
		new Element("d1Rotator4", id.d1Rotator4,null, false, true),
		new Element("d1Rotator5", id.d1Rotator5,null, false, true),
		new Element("d1Rotator6", id.d1Rotator6,null, false, true)
	};
	/// <summary>
	/// Dragged through LevelBase.dragSnapToEnd, and its current value is copied to every rotator in
	/// d1_List.
	/// </summary>
	public static Element p1Token =
		new Element("d1Rotator",id.d1Rotator,null,false,true);

	/// <summary>
	/// Focusing this starts the puzzle 1 drag. Level19 makes it unusable once the token reaches the
	/// end, which is the condition for placing ring 1.
	/// </summary>
	public static Element p1TokenGrab =
		new Element("borgTrigerSphereKopie_Slider.020",id.p1TokenGrab,null,false,true);

	/// <summary>
	/// Releasing on this pole with itemRingP1 selected places the ring and shows ringPlacedP1.
	/// </summary>
	public static Element ringP1Place = new Element("ring1Pole",id.ringP1Place,null,false,true);
	public static Element ringPlacedP1 = new Element("ringD1",id.ringPlacedP1);

	/// <summary>
	/// When this animation ends, laserP1 is shown and one active laser is counted.
	/// </summary>
	public static Element laserSphereP1 = new Element("ring1Animation1",id.laserSphereP1,null,false,true);

	public static Element laserSphereSmallP1 = new Element("ring1smallAnimation1",id.laserSphereSmallP1,null,false,true);

	public static Element laserBarP1 = new Element("laser1",id.laserBarP1,null,false,true);

	/// <summary>
	/// Hidden by init and shown when laserSphereP1 finishes. While it is visible together with
	/// keySolved, laserPList is hidden.
	/// </summary>
	public static Element laserP1 = new Element("laserLd1", id.laserP1,null,false,true);
	#endregion

	#region puzzle2
	public static Element puzzle2Zoom = new Element("puzzle2Zoom",id.puzzle2Zoom,LevelBase.setZoom,false,true);

	#region board
	/// <summary>
	/// Holds sixteen grid points whose list index is the point number used by sliderP2Points and
	/// sliderP2Lines. Their positions are both the line endpoints and the snap targets.
	/// </summary>
	public static Element[] empP2SList =
	{
		new Element("slider2_mesh.013",id.p2EmpS0),
		new Element("slider2_mesh.014",id.p2EmpS1),
		new Element("slider2_mesh.015",id.p2EmpS2),
		new Element("slider2_mesh.016",id.p2EmpS3),
		new Element("slider2_mesh.017",id.p2EmpS4),
		new Element("slider2_mesh.018",id.p2EmpS5),
		new Element("slider2_mesh.019",id.p2EmpS6),
		new Element("slider2_mesh.020",id.p2EmpS7),
		new Element("slider2_mesh.021",id.p2EmpS8),
		new Element("slider2_mesh.022",id.p2EmpS9),
		new Element("slider2_mesh.023",id.p2EmpS10),
		new Element("slider2_mesh.024",id.p2EmpS11),
		new Element("slider2_mesh.025",id.p2EmpS12),
		new Element("slider2_mesh.026",id.p2EmpS13),
		new Element("slider2_mesh.027",id.p2EmpS14),
		new Element("slider2_mesh.028",id.p2EmpS15)
	};
	/// <summary>
	/// Moved directly through its transform, both by dragAlongFork and by the Update snap.
	/// </summary>
	public static Element p2Token =
		new Element("d2RotatorInsert",id.p2Token,null,false,true);
	/// <summary>
	/// Focus on this grab is what lets p2Token be dragged.
	/// </summary>
	public static Element p2TokenGrab =
		new Element("borgTrigerSphereKopie_Slider.031",id.p2TokenGrab,null,false,true);
	#endregion

	/// <summary>
	/// Its forward and up axes define the puzzle 2 drag plane, and its animation plays once the
	/// puzzle is solved.
	/// </summary>
	public static Element p2Board =
		new Element("slider2_Animation::slider2_Anim",id.p2Board);

	/// <summary>
	/// Made usable only when puzzle 2 is solved, and it starts unusable from init.
	/// </summary>
	public static Element ringP2Place = new Element("ring2Pole",id.ringP2Place,null,false,true);
	public static Element ringPlacedP2 = new Element("ringD2",id.ringPlacedP2);

	public static Element laserSphereP2 = new Element("ring2Animation",id.laserSphereP2,null,false,true);
	public static Element laserSphereSmallP2 = new Element("ring2smallAnimation1",id.laserSphereSmallP2,null,false,true);
	public static Element laserBarP2 = new Element("laser2",id.laserBarP2,null,false,true);
	public static Element laserP2 = new Element("laserLd2", id.laserP2,null,false,true);
	#endregion

	#region puzzle3
	public static Element puzzle3Zoom = new Element("puzzle3Zoom",id.puzzle3Zoom,LevelBase.setZoom,false,true);

	#region board
	/// <summary>
	/// Holds sixteen grid points shared by both puzzle 3 tokens, addressed by index through
	/// sliderP3Points and sliderP3Lines.
	/// </summary>
	public static Element[] empP3SList =
	{
		new Element("slider1_mesh_2.003",id.p3EmpS0),
		new Element("slider1_mesh_2.004",id.p3EmpS1),
		new Element("slider1_mesh_2.005",id.p3EmpS2),
		new Element("slider1_mesh_2.006",id.p3EmpS3),
		new Element("slider1_mesh_2.007",id.p3EmpS4),
		new Element("slider1_mesh_2.008",id.p3EmpS5),
		new Element("slider1_mesh_2.009",id.p3EmpS6),
		new Element("slider1_mesh_2.010",id.p3EmpS7),
		new Element("slider1_mesh_2.011",id.p3EmpS8),
		new Element("slider1_mesh_2.012",id.p3EmpS9),
		new Element("slider1_mesh_2.013",id.p3EmpS10),
		new Element("slider1_mesh_2.014",id.p3EmpS11),
		new Element("slider1_mesh_2.015",id.p3EmpS12),
		new Element("slider1_mesh_2.016",id.p3EmpS13),
		new Element("slider1_mesh_2.017",id.p3EmpS14),
		new Element("slider1_mesh_2.018",id.p3EmpS15)
	};
	/// <summary>
	/// Each token has its own grab element. Focusing either grab drags that token and makes the
	/// other token follow.
	/// </summary>
	public static Element p3Token1 =
		new Element("d1aRotator",id.p3Token1,null,false,true);
	public static Element p3TokenGrab1 =
		new Element("borgTrigerSphereKopie_Slider.033",id.p3TokenGrab1,null,false,true);
	public static Element p3Token2 =
		new Element("d1bRotator",id.p3Token2,null,false,true);

	public static Element p3TokenGrab2 =
		new Element("borgTrigerSphereKopie_Slider.034",id.p3TokenGrab2,null,false,true);

	#endregion

	/// <summary>
	/// Supplies the puzzle 3 drag axes and plays its animation when the puzzle is solved.
	/// </summary>
	public static Element p3Board =
		new Element("slider1_Animation 1::slider1_Anim",id.p3Board);
	public static Element ringP3Place = new Element("ring3Pole",id.ringP3Place,null,false,true);



	public static Element ringPlacedP3 = new Element("ringD3",id.ringPlacedP3);
	public static Element laserSphereP3 = new Element("ring3Animation",id.laserSphereP3,null,false,true);
	public static Element laserSphereSmallP3 = new Element("ring3smallAnimation1",id.laserSphereSmallP3,null,false,true);
	public static Element laserBarP3 = new Element("laser3",id.laserBarP3,null,false,true);

	public static Element laserP3 = new Element("laserLd3", id.laserP3,null,false,true);
	#endregion

	#region puzzle4
	public static Element puzzle4Zoom = new Element("puzzle4Zoom",id.puzzle4Zoom,LevelBase.setZoom,false,true);
	#region board
	/// <summary>
	/// This is the puzzle 4 grid, indexed the same way by sliderP4Points and sliderP4Lines.
	/// </summary>
	public static Element[] empP4SList =
	{
		new Element("slider0_mesh.012",id.p4EmpS0),
		new Element("slider0_mesh.013",id.p4EmpS1),
		new Element("slider0_mesh.014",id.p4EmpS2),
		new Element("slider0_mesh.015",id.p4EmpS3),
		new Element("slider0_mesh.016",id.p4EmpS4),
		new Element("slider0_mesh.017",id.p4EmpS5),
		new Element("slider0_mesh.018",id.p4EmpS6),
		new Element("slider0_mesh.019",id.p4EmpS7),
		new Element("slider0_mesh.020",id.p4EmpS8),
		new Element("slider0_mesh.021",id.p4EmpS9),
		new Element("slider0_mesh.022",id.p4EmpS10),
		new Element("slider0_mesh.023",id.p4EmpS11),
		new Element("slider0_mesh.024",id.p4EmpS12),
		new Element("slider0_mesh.025",id.p4EmpS13),
		new Element("slider0_mesh.026",id.p4EmpS14),
		new Element("slider0_mesh.027",id.p4EmpS15)
	};
	public static Element p4Token1 =
		new Element("d0Rotator",id.p4Token1,null,false,true);
	public static Element p4TokenGrab1 =
		new Element("borgTrigerSphereKopie_Slider.035",id.p4TokenGrab1,null,false,true);
	public static Element p4Token2 =
		new Element("d0Rotator2",id.p4Token2,null,false,true);
	public static Element p4TokenGrab2 =
		new Element("borgTrigerSphereKopie_Slider.036",id.p4TokenGrab2,null,false,true);
	#endregion

	public static Element p4Board =
		new Element("slider0_Animation 2::slider0_Anim",id.p4Board);
	public static Element ringP4Place = new Element("ring0Pole",id.ringP4Place,null,false,true);



	public static Element ringPlacedP4 = new Element("ringD0",id.ringPlacedP4);

	public static Element laserSphereP4 = new Element("ring0Animation",id.laserSphereP4,null,false,true);
	public static Element laserSphereSmallP4 = new Element("ring1smallAnimation",id.laserSphereSmallP4,null,false,true);
	public static Element laserBarP4 = new Element("laser0",id.laserBarP4,null,false,true);


	public static Element laserP4 = new Element("laserLd0", id.laserP4,null,false,true);
	#endregion

	#region laserPuzzle
	/// <summary>
	/// Zoom area for the laser panel, registered with camLaserPuzzle.
	/// </summary>
	public static Element laserPuzzle = new Element("laserPuzzleZoom",id.laserPuzzle,LevelBase.setZoom,false,true);

	/// <summary>
	/// Starts at progress 1. It is played backward to begin the panel reset, and its forward end
	/// finishes the reset.
	/// </summary>
	public static Element tube1Mover = new Element("port0Animation:port0Anim", id.tube1Mover,null,false,true);
	/// <summary>
	/// Shown only while sphereLeft's progress is above 0.68, together with laserLeft2, which also
	/// copies sphereLeft's clip and progress.
	/// </summary>
	public static Element laserLeft = new Element("port0_lasersmallAnimation:port0_lasersmallAnim1",id.laserLeft,null,false,true);
	public static Element laserLeft2 = new Element("port0_laser", id.laserLeft2);
	/// <summary>
	/// Plays a clip chosen per lever, forward and then backward. The end of its backward run
	/// returns the lever.
	/// </summary>
	public static Element sphereLeft = new Element("port0_ringaAnimation:port0_ringaAnim", id.sphereLeft,null,false,true);
	public static Element ringLeft = new Element("port0_ringAnimation:port0_ringAnim", id.ringLeft,null,false);

	public static Element ringBottom = new Element("port1_ringAnimation:port1_ringAnim", id.ringBottom);
	/// <summary>
	/// Extends to offer a released ring item, and its forward end makes that item takeable. It
	/// plays backward when the item is taken.
	/// </summary>
	public static Element tube1Extender = new Element("port0_bitAnimation:port0_bitAnim", id.tube1Extender,null,false,true);
	/// <summary>
	/// These three rings are animated only for lever 2, and they are set back to 0 with the other
	/// rings when the big doors close.
	/// </summary>
	public static Element ring1small1_1 = new Element("port1_ringAnimation:port1_ringAnim1", id.ring1small1_1);
	public static Element ring1small1_6 = new Element("port1_ring2Animation:port1_ring2Anim1", id.ring1small1_6);
	public static Element ring1small1_5 = new Element("port1_ring1Animation:port1_ring1Anim1", id.ring1small1_5);
	public static Element masterRingAnimation = new Element("port1_bitAnimation:port1_bitAnim", id.masterRingAnimation);
	/// <summary>
	/// Hidden when a ring item is taken and shown again when the reset chain has closed the doors.
	/// Releasing on it while an item waits takes that item.
	/// </summary>
	public static Element masterRing = new Element("port1_bit2", id.masterRing,setMasterRing,false,true);
	public static void setMasterRing()
	{
		
	}

	#region Laser Panel
	#region laserPullPanel
	public static Element buttonHousing = new Element("LEVER_HOUSING_1",id.buttonHousing);

	public static Element buttonAnim1 = new Element("clickBottom1Animation:clickBottom1Anim1", id.buttonAnim1);

	public static Element buttonAnim2 = new Element("clickMid1Animation:clickMid1Anim1", id.buttonAnim2);

	public static Element buttonAnim3 = new Element("clickTop1Animation:clickTop1Anim1", id.buttonAnim3);

	public static Element buttonAnim4 = new Element("clickMid2Animation:clickMid2Anim", id.buttonAnim4);

	public static Element buttonAnim5 = new Element("clickLeft1Animation:clickLeft1Anim", id.buttonAnim5);

	/// <summary>
	/// The reset lever's animation. Its forward end checks the lever combination, and it then plays
	/// backward.
	/// </summary>
	public static Element buttonPull = new Element("orangeLever_Animation_001:orangeLever_Anim", id.buttonPull,null,false,true);

	/// HELP FOR BUTTON DRAG
	public static Element buttonAnim1Help = new Element("clickBottom1Animation:clickBottom1Anim1Help", id.buttonAnim1Help,null,false,true);

	public static Element buttonAnim2Help = new Element("clickMid1Animation:clickMid1Anim1Help", id.buttonAnim2Help,null,false,true);

	public static Element buttonAnim3Help = new Element("clickTop1Animation:clickTop1Anim1Help", id.buttonAnim3Help,null,false,true);

	public static Element buttonAnim4Help = new Element("clickMid2Animation:clickMid2AnimHelp", id.buttonAnim4Help,null,false,true);

	public static Element buttonAnim5Help = new Element("clickLeft1Animation:clickLeft1AnimHelp", id.buttonAnim5Help,null,false,true);

	/// <summary>
	/// Releasing on this while the panel is idle plays buttonPull and retracts any extended lasers.
	/// </summary>
	public static Element buttonResetHelp = new Element("orangeLeverHelp_Animation_001:orangeLever_AnimHelp", id.buttonResetHelp,null,false,true);
	#endregion

	#region laserLever
	/// <summary>
	/// Only bigdoor1's end events are watched. A backward end clears the panel and reopens the
	/// doors, and a forward end plays tube1Mover forward.
	/// </summary>
	public static Element bigdoor1 = new Element("port1_bigdoor1Animation:port1_bigdoor1Anim", id.bigdoor1);

	public static Element bigdoor2 = new Element("port1_bigdoor2Animation:port1_bigdoor2Anim", id.bigdoor2);

	public static Element bigdoor3 = new Element("port1_bigdoor3Animation:port1_bigdoor3Anim", id.bigdoor3);

	public static Element bigdoor4 = new Element("port1_bigdoor4Animation:port1_bigdoor4Anim", id.bigdoor4);

	public static Element bigdoor5 = new Element("port1_bigdoor5Animation:port1_bigdoor5Anim", id.bigdoor1);

	#endregion

	#region laserRightLeft
	/// <summary>
	/// Extends when a left door finishes opening, and plays backward when the reset lever is used.
	/// </summary>
	public static Element laserBarLeft = new Element("port0_laserAnimation:port0_laserAnim", id.laserBarLeft);

	/// <summary>
	/// A forward end marks the left laser as out and can start the lever's sphere animation. A
	/// backward end closes the left doors.
	/// </summary>
	public static Element laserSphereSmallLeft = new Element("port0_lasersmallAnimation:port0_lasersmallAnim1", id.laserSphereSmallLeft);

	/// <summary>
	/// Its end events, together with rightLaserDoor1's, start the laser extension and clear
	/// lasersReturning.
	/// </summary>
	public static Element leftLaserDoor1 = new Element("port0_sCCAnimation:port0_sCCAnim1",id.leftLaserDoor1);

	public static Element leftLaserDoor2 = new Element("port0_sCCAnimation:port0_sCCAnim2",id.leftLaserDoor2);

	public static Element leftLaserDoor3 = new Element("port0_sCCAnimation:port0_sCCAnim3",id.leftLaserDoor3);

	public static Element leftLaserDoor4 = new Element("port0_sCCAnimation:port0_sCCAnim4",id.leftLaserDoor4);

	public static Element leftLaserDoor5 = new Element("port0_sCCAnimation:port0_sCCAnim5",id.leftLaserDoor5);

	/// <summary>
	/// Used on the right side in the same way as sphereLeft, and copied each Update into
	/// laserRight2.
	/// </summary>
	public static Element sphereRight = new Element("port1_ringAnimation:port1_ringAnim", id.sphereRight);
	public static Element laserRight = new Element("port1_laser",id.laserRightLeft2);
	public static Element laserRight2 = new Element("port1_laserAnimation:port1_laserAnim", id.laserRightLeft);

	public static Element ringRight = new Element("port1_ring1Animation:port1_ring1Anim", id.ringRight);

	public static Element ringTop = new Element("port1_ring2Animation:port1_ring2Anim", id.ringTop);

	/// <summary>
	/// The right-side counterpart of laserSphereSmallLeft, setting the right laser as out and
	/// closing the right doors on its backward end.
	/// </summary>
	public static Element laserSphereSmallRight = new Element("port1_lasersmallAnimation:port1_lasersmallAnim1", id.laserSphereSmallRight);

	/// <summary>
	/// Built from a name only. Its end is compared with animationEnded alongside leftLaserDoor1's.
	/// </summary>
	public static Element rightLaserDoor1 = new Element("port1_sCCAnimation:port1_sCCAnim1");

	public static Element rightLaserDoor2 = new Element("port1_sCCAnimation:port1_sCCAnim2");

	public static Element rightLaserDoor3 = new Element("port1_sCCAnimation:port1_sCCAnim3");

	public static Element rightLaserDoor4 = new Element("port1_sCCAnimation:port1_sCCAnim4");

	public static Element rightLaserDoor5 = new Element("port1_sCCAnimation:port1_sCCAnim5");

	#endregion
	#endregion

	#region laserStuff
	public static Element laserTesla = new Element("laserTesla");
	#endregion
	#endregion

	#region keyBox
	public static Element keyBoxZoom =
		new Element("keyBoxZoom",id.keyBoxZoom,LevelBase.setZoom,false,true);

	/// <summary>
	/// All eight doors are dragged together by the key box pull.
	/// </summary>
	public static Element[] keyBoxDoorList =
	{
		new Element("dropDoor1Animation:dropDoor1Anim",id.keyBoxDoor1),
		new Element("dropDoor2Animation:dropDoor2Anim",id.keyBoxDoor2),
		new Element("dropDoor3Animation:dropDoor3Anim",id.keyBoxDoor3),
		new Element("dropDoor4Animation:dropDoor4Anim",id.keyBoxDoor4),
		new Element("dropDoor5Animation:dropDoor5Anim",id.keyBoxDoor5),
		new Element("dropDoor6Animation:dropDoor6Anim",id.keyBoxDoor6),
		new Element("dropDoor7Animation:dropDoor7Anim",id.keyBoxDoor7),
		new Element("dropDoor8Animation:dropDoor8Anim",id.keyBoxDoor8),
	};

	// drop down door pull
	public static Element keyBoxPull = new Element("keyBoxPullAnimation:keyBoxPullAnim",id.keyBoxPull,null,false,true);
	/// <summary>
	/// Made usable once a key box door reaches its end, and taking it gives itemKey.
	/// </summary>
	public static Element keyPickup = new Element("keyInBox",id.keyPickup,null,false,true);
	#endregion

	#region doors
	#region gateZoom
	public static Element doorZoom = new Element("doorZoom",id.doorZoom,LevelBase.setZoom,false,true);

	/// <summary>
	/// Both halves play open once four lasers are lit. The right half reaching Finished enables key
	/// handling in Level19.
	/// </summary>
	public static Element gateDoorRight =
		new Element("rightDoorAnim",id.gateDoorRight);
	public static Element gateDoorLeft =
		new Element("leftDoorAnim",id.gateDoorLeft);
	#endregion
	#endregion
}
