/*
 * Looks up the scene objects of a cage puzzle level by hierarchy path and keeps each one as a
 * static Element on LevelBase6. The only work happens in initLevel, which calls
 * LevelBase.registerElement once per field, walking the path tree from rootObject down through the
 * rotating cage base, its boxes, doors and gear box, and then the static cage parts. After every
 * single field is set, it groups related elements into arrays whose order follows each element's
 * numeric suffix rather than the order of registration. Every field is static and shared by all
 * callers, so initLevel has to run before any other code reads these fields.
 */
using UnityEngine;

/// <summary>
/// All state is held in static fields, so every caller shares one set of references no matter how
/// many instances exist. Each field is null, the C# default for a reference field, until initLevel
/// assigns it.
/// </summary>
public class LevelBase6 : LevelBase {

	/// <summary>
	/// The five item fields map to inventory slot paths, not to scene objects under rootObject.
	/// Slot numbers do not follow field order: itemKey is slot 000, itemGear1 is 001, itemGear2 is
	/// 002, itemRubber is 003 and itemHandle is 004.
	/// </summary>
	public static Element itemHandle;

	public static Element itemRubber;

	public static Element itemKey;

	public static Element itemGear1;

	public static Element itemGear2;

	/// <summary>
	/// Every path registered in initLevel, other than the inventory items, starts with this
	/// object's name. That makes it the shared root of the level's hierarchy.
	/// </summary>
	public static Element rootObject;

	/// <summary>
	/// CageBaseEmpty contains baseRotation and CageRotationBase. CageRotationBase is the parent,
	/// directly or indirectly, of most fields declared below, up to gem1Zoom3.
	/// </summary>
	public static Element CageBaseEmpty;

	public static Element baseRotation;

	public static Element baseRotationCollider;

	public static Element CageRotationBase;

	/// <summary>
	/// gem1 and gem2 are declared here, but gem3 is declared much further down, next to gem1Zoom3.
	/// All three are children of CageRotationBase and are gathered in gemList.
	/// </summary>
	public static Element gem1;

	public static Element gem1Zoom1;

	public static Element gem2;

	public static Element gem1Zoom2;

	/// <summary>
	/// gear15 is the parent of rubberHandle and handle3. It is the only entry in gearList.
	/// </summary>
	public static Element gear15;

	public static Element rubberHandle;

	public static Element handle3;

	/// <summary>
	/// The four cam fields here sit directly under CageRotationBase. camMain, camKey and
	/// camWholeCage are declared later under the same parent.
	/// </summary>
	public static Element camRubber;

	public static Element camKeyPickup;

	public static Element camLever;

	public static Element camGear;

	/// <summary>
	/// The key box group has an outer object and its inner keyBox. keyBox holds keyPickup and key,
	/// the placed gear and handle, the triDoorKey set and the two gear place areas.
	/// </summary>
	public static Element empKeyBox;

	public static Element keyBox;

	public static Element keyPickup;

	public static Element key;

	public static Element gearStatic1KeyBox;

	public static Element gearPlacedKeyBox;

	public static Element handlePlacedKeyBox;

	public static Element handle4;

	/// <summary>
	/// The six triDoorKey fields are declared out of numeric order (5, 6, 2, 1, 3, 4). Only
	/// triDoorKeyList puts them into 1 to 6 order.
	/// </summary>
	public static Element empTriDoorKey;

	public static Element triDoorKey5;

	public static Element triDoorKey6;

	public static Element triDoorKey2;

	public static Element triDoorKey1;

	public static Element triDoorKey3;

	public static Element triDoorKey4;

	public static Element gearPlaceBottom;

	public static Element gearPlaceTop;

	public static Element gearStaticRight;

	/// <summary>
	/// The rubber box group has its outer object, rubberBox, the pickup, three static gears, two
	/// placed gears, the container door and the putGearsRubber area. rubberGearStaticParented is
	/// nested one level deeper, under rubberGearStatic3.
	/// </summary>
	public static Element empRubberBox;

	public static Element rubberBox;

	public static Element rubberPickuable;

	public static Element rubberGearStatic3;

	public static Element rubberGearStaticParented;

	public static Element rubberGearStatic2;

	public static Element rubberGearStatic1;

	public static Element rubberGearPlaced2;

	public static Element rubberGearPlaced1;

	public static Element rubberContainerDoor;
	
	public static Element putGearsRubber;

	/// <summary>
	/// The handle box group nests empTriDoor and its six triDoor children, the handle pickup, the
	/// static handle with handle1 beneath it, and the handle box gears.
	/// </summary>
	public static Element empHandleBox;

	public static Element handleBox;

	public static Element empTriDoor;

	public static Element triDoor1;

	public static Element triDoor2;

	public static Element triDoor4;

	public static Element triDoor3;

	public static Element triDoor5;

	public static Element triDoor6;

	public static Element handlePickupable;

	public static Element handleStaticHandleBox;

	public static Element handle1;

	public static Element gearPlacedHandleBox;

	public static Element gearLeft;

	public static Element gearStatic2HandleBox;

	public static Element gearStatic1HandleBox;

	/// <summary>
	/// cageFloor is the parent of the six zoom areas and the note.
	/// </summary>
	public static Element cageFloor;

	public static Element keyPickupZoom;

	public static Element rubberZoom;

	public static Element lockZoom;

	public static Element mainZoom;

	public static Element leverZoom;

	public static Element gearZoom;

	public static Element note;

	public static Element mainCage;

	/// <summary>
	/// Doors groups the two door areas, the key cylinder and key slots, rubberDoorPlaced, the main
	/// gears with their wrapper objects, the placed handle and keyPlace.
	/// </summary>
	public static Element Doors;

	public static Element doorRight;

	public static Element Cylinder;

	public static Element keyRotator;

	public static Element keyEmpty;

	public static Element keySolved;

	public static Element rubberDoorPlaced;

	public static Element doorLeftr;

	/// <summary>
	/// Each main gear comes as a pair: an emp wrapper object and the gear registered as its only
	/// child in initLevel. The wrappers and the gears are kept in separate arrays that share the
	/// same index.
	/// </summary>
	public static Element empGearMainStatic1;

	public static Element gearMainStatic1;

	public static Element empGearMainStatic2;

	public static Element gearMainStatic2;

	public static Element empGearMain1;

	public static Element gearMain1;

	public static Element empGearMainStatic3;

	public static Element gearMainStatic3;

	public static Element empGearMain2;

	public static Element gearMain2;

	public static Element empHandleDoorPlaced;

	public static Element handleDoorPlaced;

	public static Element handle2;

	public static Element keyPlace;

	public static Element ivorHead;

	/// <summary>
	/// The gear box subtree holds empLockBoxRotators, then gearBoxBase, and under that the twelve
	/// locks, gearBoxRotator and empLocks. gearBoxGear sits directly under gearBox.
	/// </summary>
	public static Element gearBox;

	public static Element empLockBoxRotators;

	public static Element gearBoxBase;

	public static Element lock11;

	public static Element lock12;

	public static Element lock10;

	public static Element lock9;

	public static Element lock7;

	public static Element lock8;

	public static Element lock6;

	public static Element lock5;

	public static Element lock3;

	public static Element lock4;

	public static Element lock2;

	public static Element lock1;

	public static Element gearBoxRotator;

	public static Element empLocks;

	public static Element gearBoxGear;

	/// <summary>
	/// camMain, camKey, cageInsideCollider and camWholeCage are direct children of
	/// CageRotationBase. They are declared after the gear box fields, matching the order in which
	/// they are registered.
	/// </summary>
	public static Element camMain;

	public static Element camKey;

	public static Element cageInsideCollider;

	public static Element camWholeCage;

    /// <summary>
    /// gem3 and gem1Zoom3 complete the three-entry gemList and gem1ZoomList arrays begun by the
    /// gem1 and gem2 fields above.
    /// </summary>
    public static Element gem3;

    public static Element gem1Zoom3;

	/// <summary>
	/// CageBaseStatic and its children hang from rootObject directly, outside CageBaseEmpty.
	/// helloCage1 to helloCage6 feed helloCageList, and hiddenBase is kept alone.
	/// </summary>
	public static Element CageBaseStatic;

	public static Element helloCage1;

	public static Element helloCage2;

	public static Element helloCage3;

	public static Element helloCage4;

	public static Element helloCage5;

	public static Element helloCage6;

	public static Element hiddenBase;

	/// <summary>
	/// cageBlack and topMask are direct children of rootObject, with no parent group.
	/// </summary>
	public static Element cageBlack;

	public static Element topMask;

	/// <summary>
	/// Each array below is created in initLevel after all single fields are set. It holds the same
	/// Element references as those fields, so it is null until initLevel runs.
	/// </summary>
	public static Element[] rubberGearPlacedList;

	public static Element[] gearMainList;

	public static Element[] triDoorList;

	public static Element[] gearList;

	public static Element[] gemList;

	public static Element[] handleList;

	public static Element[] lockList;

	public static Element[] helloCageList;

	public static Element[] empGearMainStaticList;

	public static Element[] triDoorKeyList;

	public static Element[] rubberGearStaticList;

	public static Element[] empGearMainList;

	public static Element[] gem1ZoomList;

	public static Element[] itemGearList;

	public static Element[] gearMainStaticList;

	/// <summary>
	/// The constructor does nothing. All setup is done by the static initLevel, which needs no
	/// instance.
	/// </summary>
	public LevelBase6()
	{
	}

	/// <summary>
	/// Registers every element and then builds the arrays. Each call assigns fresh values to every
	/// field and creates new array objects, so any array reference taken before a second call still
	/// points at the earlier array.
	/// </summary>
	public static void initLevel()
	{
		// The inventory items come first, in field order rather than slot order. Their paths start
		// with an inventorySlot name instead of rootObject.
		LevelBase6.itemHandle = LevelBase.registerElement("inventorySlot.004/itemHandle");
		LevelBase6.itemRubber = LevelBase.registerElement("inventorySlot.003/itemRubber");
		LevelBase6.itemKey = LevelBase.registerElement("inventorySlot.000/itemKey");
		LevelBase6.itemGear1 = LevelBase.registerElement("inventorySlot.001/itemGear1");
		LevelBase6.itemGear2 = LevelBase.registerElement("inventorySlot.002/itemGear2");
		// From here the registration order puts each parent path ahead of its children. Keep that
		// order when adding new paths.
		LevelBase6.rootObject = LevelBase.registerElement("rootObject");
		LevelBase6.CageBaseEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty");
		LevelBase6.baseRotation = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation");
		// This is the first path with a '#' suffix on its last segment. Later child paths include
		// a parent's suffix as part of that parent's segment, for example in the key and handle
		// paths.
		LevelBase6.baseRotationCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
		LevelBase6.CageRotationBase = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase");
		LevelBase6.gem1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1#collisionConvex");
		LevelBase6.gem1Zoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom1#area");
		LevelBase6.gem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem2#collisionConvex");
		LevelBase6.gem1Zoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom2#area");
		LevelBase6.gear15 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gear15");
		LevelBase6.rubberHandle = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gear15/rubberHandle#collisionBox");
		LevelBase6.handle3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gear15/handle3#area");
		LevelBase6.camRubber = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camRubber");
		LevelBase6.camKeyPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camKeyPickup");
		LevelBase6.camLever = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camLever");
		LevelBase6.camGear = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camGear");
		LevelBase6.empKeyBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox");
		LevelBase6.keyBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox");
		LevelBase6.keyPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/keyPickup#area");
		// The key's path runs through "keyPickup#area", suffix included. A child path has to
		// repeat its parent's segment exactly as it was registered.
		LevelBase6.key = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/keyPickup#area/key");
		LevelBase6.gearStatic1KeyBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/gearStatic1KeyBox#collisionBox");
		LevelBase6.gearPlacedKeyBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/gearPlacedKeyBox#collisionBox");
		LevelBase6.handlePlacedKeyBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/handlePlacedKeyBox#collisionBox");
		// handle4 nests under the placed handle's segment, "handlePlacedKeyBox#collisionBox". It
		// is one of the four handles collected in handleList.
		LevelBase6.handle4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/handlePlacedKeyBox#collisionBox/handle4#area");
		LevelBase6.empTriDoorKey = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/empTriDoorKey");
		// The triDoorKey paths are registered in the order 5, 6, 2, 1, 3, 4. Array position comes
		// only from triDoorKeyList further down.
		LevelBase6.triDoorKey5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/empTriDoorKey/triDoorKey5");
		LevelBase6.triDoorKey6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/empTriDoorKey/triDoorKey6");
		LevelBase6.triDoorKey2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/empTriDoorKey/triDoorKey2");
		LevelBase6.triDoorKey1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/empTriDoorKey/triDoorKey1");
		LevelBase6.triDoorKey3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/empTriDoorKey/triDoorKey3");
		LevelBase6.triDoorKey4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/empTriDoorKey/triDoorKey4");
		LevelBase6.gearPlaceBottom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/gearPlaceBottom#area");
		LevelBase6.gearPlaceTop = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/gearPlaceTop#area");
		LevelBase6.gearStaticRight = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyBox/keyBox/gearStaticRight");
		LevelBase6.empRubberBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRubberBox");
		LevelBase6.rubberBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRubberBox/rubberBox");
		LevelBase6.rubberPickuable = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRubberBox/rubberBox/rubberPickuable#collisionSphere");
		LevelBase6.rubberGearStatic3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRubberBox/rubberBox/rubberGearStatic3");
		// rubberGearStaticParented is registered right after its parent rubberGearStatic3. It is
		// not part of rubberGearStaticList.
		LevelBase6.rubberGearStaticParented = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRubberBox/rubberBox/rubberGearStatic3/rubberGearStaticParented");
		LevelBase6.rubberGearStatic2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRubberBox/rubberBox/rubberGearStatic2");
		LevelBase6.rubberGearStatic1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRubberBox/rubberBox/rubberGearStatic1");
		LevelBase6.rubberGearPlaced2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRubberBox/rubberBox/rubberGearPlaced2#collisionBox");
		LevelBase6.rubberGearPlaced1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRubberBox/rubberBox/rubberGearPlaced1#collisionBox");
		LevelBase6.rubberContainerDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRubberBox/rubberBox/rubberContainerDoor");
		LevelBase6.putGearsRubber = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRubberBox/rubberBox/putGearsRubber#area");
		LevelBase6.empHandleBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox");
		LevelBase6.handleBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox/handleBox");
		LevelBase6.empTriDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox/handleBox/empTriDoor");
		LevelBase6.triDoor1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox/handleBox/empTriDoor/triDoor1");
		LevelBase6.triDoor2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox/handleBox/empTriDoor/triDoor2");
		// triDoor4 is registered before triDoor3. triDoorList puts them back in numeric order.
		LevelBase6.triDoor4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox/handleBox/empTriDoor/triDoor4");
		LevelBase6.triDoor3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox/handleBox/empTriDoor/triDoor3");
		LevelBase6.triDoor5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox/handleBox/empTriDoor/triDoor5");
		LevelBase6.triDoor6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox/handleBox/empTriDoor/triDoor6");
		LevelBase6.handlePickupable = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox/handleBox/handlePickupable#collisionSphere");
		LevelBase6.handleStaticHandleBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox/handleBox/handleStaticHandleBox#collisionConvex");
		// handle1 nests under the static handle's "#collisionConvex" segment, just as handle2 and
		// handle4 nest under their placed handles.
		LevelBase6.handle1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox/handleBox/handleStaticHandleBox#collisionConvex/handle1#area");
		LevelBase6.gearPlacedHandleBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox/handleBox/gearPlacedHandleBox#collisionBox");
		LevelBase6.gearLeft = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox/handleBox/gearLeft#area");
		LevelBase6.gearStatic2HandleBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox/handleBox/gearStatic2HandleBox");
		LevelBase6.gearStatic1HandleBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHandleBox/handleBox/gearStatic1HandleBox");
		LevelBase6.cageFloor = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor");
		LevelBase6.keyPickupZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/keyPickupZoom#area");
		LevelBase6.rubberZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/rubberZoom#area");
		LevelBase6.lockZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/lockZoom#area");
		LevelBase6.mainZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/mainZoom#area");
		LevelBase6.leverZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/leverZoom#area");
		LevelBase6.gearZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/gearZoom#area");
		LevelBase6.note = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/note#collisionBox");
		LevelBase6.mainCage = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/mainCage");
		LevelBase6.Doors = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors");
		LevelBase6.doorRight = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/doorRight#area");
		LevelBase6.Cylinder = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Cylinder");
		LevelBase6.keyRotator = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Cylinder/keyRotator");
		LevelBase6.keyEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/keyEmpty");
		LevelBase6.keySolved = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/keyEmpty/keySolved#collisionBox");
		LevelBase6.rubberDoorPlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/rubberDoorPlaced#collisionConvex");
		LevelBase6.doorLeftr = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/doorLeftr#area");
		LevelBase6.empGearMainStatic1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empGearMainStatic1");
		LevelBase6.gearMainStatic1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empGearMainStatic1/gearMainStatic1");
		LevelBase6.empGearMainStatic2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empGearMainStatic2");
		LevelBase6.gearMainStatic2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empGearMainStatic2/gearMainStatic2");
		LevelBase6.empGearMain1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empGearMain1");
		LevelBase6.gearMain1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empGearMain1/gearMain1#collisionBox");
		LevelBase6.empGearMainStatic3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empGearMainStatic3");
		LevelBase6.gearMainStatic3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empGearMainStatic3/gearMainStatic3");
		LevelBase6.empGearMain2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empGearMain2");
		LevelBase6.gearMain2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empGearMain2/gearMain2#collisionBox");
		LevelBase6.empHandleDoorPlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empHandleDoorPlaced");
		LevelBase6.handleDoorPlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empHandleDoorPlaced/handleDoorPlaced#collisionBox");
		// handle2's path repeats "handleDoorPlaced#collisionBox" as its parent segment.
		LevelBase6.handle2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empHandleDoorPlaced/handleDoorPlaced#collisionBox/handle2#area");
		LevelBase6.keyPlace = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/keyPlace#area");
		LevelBase6.ivorHead = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/ivorHead");
		LevelBase6.gearBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox");
		LevelBase6.empLockBoxRotators = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators");
		LevelBase6.gearBoxBase = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators/gearBoxBase");
		// The locks are registered in the order 11, 12, 10, 9, 7, 8, 6, 5, 3, 4, 2, 1. lockList
		// restores numeric order.
		LevelBase6.lock11 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators/gearBoxBase/lock11");
		LevelBase6.lock12 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators/gearBoxBase/lock12");
		LevelBase6.lock10 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators/gearBoxBase/lock10");
		LevelBase6.lock9 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators/gearBoxBase/lock9");
		LevelBase6.lock7 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators/gearBoxBase/lock7");
		LevelBase6.lock8 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators/gearBoxBase/lock8");
		LevelBase6.lock6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators/gearBoxBase/lock6");
		LevelBase6.lock5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators/gearBoxBase/lock5");
		LevelBase6.lock3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators/gearBoxBase/lock3");
		LevelBase6.lock4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators/gearBoxBase/lock4");
		LevelBase6.lock2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators/gearBoxBase/lock2");
		LevelBase6.lock1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators/gearBoxBase/lock1");
		LevelBase6.gearBoxRotator = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators/gearBoxBase/gearBoxRotator#collisionBox");
		LevelBase6.empLocks = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/empLockBoxRotators/gearBoxBase/empLocks");
		LevelBase6.gearBoxGear = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gearBox/gearBoxGear#collisionSphere");
		LevelBase6.camMain = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camMain");
		LevelBase6.camKey = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camKey");
		// This is the only path with a '|' in its last segment, written after the '#area' suffix.
		LevelBase6.cageInsideCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageInsideCollider#area|insidecollider");
		LevelBase6.camWholeCage = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWholeCage");
		LevelBase6.gem3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem3#collisionConvex");
		LevelBase6.gem1Zoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom3#area");
		// CageBaseStatic is registered under rootObject, not CageBaseEmpty, so its children sit
		// outside the CageRotationBase subtree.
		LevelBase6.CageBaseStatic = LevelBase.registerElement("rootObject/CageBaseStatic");
		LevelBase6.helloCage1 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage1");
		LevelBase6.helloCage2 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage2");
		LevelBase6.helloCage3 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage3");
		LevelBase6.helloCage4 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage4");
		LevelBase6.helloCage5 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage5");
		LevelBase6.helloCage6 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage6");
		LevelBase6.hiddenBase = LevelBase.registerElement("rootObject/CageBaseStatic/hiddenBase");
		// cageBlack and topMask are the last single registrations. Everything after this only
		// builds arrays from fields that are already set.
		LevelBase6.cageBlack = LevelBase.registerElement("rootObject/cageBlack");
		LevelBase6.topMask = LevelBase.registerElement("rootObject/topMask");
		// The arrays must be built after every field they contain has been assigned. If this block
		// moved above any registration, that slot would hold null from the field's default value.
		// Each array is a new object on every call.
		LevelBase6.rubberGearPlacedList = new Element[]
		{
			LevelBase6.rubberGearPlaced1,
			LevelBase6.rubberGearPlaced2
		};
		// gearMainList[0] is gearMain1 and [1] is gearMain2. Each one's wrapper is at the same
		// index in empGearMainList.
		LevelBase6.gearMainList = new Element[]
		{
			LevelBase6.gearMain1,
			LevelBase6.gearMain2
		};
		// Here the order is numeric: triDoorList[2] is triDoor3, even though triDoor4 was
		// registered first. Index i holds triDoor(i+1).
		LevelBase6.triDoorList = new Element[]
		{
			LevelBase6.triDoor1,
			LevelBase6.triDoor2,
			LevelBase6.triDoor3,
			LevelBase6.triDoor4,
			LevelBase6.triDoor5,
			LevelBase6.triDoor6
		};
		// gearList holds exactly one entry, gear15, so its only valid index is 0.
		LevelBase6.gearList = new Element[]
		{
			LevelBase6.gear15
        };
        // gemList and gem1ZoomList both have three entries in suffix order. Index 1 gives gem2 in
        // one and gem1Zoom2 in the other.
        LevelBase6.gemList = new Element[]
		{
			LevelBase6.gem1,
			LevelBase6.gem2,
            LevelBase6.gem3
		};
		// The four handles come from four different parents. handle1 is under the handle box,
		// handle2 under Doors, handle3 under gear15 and handle4 under the key box. The list is
		// ordered by suffix, not by location.
		LevelBase6.handleList = new Element[]
		{
			LevelBase6.handle1,
			LevelBase6.handle2,
			LevelBase6.handle3,
			LevelBase6.handle4
		};
		// The index is the lock number minus one. For example, lockList[6] is lock7 and
		// lockList[11] is lock12, regardless of the scrambled registration order above.
		LevelBase6.lockList = new Element[]
		{
			LevelBase6.lock1,
			LevelBase6.lock2,
			LevelBase6.lock3,
			LevelBase6.lock4,
			LevelBase6.lock5,
			LevelBase6.lock6,
			LevelBase6.lock7,
			LevelBase6.lock8,
			LevelBase6.lock9,
			LevelBase6.lock10,
			LevelBase6.lock11,
			LevelBase6.lock12
		};
		// helloCageList collects the six CageBaseStatic children in order 1 to 6, at indices 0 to
		// 5.
		LevelBase6.helloCageList = new Element[]
		{
			LevelBase6.helloCage1,
			LevelBase6.helloCage2,
			LevelBase6.helloCage3,
			LevelBase6.helloCage4,
			LevelBase6.helloCage5,
			LevelBase6.helloCage6
		};
		// empGearMainStaticList[i] is the wrapper registered as the parent of
		// gearMainStaticList[i]. For example, index 2 gives empGearMainStatic3 and
		// gearMainStatic3.
		LevelBase6.empGearMainStaticList = new Element[]
		{
			LevelBase6.empGearMainStatic1,
			LevelBase6.empGearMainStatic2,
			LevelBase6.empGearMainStatic3
		};
		// Index i holds triDoorKey(i+1), so triDoorKeyList[4] is triDoorKey5, the first one
		// registered.
		LevelBase6.triDoorKeyList = new Element[]
		{
			LevelBase6.triDoorKey1,
			LevelBase6.triDoorKey2,
			LevelBase6.triDoorKey3,
			LevelBase6.triDoorKey4,
			LevelBase6.triDoorKey5,
			LevelBase6.triDoorKey6
		};
		// The list has three entries, rubberGearStatic1 to rubberGearStatic3.
		// rubberGearStaticParented, although a child of rubberGearStatic3, is left out.
		LevelBase6.rubberGearStaticList = new Element[]
		{
			LevelBase6.rubberGearStatic1,
			LevelBase6.rubberGearStatic2,
			LevelBase6.rubberGearStatic3
		};
		// empGearMainList has two entries, each the parent wrapper of the gearMainList entry at
		// the same index.
		LevelBase6.empGearMainList = new Element[]
		{
			LevelBase6.empGearMain1,
			LevelBase6.empGearMain2
		};
		// gem1ZoomList lines up index-for-index with gemList, from gem1Zoom1 at 0 to gem1Zoom3 at
		// 2.
		LevelBase6.gem1ZoomList = new Element[]
		{
			LevelBase6.gem1Zoom1,
			LevelBase6.gem1Zoom2,
            LevelBase6.gem1Zoom3
		};
		// itemGearList holds the two inventory gear items. itemGear1 (slot 001) is at index 0 and
		// itemGear2 (slot 002) at index 1.
		LevelBase6.itemGearList = new Element[]
		{
			LevelBase6.itemGear1,
			LevelBase6.itemGear2
		};
		// gearMainStaticList lines up with empGearMainStaticList: each entry is the child of the
		// wrapper at the same index. It is the last array built, so every array is set once
		// initLevel returns.
		LevelBase6.gearMainStaticList = new Element[]
		{
			LevelBase6.gearMainStatic1,
			LevelBase6.gearMainStatic2,
			LevelBase6.gearMainStatic3
		};
	}
}
