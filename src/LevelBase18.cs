/*
 * Builds a catalogue of named scene elements for one level by passing slash-separated path strings
 * to LevelBase.registerElement and keeping each result in a static field. The one method,
 * initLevel, first assigns every single-element field from its path and then packs related fields
 * into 26 static arrays. Because the arrays are built from the fields, they come last. Other code
 * reads the fields and arrays directly. Until initLevel has run they hold only their default
 * values. Each array is ordered by the number in its members' names, not by the order of
 * registration, and some arrays leave out same-named members or hold just one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Inherits registerElement from LevelBase and adds only static state plus one initializer, so no
/// instance is needed; all access goes through the type name.
/// </summary>
public class LevelBase18 : LevelBase
{
	/// <summary>
	/// Inventory items. Their paths place itemSlider1, itemSlider2, itemKey, itemSlider4 and
	/// itemSlider3 in inventorySlot.000 to .004 in that order, so a slider's number does not match
	/// its slot index: itemSlider3 sits in slot .004 and itemSlider4 in slot .003.
	/// </summary>
	public static Element itemSlider1;
	public static Element itemSlider2;
	public static Element itemKey;
	public static Element itemSlider4;
	public static Element itemSlider3;
	/// <summary>
	/// The top of the main branch. By path, CageBaseEmpty is a child of rootObject, baseRotation is
	/// a child of CageBaseEmpty, and nearly every interactive element below is nested under
	/// baseRotation.
	/// </summary>
	public static Element rootObject;
	public static Element CageBaseEmpty;
	public static Element baseRotation;
	/// <summary>
	/// moverBox is the parent path for sliderSmall, empMover1 to empMover9, mover1 to mover8,
	/// small1 to small6 and slider4Object; sliderSmallHelp is nested one level deeper, under
	/// sliderSmall.
	/// </summary>
	public static Element moverBox;
	public static Element sliderSmall;
	public static Element sliderSmallHelp;
	/// <summary>
	/// Declared from 9 down in a mixed order. Declaration order has no effect, because empMoverList
	/// puts them back in numeric order when initLevel builds it.
	/// </summary>
	public static Element empMover9;
	public static Element empMover8;
	public static Element empMover7;
	public static Element empMover4;
	public static Element empMover5;
	public static Element empMover6;
	public static Element empMover3;
	public static Element empMover2;
	public static Element empMover1;
	/// <summary>
	/// mover1 to mover8, declared in mixed order. Each one's path ends in '#collisionBox', and
	/// moverList orders them by number.
	/// </summary>
	public static Element mover1;
	public static Element mover2;
	public static Element mover5;
	public static Element mover4;
	public static Element mover3;
	public static Element mover6;
	public static Element mover8;
	public static Element mover7;
	/// <summary>
	/// small1 to small6 share moverBox as their parent path, and smallList keeps them in numeric
	/// order.
	/// </summary>
	public static Element small1;
	public static Element small2;
	public static Element small3;
	public static Element small4;
	public static Element small5;
	public static Element small6;
	/// <summary>
	/// slider4Pickup is registered as a child of slider4Object, so its path is one segment longer.
	/// </summary>
	public static Element slider4Object;
	public static Element slider4Pickup;
	/// <summary>
	/// empRot3 and empRot2 are each the parent path of the matching rotController. The same pattern
	/// is repeated for empRot1 and rotController1 further down, and empRotList and
	/// rotControllerList pair them by index.
	/// </summary>
	public static Element empRot3;
	public static Element rotController3;
	public static Element empRot2;
	public static Element rotController2;
	/// <summary>
	/// gem3 and gem1Zoom3 are registered directly under baseRotation, next to gem1, gem2, gem1Zoom1
	/// and gem1Zoom2, and are grouped with them in gemList and gem1ZoomList.
	/// </summary>
	public static Element gem3;
	public static Element gem1Zoom3;
	/// <summary>
	/// box4Things is the parent path for keyInCupboard (which holds keyPickup), doorRight and
	/// doorLeft (two placedRoto areas each) and rotatorMid (which holds slider1 to slider4).
	/// </summary>
	public static Element box4Things;
	public static Element keyInCupboard;
	public static Element keyPickup;
	public static Element doorRight;
	/// <summary>
	/// placedRoto2 and placedRoto4 hang under doorRight, while placedRoto1 and placedRoto3 hang
	/// under doorLeft. placedRotoList orders all four by number, not by door.
	/// </summary>
	public static Element placedRoto4;
	public static Element placedRoto2;
	public static Element doorLeft;
	public static Element placedRoto1;
	public static Element placedRoto3;
	/// <summary>
	/// slider1 to slider4 are registered under rotatorMid with a '#collisionSphere' suffix. They
	/// are separate from itemSlider1 to itemSlider4 in the inventory and from slider1Object to
	/// slider4Object in the boxes.
	/// </summary>
	public static Element rotatorMid;
	public static Element slider2;
	public static Element slider4;
	public static Element slider1;
	public static Element slider3;
	/// <summary>
	/// buttons4Holder is the parent path for four empRotParent branches, for the slider2 door
	/// parts, for emp4_1, emp4_2, emp4_43 and emp4_44, and for the red and green buttons,
	/// slide2Pickup and moverSquares.
	/// </summary>
	public static Element buttons4Holder;
	/// <summary>
	/// First of four matching branches: empRotParent1 holds empRot4_1, which holds emp4_3 to
	/// emp4_11 and the cubes a4Cube_1, a4Cube_2, a4Cube_4 and A4Cube_3.
	/// </summary>
	public static Element empRotParent1;
	public static Element empRot4_1;
	public static Element emp4_11;
	public static Element emp4_10;
	public static Element emp4_9;
	public static Element emp4_8;
	public static Element emp4_7;
	public static Element emp4_6;
	public static Element emp4_5;
	public static Element emp4_3;
	public static Element emp4_4;
	public static Element a4Cube_4;
	public static Element a4Cube_2;
	public static Element a4Cube_1;
	/// <summary>
	/// Spelled with a capital A, unlike the other fifteen cubes. It is kept out of a4Cube_List and
	/// is the only entry of A4Cube_List.
	/// </summary>
	public static Element A4Cube_3;
	/// <summary>
	/// Second branch: empRot4_2 holds emp4_12 to emp4_22 and a4Cube_5 to a4Cube_8.
	/// </summary>
	public static Element empRotParent2;
	public static Element empRot4_2;
	public static Element emp4_22;
	public static Element emp4_21;
	public static Element emp4_20;
	public static Element emp4_19;
	public static Element emp4_18;
	public static Element emp4_17;
	public static Element emp4_16;
	public static Element emp4_15;
	public static Element emp4_14;
	public static Element emp4_13;
	public static Element emp4_12;
	public static Element a4Cube_8;
	public static Element a4Cube_6;
	public static Element a4Cube_5;
	public static Element a4Cube_7;
	/// <summary>
	/// Third branch: empRot4_3 holds emp4_28 to emp4_31 and emp4_33 to emp4_37 directly, and
	/// a4Cube_9 to a4Cube_12.
	/// </summary>
	public static Element empRotParent3;
	public static Element empRot4_3;
	public static Element emp4_34;
	public static Element emp4_35;
	public static Element emp4_33;
	public static Element emp4_31;
	public static Element emp4_30;
	public static Element emp4_36;
	public static Element emp4_37;
	public static Element emp4_28;
	public static Element emp4_29;
	public static Element a4Cube_12;
	public static Element a4Cube_11;
	public static Element a4Cube_9;
	/// <summary>
	/// emp4_32's path sits under a4Cube_9 rather than directly under empRot4_3. Its place in
	/// emp4_List (index 31) follows its number all the same.
	/// </summary>
	public static Element emp4_32;
	public static Element a4Cube_10;
	/// <summary>
	/// Fourth branch: empRot4_4 holds emp4_23 to emp4_27, emp4_38 to emp4_42 and a4Cube_13 to
	/// a4Cube_16.
	/// </summary>
	public static Element empRotParent4;
	public static Element empRot4_4;
	public static Element emp4_41;
	public static Element emp4_42;
	public static Element emp4_40;
	public static Element emp4_39;
	public static Element emp4_38;
	public static Element emp4_27;
	public static Element emp4_24;
	public static Element emp4_26;
	public static Element emp4_25;
	public static Element emp4_23;
	public static Element a4Cube_16;
	public static Element a4Cube_15;
	public static Element a4Cube_13;
	public static Element a4Cube_14;
	/// <summary>
	/// slider2Object and its two doors are registered directly under buttons4Holder, not inside any
	/// empRotParent branch.
	/// </summary>
	public static Element slider2Object;
	public static Element doorSlider2Left;
	public static Element doorSlider2Right;
	/// <summary>
	/// These four emp4 elements sit directly under buttons4Holder. emp4_List still puts them by
	/// number, at indices 0, 1, 42 and 43.
	/// </summary>
	public static Element emp4_44;
	public static Element emp4_43;
	public static Element emp4_1;
	public static Element emp4_2;
	/// <summary>
	/// Four red and four green buttons, each with a '#collisionSphere' path. red4_List and
	/// green4_List order them 1 to 4 whatever their declaration order.
	/// </summary>
	public static Element red4_1;
	public static Element red4_2;
	public static Element red4_3;
	public static Element red4_4;
	public static Element green4_4;
	public static Element green4_3;
	public static Element green4_2;
	public static Element green4_1;
	/// <summary>
	/// slide2Pickup is an '#area' path and moverSquares a '#collisionSphere' path, both directly
	/// under buttons4Holder.
	/// </summary>
	public static Element slide2Pickup;
	public static Element moverSquares;
	/// <summary>
	/// boxCircles is the parent path for the slider1 door parts (through Cube.003), empCircles1 to
	/// empCircles21, rotator1 to rotator9 with their circlesHelper areas, and moverCircles.
	/// </summary>
	public static Element boxCircles;
	public static Element slider1Object;
	public static Element doorSlider1Right;
	public static Element doorSlider1Left;
	/// <summary>
	/// Declared in a scrambled order (1, 2, 21, 20, evens rising, then odds falling).
	/// empCirclesList restores plain numeric order, so empCirclesList[n - 1] is empCirclesn.
	/// </summary>
	public static Element empCircles1;
	public static Element empCircles2;
	public static Element empCircles21;
	public static Element empCircles20;
	public static Element empCircles4;
	public static Element empCircles6;
	public static Element empCircles8;
	public static Element empCircles10;
	public static Element empCircles12;
	public static Element empCircles14;
	public static Element empCircles18;
	public static Element empCircles16;
	public static Element empCircles19;
	public static Element empCircles17;
	public static Element empCircles15;
	public static Element empCircles13;
	public static Element empCircles11;
	public static Element empCircles9;
	public static Element empCircles7;
	public static Element empCircles5;
	public static Element empCircles3;
	/// <summary>
	/// Each rotator has exactly one circlesHelper child. rotatorList and circlesHelperList both run
	/// 1 to 9, so the same index gives a rotator and its own helper.
	/// </summary>
	public static Element rotator9;
	public static Element circlesHelper9;
	public static Element rotator8;
	public static Element circlesHelper8;
	public static Element rotator7;
	public static Element circlesHelper7;
	public static Element rotator6;
	public static Element circlesHelper6;
	public static Element rotator5;
	public static Element circlesHelper5;
	public static Element rotator4;
	public static Element circlesHelper4;
	public static Element rotator3;
	public static Element circlesHelper3;
	public static Element rotator2;
	public static Element circlesHelper2;
	public static Element rotator1;
	public static Element circlesHelper1;
	/// <summary>
	/// moverCircles2 is a child of moverCircles, and only moverCircles2 goes into moverCirclesList.
	/// </summary>
	public static Element moverCircles;
	public static Element moverCircles2;
	/// <summary>
	/// rotatorMiddle1 to rotatorMiddle3 sit directly under baseRotation and are grouped in
	/// rotatorMiddleList.
	/// </summary>
	public static Element rotatorMiddle1;
	public static Element rotatorMiddle2;
	public static Element rotatorMiddle3;
	/// <summary>
	/// letterZoom, slider3Pickup, the door3 parts and slider3Object all have Cube.005 as their
	/// parent path.
	/// </summary>
	public static Element letterZoom;
	public static Element slider3Pickup;
	/// <summary>
	/// The door3 parts are nested in pairs: door3_3 sits under door3_4 and door3_2 under door3_1.
	/// door3_List still lists them 1, 2, 3, 4.
	/// </summary>
	public static Element door3_4;
	public static Element door3_3;
	public static Element door3_1;
	public static Element door3_2;
	public static Element slider3Object;
	/// <summary>
	/// empRot1 and rotController1 complete the three empRot/rotController pairs.
	/// </summary>
	public static Element empRot1;
	public static Element rotController1;
	/// <summary>
	/// slider1Pickup is registered under baseRotation, away from slider1Object, which sits under
	/// boxCircles/Cube.003.
	/// </summary>
	public static Element slider1Pickup;
	public static Element slidersBottomZoom;
	public static Element camBottomSliders;
	/// <summary>
	/// baseRotationCollider is an '#area' path directly under baseRotation.
	/// </summary>
	public static Element baseRotationCollider;
	/// <summary>
	/// cageBody holds gate and note. gate holds empKey (with keyPlaced), keyholeZoom and keyPlace,
	/// plus moverKey1 and moverKey2 through Cube.000.
	/// </summary>
	public static Element cageBody;
	public static Element gate;
	public static Element empKey;
	public static Element keyPlaced;
	public static Element moverKey2;
	public static Element moverKey1;
	public static Element keyholeZoom;
	public static Element keyPlace;
	public static Element note;
	/// <summary>
	/// The only path here with a '|' part after its '#area' tag.
	/// </summary>
	public static Element cageInsideCollider;
	/// <summary>
	/// CageRotationBase sits under baseRotation, while CageBaseStatic further down is a sibling of
	/// CageBaseEmpty under rootObject.
	/// </summary>
	public static Element CageRotationBase;
	/// <summary>
	/// Camera-named elements under baseRotation. Only camSlider4 is gathered into an array
	/// (camSliderList); the rest are used only through their own fields.
	/// </summary>
	public static Element camGate;
	public static Element camKeyBottom;
	public static Element camSlider4;
	public static Element camSlider2Help;
	public static Element camSliders;
	/// <summary>
	/// gem1 and gem2 use '#collisionConvex' paths, as does gem3. The zoom fields next to them are
	/// '#area' paths.
	/// </summary>
	public static Element gem1;
	public static Element gem1Zoom1;
	public static Element gem1Zoom2;
	public static Element gem2;
	/// <summary>
	/// Four zoom areas directly under baseRotation. None is in an array.
	/// </summary>
	public static Element bottomKeyZoom;
	public static Element slider4Zoom;
	public static Element sliders2Zoom;
	public static Element slidersZoom;
	public static Element camKeyBack;
	/// <summary>
	/// lockerTop and lockerBottom are plain child paths under baseRotation, with no suffix.
	/// </summary>
	public static Element lockerTop;
	public static Element lockerBottom;
	/// <summary>
	/// camWholeCage is a child of CageBaseEmpty, not of baseRotation, which sets it apart from the
	/// other cam elements.
	/// </summary>
	public static Element camWholeCage;
	/// <summary>
	/// CageBaseStatic and its children (hiddenBase, helloCage1 to helloCage6, topMask) sit directly
	/// under rootObject, outside the baseRotation branch.
	/// </summary>
	public static Element CageBaseStatic;
	public static Element hiddenBase;
	public static Element helloCage1;
	public static Element helloCage2;
	public static Element helloCage3;
	public static Element helloCage4;
	public static Element helloCage5;
	public static Element helloCage6;
	public static Element topMask;
	/// <summary>
	/// cageBlack is a direct child of rootObject.
	/// </summary>
	public static Element cageBlack;
	/// <summary>
	/// Group arrays, all built at the end of initLevel from the single fields above. Each holds the
	/// field values as they were at that moment, so reassigning a field afterwards does not change
	/// an array built earlier. All of them stay unassigned until initLevel runs.
	/// </summary>
	public static Element[] emp4_List;
	public static Element[] green4_List;
	public static Element[] gemList;
	public static Element[] rotatorMiddleList;
	public static Element[] door3_List;
	public static Element[] helloCageList;
	public static Element[] rotatorList;
	public static Element[] smallList;
	/// <summary>
	/// Differs from a4Cube_List only by the capital A. It holds A4Cube_3 alone.
	/// </summary>
	public static Element[] A4Cube_List;
	public static Element[] rotControllerList;
	public static Element[] gem1ZoomList;
	public static Element[] sliderList;
	public static Element[] circlesHelperList;
	public static Element[] empCirclesList;
	public static Element[] red4_List;
	public static Element[] empRot4_List;
	public static Element[] empRotParentList;
	/// <summary>
	/// Holds fifteen cubes and skips a4Cube_3, so from index 2 onward an index is two below the
	/// cube's number.
	/// </summary>
	public static Element[] a4Cube_List;
	/// <summary>
	/// Holds camSlider4 only, even though camSlider2Help and camSliders are declared alongside it.
	/// </summary>
	public static Element[] camSliderList;
	public static Element[] empRotList;
	public static Element[] moverCirclesList;
	public static Element[] moverKeyList;
	/// <summary>
	/// Ordered by slider number, not by inventory slot, so itemSliderList[2] is itemSlider3 even
	/// though its path names slot .004.
	/// </summary>
	public static Element[] itemSliderList;
	/// <summary>
	/// Nine entries, while moverList has eight, so index 8 exists only here.
	/// </summary>
	public static Element[] empMoverList;
	public static Element[] moverList;
	public static Element[] placedRotoList;

	/// <summary>
	/// Must run before any field or array of this class is read. It assigns all single fields first
	/// and then all arrays, and running it again replaces every field and array with new results
	/// and new array objects.
	/// </summary>
	public static void initLevel()
	{
		// The order of registration follows the parent/child layout of the paths, top-down. It
		// does not decide any array order, because the arrays name their members explicitly.
		LevelBase18.itemSlider1 = LevelBase.registerElement("inventorySlot.000/itemSlider1");
		LevelBase18.itemSlider2 = LevelBase.registerElement("inventorySlot.001/itemSlider2");
		LevelBase18.itemKey = LevelBase.registerElement("inventorySlot.002/itemKey");
		LevelBase18.itemSlider4 = LevelBase.registerElement("inventorySlot.003/itemSlider4");
		LevelBase18.itemSlider3 = LevelBase.registerElement("inventorySlot.004/itemSlider3");
		LevelBase18.rootObject = LevelBase.registerElement("rootObject");
		LevelBase18.CageBaseEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty");
		LevelBase18.baseRotation = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation");
		LevelBase18.moverBox = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox");
		LevelBase18.sliderSmall = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/sliderSmall");
		// Like the other '#area' paths, the tag is the last segment. sliderSmallHelp is nested
		// under sliderSmall rather than directly under moverBox.
		LevelBase18.sliderSmallHelp = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/sliderSmall/sliderSmallHelp#area");
		LevelBase18.empMover9 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/empMover9");
		LevelBase18.empMover8 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/empMover8");
		LevelBase18.empMover7 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/empMover7");
		LevelBase18.empMover4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/empMover4");
		LevelBase18.empMover5 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/empMover5");
		LevelBase18.empMover6 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/empMover6");
		LevelBase18.empMover3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/empMover3");
		LevelBase18.empMover2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/empMover2");
		LevelBase18.empMover1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/empMover1");
		// The '#collisionBox' tag appears on mover1 to mover8 and also on keyPlaced, moverKey1,
		// moverKey2 and note.
		LevelBase18.mover1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/mover1#collisionBox");
		LevelBase18.mover2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/mover2#collisionBox");
		LevelBase18.mover5 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/mover5#collisionBox");
		LevelBase18.mover4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/mover4#collisionBox");
		LevelBase18.mover3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/mover3#collisionBox");
		LevelBase18.mover6 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/mover6#collisionBox");
		LevelBase18.mover8 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/mover8#collisionBox");
		LevelBase18.mover7 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/mover7#collisionBox");
		LevelBase18.small1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/small1");
		LevelBase18.small2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/small2");
		LevelBase18.small3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/small3");
		LevelBase18.small4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/small4");
		LevelBase18.small5 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/small5");
		LevelBase18.small6 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/small6");
		LevelBase18.slider4Object = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/slider4Object");
		// slider4Pickup's path goes through slider4Object, so it is registered after its parent.
		LevelBase18.slider4Pickup = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/moverBox/slider4Object/slider4Pickup#area");
		LevelBase18.empRot3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/empRot3");
		// The '#collisionSphere' tag appears on all three rotControllers, slider1 to slider4, the
		// eight red and green buttons and moverSquares.
		LevelBase18.rotController3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/empRot3/rotController3#collisionSphere");
		LevelBase18.empRot2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/empRot2");
		LevelBase18.rotController2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/empRot2/rotController2#collisionSphere");
		// '#collisionConvex' is used only by gem1, gem2 and gem3.
		LevelBase18.gem3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem3#collisionConvex");
		LevelBase18.gem1Zoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom3#area");
		LevelBase18.box4Things = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/box4Things");
		LevelBase18.keyInCupboard = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/box4Things/keyInCupboard");
		LevelBase18.keyPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/box4Things/keyInCupboard/keyPickup#area");
		LevelBase18.doorRight = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/box4Things/doorRight");
		LevelBase18.placedRoto4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/box4Things/doorRight/placedRoto4#area");
		LevelBase18.placedRoto2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/box4Things/doorRight/placedRoto2#area");
		LevelBase18.doorLeft = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/box4Things/doorLeft");
		LevelBase18.placedRoto1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/box4Things/doorLeft/placedRoto1#area");
		LevelBase18.placedRoto3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/box4Things/doorLeft/placedRoto3#area");
		LevelBase18.rotatorMid = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/box4Things/rotatorMid");
		LevelBase18.slider2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/box4Things/rotatorMid/slider2#collisionSphere");
		LevelBase18.slider4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/box4Things/rotatorMid/slider4#collisionSphere");
		LevelBase18.slider1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/box4Things/rotatorMid/slider1#collisionSphere");
		LevelBase18.slider3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/box4Things/rotatorMid/slider3#collisionSphere");
		LevelBase18.buttons4Holder = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder");
		LevelBase18.empRotParent1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent1");
		LevelBase18.empRot4_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent1/empRot4_1");
		LevelBase18.emp4_11 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent1/empRot4_1/emp4_11");
		LevelBase18.emp4_10 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent1/empRot4_1/emp4_10");
		LevelBase18.emp4_9 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent1/empRot4_1/emp4_9");
		LevelBase18.emp4_8 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent1/empRot4_1/emp4_8");
		LevelBase18.emp4_7 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent1/empRot4_1/emp4_7");
		LevelBase18.emp4_6 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent1/empRot4_1/emp4_6");
		LevelBase18.emp4_5 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent1/empRot4_1/emp4_5");
		LevelBase18.emp4_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent1/empRot4_1/emp4_3");
		LevelBase18.emp4_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent1/empRot4_1/emp4_4");
		LevelBase18.a4Cube_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent1/empRot4_1/a4Cube_4");
		LevelBase18.a4Cube_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent1/empRot4_1/a4Cube_2");
		LevelBase18.a4Cube_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent1/empRot4_1/a4Cube_1");
		// Registered between a4Cube_1 and a4Cube_10's branch under the capitalised field name,
		// which is why it ends up in A4Cube_List and not in a4Cube_List.
		LevelBase18.A4Cube_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent1/empRot4_1/A4Cube_3");
		LevelBase18.empRotParent2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2");
		LevelBase18.empRot4_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2");
		LevelBase18.emp4_22 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2/emp4_22");
		LevelBase18.emp4_21 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2/emp4_21");
		LevelBase18.emp4_20 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2/emp4_20");
		LevelBase18.emp4_19 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2/emp4_19");
		LevelBase18.emp4_18 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2/emp4_18");
		LevelBase18.emp4_17 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2/emp4_17");
		LevelBase18.emp4_16 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2/emp4_16");
		LevelBase18.emp4_15 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2/emp4_15");
		LevelBase18.emp4_14 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2/emp4_14");
		LevelBase18.emp4_13 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2/emp4_13");
		LevelBase18.emp4_12 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2/emp4_12");
		LevelBase18.a4Cube_8 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2/a4Cube_8");
		LevelBase18.a4Cube_6 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2/a4Cube_6");
		LevelBase18.a4Cube_5 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2/a4Cube_5");
		LevelBase18.a4Cube_7 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent2/empRot4_2/a4Cube_7");
		LevelBase18.empRotParent3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3");
		LevelBase18.empRot4_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3/empRot4_3");
		LevelBase18.emp4_34 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3/empRot4_3/emp4_34");
		LevelBase18.emp4_35 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3/empRot4_3/emp4_35");
		LevelBase18.emp4_33 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3/empRot4_3/emp4_33");
		LevelBase18.emp4_31 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3/empRot4_3/emp4_31");
		LevelBase18.emp4_30 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3/empRot4_3/emp4_30");
		LevelBase18.emp4_36 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3/empRot4_3/emp4_36");
		LevelBase18.emp4_37 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3/empRot4_3/emp4_37");
		LevelBase18.emp4_28 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3/empRot4_3/emp4_28");
		LevelBase18.emp4_29 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3/empRot4_3/emp4_29");
		LevelBase18.a4Cube_12 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3/empRot4_3/a4Cube_12");
		LevelBase18.a4Cube_11 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3/empRot4_3/a4Cube_11");
		LevelBase18.a4Cube_9 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3/empRot4_3/a4Cube_9");
		// The one emp4 path nested under a cube: a4Cube_9 is its parent segment.
		LevelBase18.emp4_32 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3/empRot4_3/a4Cube_9/emp4_32");
		LevelBase18.a4Cube_10 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent3/empRot4_3/a4Cube_10");
		LevelBase18.empRotParent4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4");
		LevelBase18.empRot4_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4/empRot4_4");
		LevelBase18.emp4_41 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4/empRot4_4/emp4_41");
		LevelBase18.emp4_42 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4/empRot4_4/emp4_42");
		LevelBase18.emp4_40 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4/empRot4_4/emp4_40");
		LevelBase18.emp4_39 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4/empRot4_4/emp4_39");
		LevelBase18.emp4_38 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4/empRot4_4/emp4_38");
		LevelBase18.emp4_27 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4/empRot4_4/emp4_27");
		LevelBase18.emp4_24 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4/empRot4_4/emp4_24");
		LevelBase18.emp4_26 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4/empRot4_4/emp4_26");
		LevelBase18.emp4_25 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4/empRot4_4/emp4_25");
		LevelBase18.emp4_23 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4/empRot4_4/emp4_23");
		LevelBase18.a4Cube_16 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4/empRot4_4/a4Cube_16");
		LevelBase18.a4Cube_15 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4/empRot4_4/a4Cube_15");
		LevelBase18.a4Cube_13 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4/empRot4_4/a4Cube_13");
		LevelBase18.a4Cube_14 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/empRotParent4/empRot4_4/a4Cube_14");
		LevelBase18.slider2Object = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/slider2Object");
		LevelBase18.doorSlider2Left = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/doorSlider2Left");
		LevelBase18.doorSlider2Right = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/doorSlider2Right");
		// emp4_44, emp4_43, emp4_1 and emp4_2 are registered straight under buttons4Holder,
		// outside the four rotating branches.
		LevelBase18.emp4_44 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/emp4_44");
		LevelBase18.emp4_43 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/emp4_43");
		LevelBase18.emp4_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/emp4_1");
		LevelBase18.emp4_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/emp4_2");
		LevelBase18.red4_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/red4_1#collisionSphere");
		LevelBase18.red4_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/red4_2#collisionSphere");
		LevelBase18.red4_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/red4_3#collisionSphere");
		LevelBase18.red4_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/red4_4#collisionSphere");
		LevelBase18.green4_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/green4_4#collisionSphere");
		LevelBase18.green4_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/green4_3#collisionSphere");
		LevelBase18.green4_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/green4_2#collisionSphere");
		LevelBase18.green4_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/green4_1#collisionSphere");
		LevelBase18.slide2Pickup = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/slide2Pickup#area");
		LevelBase18.moverSquares = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/buttons4Holder/moverSquares#collisionSphere");
		LevelBase18.boxCircles = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles");
		// Cube.003 is a path segment without a field of its own. The three slider1 parts are
		// reached through it.
		LevelBase18.slider1Object = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/Cube.003/slider1Object");
		LevelBase18.doorSlider1Right = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/Cube.003/doorSlider1Right");
		LevelBase18.doorSlider1Left = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/Cube.003/doorSlider1Left");
		LevelBase18.empCircles1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles1");
		LevelBase18.empCircles2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles2");
		LevelBase18.empCircles21 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles21");
		LevelBase18.empCircles20 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles20");
		LevelBase18.empCircles4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles4");
		LevelBase18.empCircles6 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles6");
		LevelBase18.empCircles8 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles8");
		LevelBase18.empCircles10 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles10");
		LevelBase18.empCircles12 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles12");
		LevelBase18.empCircles14 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles14");
		LevelBase18.empCircles18 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles18");
		LevelBase18.empCircles16 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles16");
		LevelBase18.empCircles19 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles19");
		LevelBase18.empCircles17 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles17");
		LevelBase18.empCircles15 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles15");
		LevelBase18.empCircles13 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles13");
		LevelBase18.empCircles11 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles11");
		LevelBase18.empCircles9 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles9");
		LevelBase18.empCircles7 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles7");
		LevelBase18.empCircles5 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles5");
		LevelBase18.empCircles3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/empCircles3");
		LevelBase18.rotator9 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator9");
		LevelBase18.circlesHelper9 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator9/circlesHelper9#area");
		LevelBase18.rotator8 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator8");
		LevelBase18.circlesHelper8 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator8/circlesHelper8#area");
		LevelBase18.rotator7 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator7");
		LevelBase18.circlesHelper7 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator7/circlesHelper7#area");
		LevelBase18.rotator6 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator6");
		LevelBase18.circlesHelper6 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator6/circlesHelper6#area");
		LevelBase18.rotator5 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator5");
		LevelBase18.circlesHelper5 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator5/circlesHelper5#area");
		LevelBase18.rotator4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator4");
		LevelBase18.circlesHelper4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator4/circlesHelper4#area");
		LevelBase18.rotator3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator3");
		LevelBase18.circlesHelper3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator3/circlesHelper3#area");
		LevelBase18.rotator2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator2");
		LevelBase18.circlesHelper2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator2/circlesHelper2#area");
		LevelBase18.rotator1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator1");
		LevelBase18.circlesHelper1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/rotator1/circlesHelper1#area");
		// moverCircles' own path ends with the '#area' tag.
		LevelBase18.moverCircles = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/moverCircles#area");
		// The parent segment here is written with its '#area' tag included ('moverCircles#area'),
		// so the tag sits in the middle of this path rather than at its end.
		LevelBase18.moverCircles2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxCircles/moverCircles#area/moverCircles2");
		LevelBase18.rotatorMiddle1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotatorMiddle1");
		LevelBase18.rotatorMiddle2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotatorMiddle2");
		LevelBase18.rotatorMiddle3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotatorMiddle3");
		// Cube.005 is another intermediate segment without a field, shared by the letter zoom,
		// slider3 pickup, door3 parts and slider3Object.
		LevelBase18.letterZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/Cube.005/letterZoom#area");
		LevelBase18.slider3Pickup = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/Cube.005/slider3Pickup#area");
		LevelBase18.door3_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/Cube.005/door3_4");
		// door3_3's path is nested under door3_4, so it must follow it in the list of
		// registrations read from the top down.
		LevelBase18.door3_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/Cube.005/door3_4/door3_3");
		LevelBase18.door3_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/Cube.005/door3_1");
		LevelBase18.door3_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/Cube.005/door3_1/door3_2");
		LevelBase18.slider3Object = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/Cube.005/slider3Object");
		LevelBase18.empRot1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/empRot1");
		LevelBase18.rotController1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/empRot1/rotController1#collisionSphere");
		LevelBase18.slider1Pickup = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/slider1Pickup#area");
		LevelBase18.slidersBottomZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/slidersBottomZoom#area");
		LevelBase18.camBottomSliders = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camBottomSliders");
		LevelBase18.baseRotationCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
		LevelBase18.cageBody = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody");
		LevelBase18.gate = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate");
		LevelBase18.empKey = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empKey");
		LevelBase18.keyPlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empKey/keyPlaced#collisionBox");
		// Cube.000 is an intermediate segment under gate that holds moverKey1 and moverKey2.
		LevelBase18.moverKey2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/Cube.000/moverKey2#collisionBox");
		LevelBase18.moverKey1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/Cube.000/moverKey1#collisionBox");
		LevelBase18.keyholeZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/keyholeZoom#area");
		LevelBase18.keyPlace = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/keyPlace#area");
		LevelBase18.note = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/note#collisionBox");
		// The string carries '#area' followed by '|insidecollider'. No other path in this method
		// has a '|' part.
		LevelBase18.cageInsideCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageInsideCollider#area|insidecollider");
		LevelBase18.CageRotationBase = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CageRotationBase");
		LevelBase18.camGate = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camGate");
		LevelBase18.camKeyBottom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camKeyBottom");
		LevelBase18.camSlider4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camSlider4");
		LevelBase18.camSlider2Help = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camSlider2Help");
		LevelBase18.camSliders = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camSliders");
		LevelBase18.gem1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1#collisionConvex");
		LevelBase18.gem1Zoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom1#area");
		LevelBase18.gem1Zoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom2#area");
		LevelBase18.gem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem2#collisionConvex");
		LevelBase18.bottomKeyZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/bottomKeyZoom#area");
		LevelBase18.slider4Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/slider4Zoom#area");
		LevelBase18.sliders2Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/sliders2Zoom#area");
		LevelBase18.slidersZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/slidersZoom#area");
		LevelBase18.camKeyBack = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camKeyBack");
		LevelBase18.lockerTop = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lockerTop");
		LevelBase18.lockerBottom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lockerBottom");
		// Registered after the whole baseRotation branch because its path sits one level higher,
		// under CageBaseEmpty.
		LevelBase18.camWholeCage = LevelBase.registerElement("rootObject/CageBaseEmpty/camWholeCage");
		// Starts the static branch beside CageBaseEmpty. Everything under it is outside
		// baseRotation.
		LevelBase18.CageBaseStatic = LevelBase.registerElement("rootObject/CageBaseStatic");
		LevelBase18.hiddenBase = LevelBase.registerElement("rootObject/CageBaseStatic/hiddenBase");
		LevelBase18.helloCage1 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage1");
		LevelBase18.helloCage2 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage2");
		LevelBase18.helloCage3 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage3");
		LevelBase18.helloCage4 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage4");
		LevelBase18.helloCage5 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage5");
		LevelBase18.helloCage6 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage6");
		LevelBase18.topMask = LevelBase.registerElement("rootObject/CageBaseStatic/topMask");
		// The last single registration. From here on, initLevel only builds arrays from the fields
		// set above.
		LevelBase18.cageBlack = LevelBase.registerElement("rootObject/cageBlack");
		// 44 entries with index = number - 1. For example, emp4_List[31] is emp4_32 (the
		// cube-nested one) and emp4_List[43] is emp4_44 from buttons4Holder.
		LevelBase18.emp4_List = new Element[]
		{
			LevelBase18.emp4_1,
			LevelBase18.emp4_2,
			LevelBase18.emp4_3,
			LevelBase18.emp4_4,
			LevelBase18.emp4_5,
			LevelBase18.emp4_6,
			LevelBase18.emp4_7,
			LevelBase18.emp4_8,
			LevelBase18.emp4_9,
			LevelBase18.emp4_10,
			LevelBase18.emp4_11,
			LevelBase18.emp4_12,
			LevelBase18.emp4_13,
			LevelBase18.emp4_14,
			LevelBase18.emp4_15,
			LevelBase18.emp4_16,
			LevelBase18.emp4_17,
			LevelBase18.emp4_18,
			LevelBase18.emp4_19,
			LevelBase18.emp4_20,
			LevelBase18.emp4_21,
			LevelBase18.emp4_22,
			LevelBase18.emp4_23,
			LevelBase18.emp4_24,
			LevelBase18.emp4_25,
			LevelBase18.emp4_26,
			LevelBase18.emp4_27,
			LevelBase18.emp4_28,
			LevelBase18.emp4_29,
			LevelBase18.emp4_30,
			LevelBase18.emp4_31,
			LevelBase18.emp4_32,
			LevelBase18.emp4_33,
			LevelBase18.emp4_34,
			LevelBase18.emp4_35,
			LevelBase18.emp4_36,
			LevelBase18.emp4_37,
			LevelBase18.emp4_38,
			LevelBase18.emp4_39,
			LevelBase18.emp4_40,
			LevelBase18.emp4_41,
			LevelBase18.emp4_42,
			LevelBase18.emp4_43,
			LevelBase18.emp4_44
		};
		// Numeric order 1 to 4, unlike the declaration order 4, 3, 2, 1.
		LevelBase18.green4_List = new Element[]
		{
			LevelBase18.green4_1,
			LevelBase18.green4_2,
			LevelBase18.green4_3,
			LevelBase18.green4_4
		};
		// Three gems. gem3 comes last even though it is registered before gem1 and gem2.
		LevelBase18.gemList = new Element[]
		{
			LevelBase18.gem1,
			LevelBase18.gem2,
			LevelBase18.gem3
		};
		// The three middle rotators, in order.
		LevelBase18.rotatorMiddleList = new Element[]
		{
			LevelBase18.rotatorMiddle1,
			LevelBase18.rotatorMiddle2,
			LevelBase18.rotatorMiddle3
		};
		// Index 0 and 1 are the door3_1/door3_2 parent and child; index 2 and 3 are door3_3 and
		// its parent door3_4.
		LevelBase18.door3_List = new Element[]
		{
			LevelBase18.door3_1,
			LevelBase18.door3_2,
			LevelBase18.door3_3,
			LevelBase18.door3_4
		};
		// Six static cage parts from the CageBaseStatic branch.
		LevelBase18.helloCageList = new Element[]
		{
			LevelBase18.helloCage1,
			LevelBase18.helloCage2,
			LevelBase18.helloCage3,
			LevelBase18.helloCage4,
			LevelBase18.helloCage5,
			LevelBase18.helloCage6
		};
		// rotatorList[i] and circlesHelperList[i] always refer to a rotator and its own child
		// helper, since both arrays run 1 to 9.
		LevelBase18.rotatorList = new Element[]
		{
			LevelBase18.rotator1,
			LevelBase18.rotator2,
			LevelBase18.rotator3,
			LevelBase18.rotator4,
			LevelBase18.rotator5,
			LevelBase18.rotator6,
			LevelBase18.rotator7,
			LevelBase18.rotator8,
			LevelBase18.rotator9
		};
		// Six small elements from moverBox, in numeric order.
		LevelBase18.smallList = new Element[]
		{
			LevelBase18.small1,
			LevelBase18.small2,
			LevelBase18.small3,
			LevelBase18.small4,
			LevelBase18.small5,
			LevelBase18.small6
		};
		// A one-entry array with the capitalised cube. Code that walks a4Cube_List never reaches
		// this cube.
		LevelBase18.A4Cube_List = new Element[]
		{
			LevelBase18.A4Cube_3
		};
		// Lined up with empRotList, so rotControllerList[i] is the child of empRotList[i].
		LevelBase18.rotControllerList = new Element[]
		{
			LevelBase18.rotController1,
			LevelBase18.rotController2,
			LevelBase18.rotController3
		};
		// Three zoom areas tied by name to gem1, listed 1 to 3.
		LevelBase18.gem1ZoomList = new Element[]
		{
			LevelBase18.gem1Zoom1,
			LevelBase18.gem1Zoom2,
			LevelBase18.gem1Zoom3
		};
		// The four rotatorMid sliders in numeric order, not in their registration order 2, 4, 1,
		// 3.
		LevelBase18.sliderList = new Element[]
		{
			LevelBase18.slider1,
			LevelBase18.slider2,
			LevelBase18.slider3,
			LevelBase18.slider4
		};
		// Paired by index with rotatorList, as noted there.
		LevelBase18.circlesHelperList = new Element[]
		{
			LevelBase18.circlesHelper1,
			LevelBase18.circlesHelper2,
			LevelBase18.circlesHelper3,
			LevelBase18.circlesHelper4,
			LevelBase18.circlesHelper5,
			LevelBase18.circlesHelper6,
			LevelBase18.circlesHelper7,
			LevelBase18.circlesHelper8,
			LevelBase18.circlesHelper9
		};
		// 21 entries, empCircles1 to empCircles21 in numeric order, so index n - 1 holds
		// empCirclesn despite the scrambled declarations.
		LevelBase18.empCirclesList = new Element[]
		{
			LevelBase18.empCircles1,
			LevelBase18.empCircles2,
			LevelBase18.empCircles3,
			LevelBase18.empCircles4,
			LevelBase18.empCircles5,
			LevelBase18.empCircles6,
			LevelBase18.empCircles7,
			LevelBase18.empCircles8,
			LevelBase18.empCircles9,
			LevelBase18.empCircles10,
			LevelBase18.empCircles11,
			LevelBase18.empCircles12,
			LevelBase18.empCircles13,
			LevelBase18.empCircles14,
			LevelBase18.empCircles15,
			LevelBase18.empCircles16,
			LevelBase18.empCircles17,
			LevelBase18.empCircles18,
			LevelBase18.empCircles19,
			LevelBase18.empCircles20,
			LevelBase18.empCircles21
		};
		// Red buttons 1 to 4. Index i matches green4_List[i] by number.
		LevelBase18.red4_List = new Element[]
		{
			LevelBase18.red4_1,
			LevelBase18.red4_2,
			LevelBase18.red4_3,
			LevelBase18.red4_4
		};
		// One rotating child per branch. empRot4_List[i] is the child of empRotParentList[i].
		LevelBase18.empRot4_List = new Element[]
		{
			LevelBase18.empRot4_1,
			LevelBase18.empRot4_2,
			LevelBase18.empRot4_3,
			LevelBase18.empRot4_4
		};
		// The four branch parents under buttons4Holder, ordered 1 to 4.
		LevelBase18.empRotParentList = new Element[]
		{
			LevelBase18.empRotParent1,
			LevelBase18.empRotParent2,
			LevelBase18.empRotParent3,
			LevelBase18.empRotParent4
		};
		// Fifteen cubes: the cube numbered 3 is skipped. So a4Cube_List[2] is a4Cube_4, and
		// a4Cube_List[7] is a4Cube_9 (7 + 2 = 9).
		LevelBase18.a4Cube_List = new Element[]
		{
			LevelBase18.a4Cube_1,
			LevelBase18.a4Cube_2,
			LevelBase18.a4Cube_4,
			LevelBase18.a4Cube_5,
			LevelBase18.a4Cube_6,
			LevelBase18.a4Cube_7,
			LevelBase18.a4Cube_8,
			LevelBase18.a4Cube_9,
			LevelBase18.a4Cube_10,
			LevelBase18.a4Cube_11,
			LevelBase18.a4Cube_12,
			LevelBase18.a4Cube_13,
			LevelBase18.a4Cube_14,
			LevelBase18.a4Cube_15,
			LevelBase18.a4Cube_16
		};
		// A single camera entry, camSlider4.
		LevelBase18.camSliderList = new Element[]
		{
			LevelBase18.camSlider4
		};
		// The three empRot elements, aligned with rotControllerList.
		LevelBase18.empRotList = new Element[]
		{
			LevelBase18.empRot1,
			LevelBase18.empRot2,
			LevelBase18.empRot3
		};
		// Only the child moverCircles2. Its parent moverCircles is not included.
		LevelBase18.moverCirclesList = new Element[]
		{
			LevelBase18.moverCircles2
		};
		// moverKey1 then moverKey2, the reverse of their registration order.
		LevelBase18.moverKeyList = new Element[]
		{
			LevelBase18.moverKey1,
			LevelBase18.moverKey2
		};
		// Slider items only. itemKey is kept out, and the order follows slider numbers rather than
		// slots .000 to .004.
		LevelBase18.itemSliderList = new Element[]
		{
			LevelBase18.itemSlider1,
			LevelBase18.itemSlider2,
			LevelBase18.itemSlider3,
			LevelBase18.itemSlider4
		};
		// Nine empMover elements, 1 to 9, built from fields declared 9 down to 1.
		LevelBase18.empMoverList = new Element[]
		{
			LevelBase18.empMover1,
			LevelBase18.empMover2,
			LevelBase18.empMover3,
			LevelBase18.empMover4,
			LevelBase18.empMover5,
			LevelBase18.empMover6,
			LevelBase18.empMover7,
			LevelBase18.empMover8,
			LevelBase18.empMover9
		};
		// Eight movers, 1 to 8. The count is one below empMoverList's, so the two can share an
		// index only up to 7.
		LevelBase18.moverList = new Element[]
		{
			LevelBase18.mover1,
			LevelBase18.mover2,
			LevelBase18.mover3,
			LevelBase18.mover4,
			LevelBase18.mover5,
			LevelBase18.mover6,
			LevelBase18.mover7,
			LevelBase18.mover8
		};
		// Ordered by number across both doors: index 0 and 2 hang under doorLeft, index 1 and 3
		// under doorRight.
		LevelBase18.placedRotoList = new Element[]
		{
			LevelBase18.placedRoto1,
			LevelBase18.placedRoto2,
			LevelBase18.placedRoto3,
			LevelBase18.placedRoto4
		};
	}
}
