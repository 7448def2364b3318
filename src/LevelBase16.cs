/*
 * Holds one level's scene objects in static Element fields and groups related ones into arrays for
 * indexed access. initLevel fills each field by passing a slash-separated path, parent names
 * first, to LevelBase.registerElement and keeping the Element it returns. The arrays are built
 * only after every single field has been set, because each array stores the field values as they
 * stand at the moment it is created. At type load every field and array is null, and each later
 * call to initLevel replaces all of them with fresh results and new arrays.
 */
using UnityEngine;

/// <summary>
/// All members are static, so there is one shared set of handles, and any code reading LevelBase16
/// sees whatever the last initLevel call stored.
/// </summary>
public class LevelBase16 : LevelBase
{
	/// <summary>
	/// The four itemRotator fields and itemKey are registered under inventorySlot paths, outside
	/// rootObject; slot numbers do not follow the rotator numbers, as itemRotator3 sits in slot
	/// .004 and itemRotator4 in slot .003.
	/// </summary>
	public static Element itemRotator3;

	public static Element itemRotator4;

	public static Element itemRotator2;

	public static Element itemRotator1;

	/// <summary>
	/// Registered in inventorySlot.002, between itemRotator2 in .001 and itemRotator4 in .003.
	/// </summary>
	public static Element itemKey;

	/// <summary>
	/// Every registered path except the inventory slot ones begins with this object's name.
	/// </summary>
	public static Element rootObject;

	public static Element CageBaseEmpty;

	/// <summary>
	/// Parent segment of most paths below; camWholeCage, the CageBaseStatic branch and cageBlack
	/// are the registered objects that lie outside it.
	/// </summary>
	public static Element baseRotation;

	public static Element letterZoom;

	/// <summary>
	/// The rotPlace fields are declared in the order 4, 3, 1, 2, but rotPlaceList puts them in
	/// numeric order, so rotPlaceList[0] is rotPlace1.
	/// </summary>
	public static Element rotPlace4;

	public static Element rotPlace3;

	public static Element rotPlace1;

	public static Element rotPlace2;

	public static Element CageRotationBase;

	public static Element camSlider2Top;

	public static Element camSlider2Bottom;

	public static Element camSlider2Help;

	public static Element sliders2TopZoom;

	public static Element sliders2BottomZoom;

	public static Element lockerTop;

	public static Element lockerBottom;

	public static Element gemSlider2;

	public static Element gemSliderHelp2;

	public static Element gemSlider1;

	public static Element gemSliderHelp1;

	public static Element gem1;

	public static Element gem1Zoom1;

	public static Element gem3CloseZoom;

	public static Element secretDoor;

	public static Element camGem3;

	public static Element camSliders2;

	public static Element sliders2Zoom;

	public static Element keyPlace;

	public static Element gateZoom;

	public static Element camGate;

	public static Element rotatorSingleZoom;

	public static Element camRotatorSingle;

	public static Element slidersZoom;

	public static Element camSliders;

	public static Element rotator3Zoom;

	public static Element rotator4Zoom;

	public static Element rotator1Zoom;

	public static Element camRotator3;

	public static Element camRotator4;

	public static Element camRotator1;

	/// <summary>
	/// The only path whose trailing marker joins two words with '|' instead of carrying a single
	/// word after '#'.
	/// </summary>
	public static Element cageInsideCollider;

	public static Element CubeHint3;

	public static Element gateHint3;

	public static Element empSlider6;

	public static Element empSlider4;

	public static Element empSlider5;

	public static Element empSlider9;

	public static Element empSlider8;

	public static Element empSlider7;

	public static Element empSlider1;

	public static Element empSlider2;

	public static Element empSlider3;

	/// <summary>
	/// Its path ends in "#collisionConvex", and moverHint3Help_2's path repeats that whole segment
	/// as its parent, so the two strings have to be kept in step if either is renamed.
	/// </summary>
	public static Element moverHint3_2;

	public static Element moverHint3Help_2;

	public static Element moverHint3_1;

	public static Element moverHint3Help_1;

	public static Element rotatorHint3;

	public static Element gateHint2;

	public static Element rotatorHint2;

	public static Element key4Holder;

	/// <summary>
	/// Registered under key4Holder, not key3Holder; in the same way key2 sits under key3Holder and
	/// key4 under keyDoor2, so a key's number does not name its holder.
	/// </summary>
	public static Element key3;

	public static Element r4_r1;

	public static Element r4_r2;

	public static Element r4_r3;

	public static Element key3Holder;

	public static Element key2;

	public static Element r3_r1;

	public static Element r3_r2;

	public static Element r3_r3;

	public static Element birdFeeder;

	public static Element keyDoor2;

	public static Element key4;

	public static Element keyPickup2;

	public static Element keySlider3;

	/// <summary>
	/// keySliderHelp4 is registered as a child of keySlider3, and keySliderHelp3 as a child of
	/// keySlider4.
	/// </summary>
	public static Element keySliderHelp4;

	public static Element keySlider4;

	public static Element keySliderHelp3;

	public static Element keySlider2;

	public static Element keySliderHelp2;

	public static Element keySlider1;

	public static Element keySliderHelp1;

	public static Element keyDoor;

	public static Element keyPickup;

	/// <summary>
	/// Its path includes the segment "keyPickup#area", matching keyPickup's own path text exactly,
	/// marker included.
	/// </summary>
	public static Element keyInCage;

	public static Element feederDoor2;

	public static Element feederDoor1;

	public static Element key2Holder;

	public static Element r2_r3;

	public static Element r2_r2;

	public static Element r2_r1;

	public static Element key1Holder;

	public static Element key1;

	public static Element r1_r1;

	public static Element r1_r2;

	public static Element r1_r3;

	public static Element cageFloor;

	public static Element cageBody;

	public static Element gate;

	public static Element keyEmpty;

	public static Element keySolved;

	public static Element rotPlaced4;

	public static Element rotPlaced2;

	public static Element rotPlaced1;

	public static Element rotPlaced3;

	public static Element doorCenter2;

	public static Element doorCenter1;

	public static Element note;

	/// <summary>
	/// camRotator2 and rotator2Zoom are registered far below the other camRotator and rotatorZoom
	/// fields, but camRotatorList still orders the cameras 1 to 4.
	/// </summary>
	public static Element camRotator2;

	public static Element rotator2Zoom;

	public static Element camKey;

	public static Element baseRotationCollider;

	public static Element gem3;

	public static Element gem1Zoom3;

	public static Element gem1Zoom2;

	public static Element gem2;

	/// <summary>
	/// Child of CageBaseEmpty but not of baseRotation, unlike the other camera objects registered
	/// here.
	/// </summary>
	public static Element camWholeCage;

	/// <summary>
	/// Sibling of CageBaseEmpty under rootObject; the helloCage fields, topMask and hiddenBase are
	/// its children.
	/// </summary>
	public static Element CageBaseStatic;

	public static Element helloCage1;

	public static Element helloCage2;

	public static Element helloCage3;

	public static Element helloCage4;

	public static Element helloCage5;

	public static Element helloCage6;

	public static Element topMask;

	public static Element hiddenBase;

	public static Element cageBlack;

	/// <summary>
	/// Each array field stays null until the final block of initLevel assigns it.
	/// </summary>
	public static Element[] keySliderHelpList;

	public static Element[] moverHint3Help_List;

	public static Element[] gemSliderList;

	public static Element[] r2_rList;

	public static Element[] rotPlacedList;

	public static Element[] gemList;

	public static Element[] moverHint3_List;

	public static Element[] helloCageList;

	public static Element[] rotPlaceList;

	public static Element[] keyPickupList;

	public static Element[] CubeHintList;

	public static Element[] camGemList;

	public static Element[] rotatorHintList;

	public static Element[] feederDoorList;

	public static Element[] keyList;

	public static Element[] keyDoorList;

	public static Element[] camRotatorList;

	public static Element[] itemRotatorList;

	public static Element[] gem1ZoomList;

	public static Element[] r1_rList;

	public static Element[] keySliderList;

	public static Element[] camSlidersList;

	public static Element[] r4_rList;

	public static Element[] r3_rList;

	public static Element[] gemSliderHelpList;

	public static Element[] doorCenterList;

	public static Element[] gateHintList;

	public static Element[] empSliderList;

	public static void initLevel()
	{
		// The path strings are passed exactly as written, including any text after '#', and the
		// returned Element is stored in the field of the same name; registration proceeds in
		// declaration order, with parents always registered before their children.
		itemRotator3 = LevelBase.registerElement("inventorySlot.004/itemRotator3");
		itemRotator4 = LevelBase.registerElement("inventorySlot.003/itemRotator4");
		itemRotator2 = LevelBase.registerElement("inventorySlot.001/itemRotator2");
		itemRotator1 = LevelBase.registerElement("inventorySlot.000/itemRotator1");
		itemKey = LevelBase.registerElement("inventorySlot.002/itemKey");
		rootObject = LevelBase.registerElement("rootObject");
		CageBaseEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty");
		baseRotation = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation");
		letterZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/letterZoom#area");
		rotPlace4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotPlace4#area");
		rotPlace3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotPlace3#area");
		rotPlace1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotPlace1#area");
		rotPlace2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotPlace2#area");
		CageRotationBase = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CageRotationBase");
		camSlider2Top = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camSlider2Top");
		camSlider2Bottom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camSlider2Bottom");
		camSlider2Help = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camSlider2Help");
		sliders2TopZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/sliders2TopZoom#area");
		sliders2BottomZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/sliders2BottomZoom#area");
		lockerTop = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lockerTop");
		lockerBottom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lockerBottom");
		gemSlider2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gemSlider2");
		gemSliderHelp2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gemSlider2/gemSliderHelp2#area");
		gemSlider1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gemSlider1");
		gemSliderHelp1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gemSlider1/gemSliderHelp1#area");
		gem1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1#collisionConvex");
		gem1Zoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom1#area");
		gem3CloseZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem3CloseZoom#area");
		secretDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/secretDoor");
		camGem3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camGem3");
		camSliders2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camSliders2");
		sliders2Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/sliders2Zoom#area");
		keyPlace = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyPlace#area");
		gateZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gateZoom#area");
		camGate = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camGate");
		rotatorSingleZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotatorSingleZoom#area");
		camRotatorSingle = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camRotatorSingle");
		slidersZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/slidersZoom#area");
		camSliders = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camSliders");
		rotator3Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotator3Zoom#area");
		rotator4Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotator4Zoom#area");
		rotator1Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotator1Zoom#area");
		camRotator3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camRotator3");
		camRotator4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camRotator4");
		camRotator1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camRotator1");
		cageInsideCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageInsideCollider#area|insidecollider");
		CubeHint3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3");
		gateHint3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3/gateHint3");
		empSlider6 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3/gateHint3/empSlider6");
		empSlider4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3/gateHint3/empSlider4");
		empSlider5 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3/gateHint3/empSlider5");
		empSlider9 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3/gateHint3/empSlider9");
		empSlider8 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3/gateHint3/empSlider8");
		empSlider7 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3/gateHint3/empSlider7");
		empSlider1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3/gateHint3/empSlider1");
		empSlider2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3/gateHint3/empSlider2");
		empSlider3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3/gateHint3/empSlider3");
		moverHint3_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3/gateHint3/moverHint3_2#collisionConvex");
		moverHint3Help_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3/gateHint3/moverHint3_2#collisionConvex/moverHint3Help_2#area");
		moverHint3_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3/gateHint3/moverHint3_1#collisionConvex");
		moverHint3Help_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3/gateHint3/moverHint3_1#collisionConvex/moverHint3Help_1#area");
		rotatorHint3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CubeHint3/gateHint3/rotatorHint3#collisionConvex");
		// Its parent segment "Cube.041" is not given a field of its own; gateHint2 and
		// rotatorHint2 are the only registered objects under it.
		gateHint2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/Cube.041/gateHint2");
		rotatorHint2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/Cube.041/gateHint2/rotatorHint2#collisionConvex");
		key4Holder = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key4Holder");
		key3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key4Holder/key3#collisionConvex");
		r4_r1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key4Holder/r4_r1#collisionConvex");
		r4_r2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key4Holder/r4_r2#collisionConvex");
		r4_r3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key4Holder/r4_r3#collisionConvex");
		key3Holder = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key3Holder");
		key2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key3Holder/key2#collisionConvex");
		r3_r1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key3Holder/r3_r1#collisionConvex");
		r3_r2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key3Holder/r3_r2#collisionConvex");
		r3_r3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key3Holder/r3_r3#collisionConvex");
		birdFeeder = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder");
		keyDoor2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/keyDoor2");
		key4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/keyDoor2/key4#collisionConvex");
		keyPickup2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/keyDoor2/keyPickup2#area");
		keySlider3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/keySlider3");
		keySliderHelp4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/keySlider3/keySliderHelp4#area");
		keySlider4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/keySlider4");
		keySliderHelp3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/keySlider4/keySliderHelp3#area");
		keySlider2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/keySlider2");
		keySliderHelp2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/keySlider2/keySliderHelp2#area");
		keySlider1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/keySlider1");
		keySliderHelp1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/keySlider1/keySliderHelp1#area");
		keyDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/keyDoor");
		keyPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/keyDoor/keyPickup#area");
		keyInCage = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/keyDoor/keyPickup#area/keyInCage");
		feederDoor2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/feederDoor2#collisionBox");
		feederDoor1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/birdFeeder/feederDoor1#collisionBox");
		key2Holder = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key2Holder");
		r2_r3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key2Holder/r2_r3#collisionConvex");
		r2_r2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key2Holder/r2_r2#collisionConvex");
		r2_r1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key2Holder/r2_r1#collisionConvex");
		key1Holder = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key1Holder");
		key1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key1Holder/key1#collisionConvex");
		r1_r1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key1Holder/r1_r1#collisionConvex");
		r1_r2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key1Holder/r1_r2#collisionConvex");
		r1_r3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/key1Holder/r1_r3#collisionConvex");
		cageFloor = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor");
		cageBody = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody");
		gate = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate");
		keyEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/keyEmpty");
		// Nested two levels inside gate, under keyEmpty, and the only object in that branch with a
		// "#collisionBox" marker.
		keySolved = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/keyEmpty/keySolved#collisionBox");
		rotPlaced4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/rotPlaced4#collisionConvex");
		rotPlaced2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/rotPlaced2#collisionConvex");
		rotPlaced1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/rotPlaced1#collisionConvex");
		rotPlaced3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/rotPlaced3#collisionConvex");
		doorCenter2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/doorCenter2");
		doorCenter1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/doorCenter1");
		note = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/note#collisionBox");
		camRotator2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camRotator2");
		rotator2Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotator2Zoom#area");
		camKey = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camKey");
		baseRotationCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
		gem3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem3#collisionConvex");
		gem1Zoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom3#area");
		gem1Zoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom2#area");
		gem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem2#collisionConvex");
		camWholeCage = LevelBase.registerElement("rootObject/CageBaseEmpty/camWholeCage");
		CageBaseStatic = LevelBase.registerElement("rootObject/CageBaseStatic");
		helloCage1 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage1");
		helloCage2 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage2");
		helloCage3 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage3");
		helloCage4 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage4");
		helloCage5 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage5");
		helloCage6 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage6");
		topMask = LevelBase.registerElement("rootObject/CageBaseStatic/topMask");
		hiddenBase = LevelBase.registerElement("rootObject/CageBaseStatic/hiddenBase");
		cageBlack = LevelBase.registerElement("rootObject/cageBlack");
		// Every array is filled from fields already set above; if this block moved before the
		// registration calls, the arrays would hold nulls. The help list is in numeric order, so
		// keySliderHelpList[2] is keySliderHelp3, whose parent is keySlider4, that is
		// keySliderList[3], not keySliderList[2].
		keySliderHelpList = new Element[]
		{
			keySliderHelp1,
			keySliderHelp2,
			keySliderHelp3,
			keySliderHelp4
		};
		moverHint3Help_List = new Element[]
		{
			moverHint3Help_1,
			moverHint3Help_2
		};
		gemSliderList = new Element[]
		{
			gemSlider1,
			gemSlider2
		};
		// The fields were registered r2_r3, r2_r2, r2_r1, but the array is in numeric order, so
		// r2_rList[0] is r2_r1.
		r2_rList = new Element[]
		{
			r2_r1,
			r2_r2,
			r2_r3
		};
		// rotPlacedList and rotPlaceList pair up by index: entry i of each holds the object
		// numbered i+1, the placed one under gate and the area one directly under baseRotation.
		rotPlacedList = new Element[]
		{
			rotPlaced1,
			rotPlaced2,
			rotPlaced3,
			rotPlaced4
		};
		// gem1 is registered early, while gem2 and gem3 come much later, but the array orders them
		// 1, 2, 3.
		gemList = new Element[]
		{
			gem1,
			gem2,
			gem3
		};
		moverHint3_List = new Element[]
		{
			moverHint3_1,
			moverHint3_2
		};
		// All six entries sit under CageBaseStatic, so unlike most arrays here none of them is
		// under baseRotation; helloCageList[5] is helloCage6.
		helloCageList = new Element[]
		{
			helloCage1,
			helloCage2,
			helloCage3,
			helloCage4,
			helloCage5,
			helloCage6
		};
		rotPlaceList = new Element[]
		{
			rotPlace1,
			rotPlace2,
			rotPlace3,
			rotPlace4
		};
		// Holds only keyPickup2; keyPickup, the pickup area under keyDoor, is not in it, so loops
		// over this array never reach that object.
		keyPickupList = new Element[]
		{
			keyPickup2
		};
		// A one-entry array holding only CubeHint3; no other CubeHint field is declared.
		CubeHintList = new Element[]
		{
			CubeHint3
		};
		// A one-entry array holding only camGem3.
		camGemList = new Element[]
		{
			camGem3
		};
		// Starts at number 2, since no rotatorHint1 field exists, so rotatorHintList[0] is
		// rotatorHint2; its two entries lie under different parents, Cube.041/gateHint2 and
		// CubeHint3/gateHint3.
		rotatorHintList = new Element[]
		{
			rotatorHint2,
			rotatorHint3
		};
		// Both doors are registered with the "#collisionBox" marker and listed in numeric order,
		// feederDoor1 first.
		feederDoorList = new Element[]
		{
			feederDoor1,
			feederDoor2
		};
		// Index i holds key number i+1, but the holders do not follow that numbering: keyList[2]
		// is key3 under key4Holder and keyList[3] is key4 under keyDoor2.
		keyList = new Element[]
		{
			key1,
			key2,
			key3,
			key4
		};
		// Holds only keyDoor2; keyDoor, the door holding keyPickup and keyInCage, is left out.
		keyDoorList = new Element[]
		{
			keyDoor2
		};
		// Ordered 1 to 4 even though the fields were declared 3, 4, 1 and 2 was registered much
		// later; camRotatorSingle is not part of this array.
		camRotatorList = new Element[]
		{
			camRotator1,
			camRotator2,
			camRotator3,
			camRotator4
		};
		// Index i holds itemRotator(i+1), not the item in inventorySlot.00i: itemRotatorList[2] is
		// itemRotator3, registered in inventorySlot.004, and slot .002 holds itemKey.
		itemRotatorList = new Element[]
		{
			itemRotator1,
			itemRotator2,
			itemRotator3,
			itemRotator4
		};
		// gem1Zoom1 is registered early and gem1Zoom3 before gem1Zoom2 later on, but the array is
		// in numeric order; gem3CloseZoom is not included.
		gem1ZoomList = new Element[]
		{
			gem1Zoom1,
			gem1Zoom2,
			gem1Zoom3
		};
		r1_rList = new Element[]
		{
			r1_r1,
			r1_r2,
			r1_r3
		};
		// Same numeric order as keySliderHelpList, but the help objects are not attached index for
		// index, because slots 3 and 4 are crossed between the two arrays.
		keySliderList = new Element[]
		{
			keySlider1,
			keySlider2,
			keySlider3,
			keySlider4
		};
		// Holds only camSliders2; camSliders, the other slider camera field, is not included.
		camSlidersList = new Element[]
		{
			camSliders2
		};
		// Holds the three r4_ objects, which sit under key4Holder alongside key3.
		r4_rList = new Element[]
		{
			r4_r1,
			r4_r2,
			r4_r3
		};
		// Holds the three r3_ objects, which sit under key3Holder alongside key2.
		r3_rList = new Element[]
		{
			r3_r1,
			r3_r2,
			r3_r3
		};
		// Each entry is a child of the gemSlider at the same index in gemSliderList, so the two
		// arrays line up by position.
		gemSliderHelpList = new Element[]
		{
			gemSliderHelp1,
			gemSliderHelp2
		};
		// Both entries are children of gate, listed 1 then 2 although doorCenter2 was registered
		// first.
		doorCenterList = new Element[]
		{
			doorCenter1,
			doorCenter2
		};
		// gateHint2 and gateHint3 come from different branches, Cube.041 and CubeHint3, so their
		// children differ: only gateHint3 holds the empSlider and moverHint3 objects.
		gateHintList = new Element[]
		{
			gateHint2,
			gateHint3
		};
		// The registration order was 6, 4, 5, 9, 8, 7, 1, 2, 3, but the array is numeric, so the
		// index is the number minus one; for example empSliderList[5] is empSlider6, the first of
		// them registered.
		empSliderList = new Element[]
		{
			empSlider1,
			empSlider2,
			empSlider3,
			empSlider4,
			empSlider5,
			empSlider6,
			empSlider7,
			empSlider8,
			empSlider9
		};
	}
}
