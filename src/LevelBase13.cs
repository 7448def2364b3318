/*
 * Binds one level's named scene objects to static fields by passing a slash-separated path string
 * to LevelBase.registerElement. It then groups the numbered objects into arrays. All state is
 * public and static, so every reader shares one copy. Each field and array stays null until
 * initLevel runs. Inside initLevel every single-object registration comes first and the arrays are
 * built last, because an array literal copies the fields' current values. Arrays are sorted by the
 * numeral in each name, so index i holds the object numbered i + 1.
 */
using UnityEngine;

/// <summary>
/// Every member is static, so the class is used through its type name rather than an instance.
/// Calling initLevel again reassigns each field and replaces each array with a new one, while
/// arrays fetched earlier keep the values they were built with.
/// </summary>
public class LevelBase13 : LevelBase {

	/// <summary>
	/// The four item fields come from paths whose first segment is an inventory slot rather than
	/// rootObject, so they sit outside the rootObject hierarchy. Their slot numbers do not follow
	/// the order the fields are declared in.
	/// </summary>
	public static Element itemLever;
	public static Element itemTri;
	public static Element itemFour;
	public static Element itemKey;
	/// <summary>
	/// Top of the registered tree; every path below except the four inventory paths begins with its
	/// name, so renaming it means editing each of those strings.
	/// </summary>
	public static Element rootObject;
	public static Element CageBaseEmpty;
	public static Element baseRotation;
	public static Element camCircle2;
	public static Element baseRotationCollider;
	public static Element CageRotationBase;
	public static Element gem2;
	public static Element gem1Zoom2;
	public static Element gem3;
	public static Element gem1Zoom3;
	public static Element empDoorCam;
	public static Element camLock;
	public static Element circle2Zoom;
	public static Element sixZoom;
	public static Element triZoom;
	public static Element squareZoom;
	public static Element circleZoom;
	public static Element camTri;
	public static Element camSix;
	public static Element camSquare;
	public static Element lockTop;
	public static Element lockBottom;
	public static Element keyHit;
	public static Element keyEmpty;
	public static Element keySolved;
	public static Element lockZoom;
	public static Element empCube;
	public static Element cubeRotZoom7;
	public static Element cubeRotZoom8;
	public static Element cubeRotZoom5;
	public static Element cubeRotZoom3;
	public static Element cubeRotZoom2;
	public static Element cubeRotZoom6;
	public static Element cubeRotZoom4;
	public static Element cubeRotZoom1;
	public static Element doorEnd2;
	public static Element doorEnd4;
	public static Element doorEnd1;
	public static Element empHelper;
	public static Element doorEnd3;
	public static Element cubeRotBack4;
	public static Element cubeRotBack1;
	public static Element cubeRotBack2;
	public static Element cubeRotBack3;
	public static Element CRBackZoom4;
	public static Element CRBackZoom2;
	public static Element CRBackZoom3;
	public static Element CRBackZoom1;
	public static Element cubeRotPlaced;
	public static Element cubeRot3;
	public static Element cubeRot8;
	public static Element cubeRot1;
	public static Element cubeRot6;
	public static Element cubeRot5;
	public static Element cubeRot2;
	public static Element cubeRot4;
	public static Element cubeRot7;
	public static Element leverPickup;
	public static Element placeFour;
	public static Element empSix;
	public static Element triDoor2;
	public static Element triDoor3;
	public static Element triDoor5;
	public static Element triDoor4;
	public static Element triDoor6;
	public static Element triDoor1;
	public static Element sixRot1;
	public static Element sixRot6;
	public static Element sixRot5;
	public static Element sixRot2;
	public static Element sixRot3;
	public static Element sixRot4;
	public static Element triPickup;
	public static Element sixRotZoom3;
	public static Element sixRotZoom4;
	public static Element sixRotZoom5;
	public static Element sixRotZoom6;
	public static Element sixRotZoom1;
	public static Element sixRotZoom2;
	public static Element empTri;
	public static Element fourPickup;
	public static Element slider;
	public static Element sliderZoom;
	public static Element gate1;
	public static Element gate6;
	public static Element gate4;
	public static Element gate5;
	public static Element gate3;
	public static Element gate2;
	public static Element triangleRotZoom1;
	public static Element triangleRotZoom2;
	public static Element triangleRotZoom3;
	public static Element triangleRot4;
	public static Element triangleRot1;
	public static Element triangleRot2;
	public static Element triangleRot3;
	public static Element placeTri;
	public static Element empCircle;
	public static Element extrudeBase;
	public static Element extrudeMid;
	public static Element extrudeLong;
	public static Element keyHolder;
	public static Element keyPickup;
	public static Element key;
	public static Element leverPlaced;
	public static Element sphereOpen2;
	public static Element sphereOpen6;
	public static Element sphereOpen4;
	public static Element sphereOpen3;
	public static Element sphereOpen1;
	/// <summary>
	/// Holds the node registered under the literal name Empty inside empCircle, the parent of
	/// sphereOpen5.
	/// </summary>
	public static Element Empty;
	public static Element sphereOpen5;
	public static Element circleRotZoom2;
	public static Element circleRotZoom4;
	public static Element circleRotZoom3;
	public static Element circleRotZoom1;
	public static Element circleRot3;
	public static Element circleRot4;
	public static Element circleRot2;
	public static Element circleRot1;
	public static Element plug;
	public static Element swaperSmall1;
	public static Element swaperSmall2;
	public static Element swaperSmall3;
	public static Element swaperSmall4;
	public static Element swaperSmall5;
	public static Element swaperSmall6;
	public static Element swaperSmall7;
	public static Element swaperBig1;
	public static Element swaperBig2;
	public static Element swaperBig3;
	public static Element swaperBig4;
	public static Element swaperBig5;
	public static Element swaperBig6;
	public static Element swaperBig7;
	public static Element Doors;
	public static Element note;
	/// <summary>
	/// Registered directly under CageRotationBase, unlike camCircle2, which sits under
	/// baseRotation; only camCircle2 goes into camCircleList.
	/// </summary>
	public static Element camCircle;
	public static Element cageInsideCollider;
	public static Element camWholeCageEmpty;
	public static Element camWholeCage;
	public static Element gem1;
	public static Element gem1Zoom1;
	public static Element CageBaseStatic;
	public static Element hiddenBase;
	public static Element helloCage1;
	public static Element helloCage2;
	public static Element helloCage3;
	public static Element helloCage4;
	public static Element helloCage5;
	public static Element helloCage6;
	public static Element topMask;
	public static Element cageBlack;

	
	/// <summary>
	/// Each array below is null until initLevel runs and is rebuilt on every call. Its entries hold
	/// the values the numbered fields had when the array was built, sorted by numeral even where
	/// the fields above are declared out of order.
	/// </summary>
	public static Element[] sixRotZoomList;
	
	public static Element[] swaperBigList;
	
	public static Element[] triDoorList;
	
	public static Element[] circleRotZoomList;
	
	public static Element[] gemList;
	
	public static Element[] circleRotList;
	
	public static Element[] cubeRotList;
	
	public static Element[] helloCageList;
	
	public static Element[] gateList;
	
	public static Element[] doorEndList;
	
	public static Element[] triangleRotZoomList;
	
	public static Element[] sixRotList;
	
	public static Element[] sphereOpenList;
	
	public static Element[] camCircleList;
	
	public static Element[] swaperSmallList;
	
	public static Element[] cubeRotBackList;
	
	public static Element[] cubeRotZoomList;
	
	public static Element[] gem1ZoomList;
	
	public static Element[] triangleRotList;
	
	public static Element[] CRBackZoomList;

	
	/// <summary>
	/// Must run before any field or array of this class is read. It makes one registerElement call
	/// per field. Where a parent node has a field of its own, that parent is registered before the
	/// paths that extend it. Only after all calls does it assemble the arrays from the freshly
	/// assigned fields.
	/// </summary>
	public static void initLevel () {
		// Each call's return value goes straight into its field with nothing checked here, so for
		// a path that matches no object the field holds whatever registerElement returns.
		itemLever = LevelBase.registerElement("inventorySlot.003/itemLever");
		itemTri = LevelBase.registerElement("inventorySlot.000/itemTri");
		itemFour = LevelBase.registerElement("inventorySlot.001/itemFour");
		itemKey = LevelBase.registerElement("inventorySlot.002/itemKey");
		// The bare top-level name. From here on each string appends '/' and a child name, so every
		// string spells out the full chain of its ancestors.
		rootObject = LevelBase.registerElement("rootObject");
		CageBaseEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty");
		baseRotation = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation");
		// Passes through Empty.006, which has no field of its own. Dotted, numbered segments like
		// this one, Cylinder.037 and Cube.003 serve here only as steps in a path.
		camCircle2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/Empty.006/camCircle2");
		// The text after '#' is part of the string passed in. The same node name with a different
		// or missing suffix is a different string.
		baseRotationCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
		CageRotationBase = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase");
		gem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem2#collisionConvex");
		gem1Zoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom2#area");
		gem3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem3#collisionConvex");
		gem1Zoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom3#area");
		empDoorCam = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empDoorCam");
		// Extends the empDoorCam path registered just above, so the two strings must change
		// together.
		camLock = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empDoorCam/camLock");
		circle2Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/circle2Zoom#area");
		sixZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/sixZoom#area");
		triZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/triZoom#area");
		squareZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/squareZoom#area");
		circleZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/circleZoom#area");
		camTri = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camTri");
		camSix = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camSix");
		camSquare = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camSquare");
		// lockTop, lockBottom, keyHit and keyEmpty share the Cylinder.037 prefix, and keySolved
		// extends keyEmpty, so a change to that prefix touches all five strings.
		lockTop = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.037/lockTop");
		lockBottom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.037/lockBottom");
		keyHit = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.037/keyHit#area");
		keyEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.037/keyEmpty");
		keySolved = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.037/keyEmpty/keySolved#collisionBox");
		lockZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/lockZoom#area");
		empCube = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube");
		// The eight cubeRotZoom paths and the doorEnd, cubeRotBack and CRBackZoom paths sit two
		// levels under empCube, in Cube.003/Cube.001. The cubeRot, cubeRotPlaced, leverPickup and
		// placeFour paths stop at Cube.003.
		cubeRotZoom7 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/cubeRotZoom7#area");
		cubeRotZoom8 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/cubeRotZoom8#area");
		cubeRotZoom5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/cubeRotZoom5#area");
		cubeRotZoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/cubeRotZoom3#area");
		cubeRotZoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/cubeRotZoom2#area");
		cubeRotZoom6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/cubeRotZoom6#area");
		cubeRotZoom4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/cubeRotZoom4#area");
		cubeRotZoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/cubeRotZoom1#area");
		// doorEnd4 is nested under doorEnd2, and doorEnd3 under doorEnd1 through empHelper. The
		// four doorEnd objects therefore form two chains, even though doorEndList later stores
		// them side by side.
		doorEnd2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/doorEnd2");
		doorEnd4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/doorEnd2/doorEnd4");
		doorEnd1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/doorEnd1");
		empHelper = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/doorEnd1/empHelper");
		doorEnd3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/doorEnd1/empHelper/doorEnd3");
		// The four cubeRotBack paths, like the CRBackZoom paths after them, are registered in the
		// order 4, 1, 2, 3 but stored in numeric order in their arrays.
		cubeRotBack4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/cubeRotBack4#collisionSphere");
		cubeRotBack1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/cubeRotBack1#collisionSphere");
		cubeRotBack2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/cubeRotBack2#collisionSphere");
		cubeRotBack3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/cubeRotBack3#collisionSphere");
		CRBackZoom4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/CRBackZoom4#area");
		CRBackZoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/CRBackZoom2#area");
		CRBackZoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/CRBackZoom3#area");
		CRBackZoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/Cube.001/CRBackZoom1#area");
		// cubeRotPlaced shares the cubeRot prefix and suffix but has no numeral, so it is not part
		// of cubeRotList.
		cubeRotPlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/cubeRotPlaced#collisionSphere");
		cubeRot3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/cubeRot3#collisionSphere");
		cubeRot8 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/cubeRot8#collisionSphere");
		cubeRot1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/cubeRot1#collisionSphere");
		cubeRot6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/cubeRot6#collisionSphere");
		cubeRot5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/cubeRot5#collisionSphere");
		cubeRot2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/cubeRot2#collisionSphere");
		cubeRot4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/cubeRot4#collisionSphere");
		cubeRot7 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/cubeRot7#collisionSphere");
		leverPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/leverPickup#collisionSphere");
		placeFour = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCube/Cube.003/placeFour#area");
		// The six triDoor, six sixRot and six sixRotZoom paths plus triPickup share the
		// empSix/Cylinder.034 prefix. Each group is registered in a mixed numeric order (triDoor
		// 2, 3, 5, 4, 6, 1) that the arrays later sort.
		empSix = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix");
		triDoor2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/triDoor2");
		triDoor3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/triDoor3");
		triDoor5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/triDoor5");
		triDoor4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/triDoor4");
		triDoor6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/triDoor6");
		triDoor1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/triDoor1");
		sixRot1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/sixRot1");
		sixRot6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/sixRot6");
		sixRot5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/sixRot5");
		sixRot2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/sixRot2");
		sixRot3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/sixRot3");
		sixRot4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/sixRot4");
		triPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/triPickup#collisionSphere");
		sixRotZoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/sixRotZoom3#area");
		sixRotZoom4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/sixRotZoom4#area");
		sixRotZoom5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/sixRotZoom5#area");
		sixRotZoom6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/sixRotZoom6#area");
		sixRotZoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/sixRotZoom1#area");
		sixRotZoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSix/Cylinder.034/sixRotZoom2#area");
		// Under empTri the strings split into two branches: Cube.021 for fourPickup, the slider
		// pair and the gates, and Cube.036 for the triangle objects and placeTri.
		empTri = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri");
		fourPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.021/fourPickup#collisionSphere");
		slider = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.021/slider");
		// Extends the slider path, so sliderZoom's string changes whenever slider's does.
		sliderZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.021/slider/sliderZoom#area");
		gate1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.021/gate1");
		gate6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.021/gate6");
		gate4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.021/gate4");
		gate5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.021/gate5");
		gate3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.021/gate3");
		gate2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.021/gate2");
		triangleRotZoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.036/triangleRotZoom1#area");
		triangleRotZoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.036/triangleRotZoom2#area");
		triangleRotZoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.036/triangleRotZoom3#area");
		// Of the four triangleRot paths only triangleRot4 carries a '#' suffix; the other three
		// are passed as bare names.
		triangleRot4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.036/triangleRot4#collisionSphere");
		triangleRot1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.036/triangleRot1");
		triangleRot2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.036/triangleRot2");
		triangleRot3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.036/triangleRot3");
		placeTri = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empTri/Cube.036/placeTri#area");
		// empCircle heads the largest branch: the extrude chain with the key and lever, the
		// sphereOpen nodes, and everything under Cylinder.005.
		empCircle = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle");
		extrudeBase = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/extrudeBase");
		extrudeMid = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/extrudeBase/extrudeMid#collisionConvex");
		// From here extrudeMid's '#collisionConvex' suffix appears as a middle segment, so
		// descendant strings must repeat it exactly. keyHolder's and keyPickup's suffixes are
		// repeated the same way in the keyPickup and key paths.
		extrudeLong = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/extrudeBase/extrudeMid#collisionConvex/extrudeLong");
		keyHolder = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/extrudeBase/extrudeMid#collisionConvex/extrudeLong/keyHolder#collisionConvex");
		keyPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/extrudeBase/extrudeMid#collisionConvex/extrudeLong/keyHolder#collisionConvex/keyPickup#area");
		key = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/extrudeBase/extrudeMid#collisionConvex/extrudeLong/keyHolder#collisionConvex/keyPickup#area/key");
		// leverPlaced is a sibling of keyHolder under extrudeLong, not part of the key chain.
		leverPlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/extrudeBase/extrudeMid#collisionConvex/extrudeLong/leverPlaced#collisionSphere");
		// Each sphereOpen node has its own parent segment, and the parent numbers match the child
		// numbers only for Empty.001 and sphereOpen1. For example, Empty.005 leads to sphereOpen2.
		sphereOpen2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Empty.005/sphereOpen2");
		sphereOpen6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Empty.004/sphereOpen6");
		sphereOpen4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Empty.003/sphereOpen4");
		sphereOpen3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Empty.002/sphereOpen3");
		sphereOpen1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Empty.001/sphereOpen1");
		// Registered before sphereOpen5, whose path extends this one.
		Empty = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Empty");
		sphereOpen5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Empty/sphereOpen5");
		circleRotZoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/circleRotZoom2#area");
		circleRotZoom4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/circleRotZoom4#area");
		circleRotZoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/circleRotZoom3#area");
		circleRotZoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/circleRotZoom1#area");
		circleRot3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/circleRot3#collisionSphere");
		circleRot4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/circleRot4#collisionSphere");
		circleRot2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/circleRot2#collisionSphere");
		circleRot1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/circleRot1#collisionSphere");
		// plug lies under Cylinder.156/Doors.001, a different chain from the Doors field
		// registered below under Cylinder.001.
		plug = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/Cylinder.156/Doors.001/plug#collisionBox");
		// The fourteen swaper paths share the Cylinder.005 prefix with the circleRot objects and
		// all use '#collisionMesh'. They are registered small 1 to 7, then big 1 to 7.
		swaperSmall1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/swaperSmall1#collisionMesh");
		swaperSmall2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/swaperSmall2#collisionMesh");
		swaperSmall3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/swaperSmall3#collisionMesh");
		swaperSmall4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/swaperSmall4#collisionMesh");
		swaperSmall5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/swaperSmall5#collisionMesh");
		swaperSmall6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/swaperSmall6#collisionMesh");
		swaperSmall7 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/swaperSmall7#collisionMesh");
		swaperBig1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/swaperBig1#collisionMesh");
		swaperBig2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/swaperBig2#collisionMesh");
		swaperBig3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/swaperBig3#collisionMesh");
		swaperBig4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/swaperBig4#collisionMesh");
		swaperBig5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/swaperBig5#collisionMesh");
		swaperBig6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/swaperBig6#collisionMesh");
		swaperBig7 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircle/Cylinder.005/swaperBig7#collisionMesh");
		Doors = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.001/Doors");
		note = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.006/note#collisionBox");
		camCircle = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camCircle");
		// The only string here with a '|' after its suffix. It is passed whole, so the part after
		// '|' must be kept when editing.
		cageInsideCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageInsideCollider#area|insidecollider");
		// camWholeCage extends camWholeCageEmpty's path, registered on the line above.
		camWholeCageEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWholeCageEmpty");
		camWholeCage = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWholeCageEmpty/camWholeCage");
		gem1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1#collisionConvex");
		gem1Zoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom1#area");
		// A second branch under rootObject beside CageBaseEmpty. hiddenBase, the six helloCage
		// objects and topMask hang from it, so none of their strings contain the CageRotationBase
		// prefix.
		CageBaseStatic = LevelBase.registerElement("rootObject/CageBaseStatic");
		hiddenBase = LevelBase.registerElement("rootObject/CageBaseStatic/hiddenBase");
		helloCage1 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage1");
		helloCage2 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage2");
		helloCage3 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage3");
		helloCage4 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage4");
		helloCage5 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage5");
		helloCage6 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage6");
		topMask = LevelBase.registerElement("rootObject/CageBaseStatic/topMask");
		// Registered directly under rootObject, outside both cage branches.
		cageBlack = LevelBase.registerElement("rootObject/cageBlack");
		// Each literal copies the fields' current values. Moving an array line above the
		// registration of any of its members would store that field's earlier value instead.
		// Example: sixRotZoomList[2] is sixRotZoom3, though sixRotZoom3 was the first of the six
		// registered.
		sixRotZoomList = new Element[]{sixRotZoom1,sixRotZoom2,sixRotZoom3,sixRotZoom4,sixRotZoom5,sixRotZoom6};
		// swaperBigList and swaperSmallList both hold seven entries in numeric order, so one index
		// picks the big and the small object with the same numeral.
		swaperBigList = new Element[]{swaperBig1,swaperBig2,swaperBig3,swaperBig4,swaperBig5,swaperBig6,swaperBig7};
		// triDoorList, gateList and sixRotList each hold six entries, indexed 0 to 5 for numerals
		// 1 to 6.
		triDoorList = new Element[]{triDoor1,triDoor2,triDoor3,triDoor4,triDoor5,triDoor6};
		// circleRotZoomList and circleRotList both hold four entries, so circleRotZoomList[i] and
		// circleRotList[i] share a numeral.
		circleRotZoomList = new Element[]{circleRotZoom1,circleRotZoom2,circleRotZoom3,circleRotZoom4};
		// Lines up with gem1ZoomList: gemList[1] is gem2 and gem1ZoomList[1] is gem1Zoom2.
		gemList = new Element[]{gem1,gem2,gem3};
		circleRotList = new Element[]{circleRot1,circleRot2,circleRot3,circleRot4};
		// Eight entries, matching cubeRotZoomList; cubeRotPlaced is left out.
		cubeRotList = new Element[]{cubeRot1,cubeRot2,cubeRot3,cubeRot4,cubeRot5,cubeRot6,cubeRot7,cubeRot8};
		// Six entries from the CageBaseStatic branch, in numeric order.
		helloCageList = new Element[]{helloCage1,helloCage2,helloCage3,helloCage4,helloCage5,helloCage6};
		gateList = new Element[]{gate1,gate2,gate3,gate4,gate5,gate6};
		// A flat array of four, ordered 1 to 4 regardless of the two nested chains the doorEnd
		// paths form.
		doorEndList = new Element[]{doorEnd1,doorEnd2,doorEnd3,doorEnd4};
		// Holds three entries while triangleRotList holds four, so index 3 exists only in
		// triangleRotList.
		triangleRotZoomList = new Element[]{triangleRotZoom1,triangleRotZoom2,triangleRotZoom3};
		sixRotList = new Element[]{sixRot1,sixRot2,sixRot3,sixRot4,sixRot5,sixRot6};
		// Ordered by the sphereOpen numeral, not by the numbered Empty parents each one was
		// registered under.
		sphereOpenList = new Element[]{sphereOpen1,sphereOpen2,sphereOpen3,sphereOpen4,sphereOpen5,sphereOpen6};
		// Holds only camCircle2, so its Length is 1 and 0 is its only valid index.
		camCircleList = new Element[]{camCircle2};
		swaperSmallList = new Element[]{swaperSmall1,swaperSmall2,swaperSmall3,swaperSmall4,swaperSmall5,swaperSmall6,swaperSmall7};
		// Four entries, pairing by index with CRBackZoomList, for example cubeRotBackList[0] with
		// CRBackZoomList[0].
		cubeRotBackList = new Element[]{cubeRotBack1,cubeRotBack2,cubeRotBack3,cubeRotBack4};
		// cubeRotZoom7 was declared and registered first yet lands at index 6, because the list is
		// sorted by numeral.
		cubeRotZoomList = new Element[]{cubeRotZoom1,cubeRotZoom2,cubeRotZoom3,cubeRotZoom4,cubeRotZoom5,cubeRotZoom6,cubeRotZoom7,cubeRotZoom8};
		// Three entries, indexed like gemList.
		gem1ZoomList = new Element[]{gem1Zoom1,gem1Zoom2,gem1Zoom3};
		// triangleRot4, the only triangle path with a suffix, sits at index 3.
		triangleRotList = new Element[]{triangleRot1,triangleRot2,triangleRot3,triangleRot4};
		// Built last; CRBackZoomList[i] shares its numeral with cubeRotBackList[i].
		CRBackZoomList = new Element[]{CRBackZoom1,CRBackZoom2,CRBackZoom3,CRBackZoom4};
	}
}
