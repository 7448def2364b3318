/*
 * Binds the named objects of one puzzle level to static Element fields and groups related ones
 * into numbered arrays. initLevel calls the inherited registerElement once per field with a
 * slash-separated path, taken either from an inventory slot or from the rootObject hierarchy. It
 * then builds fixed-order arrays from the fields it has just set. Every field and array is shared
 * static state: each is null until initLevel runs, and a later call replaces all of them. Callers
 * that index the arrays rely on the array order, which is numeric, not on the order in which the
 * objects were registered.
 */
using UnityEngine;

/// <summary>
/// Extends LevelBase for its registerElement helper. The class declares no instance members, so all
/// of its state is reached through the type itself.
/// </summary>
public class LevelBase5 : LevelBase
{

	/// <summary>
	/// Each field below holds the Element registered for the path that ends in the same name in
	/// initLevel. No other code in this class assigns these fields, so reading one before initLevel
	/// has run yields null.
	/// </summary>
	public static Element itemKey;
	public static Element itemBattery1;
	public static Element itemBattery2;
	public static Element rootObject;
	public static Element CageBaseEmpty;
	public static Element baseRotation;
	public static Element baseRotationCollider;
	public static Element CageRotationBase;
	public static Element gem2;
	public static Element gem1Zoom2;
	public static Element gem1;
	public static Element gem1Zoom1;
	public static Element cageFloor;
	public static Element camLever2;
	public static Element eZoom;
	public static Element rZoom;
	public static Element dZoom;
	public static Element camR;
	public static Element camE;
	public static Element camD;
	public static Element camRotators;
	public static Element camLever;
	public static Element empMagnetBox;
	public static Element magnetBox;
	public static Element batteryMagnetPlaced2;
	public static Element batteryMagnetPlaced1;
	public static Element empButtonBattery;
	public static Element buttonBattery;
	public static Element empButtonMagnet;
	public static Element buttonMagnet;
	public static Element batteryMagnetArea2;
	public static Element batteryMagnetArea1;
	public static Element keyPickup;
	public static Element keyPickupable;
	public static Element empCombLock;
	public static Element combLockContainer;
	public static Element combLock4;
	public static Element combLock3;
	public static Element combLock2;
	public static Element combLock1;
	public static Element batteryCombinationPlace;
	public static Element rotatorsZoom;
	public static Element batteryWirePlace;
	public static Element empRotatorsCombinaton;
	public static Element rightBoxTopRotator;
	public static Element batteryWireReward;
	public static Element Empty;
	public static Element doorSmallLeft;
	public static Element ballDoorSmallLeft;
	public static Element doorSmallRight;
	public static Element ballDoorSmallRight;
	public static Element empBigDoor;
	public static Element doorLeft;
	public static Element ballDoorLeft;
	public static Element doorRight;
	public static Element ballDoorRight;
	public static Element wireBox;
	public static Element putBatteryFront;
	public static Element empMagnetBoxRotator;
	public static Element magnetRotatorBottom;
	public static Element magnetRotatorTop;
	public static Element disp4;
	public static Element disp2;
	public static Element disp1;
	public static Element disp3;
	public static Element empCircleDoor;
	public static Element bottomDoor2;
	public static Element bottomDoor1;
	public static Element empKeyHolder;
	public static Element keyHolder1;
	public static Element keyHolder2;
	public static Element keyHolder4;
	public static Element keyInBall;
	public static Element keyHolder3;
	public static Element empBallOpen;
	public static Element ballOpenR3;
	public static Element ballOpenR2;
	public static Element ballOpenR1;
	public static Element ballOpenL3;
	public static Element ballOpenL2;
	public static Element ballOpenL1;
	public static Element Cylinder;
	public static Element Doors;
	public static Element lockZoom;
	public static Element leverZoom;
	public static Element keyPlace;
	public static Element empPowerLever;
	public static Element powerLever;
	public static Element keyEmpty;
	public static Element keySolved;
	public static Element oZoom;
	public static Element wirePlace8;
	public static Element wire8;
	public static Element wirePlace3;
	public static Element wire3;
	public static Element wirePlace7;
	public static Element wire7;
	public static Element wirePlace4;
	public static Element wire4;
	public static Element wirePlace2;
	public static Element wire2;
	public static Element wirePlace6;
	public static Element wire6;
	public static Element wirePlace1;
	public static Element wire1;
	public static Element wirePlace5;
	public static Element wire5;
	public static Element camWires;
	public static Element camO;
	public static Element camMagnet;
	public static Element camKey;
	public static Element note;
	public static Element cageInsideCollider;
	public static Element camWholeCage;
	public static Element magnetZoom;
	public static Element wiresZoom;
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
	/// Each array groups fields that share a numbered name. An array copies the field references at
	/// the moment initLevel builds it, so reassigning a field afterwards does not change the array.
	/// A second initLevel call creates new arrays rather than refilling the old ones, so references
	/// kept from an earlier call still point at the earlier arrays.
	/// </summary>
	public static Element[] bottomDoorList;
	public static Element[] wireList;
	public static Element[] wirePlaceList;
	public static Element[] camLeverList;
	public static Element[] gemList;
	public static Element[] batteryMagnetAreaList;
	public static Element[] keyHolderList;
	public static Element[] helloCageList;
	public static Element[] ballOpenRList;
	public static Element[] batteryMagnetPlacedList;
	public static Element[] gem1ZoomList;
	public static Element[] dispList;
	public static Element[] itemBatteryList;
	public static Element[] ballOpenLList;
	public static Element[] combLockList;

	/// <summary>
	/// Must run before any code reads the fields or arrays of this class. All single registrations
	/// come first and the arrays are built last. This order matters because an array initializer
	/// reads the fields' current values: building an array before its fields were registered would
	/// store nulls in it.
	/// </summary>
	public static void initLevel()
	{

		// The three inventory items are looked up under inventorySlot.000 to inventorySlot.002
		// rather than under rootObject. itemBattery1 and itemBattery2 later form itemBatteryList
		// in slot order.
		itemKey = registerElement("inventorySlot.000/itemKey");
		itemBattery1 = registerElement("inventorySlot.001/itemBattery1");
		itemBattery2 = registerElement("inventorySlot.002/itemBattery2");
		// Each scene path spells out its full ancestry from rootObject. Wherever a parent node is
		// itself registered, it is registered before its children, so the sequence mirrors the
		// hierarchy read from the top down.
		rootObject = registerElement("rootObject");
		CageBaseEmpty = registerElement("rootObject/CageBaseEmpty");
		baseRotation = registerElement("rootObject/CageBaseEmpty/baseRotation");
		// Text after '#' is part of the path string handed to registerElement. Suffixes of this
		// kind (area, collisionConvex, collisionBox, collisionSphere) recur throughout this
		// method.
		baseRotationCollider = registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
		CageRotationBase = registerElement("rootObject/CageBaseEmpty/CageRotationBase");
		// The gems are registered in the order gem2, gem1 and then, much later, gem3. gemList
		// reorders them by number, so gemList[0] is gem1.
		gem2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem2#collisionConvex");
		gem1Zoom2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom2#area");
		gem1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1#collisionConvex");
		gem1Zoom1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom1#area");
		cageFloor = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor");
		// camLever2 is registered here and camLever a few lines below. Only camLever2 goes into
		// camLeverList.
		camLever2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camLever2");
		eZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/eZoom#area");
		rZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/rZoom#area");
		dZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/dZoom#area");
		camR = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camR");
		camE = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camE");
		camD = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camD");
		camRotators = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camRotators");
		camLever = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camLever");
		empMagnetBox = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empMagnetBox");
		magnetBox = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empMagnetBox/magnetBox");
		// batteryMagnetPlaced2 is registered before batteryMagnetPlaced1. batteryMagnetPlacedList
		// puts them back in numeric order, with index 0 holding batteryMagnetPlaced1.
		batteryMagnetPlaced2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empMagnetBox/magnetBox/batteryMagnetPlaced2#collisionBox");
		batteryMagnetPlaced1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empMagnetBox/magnetBox/batteryMagnetPlaced1#collisionBox");
		empButtonBattery = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empMagnetBox/magnetBox/empButtonBattery");
		buttonBattery = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empMagnetBox/magnetBox/empButtonBattery/buttonBattery#collisionConvex");
		empButtonMagnet = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empMagnetBox/magnetBox/empButtonMagnet");
		buttonMagnet = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empMagnetBox/magnetBox/empButtonMagnet/buttonMagnet#collisionConvex");
		batteryMagnetArea2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empMagnetBox/magnetBox/batteryMagnetArea2#area");
		batteryMagnetArea1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empMagnetBox/magnetBox/batteryMagnetArea1#area");
		keyPickup = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empMagnetBox/magnetBox/keyPickup#area");
		// A child of a node whose name carries a suffix repeats the whole suffixed segment in its
		// own path, here keyPickup#area/keyPickupable. The wires further down follow the same
		// pattern beneath their wirePlace#area nodes.
		keyPickupable = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empMagnetBox/magnetBox/keyPickup#area/keyPickupable");
		empCombLock = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCombLock");
		combLockContainer = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCombLock/combLockContainer");
		// The locks are registered from 4 down to 1. combLockList reverses this, so
		// combLockList[0] is combLock1 and combLockList[3] is combLock4.
		combLock4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCombLock/combLockContainer/combLock4#collisionConvex");
		combLock3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCombLock/combLockContainer/combLock3#collisionConvex");
		combLock2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCombLock/combLockContainer/combLock2#collisionConvex");
		combLock1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCombLock/combLockContainer/combLock1#collisionConvex");
		batteryCombinationPlace = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCombLock/combLockContainer/batteryCombinationPlace#collisionBox");
		rotatorsZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCombLock/combLockContainer/rotatorsZoom#area");
		batteryWirePlace = registerElement("rootObject/CageBaseEmpty/CageRotationBase/batteryWirePlace#collisionBox");
		empRotatorsCombinaton = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRotatorsCombinaton");
		rightBoxTopRotator = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empRotatorsCombinaton/rightBoxTopRotator");
		batteryWireReward = registerElement("rootObject/CageBaseEmpty/CageRotationBase/batteryWireReward#collisionConvex");
		Empty = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty");
		doorSmallLeft = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/doorSmallLeft");
		ballDoorSmallLeft = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/doorSmallLeft/ballDoorSmallLeft");
		doorSmallRight = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/doorSmallRight");
		ballDoorSmallRight = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/doorSmallRight/ballDoorSmallRight");
		empBigDoor = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empBigDoor");
		doorLeft = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empBigDoor/doorLeft");
		ballDoorLeft = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empBigDoor/doorLeft/ballDoorLeft");
		doorRight = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empBigDoor/doorRight");
		ballDoorRight = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empBigDoor/doorRight/ballDoorRight");
		wireBox = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wireBox");
		putBatteryFront = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wireBox/putBatteryFront#area");
		empMagnetBoxRotator = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empMagnetBoxRotator");
		magnetRotatorBottom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empMagnetBoxRotator/magnetRotatorBottom");
		magnetRotatorTop = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empMagnetBoxRotator/magnetRotatorTop");
		// The displays are registered in the order 4, 2, 1, 3. dispList nonetheless holds them as
		// disp1 to disp4, so dispList[2] is disp3.
		disp4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/disp4");
		disp2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/disp2");
		disp1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/disp1");
		disp3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/disp3");
		empCircleDoor = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircleDoor");
		// bottomDoor2 is registered before bottomDoor1. bottomDoorList stores bottomDoor1 first.
		bottomDoor2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircleDoor/bottomDoor2");
		bottomDoor1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCircleDoor/bottomDoor1");
		empKeyHolder = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder");
		// The key holders nest: keyHolder2 sits inside keyHolder1, and keyHolder3 and keyHolder4
		// both sit inside keyHolder2. keyInBall sits inside keyHolder4. keyHolderList orders them
		// by number rather than by depth, so its entries at index 2 and 3 are siblings.
		keyHolder1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder/keyHolder1");
		keyHolder2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder/keyHolder1/keyHolder2");
		keyHolder4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder/keyHolder1/keyHolder2/keyHolder4");
		keyInBall = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder/keyHolder1/keyHolder2/keyHolder4/keyInBall#collisionConvex");
		keyHolder3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder/keyHolder1/keyHolder2/keyHolder3");
		empBallOpen = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder/keyHolder1/keyHolder2/keyHolder3/empBallOpen");
		// Each side forms a chain: R3 contains R2, which contains R1, and the L elements nest the
		// same way. ballOpenRList and ballOpenLList store the innermost element at index 0 and the
		// outermost at index 2.
		ballOpenR3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder/keyHolder1/keyHolder2/keyHolder3/empBallOpen/ballOpenR3");
		ballOpenR2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder/keyHolder1/keyHolder2/keyHolder3/empBallOpen/ballOpenR3/ballOpenR2");
		ballOpenR1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder/keyHolder1/keyHolder2/keyHolder3/empBallOpen/ballOpenR3/ballOpenR2/ballOpenR1");
		ballOpenL3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder/keyHolder1/keyHolder2/keyHolder3/empBallOpen/ballOpenL3");
		ballOpenL2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder/keyHolder1/keyHolder2/keyHolder3/empBallOpen/ballOpenL3/ballOpenL2");
		ballOpenL1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder/keyHolder1/keyHolder2/keyHolder3/empBallOpen/ballOpenL3/ballOpenL2/ballOpenL1");
		Cylinder = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder");
		Doors = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors");
		lockZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/lockZoom#area");
		leverZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/leverZoom#area");
		keyPlace = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/keyPlace#area");
		empPowerLever = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empPowerLever");
		powerLever = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/empPowerLever/powerLever#collisionSphere");
		keyEmpty = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/keyEmpty");
		keySolved = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/keyEmpty/keySolved#collisionBox");
		oZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/oZoom#area");
		// Each wireN is registered directly beneath wirePlaceN's path, so wireList[i] and
		// wirePlaceList[i] are child and parent for the same i. For example, i = 7 gives wire8
		// beneath wirePlace8. Registration runs 8, 3, 7, 4, 2, 6, 1, 5, but both arrays are
		// numeric.
		wirePlace8 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace8#area");
		wire8 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace8#area/wire8");
		wirePlace3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace3#area");
		wire3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace3#area/wire3");
		wirePlace7 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace7#area");
		wire7 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace7#area/wire7");
		wirePlace4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace4#area");
		wire4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace4#area/wire4");
		wirePlace2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace2#area");
		wire2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace2#area/wire2");
		wirePlace6 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace6#area");
		wire6 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace6#area/wire6");
		wirePlace1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace1#area");
		wire1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace1#area/wire1");
		wirePlace5 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace5#area");
		wire5 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace5#area/wire5");
		camWires = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWires");
		camO = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camO");
		camMagnet = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camMagnet");
		camKey = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camKey");
		// The note's path passes through Cylinder.030, which this method does not register, so no
		// field holds that intermediate node. Cylinder, registered earlier, is a different path.
		note = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/note#collisionBox");
		// This path carries a second marker after '|' following the '#area' suffix. The whole
		// string, both markers included, is passed as a single argument.
		cageInsideCollider = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageInsideCollider#area|insidecollider");
		camWholeCage = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWholeCage");
		magnetZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/magnetZoom#area");
		wiresZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/wiresZoom#area");
		gem3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem3#collisionConvex");
		gem1Zoom3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom3#area");
		// CageBaseStatic and its helloCage children sit beside CageBaseEmpty under rootObject, not
		// inside CageRotationBase. Elements below CageRotationBase therefore share that ancestor,
		// and these do not.
		CageBaseStatic = registerElement("rootObject/CageBaseStatic");
		helloCage1 = registerElement("rootObject/CageBaseStatic/helloCage1");
		helloCage2 = registerElement("rootObject/CageBaseStatic/helloCage2");
		helloCage3 = registerElement("rootObject/CageBaseStatic/helloCage3");
		helloCage4 = registerElement("rootObject/CageBaseStatic/helloCage4");
		helloCage5 = registerElement("rootObject/CageBaseStatic/helloCage5");
		helloCage6 = registerElement("rootObject/CageBaseStatic/helloCage6");
		hiddenBase = registerElement("rootObject/CageBaseStatic/hiddenBase");
		// cageBlack and topMask are direct children of rootObject, outside both cage bases.
		cageBlack = registerElement("rootObject/cageBlack");
		topMask = registerElement("rootObject/topMask");

		// The array lengths are fixed here: two bottom doors, eight wires and eight places, one
		// lever camera, three gems, and so on. Code that loops over an array gets exactly this
		// many entries.
		bottomDoorList = new Element[] { bottomDoor1, bottomDoor2 };
		// wireList and wirePlaceList are parallel arrays. Keeping both in the same numeric order
		// preserves the child-and-parent pairing at every index.
		wireList = new Element[] { wire1, wire2, wire3, wire4, wire5, wire6, wire7, wire8 };
		wirePlaceList = new Element[] { wirePlace1, wirePlace2, wirePlace3, wirePlace4, wirePlace5, wirePlace6, wirePlace7, wirePlace8 };
		// camLeverList holds a single element, camLever2. camLever is not placed in any array.
		camLeverList = new Element[] { camLever2 };
		gemList = new Element[] { gem1, gem2, gem3 };
		batteryMagnetAreaList = new Element[] { batteryMagnetArea1, batteryMagnetArea2 };
		keyHolderList = new Element[] { keyHolder1, keyHolder2, keyHolder3, keyHolder4 };
		// helloCageList is the only array built from children of CageBaseStatic. Its six entries
		// run from helloCage1 to helloCage6.
		helloCageList = new Element[] { helloCage1, helloCage2, helloCage3, helloCage4, helloCage5, helloCage6 };
		ballOpenRList = new Element[] { ballOpenR1, ballOpenR2, ballOpenR3 };
		batteryMagnetPlacedList = new Element[] { batteryMagnetPlaced1, batteryMagnetPlaced2 };
		// gem1ZoomList has the same length and numeric order as gemList. Index 0 holds gem1Zoom1,
		// index 2 holds gem1Zoom3.
		gem1ZoomList = new Element[] { gem1Zoom1, gem1Zoom2, gem1Zoom3 };
		dispList = new Element[] { disp1, disp2, disp3, disp4 };
		itemBatteryList = new Element[] { itemBattery1, itemBattery2 };
		ballOpenLList = new Element[] { ballOpenL1, ballOpenL2, ballOpenL3 };
		// The last array is built only after all 15 arrays' member fields are set, so none of the
		// arrays receives a null from an unregistered field.
		combLockList = new Element[] { combLock1, combLock2, combLock3, combLock4 };

	}
}
