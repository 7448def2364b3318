/*
 * Binds this level's scene objects to static Element fields by path and then groups numbered
 * objects into arrays. initLevel passes each path to LevelBase.registerElement and stores what it
 * returns, so every field and array keeps its default value until initLevel has run. Each path
 * lists its ancestors from rootObject down, separated by '/', and some segments carry a '#' or '|'
 * suffix. The arrays are built only after all single fields are assigned, because they copy the
 * values the fields hold at that moment.
 */
using UnityEngine;


/// <summary>
/// Holds no instance state: every member is static, and initLevel is the only method, filling all
/// of it in one pass.
/// </summary>
public class LevelBase3 : LevelBase
{
	/// <summary>
	/// The six item fields are filled from paths under numbered inventory slots, from
	/// inventorySlot.000 for itemKey to inventorySlot.005 for itemCenterDoorKey.
	/// </summary>
	public static Element itemCenterDoorKey;
	public static Element itemStarKey;
	public static Element itemTriangle2;
	public static Element itemPuzzlePiece;
	public static Element itemTriangle1;
	public static Element itemKey;
	/// <summary>
	/// Top of the registered hierarchy: every non-inventory path below begins with "rootObject".
	/// </summary>
	public static Element rootObject;
	/// <summary>
	/// Parent segment for most paths in this level; anything registered under
	/// CageBaseEmpty/CageRotationBase has both names in its string.
	/// </summary>
	public static Element CageBaseEmpty;
	public static Element baseRotation;
	public static Element baseRotationCollider;
	public static Element CageRotationBase;
	public static Element gem3;
	public static Element gem1Zoom3;
	public static Element gem2;
	public static Element gem1Zoom2;
	public static Element centerDoorKey;
	public static Element camStar;
	public static Element drawersZoom;
	public static Element cupboardZoom;
	public static Element puzzleZoom;
	public static Element centerZoom;
	public static Element keyZoom;
	public static Element camKey;
	public static Element camCenter;
	public static Element camDrawers;
	public static Element camCupboard;
	public static Element cupboardDoor1;
	public static Element cupboardDoor2;
	public static Element trianglePiece1;
	public static Element doorSlide2;
	public static Element doorSlide1;
	public static Element rightBoxTopRotator;
	public static Element rightBoxBottomRotator;
	public static Element empRightBox;
	/// <summary>
	/// Each puzzlePieceN is registered at a path one level below puzzlePieceParentN, so the two
	/// fields with the same number form a parent and child pair.
	/// </summary>
	public static Element puzzlePieceParent6;
	public static Element puzzlePiece6;
	public static Element puzzlePieceParent3;
	public static Element puzzlePiece3;
	public static Element puzzlePieceParent2;
	public static Element puzzlePiece2;
	public static Element puzzlePieceParent9;
	public static Element puzzlePiece9;
	public static Element puzzlePieceParent8;
	public static Element puzzlePiece8;
	public static Element puzzlePieceParent5;
	public static Element puzzlePiece5;
	public static Element puzzlePieceParent4;
	public static Element puzzlePiece4;
	public static Element puzzlePieceParent1;
	public static Element puzzlePiece1;
	public static Element rightBox;
	public static Element doorStar2;
	public static Element doorStar3;
	public static Element doorStar5;
	public static Element doorStar4;
	public static Element doorStar6;
	public static Element doorPuzzle2;
	public static Element doorPuzzle1;
	public static Element empKeyDoor;
	public static Element empBottomTriangleHolder;
	public static Element bottomTriangleHolder;
	public static Element empTopTriangleHolder;
	public static Element topTriangleHolder;
	public static Element starKey;
	public static Element topTriangle;
	public static Element bottomTriangle;
	public static Element keyPickup;
	public static Element Key;
	public static Element doorStar1;
	public static Element puzzlePieceParent7;
	public static Element puzzlePiece7;
	public static Element empLeftBox;
	public static Element rotatingDoor;
	public static Element leftBox;
	public static Element trianglePiece2;
	public static Element empLevers;
	public static Element lever4;
	public static Element leverUse4;
	public static Element lever3;
	public static Element leverUse3;
	public static Element lever2;
	public static Element leverUse2;
	public static Element lever1;
	public static Element leverUse1;
	public static Element empStarKeyPlacer;
	public static Element starKeyPlacer;
	public static Element empStarKeyPlaced;
	public static Element starKeyPlaced;
	public static Element empMovingTubes;
	public static Element movingTube3;
	public static Element movingTube4;
	public static Element movingTube2;
	public static Element movingTube1;
	public static Element Cylinder;
	public static Element leftBoxTopRotator;
	public static Element leftBoxBottomRotator;
	public static Element cageFloor;
	public static Element note;
	public static Element Doors;
	public static Element keySolved;
	public static Element LockCollider;
	public static Element empMainDoorPuzzle;
	public static Element empDoorFront;
	public static Element doorFrontTop;
	public static Element doorFrontBottom;
	public static Element mainDoorPuzzle;
	public static Element puzzlePieceMissing;
	public static Element empMainDoorRotator;
	public static Element mainDoorRotator;
	public static Element mainDoorItemRotator;
	public static Element keyEmpty;
	public static Element camPuzzle;
	public static Element starZoom;
	public static Element cageInsideCollider;
	public static Element camWholeCage;
	public static Element gem1;
	public static Element gem1Zoom1;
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
	/// Each array is built at the end of initLevel from fields that share a base name, in ascending
	/// number order, so index 0 holds the element numbered 1.
	/// </summary>
	public static Element[] puzzlePieceList;
	public static Element[] leverUseList;
	public static Element[] doorStarList;
	public static Element[] trianglePieceList;
	public static Element[] cupboardDoorList;
	public static Element[] helloCageList;
	public static Element[] leverList;
	public static Element[] itemTriangleList;
	public static Element[] movingTubeList;
	public static Element[] puzzlePieceParentList;
	public static Element[] gemList;
	public static Element[] gem1ZoomList;
	public static Element[] doorPuzzleList;
	public static Element[] doorSlideList;
	/// <summary>
	/// Must run before any field or array of this class is read; it assigns every static field
	/// once, in declaration-independent order, and ends by building the arrays from those fields.
	/// </summary>
	public static void initLevel()
	{
		// Inventory items are registered in descending slot order here (.005 down to .000), but
		// only the path text decides which slot each field refers to.
		LevelBase3.itemCenterDoorKey = LevelBase.registerElement("inventorySlot.005/itemCenterDoorKey");
		LevelBase3.itemStarKey = LevelBase.registerElement("inventorySlot.004/itemStarKey");
		LevelBase3.itemTriangle2 = LevelBase.registerElement("inventorySlot.003/itemTriangle2");
		LevelBase3.itemPuzzlePiece = LevelBase.registerElement("inventorySlot.001/itemPuzzlePiece");
		LevelBase3.itemTriangle1 = LevelBase.registerElement("inventorySlot.002/itemTriangle1");
		LevelBase3.itemKey = LevelBase.registerElement("inventorySlot.000/itemKey");
		// Registered on its own before its descendants, although each child path spells out its
		// full ancestry and does not depend on this field.
		rootObject = LevelBase.registerElement("rootObject");
		CageBaseEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty");
		baseRotation = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation");
		// The "#area" suffix belongs to the segment name, so any child registered below such a
		// node has to repeat it, as the puzzle piece paths do.
		baseRotationCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
		CageRotationBase = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase");
		gem3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem3#collisionConvex");
		gem1Zoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom3#area");
		gem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem2#collisionConvex");
		gem1Zoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom2#area");
		// Suffixes vary between "#area", "#collisionBox" and "#collisionConvex"; the exact text
		// must match the scene name, since the path string is the only link passed to
		// registerElement.
		centerDoorKey = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/centerDoorKey#collisionBox");
		camStar = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camStar");
		drawersZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/drawersZoom#area");
		cupboardZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cupboardZoom#area");
		puzzleZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/puzzleZoom#area");
		centerZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/centerZoom#area");
		keyZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/keyZoom#area");
		camKey = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camKey");
		camCenter = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camCenter");
		camDrawers = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camDrawers");
		camCupboard = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camCupboard");
		// Cylinder.001 appears only as a path segment; no field holds it, so the two cupboard
		// doors are reached only through their own fields or cupboardDoorList.
		cupboardDoor1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.001/cupboardDoor1#collisionBox");
		cupboardDoor2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.001/cupboardDoor2#collisionBox");
		trianglePiece1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/trianglePiece1#collisionConvex");
		// doorSlide2 is registered as the parent, and doorSlide1 sits one level below it, even
		// though doorSlideList puts doorSlide1 first.
		doorSlide2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.002/doorSlide2");
		doorSlide1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.002/doorSlide2/doorSlide1#collisionBox");
		rightBoxTopRotator = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/rightBoxTopRotator");
		rightBoxBottomRotator = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/rightBoxBottomRotator");
		empRightBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox");
		// The right box's puzzle parents are registered in the order 6, 3, 2, 9, 8, 5, 4, 1 with 7
		// much later; puzzlePieceParentList and puzzlePieceList reorder them by number.
		puzzlePieceParent6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent6#area");
		// The child path repeats "puzzlePieceParent6#area", suffix included, so renaming a parent
		// means editing its own path and its child's path together.
		puzzlePiece6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent6#area/puzzlePiece6");
		puzzlePieceParent3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent3#area");
		puzzlePiece3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent3#area/puzzlePiece3");
		puzzlePieceParent2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent2#area");
		puzzlePiece2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent2#area/puzzlePiece2");
		puzzlePieceParent9 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent9#area");
		puzzlePiece9 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent9#area/puzzlePiece9");
		puzzlePieceParent8 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent8#area");
		puzzlePiece8 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent8#area/puzzlePiece8");
		puzzlePieceParent5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent5#area");
		puzzlePiece5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent5#area/puzzlePiece5");
		puzzlePieceParent4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent4#area");
		puzzlePiece4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent4#area/puzzlePiece4");
		puzzlePieceParent1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent1#area");
		puzzlePiece1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent1#area/puzzlePiece1");
		// rightBox is a sibling of the puzzle parents under empRightBox, and the star doors,
		// puzzle doors, triangle holders, starKey and Key below all sit under it.
		rightBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox");
		// Star doors are registered as 2, 3, 5, 4, 6 here and doorStar1 further down; doorStarList
		// restores the order 1 to 6.
		doorStar2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/doorStar2");
		doorStar3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/doorStar3");
		doorStar5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/doorStar5");
		doorStar4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/doorStar4");
		doorStar6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/doorStar6");
		doorPuzzle2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/doorPuzzle2");
		doorPuzzle1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/doorPuzzle1");
		empKeyDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/empKeyDoor");
		// Each triangle holder is registered as an empty parent first and then its collision child
		// one level below it.
		empBottomTriangleHolder = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/empBottomTriangleHolder");
		bottomTriangleHolder = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/empBottomTriangleHolder/bottomTriangleHolder#collisionConvex");
		empTopTriangleHolder = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/empTopTriangleHolder");
		topTriangleHolder = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/empTopTriangleHolder/topTriangleHolder#collisionConvex");
		starKey = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/starKey#collisionBox");
		topTriangle = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/topTriangle#area");
		bottomTriangle = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/bottomTriangle#area");
		keyPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/keyPickup#area");
		Key = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/Key");
		// Same parent path as the other star doors, so its later position here changes nothing
		// about where it sits in the hierarchy.
		doorStar1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/rightBox/doorStar1");
		// Shares the empRightBox parent with the other eight puzzle parents, so all nine puzzle
		// pieces hang under the same empRightBox node.
		puzzlePieceParent7 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent7#area");
		puzzlePiece7 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRightBox/puzzlePieceParent7#area/puzzlePiece7");
		// The left box group starts here: rotatingDoor, leftBox, the levers, the star key placer
		// and the moving tubes all have empLeftBox in their paths.
		empLeftBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox");
		rotatingDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/rotatingDoor");
		leftBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/leftBox");
		trianglePiece2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/leftBox/trianglePiece2#collisionConvex");
		empLevers = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empLevers");
		// Each leverUseN is a child of leverN, so leverList and leverUseList line up by index:
		// leverList[0] is lever1 and leverUseList[0] is its child leverUse1.
		lever4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empLevers/lever4");
		leverUse4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empLevers/lever4/leverUse4#area");
		lever3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empLevers/lever3");
		leverUse3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empLevers/lever3/leverUse3#area");
		lever2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empLevers/lever2");
		leverUse2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empLevers/lever2/leverUse2#area");
		lever1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empLevers/lever1");
		leverUse1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empLevers/lever1/leverUse1#area");
		empStarKeyPlacer = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empStarKeyPlacer");
		starKeyPlacer = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empStarKeyPlacer/starKeyPlacer#collisionConvex");
		// These two paths run through "starKeyPlacer#collisionConvex", so starKeyPlaced is three
		// levels below empStarKeyPlacer, with empStarKeyPlaced between it and starKeyPlacer.
		empStarKeyPlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empStarKeyPlacer/starKeyPlacer#collisionConvex/empStarKeyPlaced");
		starKeyPlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empStarKeyPlacer/starKeyPlacer#collisionConvex/empStarKeyPlaced/starKeyPlaced#collisionBox");
		empMovingTubes = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empMovingTubes");
		// Tubes are registered in the order 3, 4, 2, 1; movingTubeList puts them in the order 1 to
		// 4.
		movingTube3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empMovingTubes/movingTube3");
		movingTube4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empMovingTubes/movingTube4");
		movingTube2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empMovingTubes/movingTube2");
		movingTube1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empLeftBox/empMovingTubes/movingTube1");
		// Plain "Cylinder" is registered as a field; the numbered Cylinder segments in other paths
		// are separate names and have no fields of their own.
		Cylinder = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder");
		leftBoxTopRotator = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/leftBoxTopRotator");
		leftBoxBottomRotator = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/leftBoxBottomRotator");
		cageFloor = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor");
		// note is reached through Cylinder.030, a segment with no field, so its path string is the
		// only record of that parent.
		note = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/note#collisionBox");
		Doors = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors");
		// keySolved and LockCollider are direct children of Doors, while the main door puzzle
		// objects sit one level deeper under empMainDoorPuzzle.
		keySolved = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/keySolved#collisionBox");
		LockCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/LockCollider#area");
		empMainDoorPuzzle = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empMainDoorPuzzle");
		empDoorFront = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empMainDoorPuzzle/empDoorFront");
		doorFrontTop = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empMainDoorPuzzle/empDoorFront/doorFrontTop");
		doorFrontBottom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empMainDoorPuzzle/empDoorFront/doorFrontBottom");
		mainDoorPuzzle = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empMainDoorPuzzle/mainDoorPuzzle");
		puzzlePieceMissing = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empMainDoorPuzzle/mainDoorPuzzle/puzzlePieceMissing#collisionConvex");
		empMainDoorRotator = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empMainDoorPuzzle/empMainDoorRotator");
		// This segment's suffix is "#collisionBox.001", not "#collisionBox"; mainDoorItemRotator's
		// path repeats that exact text as its parent.
		mainDoorRotator = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empMainDoorPuzzle/empMainDoorRotator/mainDoorRotator#collisionBox.001");
		mainDoorItemRotator = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empMainDoorPuzzle/empMainDoorRotator/mainDoorRotator#collisionBox.001/mainDoorItemRotator#collisionBox");
		keyEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/keyEmpty");
		camPuzzle = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camPuzzle");
		starZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/starZoom#area");
		// The only path here with a '|' part after its '#' suffix; the whole string, including
		// "|insidecollider", is what registerElement receives.
		cageInsideCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageInsideCollider#area|insidecollider");
		camWholeCage = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWholeCage");
		gem1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1#collisionConvex");
		gem1Zoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom1#area");
		// CageBaseStatic is a sibling of CageBaseEmpty directly under rootObject, so the six
		// helloCage objects and hiddenBase are outside the CageRotationBase branch.
		CageBaseStatic = LevelBase.registerElement("rootObject/CageBaseStatic");
		helloCage1 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage1");
		helloCage2 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage2");
		helloCage3 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage3");
		helloCage4 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage4");
		helloCage5 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage5");
		helloCage6 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage6");
		hiddenBase = LevelBase.registerElement("rootObject/CageBaseStatic/hiddenBase");
		// cageBlack and topMask are also direct children of rootObject, outside both cage base
		// branches.
		cageBlack = LevelBase.registerElement("rootObject/cageBlack");
		topMask = LevelBase.registerElement("rootObject/topMask");
		// Nine pieces, indices 0 to 8; puzzlePieceList[i] is the child of
		// puzzlePieceParentList[i], for example index 5 holds puzzlePiece6 under
		// puzzlePieceParent6.
		puzzlePieceList = new Element[]{puzzlePiece1,puzzlePiece2,puzzlePiece3,puzzlePiece4,puzzlePiece5,puzzlePiece6,puzzlePiece7,puzzlePiece8,puzzlePiece9};
		// Four entries that match leverList index for index; each entry is the "#area" child of
		// the lever at the same index.
		leverUseList = new Element[]{leverUse1,leverUse2,leverUse3,leverUse4};
		// Six star doors in numeric order, so doorStarList[0] is doorStar1, registered last of the
		// group, and doorStarList[5] is doorStar6.
		doorStarList = new Element[]{doorStar1,doorStar2,doorStar3,doorStar4,doorStar5,doorStar6};
		// Two entries from different branches: trianglePiece1 lies directly under
		// CageRotationBase, trianglePiece2 under empLeftBox/leftBox.
		trianglePieceList = new Element[]{trianglePiece1,trianglePiece2};
		// Both doors share the Cylinder.001 parent segment; index 0 is cupboardDoor1.
		cupboardDoorList = new Element[]{cupboardDoor1,cupboardDoor2};
		// Six entries, all direct children of CageBaseStatic, in numeric order.
		helloCageList = new Element[]{helloCage1,helloCage2,helloCage3,helloCage4,helloCage5,helloCage6};
		// Built from the parent lever objects, not their use areas; leverUseList holds the
		// children at the same indices.
		leverList = new Element[]{lever1,lever2,lever3,lever4};
		// Index 0 is itemTriangle1 from inventorySlot.002 and index 1 is itemTriangle2 from
		// inventorySlot.003, so the array order follows both the number and the slot.
		itemTriangleList = new Element[]{itemTriangle1,itemTriangle2};
		// Four tubes in numeric order even though they were registered 3, 4, 2, 1.
		movingTubeList = new Element[]{movingTube1,movingTube2,movingTube3,movingTube4};
		// Parallel to puzzlePieceList: the same index picks a parent and the piece one level below
		// it, and the parent paths are the ones ending in "#area".
		puzzlePieceParentList = new Element[]{puzzlePieceParent1,puzzlePieceParent2,puzzlePieceParent3,puzzlePieceParent4,puzzlePieceParent5,puzzlePieceParent6,puzzlePieceParent7,puzzlePieceParent8,puzzlePieceParent9};
		// Three gems, all direct children of CageRotationBase; index 0 is gem1.
		gemList = new Element[]{gem1,gem2,gem3};
		// Parallel to gemList by number: gem1ZoomList[1] is gem1Zoom2, which shares index 1 with
		// gem2.
		gem1ZoomList = new Element[]{gem1Zoom1,gem1Zoom2,gem1Zoom3};
		// Index 0 is doorPuzzle1 and index 1 is doorPuzzle2, both children of rightBox.
		doorPuzzleList = new Element[]{doorPuzzle1,doorPuzzle2};
		// doorSlide1 comes first although its path nests it under doorSlide2, so index 0 is the
		// child and index 1 the parent.
		doorSlideList = new Element[]{doorSlide1,doorSlide2};
	}
}
