/*
 * Passes one slash-separated hierarchy path per scene object to LevelBase.registerElement and
 * keeps each returned Element in a static field, then gathers the numbered fields into arrays
 * ordered by their trailing digit. Because everything is static, every reader of LevelBase7 shares
 * one set of handles. None of them is set until initLevel runs. The arrays are built from the
 * fields, so the registration calls must run before them. The constants at the end give fixed
 * indices for hint objects.
 */
using UnityEngine;

/// <summary>
/// Holds no instance state: every member is static. Until initLevel runs, each field keeps its
/// default value.
/// </summary>
public class LevelBase7 : LevelBase
{
	/// <summary>
	/// Must run before any code reads these fields. It fills the fields in two passes: registration
	/// calls first, then array construction. Calling it again re-registers every path and builds
	/// new arrays. Any array reference taken before that call keeps pointing at the old array.
	/// </summary>
	public static void initLevel()
	{
		// The three inventory items sit under numbered slot segments, in the order 000, 001, 002:
		// key, lever, then golden part. Each later path in this method begins with "rootObject",
		// which is also registered as an element of its own.
		LevelBase7.itemKey = LevelBase.registerElement("inventorySlot.000/itemKey");
		LevelBase7.itemLever = LevelBase.registerElement("inventorySlot.001/itemLever");
		LevelBase7.itemGoldenpart = LevelBase.registerElement("inventorySlot.002/itemGoldenpart");
		LevelBase7.rootObject = LevelBase.registerElement("rootObject");
		// Every path below spells out its full chain of parents. If a segment is renamed in the
		// scene, every path that passes through it has to change too. For example, renaming
		// "CageRotationBase" touches more than seventy of these strings.
		LevelBase7.CageBaseEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty");
		LevelBase7.baseRotation = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation");
		// A "#" suffix such as "#area" or "#collisionConvex" is part of the segment text. A child
		// of a tagged segment must repeat the tag in its own path. The Simon glows, the
		// clock-number zooms and the key show this below.
		LevelBase7.baseRotationCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
		LevelBase7.CageRotationBase = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase");
		LevelBase7.gem1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1#collisionConvex");
		LevelBase7.gem1Zoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom1#area");
		LevelBase7.gem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem2#collisionConvex");
		LevelBase7.gem1Zoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom2#area");
		LevelBase7.Cube = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cube");
		// The two doors share the parent segment "Cylinder.014". They are collected into doorList
		// later, door1 first.
		LevelBase7.door1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.014/door1");
		LevelBase7.door2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.014/door2");
		LevelBase7.empPlacePiece = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPlacePiece");
		// The piece placement, the key pickup and the six door circles all hang under
		// "empPlacePiece/Circle.000". They share that prefix, so moving that subtree in the scene
		// means editing all of these strings together.
		LevelBase7.piecePlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPlacePiece/Circle.000/piecePlaced");
		LevelBase7.piecePlacement = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPlacePiece/Circle.000/piecePlacement#area");
		LevelBase7.keyPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPlacePiece/Circle.000/keyPickup#area");
		// The key is registered as a child of the "keyPickup#area" segment, so its path carries
		// that tag as well.
		LevelBase7.key = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPlacePiece/Circle.000/keyPickup#area/key");
		LevelBase7.doorCircle6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPlacePiece/Circle.000/doorCircle6");
		LevelBase7.doorCircle5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPlacePiece/Circle.000/doorCircle5");
		LevelBase7.doorCircle4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPlacePiece/Circle.000/doorCircle4");
		LevelBase7.doorCircle3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPlacePiece/Circle.000/doorCircle3");
		LevelBase7.doorCircle2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPlacePiece/Circle.000/doorCircle2");
		LevelBase7.doorCircle1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPlacePiece/Circle.000/doorCircle1");
		// The Simon buttons are registered in the order 3, 2, 1, 5, 4, which matches the field
		// declarations. The arrays rebuild them in 1 to 5 order. Each glow path is its button's
		// path plus one more segment.
		LevelBase7.Simon3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Circle.028/Simon3#collisionMesh");
		LevelBase7.SimonGlow3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Circle.028/Simon3#collisionMesh/SimonGlow3");
		LevelBase7.Simon2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Circle.028/Simon2#collisionMesh");
		LevelBase7.SimonGlow2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Circle.028/Simon2#collisionMesh/SimonGlow2");
		LevelBase7.Simon1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Circle.028/Simon1#collisionMesh");
		LevelBase7.SimonGlow1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Circle.028/Simon1#collisionMesh/SimonGlow1");
		LevelBase7.Simon5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Circle.028/Simon5#collisionMesh");
		LevelBase7.SimonGlow5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Circle.028/Simon5#collisionMesh/SimonGlow5");
		LevelBase7.Simon4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Circle.028/Simon4#collisionMesh");
		LevelBase7.SimonGlow4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Circle.028/Simon4#collisionMesh/SimonGlow4");
		// PentaPickup and LockhandlePickup use different collision tags: convex here, sphere
		// further down.
		LevelBase7.PentaPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/PentaPickup#collisionConvex");
		// Clock numbers and their zoom areas are registered as pairs. Each zoom path is the
		// number's own path, tag included, plus one segment. For example, ClockNumberZoom4 extends
		// "ClockNumber4#collisionBox".
		LevelBase7.ClockNumber4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/ClockNumber4#collisionBox");
		LevelBase7.ClockNumberZoom4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/ClockNumber4#collisionBox/ClockNumberZoom4#area");
		LevelBase7.ClockNumber2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/ClockNumber2#collisionBox");
		LevelBase7.ClockNumberZoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/ClockNumber2#collisionBox/ClockNumberZoom2#area");
		LevelBase7.ClockNumber3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/ClockNumber3#collisionBox");
		LevelBase7.ClockNumberZoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/ClockNumber3#collisionBox/ClockNumberZoom3#area");
		// The pendulum holder and the pendulum are siblings under "Empty.007", not parent and
		// child. Only the pendulum carries a collision tag.
		LevelBase7.ClockPendulumHolder = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/ClockPendulumHolder");
		LevelBase7.ClockPendulum = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/ClockPendulum#collisionConvex");
		LevelBase7.Plane = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/Plane");
		// The five clock empties are registered in the order 5, 4, 3, 1, 2. ClockEmptyList later
		// reorders them to 1 through 5.
		LevelBase7.ClockEmpty5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/ClockEmpty5");
		LevelBase7.ClockEmpty4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/ClockEmpty4");
		LevelBase7.ClockEmpty3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/ClockEmpty3");
		LevelBase7.ClockEmpty1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/ClockEmpty1");
		LevelBase7.ClockEmpty2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/ClockEmpty2");
		LevelBase7.ClockNumber1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/ClockNumber1#collisionBox");
		LevelBase7.ClockNumberZoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.007/ClockNumber1#collisionBox/ClockNumberZoom1#area");
		LevelBase7.LockhandlePickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/LockhandlePickup#collisionSphere");
		LevelBase7.cageFloor = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor");
		// The three zoom areas and the four camera points all hang under cageFloor. They share
		// that parent segment.
		LevelBase7.simonZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/simonZoom#area");
		LevelBase7.fiveSidesZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/fiveSidesZoom#area");
		LevelBase7.clockZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/clockZoom#area");
		LevelBase7.camCenter = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/camCenter");
		LevelBase7.camSimon = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/camSimon");
		LevelBase7.camFiveSides = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/camFiveSides");
		LevelBase7.camClock = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/camClock");
		LevelBase7.Cylinder = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/Cylinder");
		LevelBase7.note = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/note#collisionBox");
		LevelBase7.Doors = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex");
		LevelBase7.keyZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/keyZoom#area");
		LevelBase7.centerZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/centerZoom#area");
		// LockMainRotator is nested inside the "Doors#collisionConvex" segment. The key slot, the
		// rotator, the handle parts and all six shells are nested under LockMainRotator.
		LevelBase7.LockMainRotator = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/LockMainRotator");
		LevelBase7.keyPlacement = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/LockMainRotator/keyPlacement#area");
		LevelBase7.keyEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/LockMainRotator/keyEmpty");
		// keyPlaced sits one level below keyEmpty, not directly under LockMainRotator. Its path
		// therefore has two untagged segments before it.
		LevelBase7.keyPlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/LockMainRotator/keyEmpty/keyPlaced#collisionBox");
		LevelBase7.LockRotator1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/LockMainRotator/LockRotator1#collisionConvex");
		LevelBase7.LockHandleRotator = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/LockMainRotator/LockHandleRotator#collisionConvex");
		// The handle path runs through two tagged segments: the rotator's "#collisionConvex" and
		// then its own "#collisionBox".
		LevelBase7.LockHandle = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/LockMainRotator/LockHandleRotator#collisionConvex/LockHandle#collisionBox");
		LevelBase7.LockShell2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/LockMainRotator/LockShell2");
		LevelBase7.LockShell4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/LockMainRotator/LockShell4");
		LevelBase7.LockShell6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/LockMainRotator/LockShell6");
		LevelBase7.LockShell5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/LockMainRotator/LockShell5");
		LevelBase7.LockShell3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/LockMainRotator/LockShell3");
		LevelBase7.LockShell1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/LockMainRotator/LockShell1");
		// This is the only path here with a second suffix after a "|". The whole string, including
		// "|insidecollider", goes to registerElement unchanged.
		LevelBase7.cageInsideCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageInsideCollider#area|insidecollider");
		LevelBase7.camKey = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camKey");
		LevelBase7.camWholeCage = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWholeCage");
		LevelBase7.gem3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem3#collisionConvex");
		LevelBase7.gem1Zoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom3#area");
		// CageBaseStatic is a sibling of CageBaseEmpty under rootObject. The six helloCage objects
		// and hiddenBase therefore sit outside the "CageRotationBase" subtree, unlike nearly
		// everything above.
		LevelBase7.CageBaseStatic = LevelBase.registerElement("rootObject/CageBaseStatic");
		LevelBase7.helloCage1 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage1");
		LevelBase7.helloCage2 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage2");
		LevelBase7.helloCage3 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage3");
		LevelBase7.helloCage4 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage4");
		LevelBase7.helloCage5 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage5");
		LevelBase7.helloCage6 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage6");
		LevelBase7.hiddenBase = LevelBase.registerElement("rootObject/CageBaseStatic/hiddenBase");
		// cageBlack and topMask hang directly under rootObject, with no cage parent segment.
		LevelBase7.cageBlack = LevelBase.registerElement("rootObject/cageBlack");
		LevelBase7.topMask = LevelBase.registerElement("rootObject/topMask");
		// Each array copies the field values as they stand at this point. If a field is reassigned
		// later, its array slot still holds the old value. Index 0 holds element 1, so
		// SimonGlowList[2] is SimonGlow3.
		LevelBase7.SimonGlowList = new Element[]
		{
			LevelBase7.SimonGlow1,
			LevelBase7.SimonGlow2,
			LevelBase7.SimonGlow3,
			LevelBase7.SimonGlow4,
			LevelBase7.SimonGlow5
		};
		// Only two doors, so valid indices are 0 and 1.
		LevelBase7.doorList = new Element[]
		{
			LevelBase7.door1,
			LevelBase7.door2
		};
		// The gems are ordered 1 to 3 to line up with gem1ZoomList. For example, gemList[1] is
		// gem2 and gem1ZoomList[1] is gem1Zoom2.
		LevelBase7.gemList = new Element[]
		{
			LevelBase7.gem1,
			LevelBase7.gem2,
			LevelBase7.gem3
		};
		// The six helloCage objects are listed in numeric order, 1 through 6.
		LevelBase7.helloCageList = new Element[]
		{
			LevelBase7.helloCage1,
			LevelBase7.helloCage2,
			LevelBase7.helloCage3,
			LevelBase7.helloCage4,
			LevelBase7.helloCage5,
			LevelBase7.helloCage6
		};
		// The shells are registered in the order 2, 4, 6, 5, 3, 1 but listed 1 to 6, so
		// LockShellList[0] is LockShell1.
		LevelBase7.LockShellList = new Element[]
		{
			LevelBase7.LockShell1,
			LevelBase7.LockShell2,
			LevelBase7.LockShell3,
			LevelBase7.LockShell4,
			LevelBase7.LockShell5,
			LevelBase7.LockShell6
		};
		// Same order as SimonGlowList, so the same index picks a button and the glow registered
		// under it. For example, index 4 gives Simon5 and SimonGlow5.
		LevelBase7.SimonList = new Element[]
		{
			LevelBase7.Simon1,
			LevelBase7.Simon2,
			LevelBase7.Simon3,
			LevelBase7.Simon4,
			LevelBase7.Simon5
		};
		// The empties are rebuilt in numeric order from their mixed registration order.
		// ClockEmptyList[3] is ClockEmpty4.
		LevelBase7.ClockEmptyList = new Element[]
		{
			LevelBase7.ClockEmpty1,
			LevelBase7.ClockEmpty2,
			LevelBase7.ClockEmpty3,
			LevelBase7.ClockEmpty4,
			LevelBase7.ClockEmpty5
		};
		// gem1Zoom3 is registered last, near gem3, yet it still lands at index 2 here, beside
		// gemList[2].
		LevelBase7.gem1ZoomList = new Element[]
		{
			LevelBase7.gem1Zoom1,
			LevelBase7.gem1Zoom2,
			LevelBase7.gem1Zoom3
		};
		// Four entries, with indices aligned with ClockNumberZoomList. ClockNumberList[0] is
		// ClockNumber1, registered after the other three.
		LevelBase7.ClockNumberList = new Element[]
		{
			LevelBase7.ClockNumber1,
			LevelBase7.ClockNumber2,
			LevelBase7.ClockNumber3,
			LevelBase7.ClockNumber4
		};
		// The door circles are registered in the order 6 down to 1 but listed 1 to 6, so
		// doorCircleList[5] is doorCircle6.
		LevelBase7.doorCircleList = new Element[]
		{
			LevelBase7.doorCircle1,
			LevelBase7.doorCircle2,
			LevelBase7.doorCircle3,
			LevelBase7.doorCircle4,
			LevelBase7.doorCircle5,
			LevelBase7.doorCircle6
		};
		// Each zoom here is the registered child of the number at the same index in
		// ClockNumberList.
		LevelBase7.ClockNumberZoomList = new Element[]
		{
			LevelBase7.ClockNumberZoom1,
			LevelBase7.ClockNumberZoom2,
			LevelBase7.ClockNumberZoom3,
			LevelBase7.ClockNumberZoom4
		};
		// A one-element array, so index 0 is its only valid slot.
		LevelBase7.LockRotatorList = new Element[]
		{
			LevelBase7.LockRotator1
		};
	}

	/// <summary>
	/// These three item fields are filled from the inventory slot paths, unlike the fields that
	/// follow, which all come from paths under rootObject.
	/// </summary>
	public static Element itemKey;

	public static Element itemLever;

	public static Element itemGoldenpart;

	public static Element rootObject;

	public static Element CageBaseEmpty;

	public static Element baseRotation;

	public static Element baseRotationCollider;

	/// <summary>
	/// Parent segment of most elements in this class, including the gems, doors, Simon buttons,
	/// clock parts, lock parts and cameras.
	/// </summary>
	public static Element CageRotationBase;

	public static Element gem1;

	public static Element gem1Zoom1;

	public static Element gem2;

	public static Element gem1Zoom2;

	public static Element Cube;

	public static Element door1;

	public static Element door2;

	public static Element empPlacePiece;

	public static Element piecePlaced;

	public static Element piecePlacement;

	public static Element keyPickup;

	public static Element key;

	public static Element doorCircle6;

	public static Element doorCircle5;

	public static Element doorCircle4;

	public static Element doorCircle3;

	public static Element doorCircle2;

	public static Element doorCircle1;

	public static Element Simon3;

	public static Element SimonGlow3;

	public static Element Simon2;

	public static Element SimonGlow2;

	public static Element Simon1;

	public static Element SimonGlow1;

	public static Element Simon5;

	public static Element SimonGlow5;

	public static Element Simon4;

	public static Element SimonGlow4;

	public static Element PentaPickup;

	public static Element ClockNumber4;

	public static Element ClockNumberZoom4;

	public static Element ClockNumber2;

	public static Element ClockNumberZoom2;

	public static Element ClockNumber3;

	public static Element ClockNumberZoom3;

	public static Element ClockPendulumHolder;

	public static Element ClockPendulum;

	public static Element Plane;

	public static Element ClockEmpty5;

	public static Element ClockEmpty4;

	public static Element ClockEmpty3;

	public static Element ClockEmpty1;

	public static Element ClockEmpty2;

	public static Element ClockNumber1;

	public static Element ClockNumberZoom1;

	public static Element LockhandlePickup;

	public static Element cageFloor;

	public static Element simonZoom;

	public static Element fiveSidesZoom;

	public static Element clockZoom;

	public static Element camCenter;

	public static Element camSimon;

	public static Element camFiveSides;

	public static Element camClock;

	public static Element Cylinder;

	public static Element note;

	public static Element Doors;

	public static Element keyZoom;

	public static Element centerZoom;

	public static Element LockMainRotator;

	public static Element keyPlacement;

	public static Element keyEmpty;

	public static Element keyPlaced;

	public static Element LockRotator1;

	public static Element LockHandleRotator;

	public static Element LockHandle;

	public static Element LockShell2;

	public static Element LockShell4;

	public static Element LockShell6;

	public static Element LockShell5;

	public static Element LockShell3;

	public static Element LockShell1;

	public static Element cageInsideCollider;

	public static Element camKey;

	public static Element camWholeCage;

	public static Element gem3;

	public static Element gem1Zoom3;

	public static Element CageBaseStatic;

	public static Element helloCage1;

	public static Element helloCage2;

	public static Element helloCage3;

	public static Element helloCage4;

	public static Element helloCage5;

	public static Element helloCage6;

	public static Element hiddenBase;

	public static Element cageBlack;

	public static Element topMask;

	/// <summary>
	/// Each array field stays null until initLevel assigns it.
	/// </summary>
	public static Element[] SimonGlowList;

	public static Element[] doorList;

	public static Element[] gemList;

	public static Element[] helloCageList;

	public static Element[] LockShellList;

	public static Element[] SimonList;

	public static Element[] ClockEmptyList;

	public static Element[] gem1ZoomList;

	public static Element[] ClockNumberList;

	public static Element[] doorCircleList;

	public static Element[] ClockNumberZoomList;

	public static Element[] LockRotatorList;

	// Hint indices for Game.currentPuzzle, in the order Level7 solves the steps.
	public const int warningObjSimon = 0;

	/// <summary>
	/// The six constants run from 0 to 5 without gaps, one per hint step.
	/// </summary>
	public const int warningObjStarPlacement = 1;

	public const int warningObjClock = 2;

	public const int warningObjHandle = 3;

	public const int warningObjNumbers = 4;

	/// <summary>
	/// Highest index of the set: a table indexed by these constants needs six entries.
	/// </summary>
	public const int warningObjDoor = 5;
}
