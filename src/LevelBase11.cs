/*
 * Keeps a static Element handle for each object of one level's scene, plus arrays that group the
 * numbered objects, for other level code to read. initLevel fills every handle by passing
 * LevelBase.registerElement a slash-separated path. Each path ends in an object name, sometimes
 * with a '#' suffix such as area, collisionBox or collisionConvex. Afterwards it builds the arrays
 * from the handles it has just set. All of this is shared static state, so initLevel has to run
 * before any handle or array is read, and a second call replaces every handle and allocates new
 * arrays.
 */
using UnityEngine;

public class LevelBase11 : LevelBase
{
	/// <summary>
	/// Every Element field below is assigned only in initLevel and stays null until that method
	/// runs.
	/// </summary>
	public static Element itemSquare;
	public static Element itemStar;
	public static Element itemTri;
	public static Element itemCircle;
	public static Element itemRod;
	public static Element itemKey;
	/// <summary>
	/// rootObject heads every path except the six inventory items; CageBaseEmpty and CageBaseStatic
	/// are its two registered subtrees, and cageBlack sits directly beside them.
	/// </summary>
	public static Element rootObject;
	public static Element CageBaseEmpty;
	public static Element baseRotation;
	public static Element baseRotationCollider;
	/// <summary>
	/// CageRotationBase is the parent, in the registered paths, of the gems, the zoom areas, the
	/// cam elements, the six emp containers, note and Doors.
	/// </summary>
	public static Element CageRotationBase;
	/// <summary>
	/// Each gem is tagged #collisionConvex and each gem1Zoom area #area; gemList and gem1ZoomList
	/// keep them index-aligned, so index 1 pairs gem2 with gem1Zoom2.
	/// </summary>
	public static Element gem1;
	public static Element gem1Zoom1;
	public static Element gem2;
	public static Element gem1Zoom2;
	public static Element gem3;
	public static Element gem1Zoom3;
	public static Element cageInsideCollider;
	/// <summary>
	/// Seven #area zoom fields, from doorZoom to cylinderZoom, match by name the seven cam fields
	/// from camDoor to camCylinder; camWholeCage has no zoom field of the same name.
	/// </summary>
	public static Element doorZoom;
	public static Element lockZoom;
	public static Element buttonZoom;
	public static Element squareZoom;
	public static Element starZoom;
	public static Element triangleZoom;
	public static Element cylinderZoom;
	public static Element camDoor;
	public static Element camLock;
	public static Element camButton;
	public static Element camSquare;
	public static Element camStar;
	public static Element camTriangle;
	public static Element camCylinder;
	public static Element camWholeCage;
	/// <summary>
	/// empButtonBox is the parent of rotator, the four numbered buttons, both sqDoor fields and
	/// squarePickup.
	/// </summary>
	public static Element empButtonBox;
	public static Element rotator;
	public static Element button1;
	public static Element button2;
	public static Element button3;
	public static Element button4;
	public static Element sqDoor1;
	public static Element sqDoor2;
	/// <summary>
	/// Each container holds the pickup named after the next shape: squarePickup sits in
	/// empButtonBox, starPickup in empSquareBox, triPickup in empStarBox, circlePickup in
	/// empTriangleBox, rodPickup in empCircleBox and keyPickup in empKeyCasing.
	/// </summary>
	public static Element squarePickup;
	public static Element empSquareBox;
	public static Element placeSquare;
	public static Element squarePlaced;
	public static Element squareTubes;
	/// <summary>
	/// d1 to d4 are registered under empSquareBox with no tag and are collected into dList in
	/// number order.
	/// </summary>
	public static Element d1;
	public static Element d2;
	public static Element d3;
	public static Element d4;
	/// <summary>
	/// buttonSquare, buttonCircle and the four numbered buttons all carry #collisionBox.
	/// </summary>
	public static Element buttonSquare;
	public static Element starPickup;
	public static Element empStarBox;
	public static Element placeStar;
	public static Element starPlaced;
	public static Element starTubes;
	/// <summary>
	/// tD1 to tD4 are registered under empStarBox with no tag and are collected into tDList in
	/// number order.
	/// </summary>
	public static Element tD1;
	public static Element tD2;
	public static Element tD3;
	public static Element tD4;
	/// <summary>
	/// placeSquare2 and squarePlaced2 are a second square place area and piece, registered under
	/// empStarBox rather than empSquareBox.
	/// </summary>
	public static Element placeSquare2;
	public static Element squarePlaced2;
	public static Element triPickup;
	public static Element empTriangleBox;
	public static Element placeTri;
	public static Element triPlaced;
	public static Element triangleTubes;
	/// <summary>
	/// cD1 to cD4 are registered under empTriangleBox with no tag and are collected into cDList in
	/// number order.
	/// </summary>
	public static Element cD1;
	public static Element cD2;
	public static Element cD3;
	public static Element cD4;
	public static Element buttonTriangle;
	public static Element buttonTriangleZoom;
	public static Element circlePickup;
	public static Element empCircleBox;
	public static Element placeCircle;
	public static Element circlePlaced;
	public static Element circleTubes;
	/// <summary>
	/// a1 to a4 are registered under empCircleBox with no tag and are collected into aList in
	/// number order.
	/// </summary>
	public static Element a1;
	public static Element a2;
	public static Element a3;
	public static Element a4;
	public static Element buttonCircle;
	public static Element rodPickup;
	public static Element empCylinder;
	/// <summary>
	/// The six sphereOpen fields sit under empCylinder and fill sphereOpenList, index 0 holding
	/// sphereOpen1.
	/// </summary>
	public static Element sphereOpen1;
	public static Element sphereOpen2;
	public static Element sphereOpen3;
	public static Element sphereOpen4;
	public static Element sphereOpen5;
	public static Element sphereOpen6;
	/// <summary>
	/// cylinderRotating is the parent of placeItem and the four PlacedMain fields; placeItemFront,
	/// rodPlacein, empDoorRotate and empKeyCasing sit beside it under empCylinder.
	/// </summary>
	public static Element cylinderRotating;
	public static Element placeItem;
	public static Element squarePlacedMain;
	public static Element starPlacedMain;
	public static Element trianglePlacedMain;
	public static Element circlePlacedMain;
	public static Element placeItemFront;
	public static Element rodPlacein;
	public static Element empDoorRotate;
	public static Element empKeyCasing;
	public static Element keyPickup;
	/// <summary>
	/// note carries #collisionBox and hangs directly under CageRotationBase.
	/// </summary>
	public static Element note;
	/// <summary>
	/// Doors is both tagged #collisionConvex and the parent of keyEmpty, KeyLock and locks;
	/// keySolved sits one level further down, under keyEmpty.
	/// </summary>
	public static Element Doors;
	public static Element keyEmpty;
	public static Element keySolved;
	public static Element KeyLock;
	public static Element locks;
	/// <summary>
	/// CageBaseStatic lies outside CageBaseEmpty, so hiddenBase, the helloCage fields and topMask
	/// are not under CageRotationBase in any registered path.
	/// </summary>
	public static Element CageBaseStatic;
	public static Element hiddenBase;
	/// <summary>
	/// The six helloCage fields fill helloCageList in number order.
	/// </summary>
	public static Element helloCage1;
	public static Element helloCage2;
	public static Element helloCage3;
	public static Element helloCage4;
	public static Element helloCage5;
	public static Element helloCage6;
	public static Element topMask;
	public static Element cageBlack;

	/// <summary>
	/// These arrays stay null until initLevel runs and are new objects after every call. Each lists
	/// its fields in number order, so index 0 holds the field ending in 1 and an array of four ends
	/// at index 3.
	/// </summary>
	public static Element[] buttonList;
	public static Element[] sqDoorList;
	public static Element[] sphereOpenList;
	public static Element[] dList;
	public static Element[] tDList;
	public static Element[] cDList;
	public static Element[] aList;
	public static Element[] helloCageList;
	/// <summary>
	/// gemList and gem1ZoomList both have three entries and must stay index-aligned; reordering one
	/// without the other breaks the pairing of gem and zoom area.
	/// </summary>
	public static Element[] gemList;
	public static Element[] gem1ZoomList;

	/// <summary>
	/// Looks up every scene object by its hierarchy path, then builds the grouped arrays from the
	/// fields. The arrays copy the field values when they are built, so they come after every
	/// registerElement call.
	/// </summary>
	public static void initLevel()
	{
		// The six inventory items sit under inventorySlot objects, one per slot, in the order the
		// level hands them out.
		itemSquare = LevelBase.registerElement("inventorySlot.000/itemSquare");
		itemStar = LevelBase.registerElement("inventorySlot.001/itemStar");
		itemTri = LevelBase.registerElement("inventorySlot.002/itemTri");
		itemCircle = LevelBase.registerElement("inventorySlot.003/itemCircle");
		itemRod = LevelBase.registerElement("inventorySlot.004/itemRod");
		itemKey = LevelBase.registerElement("inventorySlot.005/itemKey");
		// Every path is a full literal string from its root. None is built from another, so
		// renaming a scene object means editing each path that passes through it.
		rootObject = LevelBase.registerElement("rootObject");
		CageBaseEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty");
		baseRotation = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation");
		// The text after '#' is part of the path string, and child paths repeat it exactly.
		baseRotationCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
		// From here on, every path through CageRotationBase begins with rootObject/CageBaseEmpty.
		CageRotationBase = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase");
		// Each gem path is followed directly by the path of its matching zoom area.
		gem1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1#collisionConvex");
		gem1Zoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom1#area");
		gem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem2#collisionConvex");
		gem1Zoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom2#area");
		gem3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem3#collisionConvex");
		gem1Zoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom3#area");
		// This path carries two tags after '#', area and insidecollider, joined by '|'.
		cageInsideCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageInsideCollider#area|insidecollider");
		// The zoom areas use #area, while the cam paths below carry no tag at all.
		doorZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doorZoom#area");
		lockZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/lockZoom#area");
		buttonZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/buttonZoom#area");
		squareZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/squareZoom#area");
		starZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/starZoom#area");
		triangleZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/triangleZoom#area");
		cylinderZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cylinderZoom#area");
		camDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camDoor");
		camLock = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camLock");
		camButton = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camButton");
		camSquare = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camSquare");
		camStar = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camStar");
		camTriangle = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camTriangle");
		camCylinder = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camCylinder");
		camWholeCage = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWholeCage");
		// The paths from here down to squarePickup all run through empButtonBox.
		empButtonBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empButtonBox");
		rotator = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empButtonBox/rotator");
		// These four are the only entries of buttonList. Swapping the paths of two button fields
		// changes which index each scene button gets there.
		button1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empButtonBox/button1#collisionBox");
		button2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empButtonBox/button2#collisionBox");
		button3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empButtonBox/button3#collisionBox");
		button4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empButtonBox/button4#collisionBox");
		sqDoor1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empButtonBox/sqDoor1");
		sqDoor2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empButtonBox/sqDoor2");
		// squarePickup is registered inside empButtonBox, not inside empSquareBox where the square
		// is placed.
		squarePickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empButtonBox/squarePickup#collisionConvex");
		// The paths from here down to starPickup all run through empSquareBox.
		empSquareBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSquareBox");
		placeSquare = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSquareBox/placeSquare#area");
		squarePlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSquareBox/squarePlaced#collisionConvex");
		squareTubes = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSquareBox/squareTubes");
		d1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSquareBox/d1");
		d2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSquareBox/d2");
		d3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSquareBox/d3");
		d4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSquareBox/d4");
		buttonSquare = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSquareBox/buttonSquare#collisionBox");
		starPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSquareBox/starPickup#collisionConvex");
		// The paths from here down to triPickup all run through empStarBox, including a second
		// square place area.
		empStarBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empStarBox");
		placeStar = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empStarBox/placeStar#area");
		starPlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empStarBox/starPlaced#collisionConvex");
		starTubes = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empStarBox/starTubes");
		tD1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empStarBox/tD1");
		tD2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empStarBox/tD2");
		tD3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empStarBox/tD3");
		tD4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empStarBox/tD4");
		// placeSquare2 and squarePlaced2 repeat the square's place area and piece under the star
		// box.
		placeSquare2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empStarBox/placeSquare2#area");
		squarePlaced2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empStarBox/squarePlaced2#collisionConvex");
		triPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empStarBox/triPickup#collisionConvex");
		// The paths from here down to circlePickup all run through empTriangleBox.
		empTriangleBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTriangleBox");
		placeTri = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTriangleBox/placeTri#area");
		triPlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTriangleBox/triPlaced#collisionConvex");
		triangleTubes = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTriangleBox/triangleTubes");
		cD1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTriangleBox/cD1");
		cD2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTriangleBox/cD2");
		cD3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTriangleBox/cD3");
		cD4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTriangleBox/cD4");
		// The triangle handle has no collider of its own; Level11 makes buttonTriangleZoom its
		// click area.
		buttonTriangle = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTriangleBox/buttonTriangle");
		buttonTriangleZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTriangleBox/buttonTriangle/buttonTriangleZoom#area");
		circlePickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTriangleBox/circlePickup#collisionConvex");
		// The paths from here down to rodPickup all run through empCircleBox.
		empCircleBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircleBox");
		placeCircle = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircleBox/placeCircle#area");
		circlePlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircleBox/circlePlaced#collisionConvex");
		circleTubes = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircleBox/circleTubes");
		a1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircleBox/a1");
		a2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircleBox/a2");
		a3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircleBox/a3");
		a4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircleBox/a4");
		buttonCircle = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircleBox/buttonCircle#collisionBox");
		rodPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircleBox/rodPickup#collisionConvex");
		// The paths from here down to keyPickup all run through empCylinder.
		empCylinder = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder");
		sphereOpen1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/sphereOpen1");
		sphereOpen2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/sphereOpen2");
		sphereOpen3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/sphereOpen3");
		sphereOpen4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/sphereOpen4");
		sphereOpen5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/sphereOpen5");
		sphereOpen6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/sphereOpen6");
		cylinderRotating = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/cylinderRotating");
		// placeItem is the only #area path under cylinderRotating; the four PlacedMain objects
		// beside it have no tag.
		placeItem = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/cylinderRotating/placeItem#area");
		squarePlacedMain = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/cylinderRotating/squarePlacedMain");
		starPlacedMain = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/cylinderRotating/starPlacedMain");
		trianglePlacedMain = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/cylinderRotating/trianglePlacedMain");
		circlePlacedMain = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/cylinderRotating/circlePlacedMain");
		// placeItemFront is a second #area under empCylinder, outside cylinderRotating.
		placeItemFront = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/placeItemFront#area");
		rodPlacein = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/rodPlacein");
		empDoorRotate = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/empDoorRotate");
		empKeyCasing = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/empKeyCasing");
		// keyPickup is tagged #area, while the other five pickups use #collisionConvex.
		keyPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCylinder/empKeyCasing/keyPickup#area");
		note = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/note#collisionBox");
		Doors = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex");
		keyEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/keyEmpty");
		// keySolved is nested two levels under Doors and is the only #collisionBox under it.
		keySolved = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/keyEmpty/keySolved#collisionBox");
		KeyLock = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/KeyLock#area");
		locks = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/locks");
		// This is the start of the second subtree of rootObject, outside CageBaseEmpty.
		CageBaseStatic = LevelBase.registerElement("rootObject/CageBaseStatic");
		hiddenBase = LevelBase.registerElement("rootObject/CageBaseStatic/hiddenBase");
		helloCage1 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage1");
		helloCage2 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage2");
		helloCage3 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage3");
		helloCage4 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage4");
		helloCage5 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage5");
		helloCage6 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage6");
		topMask = LevelBase.registerElement("rootObject/CageBaseStatic/topMask");
		// cageBlack is the last handle registered, so every field is set before the arrays below
		// are built.
		cageBlack = LevelBase.registerElement("rootObject/cageBlack");

		// Level11 adds a button's index in this array to the push sequence and compares it with
		// { 1, 0, 3, 2 } (square, star, circle, triangle), so index 0 is the star button, 1 the
		// square, 2 the triangle and 3 the circle.
		buttonList = new Element[]{ button1, button2, button3, button4 };
		// sqDoorList is the only two-entry array.
		sqDoorList = new Element[]{ sqDoor1, sqDoor2 };
		// sphereOpenList and helloCageList each take six fields, and the four lettered lists each
		// take four.
		sphereOpenList = new Element[]{ sphereOpen1, sphereOpen2, sphereOpen3, sphereOpen4, sphereOpen5, sphereOpen6 };
		dList = new Element[]{ d1, d2, d3, d4 };
		tDList = new Element[]{ tD1, tD2, tD3, tD4 };
		cDList = new Element[]{ cD1, cD2, cD3, cD4 };
		aList = new Element[]{ a1, a2, a3, a4 };
		helloCageList = new Element[]{ helloCage1, helloCage2, helloCage3, helloCage4, helloCage5, helloCage6 };
		// The two gem arrays are built from the same three indices, keeping each gem aligned with
		// its zoom area.
		gemList = new Element[]{ gem1, gem2, gem3 };
		gem1ZoomList = new Element[]{ gem1Zoom1, gem1Zoom2, gem1Zoom3 };
	}
}
