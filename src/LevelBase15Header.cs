public partial class LevelBase15 : LevelBase
{
	/// <summary>
	/// Every field here is static and shared by all code in LevelBase15. Each one stays null until
	/// initLevel assigns it, and initLevel reassigns all of them on every call. Declaration order
	/// follows the registration order in initLevel, not numeric order.
	/// </summary>
	public static Element itemKey3;
	public static Element itemKey2;
	public static Element itemKey1;
	/// <summary>
	/// rootObject is the top of every registered path except those of the three inventory keys,
	/// which start at their own inventorySlot segments.
	/// </summary>
	public static Element rootObject;
	public static Element CageBaseEmpty;
	public static Element CageRotationBase;
	public static Element gem1;
	public static Element gem1Zoom1;
	public static Element gem2;
	public static Element gem1Zoom2;
	public static Element empRot3Holder;
	public static Element rotatorClick3;
	public static Element rotator3;
	public static Element empRot2Holder;
	public static Element rotatorClick2;
	public static Element rotator2;
	public static Element camAutoSnake;
	public static Element camRoundSnake;
	public static Element Cylinder;
	public static Element doorsLeft;
	public static Element Empty;
	public static Element doorRotator2;
	public static Element doorRotator1;
	public static Element doorRotator3;
	public static Element doorsRight;
	public static Element keyRotator2;
	public static Element keyPlaced2;
	public static Element keyPlace3;
	public static Element keyPlace2;
	public static Element keyRotator1;
	public static Element keyPlaced1;
	public static Element keyRotator3;
	public static Element keyPlaced3;
	public static Element keyPlace1;
	public static Element empFingerSnake;
	public static Element snakeDoor2;
	public static Element snakeDoor1;
	public static Element empRot1Holder;
	public static Element rotatorClick1;
	public static Element rotator1;
	public static Element fingerSnake;
	public static Element fingerSnakeArea;
	public static Element fingerSnakeGlow;
	/// <summary>
	/// The finger fields are declared in the same unsorted order as their registration. To reach
	/// them by number, use empFingerList, which holds them in ascending order.
	/// </summary>
	public static Element empFinger22;
	public static Element empFinger19;
	public static Element empFinger17;
	public static Element empFinger14;
	public static Element empFinger12;
	public static Element empFinger10;
	public static Element empFinger4;
	public static Element empFinger6;
	public static Element empFinger2;
	public static Element empFinger24;
	public static Element empFinger23;
	public static Element empFinger21;
	public static Element empFinger20;
	public static Element empFinger18;
	public static Element empFinger7;
	public static Element empFinger8;
	public static Element empFinger9;
	public static Element empFinger16;
	public static Element empFinger11;
	public static Element empFinger15;
	public static Element empFinger13;
	public static Element empFinger5;
	public static Element empFinger3;
	public static Element empFinger1;
	public static Element keyPickup1;
	public static Element fingerKey;
	public static Element empSnakeAuto;
	public static Element keyHiddenAuto;
	public static Element autoSnakeMover;
	public static Element rotateSnake4;
	public static Element Cube;
	public static Element rotateSnake3;
	public static Element rotateSnake2;
	public static Element rotateSnake1;
	public static Element holderAutoSnake;
	public static Element handleSnake;
	/// <summary>
	/// keyPickup is separate from keyPickup1 and keyPickup2, and no list below contains it.
	/// </summary>
	public static Element keyPickup;
	public static Element keyAutoSnake;
	public static Element empSnakeHidden;
	public static Element keyCoverHiddenSnake;
	public static Element leftSnake;
	public static Element rightSnake;
	public static Element downSnake;
	public static Element upSnake;
	public static Element hiddenSnakeMover;
	public static Element keyPickup2;
	public static Element keyHiddenSnake;
	public static Element camDoor;
	public static Element camFingerSnake;
	public static Element note;
	/// <summary>
	/// cageInsideCollider is the only element whose path has a '|insidecollider' part after its
	/// '#area' suffix.
	/// </summary>
	public static Element cageInsideCollider;
	public static Element camWholeCage;
	public static Element gem3;
	public static Element gem1Zoom3;
	public static Element fingerSnakeZoom;
	public static Element roundSnakeZoom;
	public static Element autoSnakeZoom;
	public static Element doorZoom;
	public static Element baseRotation;
	public static Element baseRotationCollider;
	public static Element CageBaseStatic;
	public static Element hiddenBase;
	public static Element topMask;
	public static Element helloCage1;
	public static Element helloCage2;
	public static Element helloCage3;
	public static Element helloCage4;
	public static Element helloCage5;
	public static Element helloCage6;
	public static Element cageBlack;
	
	/// <summary>
	/// The list fields stay null until initLevel builds them after all the single-element fields.
	/// Each list holds the references copied when it was built, so assigning one of the single
	/// fields later does not change an existing list entry. Within each list, members are ordered
	/// by the number in their names.
	/// </summary>
	public static Element[] rotateSnakeList;
	public static Element[] doorRotatorList;
	public static Element[] snakeDoorList;
	public static Element[] gemList;
	public static Element[] keyRotatorList;
	public static Element[] itemKeyList;
	public static Element[] rotatorList;
	/// <summary>
	/// helloCageList holds helloCage1 through helloCage6. All six are children of CageBaseStatic,
	/// so they lie outside the CageBaseEmpty subtree.
	/// </summary>
	public static Element[] helloCageList;
	public static Element[] keyPickupList;
	public static Element[] keyPlaceList;
	public static Element[] gem1ZoomList;
	public static Element[] rotatorClickList;
	/// <summary>
	/// empFingerList is the largest list, with 24 entries, and index i holds empFinger(i+1).
	/// </summary>
	public static Element[] empFingerList;
	public static Element[] keyPlacedList;
}
