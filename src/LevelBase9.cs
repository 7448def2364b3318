/*
 * Binds a level's scene objects to static fields. initLevel passes one path string per object to
 * the inherited registerElement and keeps each returned Element in a public static field. It then
 * packs related fields into static arrays so other code can loop over them or index them. All
 * state is static and shared, so code that reads these fields or arrays must run after initLevel;
 * until then every field and array holds its default null. Calling initLevel again reassigns every
 * field and builds new arrays from the new values.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

/// <summary>
/// Every member is static, so the class holds no per-instance state and callers reach the
/// registered Elements through the type name.
/// </summary>
public class LevelBase9 : LevelBase
{
	// SceneObjects ///////////////////////////////////
	public static Element itemSecure2;
	/// <summary>
	/// The three inventory Elements are looked up under inventorySlot paths rather than under
	/// rootObject: itemKey comes from slot .000, itemSecure1 from .001 and itemSecure2 from .002,
	/// so declaration order here does not follow slot order.
	/// </summary>
	public static Element itemKey;
	public static Element itemSecure1;
	/// <summary>
	/// rootObject is the first segment of nearly every path below; only the three inventory items
	/// and hiddenBase are looked up outside it.
	/// </summary>
	public static Element rootObject;
	public static Element CageBaseEmpty;
	public static Element baseRotation;
	public static Element baseRotationCollider;
	public static Element CageRotationBase;
	/// <summary>
	/// Each gemN pairs with the gem1Zoom field of the same number, and both are registered directly
	/// under CageRotationBase, so each zoom area's path makes it a sibling of its gem rather than
	/// its child.
	/// </summary>
	public static Element gem1;
	public static Element gem1Zoom1;
	public static Element gem2;
	public static Element gem1Zoom2;
	public static Element cageBody2;
	public static Element camKeyPickup;
	public static Element camHookLook;
	public static Element camDoor;
	public static Element camCupboard;
	/// <summary>
	/// The paths nest hookController under empHookController. rotateHook and extendHook sit under
	/// hookController, with takeHook and rotateHookZoom under rotateHook. greenPower, redPower and
	/// mainPowerSwitch sit under hookController2.
	/// </summary>
	public static Element empHookController;
	public static Element hookController;
	public static Element rotateHook;
	public static Element takeHook;
	public static Element rotateHookZoom;
	public static Element hookController2;
	public static Element greenPower;
	public static Element redPower;
	public static Element mainPowerSwitch;
	public static Element extendHook;
	/// <summary>
	/// bigCylinderMid, middleCylinderMid and smallCylinderMid are nested in that order. empMidBall
	/// is under middleCylinderMid, while empHook, extendBase, the extend chain and everything below
	/// extend9 are under smallCylinderMid.
	/// </summary>
	public static Element bigCylinderMid;
	public static Element middleCylinderMid;
	public static Element smallCylinderMid;
	public static Element empHook;
	public static Element extendBase;
	/// <summary>
	/// extend1 to extend9 form one chain in which each extendN is the child of the previous one, so
	/// each path is one segment longer than the last.
	/// </summary>
	public static Element extend1;
	public static Element extend2;
	public static Element extend3;
	public static Element extend4;
	public static Element extend5;
	public static Element extend6;
	public static Element extend7;
	public static Element extend8;
	public static Element extend9;
	/// <summary>
	/// hookBall, hookBase and keyPickup are all direct children of extend9, and hook1 to hook4 are
	/// children of hookBase.
	/// </summary>
	public static Element hookBall;
	public static Element hookBase;
	public static Element hook2;
	public static Element hook1;
	public static Element hook4;
	public static Element hook3;
	public static Element keyPickup;
	public static Element keyPickupSolved;
	public static Element empMidBall;
	/// <summary>
	/// The mB fields are declared and registered in the order 7, 8, 6, 5, 3, 4, 2, 1, but mBList
	/// lists them by number, so this order has no effect on array indices.
	/// </summary>
	public static Element mB7;
	public static Element mB8;
	public static Element mB6;
	public static Element mB5;
	public static Element mB3;
	public static Element mB4;
	public static Element mB2;
	public static Element mB1;
	public static Element empDoorMiddle;
	public static Element doorMid2;
	public static Element doorMid1;
	public static Element empKeyHolder;
	public static Element keyHolder2;
	public static Element keyHolder;
	public static Element keyUnhide;
	public static Element empBallSide;
	/// <summary>
	/// The bS fields are likewise declared out of numeric order, and bSList re-sorts them from bS1
	/// to bS8.
	/// </summary>
	public static Element bS8;
	public static Element bS1;
	public static Element bS7;
	public static Element bS6;
	public static Element bS4;
	public static Element bS5;
	public static Element bS3;
	public static Element bS2;
	public static Element empSecureBox;
	/// <summary>
	/// Each of secure3 to secure6, secure1Placed and secure2Placed has a secureGreen child and a
	/// secureRed child carrying the same number in its path.
	/// </summary>
	public static Element secureGate2;
	public static Element secure3;
	public static Element secureRed3;
	public static Element secureGreen3;
	public static Element secure5;
	public static Element secureGreen5;
	public static Element secureRed5;
	public static Element secureGate1;
	public static Element secureBox;
	public static Element securePlacement1Area;
	public static Element switchPower;
	public static Element switchPowerZoom;
	public static Element securePlacement2Area;
	public static Element secure6;
	public static Element secureGreen6;
	public static Element secureRed6;
	public static Element secure4;
	public static Element secureGreen4;
	public static Element secureRed4;
	/// <summary>
	/// secure1Placed and secure2Placed, with their green and red children, are not put into
	/// secureList, secureGreenList or secureRedList, which cover only numbers 3 to 6.
	/// </summary>
	public static Element secure2Placed;
	public static Element secureGreen2Placed;
	public static Element secureRed2Placed;
	public static Element secure1Placed;
	public static Element secureGreen1Placed;
	public static Element secureRed1Placed;
	public static Element cageFloor;
	public static Element keyPickupZoom;
	public static Element lockerZoom;
	public static Element cupboardZoom;
	public static Element hookZoom;
	public static Element lockZoom;
	public static Element Cube;
	/// <summary>
	/// doorBack2 and doorback1 differ in the case of the b. doorback1 is nested inside doorBack2,
	/// and the two arrays doorbackList and doorBackList each hold one of them.
	/// </summary>
	public static Element doorBack2;
	public static Element doorback1;
	public static Element Cylinder;
	public static Element secureTake2;
	public static Element cageBody;
	public static Element note;
	public static Element Doors;
	public static Element doorWood1;
	public static Element doorWood1Zoom;
	public static Element KeyLock;
	public static Element keyEmpty;
	public static Element keySolved;
	public static Element gate1;
	public static Element rotator2;
	public static Element rotator2click;
	public static Element slider1;
	public static Element rotator1slider;
	public static Element gate2;
	public static Element slider2;
	public static Element rotator2slider;
	public static Element rotator1;
	public static Element rotator1click;
	public static Element doorZoom;
	public static Element doorWood2;
	public static Element doorWood2Zoom;
	public static Element secureTake1;
	public static Element camLocker;
	public static Element camLock;
	public static Element cageTp;
	public static Element cageInsideCollider;
	public static Element camHook;
	public static Element camWholeCage;
	public static Element gem3;
	public static Element gem1Zoom3;
	public static Element cageBlack;
	public static Element topMask;
	public static Element CageBaseStatic;
	public static Element helloCage1;
	public static Element helloCage2;
	public static Element helloCage3;
	public static Element helloCage4;
	public static Element helloCage5;
	public static Element helloCage6;
	public static Element hiddenBase;
	// SceneObjects ///////////////////////////////////

	//Script Arrays /////////////////////////////////
	public static Element[] secureGateList;
	/// <summary>
	/// gemList and gem1ZoomList line up by index: gemList[1] is gem2 and gem1ZoomList[1] is
	/// gem1Zoom2.
	/// </summary>
	public static Element[] gemList;
	/// <summary>
	/// Holds only keyHolder2, the parent Element, and not keyHolder or keyUnhide nested inside it.
	/// </summary>
	public static Element[] keyHolderList;
	public static Element[] helloCageList;
	/// <summary>
	/// rotatorList[0] is rotator1, whose path places it under gate2, while gateList[0] and
	/// sliderList[0] are gate1 and slider1. Code pairing these arrays by index therefore matches
	/// rotator1 with gate1, not with the gate it is nested in.
	/// </summary>
	public static Element[] rotatorList;
	/// <summary>
	/// Index i holds mB(i+1), so mBList[0] is mB1 and mBList[7] is mB8.
	/// </summary>
	public static Element[] mBList;
	/// <summary>
	/// Differs from doorBackList only in letter case: this one holds doorback1, the other holds
	/// doorBack2.
	/// </summary>
	public static Element[] doorbackList;
	public static Element[] gateList;
	/// <summary>
	/// Holds only hookController2 and not its parent hookController.
	/// </summary>
	public static Element[] hookControllerList;
	public static Element[] sliderList;
	public static Element[] gem1ZoomList;
	public static Element[] bSList;
	/// <summary>
	/// extendList[0] is extend1, the outermost link of the chain, and extendList[8] is extend9, the
	/// innermost, whose children include hookBall, hookBase and keyPickup.
	/// </summary>
	public static Element[] extendList;
	public static Element[] secureTakeList;
	/// <summary>
	/// secureList, secureGreenList and secureRedList share indices offset by three: index k holds
	/// number k+3, so index 2 gives secure5, secureGreen5 and secureRed5.
	/// </summary>
	public static Element[] secureGreenList;
	public static Element[] secureRedList;
	public static Element[] secureList;
	public static Element[] doorWoodList;
	public static Element[] doorBackList;
	/// <summary>
	/// Sorted by number from hook1 at index 0 to hook4 at index 3, though the fields are registered
	/// as 2, 1, 4, 3.
	/// </summary>
	public static Element[] hookList;
	/// <summary>
	/// Index 0 is itemSecure1 from inventory slot .001 and index 1 is itemSecure2 from slot .002.
	/// </summary>
	public static Element[] itemSecureList;
	public static Element[] doorMidList;
	/// <summary>
	/// Holds only cageBody2 and not cageBody, which is registered separately with note under it.
	/// </summary>
	public static Element[] cageBodyList;
	//Script Arrays /////////////////////////////////

	public static void initLevel ()
	{
		// Every call receives a full path from the top, not a path relative to a parent field. A
		// child's string therefore repeats its parent's whole segment, including any # suffix, as
		// takeHook repeats rotateHook#collisionMesh. Renaming or re-suffixing a parent segment
		// means editing every descendant string too.
		itemSecure2 = registerElement("inventorySlot.002/itemSecure2");
		itemKey = registerElement("inventorySlot.000/itemKey");
		itemSecure1 = registerElement("inventorySlot.001/itemSecure1");
		rootObject = registerElement("rootObject");
		CageBaseEmpty = registerElement("rootObject/CageBaseEmpty");
		baseRotation = registerElement("rootObject/CageBaseEmpty/baseRotation");
		// The text after # in a segment (area, collisionConvex, collisionMesh, collisionSphere or
		// collisionBox) is part of the string passed to registerElement. It appears on the
		// object's own last segment and again on that segment wherever it is a parent in a longer
		// path.
		baseRotationCollider = registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
		CageRotationBase = registerElement("rootObject/CageBaseEmpty/CageRotationBase");
		gem1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1#collisionConvex");
		gem1Zoom1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom1#area");
		gem2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem2#collisionConvex");
		gem1Zoom2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom2#area");
		cageBody2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageBody2");
		camKeyPickup = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camKeyPickup");
		camHookLook = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camHookLook");
		camDoor = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camDoor");
		camCupboard = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camCupboard");
		empHookController = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHookController");
		hookController = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHookController/hookController");
		rotateHook = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHookController/hookController/rotateHook#collisionMesh");
		takeHook = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHookController/hookController/rotateHook#collisionMesh/takeHook#collisionSphere");
		rotateHookZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHookController/hookController/rotateHook#collisionMesh/rotateHookZoom#area");
		hookController2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHookController/hookController/hookController2");
		greenPower = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHookController/hookController/hookController2/greenPower");
		redPower = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHookController/hookController/hookController2/redPower");
		mainPowerSwitch = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHookController/hookController/hookController2/mainPowerSwitch#collisionBox");
		extendHook = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empHookController/hookController/extendHook#collisionSphere");
		bigCylinderMid = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid");
		middleCylinderMid = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid");
		smallCylinderMid = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid");
		empHook = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook");
		extendBase = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase");
		extend1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1");
		extend2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2");
		extend3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2/extend3");
		extend4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2/extend3/extend4");
		extend5 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2/extend3/extend4/extend5");
		extend6 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2/extend3/extend4/extend5/extend6");
		extend7 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2/extend3/extend4/extend5/extend6/extend7");
		extend8 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2/extend3/extend4/extend5/extend6/extend7/extend8");
		extend9 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2/extend3/extend4/extend5/extend6/extend7/extend8/extend9");
		hookBall = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2/extend3/extend4/extend5/extend6/extend7/extend8/extend9/hookBall");
		hookBase = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2/extend3/extend4/extend5/extend6/extend7/extend8/extend9/hookBase");
		hook2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2/extend3/extend4/extend5/extend6/extend7/extend8/extend9/hookBase/hook2");
		hook1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2/extend3/extend4/extend5/extend6/extend7/extend8/extend9/hookBase/hook1");
		hook4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2/extend3/extend4/extend5/extend6/extend7/extend8/extend9/hookBase/hook4");
		hook3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2/extend3/extend4/extend5/extend6/extend7/extend8/extend9/hookBase/hook3");
		keyPickup = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2/extend3/extend4/extend5/extend6/extend7/extend8/extend9/keyPickup#area");
		// keyPickupSolved and hook1 to hook4 have the deepest paths here, nineteen segments each,
		// because they sit below all nine extend links.
		keyPickupSolved = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/smallCylinderMid/empHook/extendBase/extend1/extend2/extend3/extend4/extend5/extend6/extend7/extend8/extend9/keyPickup#area/keyPickupSolved#collisionConvex");
		empMidBall = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/empMidBall");
		mB7 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/empMidBall/mB7");
		mB8 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/empMidBall/mB8");
		mB6 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/empMidBall/mB6");
		mB5 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/empMidBall/mB5");
		mB3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/empMidBall/mB3");
		mB4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/empMidBall/mB4");
		mB2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/empMidBall/mB2");
		mB1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/bigCylinderMid/middleCylinderMid/empMidBall/mB1");
		empDoorMiddle = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empDoorMiddle");
		doorMid2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empDoorMiddle/doorMid2");
		doorMid1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empDoorMiddle/doorMid1");
		empKeyHolder = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder");
		keyHolder2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder/keyHolder2");
		keyHolder = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder/keyHolder2/keyHolder");
		keyUnhide = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empKeyHolder/keyHolder2/keyHolder/keyUnhide#collisionConvex");
		empBallSide = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empBallSide");
		bS8 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empBallSide/bS8");
		bS1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empBallSide/bS1");
		bS7 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empBallSide/bS7");
		bS6 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empBallSide/bS6");
		bS4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empBallSide/bS4");
		bS5 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empBallSide/bS5");
		bS3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empBallSide/bS3");
		bS2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empBallSide/bS2");
		empSecureBox = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox");
		secureGate2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secureGate2#collisionConvex");
		secure3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure3#collisionSphere");
		secureRed3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure3#collisionSphere/secureRed3");
		secureGreen3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure3#collisionSphere/secureGreen3");
		secure5 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure5#collisionSphere");
		secureGreen5 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure5#collisionSphere/secureGreen5");
		secureRed5 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure5#collisionSphere/secureRed5");
		secureGate1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secureGate1#collisionConvex");
		secureBox = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secureBox");
		securePlacement1Area = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secureBox/securePlacement1Area#area");
		switchPower = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secureBox/switchPower#collisionBox");
		switchPowerZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secureBox/switchPower#collisionBox/switchPowerZoom#area");
		securePlacement2Area = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secureBox/securePlacement2Area#area");
		secure6 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure6#collisionSphere");
		secureGreen6 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure6#collisionSphere/secureGreen6");
		secureRed6 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure6#collisionSphere/secureRed6");
		secure4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure4#collisionSphere");
		secureGreen4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure4#collisionSphere/secureGreen4");
		secureRed4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure4#collisionSphere/secureRed4");
		secure2Placed = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure2Placed#collisionSphere");
		secureGreen2Placed = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure2Placed#collisionSphere/secureGreen2Placed");
		secureRed2Placed = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure2Placed#collisionSphere/secureRed2Placed");
		secure1Placed = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure1Placed#collisionSphere");
		secureGreen1Placed = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure1Placed#collisionSphere/secureGreen1Placed");
		secureRed1Placed = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSecureBox/secure1Placed#collisionSphere/secureRed1Placed");
		cageFloor = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor");
		keyPickupZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/keyPickupZoom#area");
		lockerZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/lockerZoom#area");
		cupboardZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/cupboardZoom#area");
		hookZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/hookZoom#area");
		lockZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/lockZoom#area");
		Cube = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/Cube");
		doorBack2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/Cube/doorBack2");
		doorback1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/Cube/doorBack2/doorback1#collisionConvex");
		Cylinder = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/Cylinder");
		secureTake2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/secureTake2#collisionSphere");
		cageBody = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageBody");
		note = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageBody/note#collisionBox");
		Doors = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors");
		doorWood1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/doorWood1#collisionConvex");
		doorWood1Zoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/doorWood1#collisionConvex/doorWood1Zoom#area");
		KeyLock = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/KeyLock#area");
		keyEmpty = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/keyEmpty");
		keySolved = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/keyEmpty/keySolved#collisionBox");
		gate1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/gate1");
		rotator2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/gate1/rotator2");
		rotator2click = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/gate1/rotator2/rotator2click#area");
		slider1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/gate1/slider1");
		rotator1slider = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/gate1/slider1/rotator1slider#area");
		gate2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/gate2");
		slider2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/gate2/slider2");
		rotator2slider = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/gate2/slider2/rotator2slider#area");
		rotator1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/gate2/rotator1");
		rotator1click = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/gate2/rotator1/rotator1click#area");
		// doorZoom's path runs through a Doors child named Cube.004, and no field is registered
		// for that segment.
		doorZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Cube.004/doorZoom#area");
		doorWood2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/doorWood2#collisionConvex");
		doorWood2Zoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/doorWood2#collisionConvex/doorWood2Zoom#area");
		secureTake1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/secureTake1#collisionSphere");
		camLocker = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camLocker");
		camLock = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camLock");
		cageTp = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageTp");
		// This is the only path here whose last segment carries a second marker after the #
		// suffix, separated by a vertical bar.
		cageInsideCollider = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageInsideCollider#area|insidecollider");
		camHook = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camHook");
		camWholeCage = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWholeCage");
		gem3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem3#collisionConvex");
		gem1Zoom3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom3#area");
		// cageBlack, topMask and CageBaseStatic are direct children of rootObject, outside
		// CageBaseEmpty, and the six helloCage fields below sit under CageBaseStatic.
		cageBlack = registerElement("rootObject/cageBlack");
		topMask = registerElement("rootObject/topMask");
		CageBaseStatic = registerElement("rootObject/CageBaseStatic");
		helloCage1 = registerElement("rootObject/CageBaseStatic/helloCage1");
		helloCage2 = registerElement("rootObject/CageBaseStatic/helloCage2");
		helloCage3 = registerElement("rootObject/CageBaseStatic/helloCage3");
		helloCage4 = registerElement("rootObject/CageBaseStatic/helloCage4");
		helloCage5 = registerElement("rootObject/CageBaseStatic/helloCage5");
		helloCage6 = registerElement("rootObject/CageBaseStatic/helloCage6");
		// hiddenBase is looked up by a single-segment path, outside rootObject like the inventory
		// items.
		hiddenBase = registerElement("hiddenBase");

		// The arrays are built only after every registerElement call above, because each
		// initializer copies the fields' current values. Moving one of these lines above the
		// registrations would store nulls on the first call, or the previous call's Elements on a
		// later one.
		secureGateList = new Element[] { secureGate1, secureGate2 };
		gemList = new Element[] { gem1, gem2, gem3 };
		keyHolderList = new Element[] { keyHolder2 };
		// helloCageList orders the six CageBaseStatic children from helloCage1 at index 0 to
		// helloCage6 at index 5, matching their registration order.
		helloCageList = new Element[] { helloCage1, helloCage2, helloCage3, helloCage4, helloCage5, helloCage6 };
		rotatorList = new Element[] { rotator1, rotator2 };
		mBList = new Element[] { mB1, mB2, mB3, mB4, mB5, mB6, mB7, mB8 };
		doorbackList = new Element[] { doorback1 };
		// gateList[0] is gate1, whose path holds rotator2 and slider1; gateList[1] is gate2, which
		// holds slider2 and rotator1.
		gateList = new Element[] { gate1, gate2 };
		hookControllerList = new Element[] { hookController2 };
		// sliderList[0] is slider1 under gate1, and its child area is rotator1slider; slider2
		// under gate2 holds rotator2slider.
		sliderList = new Element[] { slider1, slider2 };
		gem1ZoomList = new Element[] { gem1Zoom1, gem1Zoom2, gem1Zoom3 };
		bSList = new Element[] { bS1, bS2, bS3, bS4, bS5, bS6, bS7, bS8 };
		extendList = new Element[] { extend1, extend2, extend3, extend4, extend5, extend6, extend7, extend8, extend9 };
		// secureTake1 and secureTake2 are registered directly under CageRotationBase, outside
		// empSecureBox, and this array puts secureTake1 first even though secureTake2 is
		// registered earlier.
		secureTakeList = new Element[] { secureTake1, secureTake2 };
		secureGreenList = new Element[] { secureGreen3, secureGreen4, secureGreen5, secureGreen6 };
		secureRedList = new Element[] { secureRed3, secureRed4, secureRed5, secureRed6 };
		secureList = new Element[] { secure3, secure4, secure5, secure6 };
		doorWoodList = new Element[] { doorWood1, doorWood2 };
		doorBackList = new Element[] { doorBack2 };
		hookList = new Element[] { hook1, hook2, hook3, hook4 };
		// Built in numeric order, so itemSecureList[0] and secureTakeList[0] both carry the number
		// 1.
		itemSecureList = new Element[] { itemSecure1, itemSecure2 };
		// doorMidList reverses the registration order of its two fields, putting doorMid1 at index
		// 0 and doorMid2 at index 1.
		doorMidList = new Element[] { doorMid1, doorMid2 };
		cageBodyList = new Element[] { cageBody2 };
	}
}
