/// <summary>
/// Holds static handles to the objects of one level and arrays that group the numbered ones so
/// other code can index them. Each handle comes from LevelBase.registerElement, given a
/// slash-separated path whose segments show how the objects nest. initLevel must run before any
/// field is read: until then each field holds its type's default value and no array exists. Inside
/// initLevel, every single handle is registered first and the arrays are built last from the filled
/// fields. Calling initLevel again re-registers every path and replaces each array with a new one.
/// </summary>
public class LevelBase1001 : LevelBase
{
	/// <summary>
	/// Works in two phases: one registerElement call per path, then one array per numbered group.
	/// Registration follows the path nesting, not the numbers in the names: wherever both a path
	/// and a path beneath it have a field, the shorter path is registered first. So screw4 is
	/// registered before screw1, and empRot1 before empRot2. Nothing is returned, and the results
	/// are visible only through the static fields.
	/// </summary>
	public static void initLevel()
	{
		// Every later path except itemKey's begins with this root segment.
		LevelBase1001.rootObject = LevelBase.registerElement("rootObject");
		LevelBase1001.cageBlack = LevelBase.registerElement("rootObject/cageBlack");
		// The six helloCage children of CageBaseStatic are registered from 6 down to 1, followed
		// by hiddenBase. helloCageList later puts them back in order 1 to 6.
		LevelBase1001.CageBaseStatic = LevelBase.registerElement("rootObject/CageBaseStatic");
		LevelBase1001.helloCage6 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage6");
		LevelBase1001.helloCage5 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage5");
		LevelBase1001.helloCage4 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage4");
		LevelBase1001.helloCage3 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage3");
		LevelBase1001.helloCage2 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage2");
		LevelBase1001.helloCage1 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage1");
		LevelBase1001.hiddenBase = LevelBase.registerElement("rootObject/CageBaseStatic/hiddenBase");
		// This is the second top-level branch. Except for topMask, every remaining rootObject path
		// goes through CageRotationBase/CageBaseEmpty.
		LevelBase1001.CageRotationBase = LevelBase.registerElement("rootObject/CageRotationBase");
		LevelBase1001.topMask = LevelBase.registerElement("rootObject/CageRotationBase/topMask");
		LevelBase1001.CageBaseEmpty = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty");
		// eggRay2 to eggRay9 are registered here in scattered order, and eggRay1 only near the end
		// of the method. eggRayList puts all nine in numeric order.
		LevelBase1001.eggRay6 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/eggRay6");
		LevelBase1001.eggRay7 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/eggRay7");
		LevelBase1001.eggRay9 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/eggRay9");
		LevelBase1001.eggRay8 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/eggRay8");
		LevelBase1001.eggRay2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/eggRay2");
		LevelBase1001.eggRay5 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/eggRay5");
		LevelBase1001.eggRay3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/eggRay3");
		LevelBase1001.eggRay4 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/eggRay4");
		// empRot2 sits under empRot1, and middleRing with its four screws sits under empRot2. This
		// puts each screw four segments below CageBaseEmpty.
		LevelBase1001.empRot1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/empRot1");
		LevelBase1001.empRot2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/empRot1/empRot2");
		LevelBase1001.middleRing = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/empRot1/empRot2/middleRing");
		LevelBase1001.screw4 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/empRot1/empRot2/middleRing/screw4");
		LevelBase1001.screw3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/empRot1/empRot2/middleRing/screw3");
		LevelBase1001.screw2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/empRot1/empRot2/middleRing/screw2");
		LevelBase1001.screw1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/empRot1/empRot2/middleRing/screw1");
		// egg2_1 is the parent of every other eggN_M path registered here, including its own
		// sibling-by-name egg2_2. egg2_List still pairs egg2_1 and egg2_2 as entries 0 and 1.
		LevelBase1001.egg2_1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/egg2_1");
		LevelBase1001.egg8_2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/egg2_1/egg8_2");
		LevelBase1001.egg8_1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/egg2_1/egg8_1");
		LevelBase1001.egg7_2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/egg2_1/egg7_2");
		LevelBase1001.egg7_3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/egg2_1/egg7_3");
		LevelBase1001.egg7_1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/egg2_1/egg7_1");
		LevelBase1001.egg6_1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/egg2_1/egg6_1");
		LevelBase1001.egg6_2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/egg2_1/egg6_2");
		LevelBase1001.egg5_2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/egg2_1/egg5_2");
		LevelBase1001.egg5_1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/egg2_1/egg5_1");
		LevelBase1001.egg4_2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/egg2_1/egg4_2");
		LevelBase1001.egg4_1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/egg2_1/egg4_1");
		LevelBase1001.egg3_2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/egg2_1/egg3_2");
		LevelBase1001.egg3_1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/egg2_1/egg3_1");
		LevelBase1001.egg2_2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/egg2_1/egg2_2");
		// Each leverB has a child whose path ends in "#area". The part after '#' is part of the
		// string handed to registerElement. Only the leverB elements themselves go into
		// leverBList; their area children are in no array.
		LevelBase1001.leverB3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/leverB3");
		LevelBase1001.leverB3Area = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/leverB3/leverB3Area#area");
		LevelBase1001.leverB2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/leverB2");
		LevelBase1001.leverB2Area = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/leverB2/leverB2Area#area");
		LevelBase1001.leverB1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/leverB1");
		LevelBase1001.leverB1Area = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/leverB1/leverB1Area#area");
		// Cube.005 appears only as a path segment and has no field. The green and red elements
		// beneath it are registered 3 down to 1, then grouped into greenList and redList in order
		// 1 to 3.
		LevelBase1001.green3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/Cube.005/green3");
		LevelBase1001.green2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/Cube.005/green2");
		LevelBase1001.green1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/Cube.005/green1");
		LevelBase1001.red3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/Cube.005/red3");
		LevelBase1001.red2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/Cube.005/red2");
		LevelBase1001.red1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/Cube.005/red1");
		// leverDrill2 sits under hookController0 inside Cube.008 and carries the "#collisionBox"
		// suffix. It is the only member of leverDrillList, so leverDrillList[0] is leverDrill2,
		// not an element numbered 0 or 1.
		LevelBase1001.hookController0 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/Cube.008/hookController0");
		LevelBase1001.leverDrill2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/Cube.008/hookController0/leverDrill2#collisionBox");
		// topEggHolder1 is nested inside topEggHolder2, while topEggHolder3 is a separate child of
		// CageBaseEmpty. downEggHolder1 to 3 under empEggHider follow the same pattern, with 1
		// under 2. Both lists order their members 1, 2, 3 regardless of nesting.
		LevelBase1001.topEggHolder3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/topEggHolder3");
		LevelBase1001.topEggHolder2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/topEggHolder2");
		LevelBase1001.topEggHolder1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/topEggHolder2/topEggHolder1");
		LevelBase1001.empEggHider = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/empEggHider");
		LevelBase1001.downEggHolder2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/empEggHider/downEggHolder2");
		LevelBase1001.downEggHolder1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/empEggHider/downEggHolder2/downEggHolder1");
		LevelBase1001.downEggHolder3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/empEggHider/downEggHolder3");
		// These six zoom and place elements each carry "#area" and hang directly from
		// CageBaseEmpty. None of them is put into an array, so they are reachable only through
		// their own fields.
		LevelBase1001.keyBoxZoom = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/keyBoxZoom#area");
		LevelBase1001.behindLeversZoom = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/behindLeversZoom#area");
		LevelBase1001.keyPlace = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/keyPlace#area");
		LevelBase1001.middleKeyZoom = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/middleKeyZoom#area");
		LevelBase1001.lever2Zoom = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/lever2Zoom#area");
		LevelBase1001.lever1Zoom = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/lever1Zoom#area");
		// The eight jura elements form one chain, each a child of the previous one, so jura8's
		// path lies eight segments below holderDrill1. juraList indexes them by depth: juraList[0]
		// is jura1 and juraList[7] is jura8.
		LevelBase1001.holderDrill1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill1");
		LevelBase1001.jura1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill1/jura1");
		LevelBase1001.jura2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill1/jura1/jura2");
		LevelBase1001.jura3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill1/jura1/jura2/jura3");
		LevelBase1001.jura4 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill1/jura1/jura2/jura3/jura4");
		LevelBase1001.jura5 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill1/jura1/jura2/jura3/jura4/jura5");
		LevelBase1001.jura6 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill1/jura1/jura2/jura3/jura4/jura5/jura6");
		LevelBase1001.jura7 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill1/jura1/jura2/jura3/jura4/jura5/jura6/jura7");
		LevelBase1001.jura8 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill1/jura1/jura2/jura3/jura4/jura5/jura6/jura7/jura8");
		LevelBase1001.holderDrill2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill2");
		// drill2_N and drillHand2_N alternate in one chain, except that drillHand2_2 is directly
		// followed by drillHand2_3 before drill2_3 appears. The two kinds are split into
		// drill2_List and drillHand2_List, four entries each, numbered 1 to 4.
		LevelBase1001.drill2_1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill2/drill2_1");
		LevelBase1001.drillHand2_1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill2/drill2_1/drillHand2_1");
		LevelBase1001.drill2_2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill2/drill2_1/drillHand2_1/drill2_2");
		LevelBase1001.drillHand2_2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill2/drill2_1/drillHand2_1/drill2_2/drillHand2_2");
		LevelBase1001.drillHand2_3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill2/drill2_1/drillHand2_1/drill2_2/drillHand2_2/drillHand2_3");
		LevelBase1001.drill2_3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill2/drill2_1/drillHand2_1/drill2_2/drillHand2_2/drillHand2_3/drill2_3");
		LevelBase1001.drillHand2_4 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill2/drill2_1/drillHand2_1/drill2_2/drillHand2_2/drillHand2_3/drill2_3/drillHand2_4");
		LevelBase1001.drill2_4 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/holderDrill2/drill2_1/drillHand2_1/drill2_2/drillHand2_2/drillHand2_3/drill2_3/drillHand2_4/drill2_4");
		// p2Zoom is an "#area" child of CageBaseEmpty, like p1Zoom registered further down.
		LevelBase1001.p2Zoom = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/p2Zoom#area");
		// The four green markers under topEgg are registered in the order 4, 1, 2, 3 and stored in
		// greenMarkerList as 1 to 4.
		LevelBase1001.topEgg = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/topEgg");
		LevelBase1001.greenMarker4 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/topEgg/greenMarker4");
		LevelBase1001.greenMarker1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/topEgg/greenMarker1");
		LevelBase1001.greenMarker2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/topEgg/greenMarker2");
		LevelBase1001.greenMarker3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/topEgg/greenMarker3");
		LevelBase1001.downEgg = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/downEgg");
		LevelBase1001.eggWholesome = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/eggWholesome");
		// box2 holds six empP2 children, p2Mover, hookController2, an element named Cylinder, and
		// boxButtons with four "#collisionBox" children. The field Cylinder is this box2 child,
		// not the Cylinder.030 segment used in the Doors paths.
		LevelBase1001.box2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box2");
		LevelBase1001.empP2_6 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box2/empP2_6");
		LevelBase1001.empP2_5 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box2/empP2_5");
		LevelBase1001.empP2_4 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box2/empP2_4");
		LevelBase1001.empP2_3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box2/empP2_3");
		LevelBase1001.empP2_2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box2/empP2_2");
		LevelBase1001.empP2_1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box2/empP2_1");
		LevelBase1001.p2Mover = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box2/p2Mover");
		// hookController2 joins hookController0 in hookControllerList at index 1, so the index
		// does not match the number in the name. hookControllerLeft, registered near the end, is
		// in no list.
		LevelBase1001.hookController2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box2/hookController2");
		LevelBase1001.Cylinder = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box2/Cylinder");
		LevelBase1001.boxButtons = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box2/boxButtons");
		LevelBase1001.p2_top = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box2/boxButtons/p2_top#collisionBox");
		LevelBase1001.p2_down = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box2/boxButtons/p2_down#collisionBox");
		LevelBase1001.p2_left = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box2/boxButtons/p2_left#collisionBox");
		LevelBase1001.p2_right = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box2/boxButtons/p2_right#collisionBox");
		LevelBase1001.leverTeltelin = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/leverTeltelin#collisionBox");
		// box1 has the same shape as box2 with fewer parts: three empP1 children and only the down
		// and right collision boxes. box1 and box2 become boxList[0] and boxList[1].
		LevelBase1001.box1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box1");
		LevelBase1001.empP1_3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box1/empP1_3");
		LevelBase1001.empP1_2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box1/empP1_2");
		LevelBase1001.empP1_1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box1/empP1_1");
		LevelBase1001.p1_down = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box1/p1_down#collisionBox");
		LevelBase1001.p1_right = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box1/p1_right#collisionBox");
		LevelBase1001.p1Mover = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/box1/p1Mover");
		// baseRotationCollider is the "#area" child of baseRotation. Neither element is grouped
		// into an array.
		LevelBase1001.baseRotation = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/baseRotation");
		LevelBase1001.baseRotationCollider = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/baseRotation/baseRotationCollider#area");
		// cageFloor, under CageRotationBaseHelp, is the parent of every cam element except two.
		// camWholeCage sits one level higher, directly under CageRotationBaseHelp, and camKey
		// hangs directly from CageBaseEmpty.
		LevelBase1001.CageRotationBaseHelp = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp");
		LevelBase1001.cageFloor = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/cageFloor");
		LevelBase1001.camEggCloseup = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/cageFloor/camEggCloseup");
		LevelBase1001.camKeyBox = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/cageFloor/camKeyBox");
		LevelBase1001.camAction2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/cageFloor/camAction2");
		LevelBase1001.camAction1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/cageFloor/camAction1");
		LevelBase1001.camLeverDrillLever2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/cageFloor/camLeverDrillLever2");
		LevelBase1001.camLeverDrillLever1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/cageFloor/camLeverDrillLever1");
		LevelBase1001.camLevers = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/cageFloor/camLevers");
		LevelBase1001.camP1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/cageFloor/camP1");
		LevelBase1001.camP2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/cageFloor/camP2");
		LevelBase1001.camCinematic = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/cageFloor/camCinematic");
		LevelBase1001.camWholeCage = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/camWholeCage");
		// Doors and its three children are reached through Cylinder.030, a segment with no field
		// of its own. keyPlaced here is a collision box, distinct from the keyPlace area
		// registered earlier.
		LevelBase1001.Doors = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/Cylinder.030/Doors");
		LevelBase1001.keyPlaced = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/Cylinder.030/Doors/keyPlaced#collisionBox");
		LevelBase1001.bottomDoorRisers = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/Cylinder.030/Doors/bottomDoorRisers");
		LevelBase1001.topDoorRisers = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/Cylinder.030/Doors/topDoorRisers");
		// This is the only path with two markers after '#', separated by '|'. The whole string
		// goes to registerElement as written.
		LevelBase1001.cageInsideCollider = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/CageRotationBaseHelp/cageInsideCollider#area|insidecollider");
		LevelBase1001.p1Zoom = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/p1Zoom#area");
		LevelBase1001.camKey = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/camKey");
		// downDoor5 and downDoor6 are registered before downDoor1 to downDoor4. downDoorList
		// restores the order 1 to 6.
		LevelBase1001.downDoor5 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/downDoor5");
		LevelBase1001.downDoor6 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/downDoor6");
		LevelBase1001.downDoor1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/downDoor1");
		LevelBase1001.downDoor2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/downDoor2");
		LevelBase1001.downDoor3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/downDoor3");
		LevelBase1001.downDoor4 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/downDoor4");
		// Inside keyBox, door3_2 is nested under door3_1 and door3_3 under door3_4. door3_List is
		// nevertheless ordered 1, 2, 3, 4, so door3_List[2] is the child of door3_List[3].
		LevelBase1001.keyBox = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/keyBox");
		LevelBase1001.keyPickup = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/keyBox/keyPickup");
		LevelBase1001.door3_1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/keyBox/door3_1");
		LevelBase1001.door3_2 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/keyBox/door3_1/door3_2");
		LevelBase1001.door3_4 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/keyBox/door3_4");
		LevelBase1001.door3_3 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/keyBox/door3_4/door3_3");
		LevelBase1001.keyPickupZoom = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/keyBox/keyPickupZoom#area");
		// leftBugged, hookControllerLeft and leverLeft form one nested chain, with the lever as a
		// collision box. None of the three is added to any array.
		LevelBase1001.leftBugged = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/leftBugged");
		LevelBase1001.hookControllerLeft = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/leftBugged/hookControllerLeft");
		LevelBase1001.leverLeft = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/leftBugged/hookControllerLeft/leverLeft#collisionBox");
		// eggRay1 is the last rootObject path registered. Its assignment has to stay above the
		// construction of eggRayList, or that array's first slot would hold the default value.
		LevelBase1001.eggRay1 = LevelBase.registerElement("rootObject/CageRotationBase/CageBaseEmpty/eggRay1");
		// This is the only path outside rootObject; its first segment is inventorySlot.002. It is
		// registered after all cage elements and belongs to no array.
		LevelBase1001.itemKey = LevelBase.registerElement("inventorySlot.002/itemKey");
		// All arrays are built after the last registerElement call because each slot reads its
		// field's value at construction time. Built earlier, the slots would hold default values,
		// and reassigning a field later does not update an array. Here screwList[0] is screw1 and
		// screwList[3] is screw4, the reverse of registration order.
		LevelBase1001.screwList = new Element[]
		{
			LevelBase1001.screw1,
			LevelBase1001.screw2,
			LevelBase1001.screw3,
			LevelBase1001.screw4
		};
		// Three entries: index i holds empP1_(i+1), so empP1_List[2] is empP1_3.
		LevelBase1001.empP1_List = new Element[]
		{
			LevelBase1001.empP1_1,
			LevelBase1001.empP1_2,
			LevelBase1001.empP1_3
		};
		// Holds the levers themselves, not their "#area" children, ordered B1 to B3 although they
		// were registered B3 first.
		LevelBase1001.leverBList = new Element[]
		{
			LevelBase1001.leverB1,
			LevelBase1001.leverB2,
			LevelBase1001.leverB3
		};
		// Two entries whose paths nest: empRotList[0] is the parent of empRotList[1].
		LevelBase1001.empRotList = new Element[]
		{
			LevelBase1001.empRot1,
			LevelBase1001.empRot2
		};
		// Four entries in numeric order, taken from the alternating drill chain;
		// drillHand2_List[3] is the deepest hand element.
		LevelBase1001.drillHand2_List = new Element[]
		{
			LevelBase1001.drillHand2_1,
			LevelBase1001.drillHand2_2,
			LevelBase1001.drillHand2_3,
			LevelBase1001.drillHand2_4
		};
		// Six entries: helloCageList[0] is helloCage1 and helloCageList[5] is helloCage6, the
		// reverse of registration order.
		LevelBase1001.helloCageList = new Element[]
		{
			LevelBase1001.helloCage1,
			LevelBase1001.helloCage2,
			LevelBase1001.helloCage3,
			LevelBase1001.helloCage4,
			LevelBase1001.helloCage5,
			LevelBase1001.helloCage6
		};
		// Two entries, egg3_1 then egg3_2, both children of egg2_1.
		LevelBase1001.egg3_List = new Element[]
		{
			LevelBase1001.egg3_1,
			LevelBase1001.egg3_2
		};
		// Four entries: drill2_List[0] is the top of the chain and drill2_List[3] its deepest
		// element.
		LevelBase1001.drill2_List = new Element[]
		{
			LevelBase1001.drill2_1,
			LevelBase1001.drill2_2,
			LevelBase1001.drill2_3,
			LevelBase1001.drill2_4
		};
		// Index 0 is box1 and index 1 is box2, although box2 was registered first.
		LevelBase1001.boxList = new Element[]
		{
			LevelBase1001.box1,
			LevelBase1001.box2
		};
		LevelBase1001.egg4_List = new Element[]
		{
			LevelBase1001.egg4_1,
			LevelBase1001.egg4_2
		};
		// Only two of the three hook controllers are grouped here; hookControllerLeft is left out.
		LevelBase1001.hookControllerList = new Element[]
		{
			LevelBase1001.hookController0,
			LevelBase1001.hookController2
		};
		// The order here ignores nesting: entries 0 and 1 are parent then child, while entries 2
		// and 3 are child then parent.
		LevelBase1001.door3_List = new Element[]
		{
			LevelBase1001.door3_1,
			LevelBase1001.door3_2,
			LevelBase1001.door3_3,
			LevelBase1001.door3_4
		};
		// Two entries: holderDrillList[0] heads the jura chain and holderDrillList[1] the drill
		// chain.
		LevelBase1001.holderDrillList = new Element[]
		{
			LevelBase1001.holderDrill1,
			LevelBase1001.holderDrill2
		};
		// Four entries in numeric order, rearranged from the registration order 4, 1, 2, 3.
		LevelBase1001.greenMarkerList = new Element[]
		{
			LevelBase1001.greenMarker1,
			LevelBase1001.greenMarker2,
			LevelBase1001.greenMarker3,
			LevelBase1001.greenMarker4
		};
		// Nine entries: index i holds eggRay(i+1), so eggRayList[8] is eggRay9 and eggRayList[0]
		// is the late-registered eggRay1.
		LevelBase1001.eggRayList = new Element[]
		{
			LevelBase1001.eggRay1,
			LevelBase1001.eggRay2,
			LevelBase1001.eggRay3,
			LevelBase1001.eggRay4,
			LevelBase1001.eggRay5,
			LevelBase1001.eggRay6,
			LevelBase1001.eggRay7,
			LevelBase1001.eggRay8,
			LevelBase1001.eggRay9
		};
		// Two entries, egg8_1 then egg8_2, swapped from their registration order.
		LevelBase1001.egg8_List = new Element[]
		{
			LevelBase1001.egg8_1,
			LevelBase1001.egg8_2
		};
		// Six entries: downDoorList[0] is downDoor1 and downDoorList[5] is downDoor6.
		LevelBase1001.downDoorList = new Element[]
		{
			LevelBase1001.downDoor1,
			LevelBase1001.downDoor2,
			LevelBase1001.downDoor3,
			LevelBase1001.downDoor4,
			LevelBase1001.downDoor5,
			LevelBase1001.downDoor6
		};
		// Three entries ordered red1 to red3, the reverse of registration.
		LevelBase1001.redList = new Element[]
		{
			LevelBase1001.red1,
			LevelBase1001.red2,
			LevelBase1001.red3
		};
		// Two entries, egg5_1 then egg5_2.
		LevelBase1001.egg5_List = new Element[]
		{
			LevelBase1001.egg5_1,
			LevelBase1001.egg5_2
		};
		// Three entries ordered 1 to 3; the first is nested inside the second by path.
		LevelBase1001.downEggHolderList = new Element[]
		{
			LevelBase1001.downEggHolder1,
			LevelBase1001.downEggHolder2,
			LevelBase1001.downEggHolder3
		};
		// Three entries ordered 1 to 3, while registration ran 2, 3, 1.
		LevelBase1001.egg7_List = new Element[]
		{
			LevelBase1001.egg7_1,
			LevelBase1001.egg7_2,
			LevelBase1001.egg7_3
		};
		// Three entries ordered green1 to green3, the reverse of registration.
		LevelBase1001.greenList = new Element[]
		{
			LevelBase1001.green1,
			LevelBase1001.green2,
			LevelBase1001.green3
		};
		// Two entries: camPList[0] is camP1 and camPList[1] is camP2.
		LevelBase1001.camPList = new Element[]
		{
			LevelBase1001.camP1,
			LevelBase1001.camP2
		};
		// Six entries ordered 1 to 6, the reverse of the order in which box2's children were
		// registered.
		LevelBase1001.empP2_List = new Element[]
		{
			LevelBase1001.empP2_1,
			LevelBase1001.empP2_2,
			LevelBase1001.empP2_3,
			LevelBase1001.empP2_4,
			LevelBase1001.empP2_5,
			LevelBase1001.empP2_6
		};
		// Eight entries; each entry's path is the previous entry's path plus one segment.
		LevelBase1001.juraList = new Element[]
		{
			LevelBase1001.jura1,
			LevelBase1001.jura2,
			LevelBase1001.jura3,
			LevelBase1001.jura4,
			LevelBase1001.jura5,
			LevelBase1001.jura6,
			LevelBase1001.jura7,
			LevelBase1001.jura8
		};
		// Two entries ordered 1 then 2, though lever camera 2 was registered first.
		LevelBase1001.camLeverDrillLeverList = new Element[]
		{
			LevelBase1001.camLeverDrillLever1,
			LevelBase1001.camLeverDrillLever2
		};
		// Three entries; topEggHolderList[0] is nested inside topEggHolderList[1].
		LevelBase1001.topEggHolderList = new Element[]
		{
			LevelBase1001.topEggHolder1,
			LevelBase1001.topEggHolder2,
			LevelBase1001.topEggHolder3
		};
		// Two entries ordered camAction1 then camAction2, swapped from registration.
		LevelBase1001.camActionList = new Element[]
		{
			LevelBase1001.camAction1,
			LevelBase1001.camAction2
		};
		// A single-entry array, so its only valid index is 0.
		LevelBase1001.leverDrillList = new Element[]
		{
			LevelBase1001.leverDrill2
		};
		// Both entries are egg2 elements, and entry 1 lies beneath entry 0 by path.
		LevelBase1001.egg2_List = new Element[]
		{
			LevelBase1001.egg2_1,
			LevelBase1001.egg2_2
		};
		// The last array built, with two entries, egg6_1 then egg6_2.
		LevelBase1001.egg6_List = new Element[]
		{
			LevelBase1001.egg6_1,
			LevelBase1001.egg6_2
		};
	}

	/// <summary>
	/// Being static, one set of handles is shared by all callers. Each field holds its type's
	/// default value until initLevel assigns it.
	/// </summary>
	public static Element rootObject;

	public static Element cageBlack;

	public static Element CageBaseStatic;

	public static Element helloCage6;

	public static Element helloCage5;

	public static Element helloCage4;

	public static Element helloCage3;

	public static Element helloCage2;

	public static Element helloCage1;

	public static Element hiddenBase;

	public static Element CageRotationBase;

	public static Element topMask;

	public static Element CageBaseEmpty;

	public static Element eggRay6;

	public static Element eggRay7;

	public static Element eggRay9;

	public static Element eggRay8;

	public static Element eggRay2;

	public static Element eggRay5;

	public static Element eggRay3;

	public static Element eggRay4;

	public static Element empRot1;

	public static Element empRot2;

	public static Element middleRing;

	public static Element screw4;

	public static Element screw3;

	public static Element screw2;

	public static Element screw1;

	public static Element egg2_1;

	public static Element egg8_2;

	public static Element egg8_1;

	public static Element egg7_2;

	public static Element egg7_3;

	public static Element egg7_1;

	public static Element egg6_1;

	public static Element egg6_2;

	public static Element egg5_2;

	public static Element egg5_1;

	public static Element egg4_2;

	public static Element egg4_1;

	public static Element egg3_2;

	public static Element egg3_1;

	public static Element egg2_2;

	public static Element leverB3;

	public static Element leverB3Area;

	public static Element leverB2;

	public static Element leverB2Area;

	public static Element leverB1;

	public static Element leverB1Area;

	public static Element green3;

	public static Element green2;

	public static Element green1;

	public static Element red3;

	public static Element red2;

	public static Element red1;

	public static Element hookController0;

	/// <summary>
	/// Reachable both through this field and as leverDrillList[0]. Both give the value present when
	/// initLevel ran, unless one of them is reassigned afterwards.
	/// </summary>
	public static Element leverDrill2;

	public static Element topEggHolder3;

	public static Element topEggHolder2;

	public static Element topEggHolder1;

	public static Element empEggHider;

	public static Element downEggHolder2;

	public static Element downEggHolder1;

	public static Element downEggHolder3;

	public static Element keyBoxZoom;

	public static Element behindLeversZoom;

	public static Element keyPlace;

	public static Element middleKeyZoom;

	public static Element lever2Zoom;

	public static Element lever1Zoom;

	public static Element holderDrill1;

	public static Element jura1;

	public static Element jura2;

	public static Element jura3;

	public static Element jura4;

	public static Element jura5;

	public static Element jura6;

	public static Element jura7;

	public static Element jura8;

	public static Element holderDrill2;

	public static Element drill2_1;

	public static Element drillHand2_1;

	public static Element drill2_2;

	public static Element drillHand2_2;

	public static Element drillHand2_3;

	public static Element drill2_3;

	public static Element drillHand2_4;

	public static Element drill2_4;

	public static Element p2Zoom;

	public static Element topEgg;

	public static Element greenMarker4;

	public static Element greenMarker1;

	public static Element greenMarker2;

	public static Element greenMarker3;

	public static Element downEgg;

	public static Element eggWholesome;

	public static Element box2;

	public static Element empP2_6;

	public static Element empP2_5;

	public static Element empP2_4;

	public static Element empP2_3;

	public static Element empP2_2;

	public static Element empP2_1;

	public static Element p2Mover;

	public static Element hookController2;

	/// <summary>
	/// This field names the box2 child. The Cylinder.030 segment of the Doors paths has no field.
	/// </summary>
	public static Element Cylinder;

	public static Element boxButtons;

	public static Element p2_top;

	public static Element p2_down;

	public static Element p2_left;

	public static Element p2_right;

	public static Element leverTeltelin;

	public static Element box1;

	public static Element empP1_3;

	public static Element empP1_2;

	public static Element empP1_1;

	public static Element p1_down;

	public static Element p1_right;

	public static Element p1Mover;

	public static Element baseRotation;

	public static Element baseRotationCollider;

	public static Element CageRotationBaseHelp;

	public static Element cageFloor;

	public static Element camEggCloseup;

	public static Element camKeyBox;

	public static Element camAction2;

	public static Element camAction1;

	public static Element camLeverDrillLever2;

	public static Element camLeverDrillLever1;

	public static Element camLevers;

	public static Element camP1;

	public static Element camP2;

	public static Element camCinematic;

	public static Element camWholeCage;

	public static Element Doors;

	/// <summary>
	/// A collision box under Doors, distinct from the keyPlace area directly under CageBaseEmpty.
	/// </summary>
	public static Element keyPlaced;

	public static Element bottomDoorRisers;

	public static Element topDoorRisers;

	public static Element cageInsideCollider;

	public static Element p1Zoom;

	public static Element camKey;

	public static Element downDoor5;

	public static Element downDoor6;

	public static Element downDoor1;

	public static Element downDoor2;

	public static Element downDoor3;

	public static Element downDoor4;

	public static Element keyBox;

	public static Element keyPickup;

	public static Element door3_1;

	public static Element door3_2;

	public static Element door3_4;

	public static Element door3_3;

	/// <summary>
	/// The only "#area" element under keyBox.
	/// </summary>
	public static Element keyPickupZoom;

	public static Element leftBugged;

	public static Element hookControllerLeft;

	public static Element leverLeft;

	public static Element eggRay1;

	/// <summary>
	/// The only handle whose path starts outside rootObject.
	/// </summary>
	public static Element itemKey;

	/// <summary>
	/// Arrays are public and mutable. Replacing an entry changes what every reader of that array
	/// sees, while the matching single field such as screw1 keeps its own value.
	/// </summary>
	public static Element[] screwList;

	public static Element[] empP1_List;

	public static Element[] leverBList;

	public static Element[] empRotList;

	public static Element[] drillHand2_List;

	public static Element[] helloCageList;

	public static Element[] egg3_List;

	public static Element[] drill2_List;

	public static Element[] boxList;

	public static Element[] egg4_List;

	/// <summary>
	/// Two entries: index 0 holds hookController0 and index 1 holds hookController2.
	/// </summary>
	public static Element[] hookControllerList;

	public static Element[] door3_List;

	public static Element[] holderDrillList;

	public static Element[] greenMarkerList;

	/// <summary>
	/// The largest array in the class, with nine entries.
	/// </summary>
	public static Element[] eggRayList;

	public static Element[] egg8_List;

	public static Element[] downDoorList;

	public static Element[] redList;

	public static Element[] egg5_List;

	public static Element[] downEggHolderList;

	public static Element[] egg7_List;

	public static Element[] greenList;

	public static Element[] camPList;

	public static Element[] empP2_List;

	public static Element[] juraList;

	public static Element[] camLeverDrillLeverList;

	public static Element[] topEggHolderList;

	public static Element[] camActionList;

	/// <summary>
	/// Its single entry is leverDrill2, so code looping over it runs once.
	/// </summary>
	public static Element[] leverDrillList;

	public static Element[] egg2_List;

	public static Element[] egg6_List;
}
