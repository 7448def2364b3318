/*
 * Binds the named parts of one level's scene to static fields so other code can reach each part by
 * name instead of by path string. A single call to initLevel passes one slash-separated path per
 * part to the inherited registerElement, storing each result in its field. It then packs numbered
 * siblings into arrays. Every field and array is static and shared, so initLevel must have run
 * before any reader touches them. Until then the fields hold their default values.
 */
using UnityEngine;

/// <summary>
/// All members are static, so the class is used as a holder of shared references rather than
/// instantiated. registerElement is called unqualified from a static method, so it is a static
/// member inherited through LevelBase.
/// </summary>
public class LevelBase21 : LevelBase {
	/// <summary>
	/// Each field below receives exactly one registerElement result in initLevel and keeps it until
	/// initLevel runs again. Field names match the last path segment with any '#' suffix dropped,
	/// for example cageInsideCollider for "cageInsideCollider#area".
	/// </summary>
	public static Element rootObject;
	public static Element CageBaseEmpty;
	public static Element camWholeCage;
	public static Element baseRotation;
	public static Element brdHolder;
	public static Element cageInsideCollider;
	public static Element boxTris;
	public static Element secretDoor;
	public static Element lever2Pickup;
	public static Element cube_1;
	public static Element cube_2;
	public static Element squarePlaced;
	public static Element cube_3;
	public static Element circlePlaced;
	public static Element rotator_1;
	public static Element rotatorClick_1;
	public static Element rotator_2;
	public static Element rotatorClick_2;
	public static Element rotator_3;
	public static Element rotatorClick_3;
	public static Element gem2;
	public static Element lever1Pickup;
	public static Element pickup8Secret;
	public static Element gem1Zoom2;
	public static Element lever1Zoom;
	public static Element lever2Zoom;
	public static Element circlePlaceZoom;
	public static Element squarePlaceZoom;
	public static Element gem1Zoom3;
	public static Element gem3;
	public static Element buttonHolder;
	public static Element slider_4;
	public static Element slider_3;
	public static Element slider_2;
	public static Element button_4;
	public static Element buttonGlow_4;
	public static Element button_3;
	public static Element buttonGlow_3;
	public static Element button_2;
	public static Element buttonGlow_2;
	public static Element button_1;
	public static Element buttonGlow_1;
	public static Element slider_1;
	public static Element slidersDoorTop;
	public static Element slidersDoorDown;
	public static Element coinLever;
	public static Element coinDoor;
	public static Element coinLeverClickZoom;
	public static Element mainCage;
	public static Element gem2Zoom;
	public static Element camGem3;
	public static Element coinZoom;
	public static Element camRotators;
	public static Element camPinBox;
	public static Element camCoin;
	public static Element empCamera;
	public static Element CageRotationBase;
	public static Element baseRotationCollider;
	public static Element camSliders;
	public static Element camKeyBox;
	public static Element keyBoxZoom;
	public static Element pinBoxZoom;
	public static Element rotatorsZoom;
	public static Element slidersZoom;
	public static Element doorCage;
	public static Element keySolved;
	public static Element doorZoom;
	public static Element keyHole;
	public static Element keyBox;
	public static Element hint;
	public static Element key8Placed;
	public static Element keyDoor;
	public static Element keyPickup;
	public static Element Key;
	public static Element pinPlaced;
	public static Element pinClick;
	public static Element pinRotator1;
	public static Element pinRotator2;
	public static Element pinRotator3;
	public static Element pinRotator4;
	public static Element place8Zoom;
	public static Element placePinZoom;
	public static Element coinPickup;
	public static Element squarePickup;
	public static Element buttonsLever;
	public static Element buttonsLeverZoom;
	public static Element gem2Door;
	public static Element pinBox;
	public static Element crowDoor_1;
	public static Element crowDoor_2;
	public static Element empPath_1;
	public static Element empPath_2;
	public static Element empPath_3;
	public static Element empPath_4;
	public static Element empPath_5;
	public static Element empPath_6;
	public static Element empPath_7;
	public static Element pinPickup;
	public static Element pinPickupZoom;
	public static Element pinSmallDoor;
	public static Element slider1;
	public static Element sliderClick;
	public static Element wrenchPlaced_1;
	public static Element wrenchControlZoom_1;
	public static Element wrenchPlaced_2;
	public static Element wrenchControlZoom_2;
	public static Element wrenchPlacedZoom_1;
	public static Element wrenchPlacedZoom_2;
	public static Element gem1;
	public static Element gem1Zoom1;
	public static Element camDoor;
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
	public static Element itemEight;
	public static Element itemLever1;
	public static Element itemKey;
	public static Element itemLever2;
	public static Element itemCircle;
	public static Element itemSquare;
	public static Element itemPin;

	/// <summary>
	/// Arrays grouping numbered fields, in ascending numeric order. They are rebuilt as new arrays
	/// on every initLevel call, so code holding an old array reference keeps the previous elements.
	/// </summary>
	public static Element[] itemLeverList;
	public static Element[] camGemList;
	public static Element[] rotatorClick_List;
	public static Element[] rotator_List;
	public static Element[] wrenchPlaced_List;
	public static Element[] pinRotatorList;
	public static Element[] crowDoor_List;
	public static Element[] slider_List;
	public static Element[] button_List;
	public static Element[] buttonGlow_List;
	public static Element[] wrenchControlZoom_List;
	public static Element[] helloCageList;
	public static Element[] gem1ZoomList;
	public static Element[] empPath_List;
	public static Element[] cube_List;
	public static Element[] wrenchPlacedZoom_List;
	public static Element[] gemList;
	public static Element[] sliderList;

	/// <summary>
	/// Registers every part in parent-before-child order, top to bottom. It then builds the arrays
	/// last, after every field they read has been assigned. Calling it again repeats all
	/// registrations and replaces every field and array.
	/// </summary>
	public static void initLevel(){
		// The root is registered first. Every later path except the inventory ones extends this
		// root, each with its full path spelled out rather than relative to a parent field.
		rootObject = registerElement("rootObject");
		// Two subtrees hang off the root: CageBaseEmpty with the nested baseRotation branch, and
		// CageBaseStatic with the helloCage parts and masks. cageBlack sits directly under the
		// root.
		CageBaseEmpty = registerElement("rootObject/CageBaseEmpty");
		camWholeCage = registerElement("rootObject/CageBaseEmpty/camWholeCage");
		// Nearly every interactive part of the level is registered under this baseRotation path,
		// from here down to camDoor.
		baseRotation = registerElement("rootObject/CageBaseEmpty/baseRotation");
		brdHolder = registerElement("rootObject/CageBaseEmpty/baseRotation/brdHolder");
		// A '#...' suffix is part of the segment string passed to registerElement. Four suffix
		// forms appear in this file: #area, #collisionConvex, #collisionBox and #collisionSphere.
		cageInsideCollider = registerElement("rootObject/CageBaseEmpty/baseRotation/cageInsideCollider#area");
		boxTris = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris");
		// The boxTris group nests its own children, cube_2 and cube_3, with one placed item each.
		// The three rotators also sit here, each with its click area one level deeper.
		secretDoor = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/secretDoor");
		lever2Pickup = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/lever2Pickup");
		cube_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/cube_1");
		cube_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/cube_2");
		// squarePlaced and circlePlaced are children of cube_2 and cube_3, so their paths repeat
		// the cube segment. Renaming a cube means editing both lines.
		squarePlaced = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/cube_2/squarePlaced");
		cube_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/cube_3");
		circlePlaced = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/cube_3/circlePlaced");
		rotator_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/rotator_1");
		rotatorClick_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/rotator_1/rotatorClick_1#area");
		rotator_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/rotator_2");
		rotatorClick_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/rotator_2/rotatorClick_2#area");
		rotator_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/rotator_3");
		rotatorClick_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/rotator_3/rotatorClick_3#area");
		// gem2 and pickup8Secret sit under boxTris, while gem1 and gem3 are registered directly
		// under baseRotation. The gems are therefore not siblings, even though gemList groups
		// them.
		gem2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/gem2#collisionConvex");
		lever1Pickup = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/lever1Pickup");
		pickup8Secret = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/pickup8Secret#collisionConvex");
		gem1Zoom2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/gem1Zoom2#area");
		lever1Zoom = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/lever1Zoom#area");
		lever2Zoom = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/lever2Zoom#area");
		circlePlaceZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/circlePlaceZoom#area");
		squarePlaceZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/boxTris/squarePlaceZoom#area");
		gem1Zoom3 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom3#area");
		gem3 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem3#collisionConvex");
		buttonHolder = registerElement("rootObject/CageBaseEmpty/baseRotation/buttonHolder");
		// The sliders and buttons under buttonHolder are registered in the order 4, 3, 2 and then
		// 1 for the buttons, with slider_1 last. Only the arrays at the end put them in 1-to-4
		// order.
		slider_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/buttonHolder/slider_4#collisionConvex");
		slider_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/buttonHolder/slider_3#collisionConvex");
		slider_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/buttonHolder/slider_2#collisionConvex");
		button_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/buttonHolder/button_4#collisionConvex");
		// A child path must repeat its parent's segment exactly, suffix included. That is why
		// "button_4#collisionConvex/" appears inside buttonGlow_4's path, and the same holds for
		// each buttonGlow.
		buttonGlow_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/buttonHolder/button_4#collisionConvex/buttonGlow_4");
		button_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/buttonHolder/button_3#collisionConvex");
		buttonGlow_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/buttonHolder/button_3#collisionConvex/buttonGlow_3");
		button_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/buttonHolder/button_2#collisionConvex");
		buttonGlow_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/buttonHolder/button_2#collisionConvex/buttonGlow_2");
		button_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/buttonHolder/button_1#collisionConvex");
		buttonGlow_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/buttonHolder/button_1#collisionConvex/buttonGlow_1");
		slider_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/buttonHolder/slider_1#collisionConvex");
		// slidersDoorTop and slidersDoorDown are separate siblings under baseRotation, not
		// children of buttonHolder.
		slidersDoorTop = registerElement("rootObject/CageBaseEmpty/baseRotation/slidersDoorTop");
		slidersDoorDown = registerElement("rootObject/CageBaseEmpty/baseRotation/slidersDoorDown");
		// coinDoor and coinLeverClickZoom are children of coinLever. The separate coinZoom area
		// and coinPickup sphere are registered directly under baseRotation.
		coinLever = registerElement("rootObject/CageBaseEmpty/baseRotation/coinLever");
		coinDoor = registerElement("rootObject/CageBaseEmpty/baseRotation/coinLever/coinDoor");
		coinLeverClickZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/coinLever/coinLeverClickZoom#area");
		// The cam* entries (camGem3, camRotators, camPinBox, camCoin, camSliders, camKeyBox, and
		// later camDoor) are ordinary registrations under baseRotation. camWholeCage is the only
		// one registered one level higher, under CageBaseEmpty.
		mainCage = registerElement("rootObject/CageBaseEmpty/baseRotation/mainCage");
		gem2Zoom = registerElement("rootObject/CageBaseEmpty/baseRotation/gem2Zoom#area");
		camGem3 = registerElement("rootObject/CageBaseEmpty/baseRotation/camGem3");
		coinZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/coinZoom#area");
		camRotators = registerElement("rootObject/CageBaseEmpty/baseRotation/camRotators");
		camPinBox = registerElement("rootObject/CageBaseEmpty/baseRotation/camPinBox");
		camCoin = registerElement("rootObject/CageBaseEmpty/baseRotation/camCoin");
		empCamera = registerElement("rootObject/CageBaseEmpty/baseRotation/empCamera");
		CageRotationBase = registerElement("rootObject/CageBaseEmpty/baseRotation/CageRotationBase");
		baseRotationCollider = registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
		camSliders = registerElement("rootObject/CageBaseEmpty/baseRotation/camSliders");
		camKeyBox = registerElement("rootObject/CageBaseEmpty/baseRotation/camKeyBox");
		keyBoxZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBoxZoom#area");
		pinBoxZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBoxZoom#area");
		rotatorsZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/rotatorsZoom#area");
		slidersZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/slidersZoom#area");
		// keySolved uses the only #collisionBox suffix in the file, and keyHole and doorZoom are
		// area children of doorCage.
		doorCage = registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage");
		keySolved = registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage/keySolved#collisionBox");
		doorZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage/doorZoom#area");
		keyHole = registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage/keyHole#area");
		// The keyBox subtree holds hint, key8Placed, keyDoor, keyPickup, pinPlaced with its
		// pinClick area, and the four pinRotators that pinRotatorList groups.
		keyBox = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox");
		hint = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/hint");
		key8Placed = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/key8Placed");
		keyDoor = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/keyDoor");
		keyPickup = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/keyPickup#area");
		// Key is nested under the keyPickup area segment, so its path includes "keyPickup#area/".
		// Key and keyPickup are distinct fields.
		Key = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/keyPickup#area/Key");
		pinPlaced = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/pinPlaced");
		pinClick = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/pinPlaced/pinClick#area");
		pinRotator1 = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/pinRotator1");
		pinRotator2 = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/pinRotator2");
		pinRotator3 = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/pinRotator3");
		pinRotator4 = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/pinRotator4");
		place8Zoom = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/place8Zoom#area");
		placePinZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/placePinZoom#area");
		// coinPickup is the only part registered with the #collisionSphere suffix.
		coinPickup = registerElement("rootObject/CageBaseEmpty/baseRotation/coinPickup#collisionSphere");
		squarePickup = registerElement("rootObject/CageBaseEmpty/baseRotation/squarePickup#collisionConvex");
		buttonsLever = registerElement("rootObject/CageBaseEmpty/baseRotation/buttonsLever");
		buttonsLeverZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/buttonsLever/buttonsLeverZoom#area");
		gem2Door = registerElement("rootObject/CageBaseEmpty/baseRotation/gem2Door#collisionConvex");
		// The pinBox subtree contains the two crowDoors, seven empPath entries, pinPickup with its
		// zoom area, pinSmallDoor, slider1 with sliderClick beneath it, and two wrenchPlaced
		// parts. Each wrenchPlaced has its own control zoom child.
		pinBox = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox");
		crowDoor_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/crowDoor_1");
		crowDoor_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/crowDoor_2");
		empPath_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/empPath_1");
		empPath_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/empPath_2");
		empPath_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/empPath_3");
		empPath_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/empPath_4");
		empPath_5 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/empPath_5");
		empPath_6 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/empPath_6");
		empPath_7 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/empPath_7");
		// pinPickup here lives under pinBox, while pinPlaced and the itemPin inventory entry are
		// registered at other paths. Each is a separate field.
		pinPickup = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/pinPickup");
		pinPickupZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/pinPickupZoom#area");
		pinSmallDoor = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/pinSmallDoor");
		// slider1 (no underscore) is a pinBox child and is unrelated to slider_1 under
		// buttonHolder. It forms the one-element sliderList, while slider_1 goes into slider_List.
		slider1 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/slider1");
		sliderClick = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/slider1/sliderClick#area");
		wrenchPlaced_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/wrenchPlaced_1");
		wrenchControlZoom_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/wrenchPlaced_1/wrenchControlZoom_1#area");
		wrenchPlaced_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/wrenchPlaced_2");
		wrenchControlZoom_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/wrenchPlaced_2/wrenchControlZoom_2#area");
		wrenchPlacedZoom_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/wrenchPlacedZoom_1#area");
		wrenchPlacedZoom_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/pinBox/wrenchPlacedZoom_2#area");
		// The three gem1 zoom areas are spread across parents: gem1Zoom1 here under baseRotation,
		// gem1Zoom2 under boxTris, and gem1Zoom3 also under baseRotation.
		gem1 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem1#collisionConvex");
		gem1Zoom1 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom1#area");
		camDoor = registerElement("rootObject/CageBaseEmpty/baseRotation/camDoor");
		// CageBaseStatic is a sibling of CageBaseEmpty under the root, so none of its children lie
		// on the baseRotation path.
		CageBaseStatic = registerElement("rootObject/CageBaseStatic");
		helloCage1 = registerElement("rootObject/CageBaseStatic/helloCage1");
		helloCage2 = registerElement("rootObject/CageBaseStatic/helloCage2");
		helloCage3 = registerElement("rootObject/CageBaseStatic/helloCage3");
		helloCage4 = registerElement("rootObject/CageBaseStatic/helloCage4");
		helloCage5 = registerElement("rootObject/CageBaseStatic/helloCage5");
		helloCage6 = registerElement("rootObject/CageBaseStatic/helloCage6");
		topMask = registerElement("rootObject/CageBaseStatic/topMask");
		hiddenBase = registerElement("rootObject/CageBaseStatic/hiddenBase");
		// cageBlack is the last entry under the root, and every registration after it uses an
		// inventory slot path instead.
		cageBlack = registerElement("rootObject/cageBlack");
		// Inventory items are registered under their own top-level slot paths, not under
		// rootObject. The slot number in each path is fixed per item.
		itemEight = registerElement("inventorySlot.000/itemEight");
		itemLever1 = registerElement("inventorySlot.001/itemLever1");
		itemKey = registerElement("inventorySlot.002/itemKey");
		itemLever2 = registerElement("inventorySlot.003/itemLever2");
		// Slot ".004" is not registered: the sequence goes from ".003" (itemLever2) straight to
		// ".005" (itemCircle).
		itemCircle = registerElement("inventorySlot.005/itemCircle");
		itemSquare = registerElement("inventorySlot.006/itemSquare");
		itemPin = registerElement("inventorySlot.007/itemPin");

		// These arrays read the fields' current values, so they must stay after the registrations.
		// Placed earlier, they would capture the fields' pre-registration values instead of the
		// new ones.
		itemLeverList = new Element[] {itemLever1, itemLever2};
		// camGemList has one entry, camGem3, so its only valid index is 0.
		camGemList = new Element[] {camGem3};
		// Click areas and their rotators share indices: rotatorClick_List[1] is the child of
		// rotator_List[1], which is rotator_2. Keep both lists in the same order when editing
		// either.
		rotatorClick_List = new Element[] {rotatorClick_1, rotatorClick_2, rotatorClick_3};
		rotator_List = new Element[] {rotator_1, rotator_2, rotator_3};
		wrenchPlaced_List = new Element[] {wrenchPlaced_1, wrenchPlaced_2};
		// Index equals the number minus one. pinRotatorList[3] is pinRotator4, and the same offset
		// holds in every numbered list below.
		pinRotatorList = new Element[] {pinRotator1, pinRotator2, pinRotator3, pinRotator4};
		crowDoor_List = new Element[] {crowDoor_1, crowDoor_2};
		// The indices follow the names, not the registration order. slider_List[0] is slider_1,
		// registered last, and slider_List[3] is slider_4, registered first. button_List and
		// buttonGlow_List also pair by index, so buttonGlow_List[i] is the child of
		// button_List[i].
		slider_List = new Element[] {slider_1, slider_2, slider_3, slider_4};
		button_List = new Element[] {button_1, button_2, button_3, button_4};
		buttonGlow_List = new Element[] {buttonGlow_1, buttonGlow_2, buttonGlow_3, buttonGlow_4};
		wrenchControlZoom_List = new Element[] {wrenchControlZoom_1, wrenchControlZoom_2};
		// Six entries, indices 0 to 5, all children of CageBaseStatic.
		helloCageList = new Element[] {helloCage1, helloCage2, helloCage3, helloCage4, helloCage5, helloCage6};
		// Three zoom areas from two different parents, ordered by their numeric suffix: index 0 is
		// gem1Zoom1, index 1 is gem1Zoom2 under boxTris, and index 2 is gem1Zoom3.
		gem1ZoomList = new Element[] {gem1Zoom1, gem1Zoom2, gem1Zoom3};
		// Seven entries, indices 0 to 6, all under pinBox. empPath_List[6] is empPath_7.
		empPath_List = new Element[] {empPath_1, empPath_2, empPath_3, empPath_4, empPath_5, empPath_6, empPath_7};
		cube_List = new Element[] {cube_1, cube_2, cube_3};
		wrenchPlacedZoom_List = new Element[] {wrenchPlacedZoom_1, wrenchPlacedZoom_2};
		// gemList mixes parents: index 1 (gem2) sits under boxTris, while indices 0 and 2 are
		// direct baseRotation children.
		gemList = new Element[] {gem1, gem2, gem3};
		// One entry only, the pinBox slider1. The four buttonHolder sliders are in slider_List
		// instead.
		sliderList = new Element[] {slider1};
	}
}
