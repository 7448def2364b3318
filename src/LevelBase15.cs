public partial class LevelBase15 : LevelBase
{
	/// <summary>
	/// Binds every static Element field of the level to the result of registerElement for a
	/// slash-separated path, then groups the numbered fields into arrays. It must run before any
	/// code reads these fields or lists, because static reference fields stay null until they are
	/// assigned. Calling it again reassigns every field and builds new arrays, so arrays obtained
	/// earlier keep the old references.
	/// </summary>
	public static void initLevel(){	

		// Each path names the chain of nodes from the top down, separated by '/'. A segment may
		// carry a '#' suffix such as #area or #collisionBox, and that suffix is part of the string
		// passed in. The inventory keys are registered in the order 3, 2, 1, but itemKeyList below
		// puts them back in numeric order.
		itemKey3 = registerElement ("inventorySlot.002/itemKey3");
		itemKey2 = registerElement ("inventorySlot.001/itemKey2");
		itemKey1 = registerElement ("inventorySlot.000/itemKey1");
		// rootObject is the first segment of every later path, while the three inventory keys sit
		// under their own inventorySlot segments. The registrations that follow walk its subtree,
		// and every parent that has its own field is registered before its children.
		rootObject = registerElement ("rootObject");
		CageBaseEmpty = registerElement ("rootObject/CageBaseEmpty");
		CageRotationBase = registerElement ("rootObject/CageBaseEmpty/CageRotationBase");
		gem1 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/gem1#collisionConvex");
		gem1Zoom1 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom1#area");
		gem2 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/gem2#collisionConvex");
		gem1Zoom2 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom2#area");
		// empFingerSnake.002 appears only as an intermediate segment with no field of its own, and
		// it is a different node from empFingerSnake registered further down. rotatorClick3 and
		// rotator3 extend this same path, so rotator3 is addressed as a child of the
		// rotatorClick3#area segment.
		empRot3Holder = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake.002/empRot3Holder");
		rotatorClick3 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake.002/empRot3Holder/rotatorClick3#area");
		rotator3 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake.002/empRot3Holder/rotatorClick3#area/rotator3");
		empRot2Holder = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake.001/empRot2Holder");
		rotatorClick2 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake.001/empRot2Holder/rotatorClick2#area");
		rotator2 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake.001/empRot2Holder/rotatorClick2#area/rotator2");
		camAutoSnake = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/camAutoSnake");
		camRoundSnake = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/camRoundSnake");
		Cylinder = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/Cylinder");
		doorsLeft = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorsLeft");
		// Empty sits between doorsLeft and doorRotator2, so doorRotator2 is one level deeper than
		// doorRotator1 and doorRotator3, which hang directly under doorsLeft.
		Empty = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorsLeft/Empty");
		doorRotator2 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorsLeft/Empty/doorRotator2");
		doorRotator1 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorsLeft/doorRotator1");
		doorRotator3 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorsLeft/doorRotator3");
		doorsRight = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorsRight");
		keyRotator2 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorsRight/keyRotator2");
		// Each keyPlacedN path runs through keyRotatorN, while each keyPlaceN#area is a direct
		// child of doorsRight. The number N lines these nodes up index by index in keyRotatorList,
		// keyPlacedList and keyPlaceList.
		keyPlaced2 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorsRight/keyRotator2/keyPlaced2#collisionBox");
		keyPlace3 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorsRight/keyPlace3#area");
		keyPlace2 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorsRight/keyPlace2#area");
		keyRotator1 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorsRight/keyRotator1");
		keyPlaced1 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorsRight/keyRotator1/keyPlaced1#collisionBox");
		keyRotator3 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorsRight/keyRotator3");
		keyPlaced3 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorsRight/keyRotator3/keyPlaced3#collisionBox");
		keyPlace1 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorsRight/keyPlace1#area");
		empFingerSnake = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake");
		snakeDoor2 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/snakeDoor2");
		snakeDoor1 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/snakeDoor1");
		empRot1Holder = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empRot1Holder");
		rotatorClick1 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empRot1Holder/rotatorClick1#area");
		rotator1 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empRot1Holder/rotatorClick1#area/rotator1");
		// Cube.005 is only a path segment with no field of its own. fingerSnakeArea and
		// fingerSnakeGlow both hang under the fingerSnake#collisionSphere segment.
		fingerSnake = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/Cube.005/fingerSnake#collisionSphere");
		fingerSnakeArea = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/Cube.005/fingerSnake#collisionSphere/fingerSnakeArea#Zoom");
		fingerSnakeGlow = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/Cube.005/fingerSnake#collisionSphere/fingerSnakeGlow");
		// The 24 finger nodes are registered in an unsorted order. empFingerList rebuilds them in
		// ascending order, so the order here does not affect list indexes.
		empFinger22 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger22");
		empFinger19 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger19");
		empFinger17 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger17");
		empFinger14 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger14");
		empFinger12 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger12");
		empFinger10 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger10");
		empFinger4 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger4");
		empFinger6 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger6");
		empFinger2 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger2");
		empFinger24 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger24");
		empFinger23 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger23");
		empFinger21 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger21");
		empFinger20 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger20");
		empFinger18 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger18");
		empFinger7 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger7");
		empFinger8 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger8");
		empFinger9 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger9");
		empFinger16 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger16");
		empFinger11 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger11");
		empFinger15 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger15");
		empFinger13 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger13");
		empFinger5 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger5");
		empFinger3 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger3");
		empFinger1 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empFingerSnake/empFinger1");
		keyPickup1 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/keyPickup1#area");
		fingerKey = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/keyPickup1#area/fingerKey#collisionBox");
		empSnakeAuto = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeAuto");
		keyHiddenAuto = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeAuto/keyHiddenAuto");
		autoSnakeMover = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeAuto/autoSnakeMover");
		rotateSnake4 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeAuto/rotateSnake4#collisionMesh");
		Cube = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeAuto/Cube");
		rotateSnake3 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeAuto/rotateSnake3#collisionMesh");
		rotateSnake2 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeAuto/rotateSnake2#collisionMesh");
		rotateSnake1 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeAuto/rotateSnake1#collisionMesh");
		holderAutoSnake = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeAuto/holderAutoSnake");
		handleSnake = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeAuto/holderAutoSnake/handleSnake#collisionBox");
		// keyPickup has no number and is not placed in keyPickupList, which holds only keyPickup1
		// and keyPickup2. Code that needs this node must use the field directly.
		keyPickup = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/keyPickup#area");
		keyAutoSnake = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/keyPickup#area/keyAutoSnake");
		empSnakeHidden = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeHidden");
		keyCoverHiddenSnake = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeHidden/keyCoverHiddenSnake");
		leftSnake = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeHidden/leftSnake#collisionConvex");
		rightSnake = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeHidden/rightSnake#collisionConvex");
		downSnake = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeHidden/downSnake#collisionConvex");
		upSnake = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeHidden/upSnake#collisionConvex");
		hiddenSnakeMover = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/empSnakeHidden/hiddenSnakeMover");
		keyPickup2 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/keyPickup2#area");
		keyHiddenSnake = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/keyPickup2#area/keyHiddenSnake");
		// Cylinder.003 and Cylinder.002 serve only as path segments here. The Cylinder field
		// registered earlier refers to a separate node named Cylinder.
		camDoor = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.003/camDoor");
		camFingerSnake = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/camFingerSnake");
		note = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.002/note#collisionBox");
		// This path carries a '#area' suffix and a '|insidecollider' part in the same segment, and
		// both go to registerElement as one string.
		cageInsideCollider = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/cageInsideCollider#area|insidecollider");
		camWholeCage = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/camWholeCage");
		gem3 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/gem3#collisionConvex");
		gem1Zoom3 = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom3#area");
		fingerSnakeZoom = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/fingerSnakeZoom#area");
		roundSnakeZoom = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/roundSnakeZoom#area");
		autoSnakeZoom = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/autoSnakeZoom#area");
		doorZoom = registerElement ("rootObject/CageBaseEmpty/CageRotationBase/doorZoom#area");
		// baseRotation is a direct child of CageBaseEmpty, unlike the preceding nodes, which all
		// lie under CageRotationBase.
		baseRotation = registerElement ("rootObject/CageBaseEmpty/baseRotation");
		baseRotationCollider = registerElement ("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
		// CageBaseStatic and cageBlack hang directly under rootObject, outside the CageBaseEmpty
		// subtree.
		CageBaseStatic = registerElement ("rootObject/CageBaseStatic");
		hiddenBase = registerElement ("rootObject/CageBaseStatic/hiddenBase");
		topMask = registerElement ("rootObject/CageBaseStatic/topMask");
		helloCage1 = registerElement ("rootObject/CageBaseStatic/helloCage1");
		helloCage2 = registerElement ("rootObject/CageBaseStatic/helloCage2");
		helloCage3 = registerElement ("rootObject/CageBaseStatic/helloCage3");
		helloCage4 = registerElement ("rootObject/CageBaseStatic/helloCage4");
		helloCage5 = registerElement ("rootObject/CageBaseStatic/helloCage5");
		helloCage6 = registerElement ("rootObject/CageBaseStatic/helloCage6");
		cageBlack = registerElement ("rootObject/cageBlack");
		
		// The arrays are built only after every field above has been assigned. An array
		// initializer copies each field's current reference, so building one earlier would store
		// null for any field not yet registered and would never see the later assignment. Each
		// list is ordered by the number in its members' names, so index i holds item i+1; for
		// example, rotateSnakeList[3] is rotateSnake4.
		rotateSnakeList = new Element[] {rotateSnake1, rotateSnake2, rotateSnake3, rotateSnake4};
		doorRotatorList = new Element[] {doorRotator1, doorRotator2, doorRotator3};
		snakeDoorList = new Element[] {snakeDoor1, snakeDoor2};
		gemList = new Element[] {gem1, gem2, gem3};
		keyRotatorList = new Element[] {keyRotator1, keyRotator2, keyRotator3};
		itemKeyList = new Element[] {itemKey1, itemKey2, itemKey3};
		// rotatorList and rotatorClickList share index order. For example, rotatorList[1] is
		// rotator2, whose path lies under rotatorClickList[1], which is rotatorClick2.
		rotatorList = new Element[] {rotator1, rotator2, rotator3};
		// helloCageList has six entries and rotateSnakeList has four, while most other lists have
		// three or two. Loops over these lists should use each array's own Length rather than a
		// shared count.
		helloCageList = new Element[] {helloCage1, helloCage2, helloCage3, helloCage4, helloCage5, helloCage6};
		keyPickupList = new Element[] {keyPickup1, keyPickup2};
		keyPlaceList = new Element[] {keyPlace1, keyPlace2, keyPlace3};
		// gem1ZoomList pairs with gemList by index. For example, gemList[2] is gem3 and
		// gem1ZoomList[2] is gem1Zoom3, and both are direct children of CageRotationBase.
		gem1ZoomList = new Element[] {gem1Zoom1, gem1Zoom2, gem1Zoom3};
		rotatorClickList = new Element[] {rotatorClick1, rotatorClick2, rotatorClick3};
		// Holds all 24 finger nodes, with empFinger(i+1) at index i, so empFingerList[21] is
		// empFinger22 even though the registration order above is different.
		empFingerList = new Element[] {empFinger1, empFinger2, empFinger3, empFinger4, empFinger5, empFinger6, empFinger7, empFinger8, empFinger9, empFinger10, empFinger11, empFinger12, empFinger13, empFinger14, empFinger15, empFinger16, empFinger17, empFinger18, empFinger19, empFinger20, empFinger21, empFinger22, empFinger23, empFinger24};
		// keyPlacedList lines up with keyPlaceList, keyRotatorList and itemKeyList, so index 0 of
		// each refers to keyPlaced1, keyPlace1, keyRotator1 and itemKey1.
		keyPlacedList = new Element[] {keyPlaced1, keyPlaced2, keyPlaced3};
	}
}
