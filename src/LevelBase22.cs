/*
 * Looks up named objects of one level's scene and keeps them in static Element fields, so the rest
 * of the level's code can reach each one by name. initLevel passes each object's slash-separated
 * hierarchy path to LevelBase.registerElement and stores the returned Element in the matching
 * field. It then packs numbered siblings into arrays for index-based access. All fields are static
 * and shared, so initLevel has to run before any code reads them; until then they hold their
 * type's default value. Each registered parent is registered before its children, and most objects
 * sit under the rootObject/CageBaseEmpty/baseRotation branch.
 */
using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// The class has only static members, so one set of the level's elements exists per program rather
/// than per instance; registerElement comes from the base type.
/// </summary>
public class LevelBase22 : LevelBase {

/// <summary>
/// initLevel fills each field below from a scene path. The field name matches the path's last
/// segment without its '#' suffix, e.g. gem3 comes from .../baseRotation/gem3#collisionConvex and
/// Key from .../keyPickup#area/Key.
/// </summary>
static public Element rootObject;
static public Element CageBaseEmpty;
static public Element camWholeCage;
static public Element baseRotation;
static public Element camGem3;
static public Element gem3Zoom;
static public Element gem3;
static public Element gem1Zoom3;
static public Element gem3Door;
static public Element gem2Rot_1;
static public Element gem2RotClick_1;
static public Element gem2Rot_2;
static public Element gem2RotClick_2;
static public Element gem2RotStatic_2;
static public Element gem2RotStatic_1;
static public Element camKeyDown;
static public Element camKeyDownZoom;
static public Element keyDownDoor;
static public Element rotatorsBotDoor;
static public Element gem1Zoom2;
static public Element gem2;
static public Element mainCage;
static public Element gem2Zoom;
static public Element camGem2;
static public Element camRoundBox;
static public Element camLastBox;
static public Element empCamera;
static public Element CageRotationBase;
static public Element baseRotationCollider;
static public Element camSliders;
static public Element camFugl;
static public Element slidersZoom;
static public Element doorCage;
static public Element keySolved;
static public Element doorZoom;
static public Element keyHole;
static public Element gem2Door;
static public Element gem1;
static public Element gem1Zoom1;
static public Element camDoor;
static public Element rotatorsLever;
static public Element rotatorsLeverClick;
static public Element keyFour;
static public Element rotatorsBox;
static public Element letterRotator1;
static public Element letterRotator2;
static public Element letterRotator3;
static public Element letterRotator4;
static public Element roundBox;
static public Element buttons_1;
static public Element buttonsClick_1;
static public Element buttons_2;
static public Element buttonsClick_2;
static public Element buttons_3;
static public Element buttonsClick_3;
static public Element buttons_4;
static public Element buttonsClick_4;
static public Element empBack;
static public Element buttonsDoor;
static public Element placeRound;
static public Element rounder;
static public Element roundPlaced;
static public Element rounderGlow;
static public Element roundZoom;
static public Element fuglBox;
static public Element fDoors_1;
static public Element fDoorsClick_1;
static public Element fDoors_2;
static public Element fDoorsClick_2;
static public Element fuglDoor;
static public Element fuglHint;
static public Element fuglZoom;
static public Element roundPlacer;
static public Element fSliders_1;
static public Element fSlidersClick_1;
static public Element fSliders_2;
static public Element fSlidersClick_2;
static public Element fSliders_3;
static public Element fSlidersClick_3;
static public Element fSliders_4;
static public Element fSlidersClick_4;
static public Element lastBox;
static public Element boxDoors_1;
static public Element boxDoors_2;
static public Element hintDoorMath;
static public Element fourKeyPlaced;
static public Element keyDoors_1;
static public Element keyDoors_2;
static public Element keyLever;
static public Element keyLeverClick;
static public Element keyPickup;
static public Element Key;
static public Element lastBoxZoom;
static public Element numberLevers_1;
static public Element numberLeversClick_1;
static public Element numberLevers_2;
static public Element numberLeversClick_2;
static public Element numberLevers_3;
static public Element numberLeversClick_3;
static public Element numberLevers_4;
static public Element numberLeversClick_4;
static public Element placeFourKey;
static public Element cageInsideCollider;
static public Element brdHolder;
/// <summary>
/// CageBaseStatic and its children live outside the baseRotation branch. See the path comments in
/// initLevel for how they are laid out.
/// </summary>
static public Element CageBaseStatic;
static public Element helloCage1;
static public Element helloCage2;
static public Element helloCage3;
static public Element helloCage4;
static public Element helloCage5;
static public Element helloCage6;
static public Element topMask;
static public Element hiddenBase;
static public Element cageBlack;
/// <summary>
/// The three inventory item fields are registered from paths that do not start at rootObject.
/// </summary>
static public Element itemRound;
static public Element itemFour;
static public Element itemKey;
/// <summary>
/// The array fields group numbered siblings so code can loop over them. initLevel builds them last,
/// from the values the scalar fields hold at that moment.
/// </summary>
static public Element[] camGemList;
static public Element[] boxDoors_List;
static public Element[] gemList;
static public Element[] gem1ZoomList;
static public Element[] fDoorsClick_List;
static public Element[] buttonsClick_List;
static public Element[] helloCageList;
static public Element[] gem2RotStatic_List;
static public Element[] buttons_List;
static public Element[] gem2RotClick_List;
static public Element[] fSlidersClick_List;
static public Element[] fDoors_List;
static public Element[] numberLevers_List;
static public Element[] gem2Rot_List;
static public Element[] fSliders_List;
static public Element[] numberLeversClick_List;
static public Element[] keyDoors_List;
static public Element[] letterRotatorList;

/// <summary>
/// Call this once per level before any field is read. Running it again reassigns every field and
/// builds new arrays. Any array a caller kept from an earlier run still holds the earlier values.
/// </summary>
public static void initLevel() {
	// rootObject is the top of the level's scene tree. Every path from here through cageBlack
	// starts with this segment.
	rootObject = LevelBase.registerElement("rootObject");
	CageBaseEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty");
	// camWholeCage sits beside baseRotation under CageBaseEmpty, not inside it. Every other cam
	// element in this method is registered under baseRotation.
	camWholeCage = LevelBase.registerElement("rootObject/CageBaseEmpty/camWholeCage");
	baseRotation = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation");
	camGem3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camGem3");
	// The '#' suffixes used here are #area, #collisionConvex and #collisionBox. They are part of
	// the path string handed to registerElement, so a path must carry them exactly as written.
	gem3Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem3Zoom#area");
	gem3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem3#collisionConvex");
	gem1Zoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom3#area");
	gem3Door = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem3Door");
	// gem2Rot_1 and gem2Rot_2 are nested under gem3Door. Their counterparts gem2RotStatic_1 and
	// gem2RotStatic_2 sit directly under baseRotation instead.
	gem2Rot_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem3Door/gem2Rot_1");
	gem2RotClick_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem3Door/gem2Rot_1/gem2RotClick_1#area");
	gem2Rot_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem3Door/gem2Rot_2");
	gem2RotClick_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem3Door/gem2Rot_2/gem2RotClick_2#area");
	gem2RotStatic_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem2RotStatic_2");
	gem2RotStatic_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem2RotStatic_1");
	camKeyDown = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camKeyDown");
	camKeyDownZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camKeyDownZoom#area");
	keyDownDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyDownDoor");
	rotatorsBotDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotatorsBotDoor");
	gem1Zoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom2#area");
	gem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem2#collisionConvex");
	mainCage = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/mainCage");
	gem2Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem2Zoom#area");
	camGem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camGem2");
	camRoundBox = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camRoundBox");
	camLastBox = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camLastBox");
	empCamera = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/empCamera");
	CageRotationBase = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CageRotationBase");
	baseRotationCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
	camSliders = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camSliders");
	camFugl = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camFugl");
	slidersZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/slidersZoom#area");
	doorCage = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage");
	// keySolved is the only element registered with #collisionBox; it is nested under doorCage
	// together with the doorZoom and keyHole areas.
	keySolved = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage/keySolved#collisionBox");
	doorZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage/doorZoom#area");
	keyHole = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage/keyHole#area");
	gem2Door = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem2Door#collisionConvex");
	gem1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1#collisionConvex");
	gem1Zoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom1#area");
	camDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camDoor");
	rotatorsLever = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotatorsLever");
	rotatorsLeverClick = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotatorsLever/rotatorsLeverClick#area");
	keyFour = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyFour#collisionConvex");
	rotatorsBox = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotatorsBox");
	// All four letter rotators are children of rotatorsBox and carry #collisionConvex.
	// letterRotatorList collects them at the end of this method.
	letterRotator1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotatorsBox/letterRotator1#collisionConvex");
	letterRotator2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotatorsBox/letterRotator2#collisionConvex");
	letterRotator3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotatorsBox/letterRotator3#collisionConvex");
	letterRotator4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/rotatorsBox/letterRotator4#collisionConvex");
	roundBox = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox");
	buttons_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox/buttons_1#collisionConvex");
	// A child of a suffixed parent repeats the parent's segment with its suffix, here
	// buttons_1#collisionConvex. If a parent's suffix changes, every child path below it has to
	// change as well.
	buttonsClick_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox/buttons_1#collisionConvex/buttonsClick_1#area");
	buttons_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox/buttons_2#collisionConvex");
	buttonsClick_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox/buttons_2#collisionConvex/buttonsClick_2#area");
	buttons_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox/buttons_3#collisionConvex");
	buttonsClick_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox/buttons_3#collisionConvex/buttonsClick_3#area");
	buttons_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox/buttons_4#collisionConvex");
	buttonsClick_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox/buttons_4#collisionConvex/buttonsClick_4#area");
	empBack = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox/empBack");
	// buttonsDoor is two levels below roundBox, under empBack, rather than beside the buttons.
	buttonsDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox/empBack/buttonsDoor");
	placeRound = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox/placeRound#area");
	rounder = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox/rounder");
	roundPlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox/roundPlaced#collisionConvex");
	// rounderGlow follows the same rule, with roundPlaced#collisionConvex as its parent segment.
	rounderGlow = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox/roundPlaced#collisionConvex/rounderGlow");
	roundZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/roundBox/roundZoom#area");
	fuglBox = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox");
	fDoors_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/fDoors_1");
	fDoorsClick_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/fDoors_1/fDoorsClick_1#area");
	fDoors_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/fDoors_2");
	fDoorsClick_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/fDoors_2/fDoorsClick_2#area");
	fuglDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/fuglDoor#collisionConvex");
	fuglHint = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/fuglHint");
	fuglZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/fuglZoom#area");
	roundPlacer = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/roundPlacer#collisionConvex");
	fSliders_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/fSliders_1");
	fSlidersClick_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/fSliders_1/fSlidersClick_1#area");
	fSliders_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/fSliders_2");
	fSlidersClick_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/fSliders_2/fSlidersClick_2#area");
	fSliders_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/fSliders_3");
	fSlidersClick_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/fSliders_3/fSlidersClick_3#area");
	fSliders_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/fSliders_4");
	fSlidersClick_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/fuglBox/fSliders_4/fSlidersClick_4#area");
	lastBox = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox");
	boxDoors_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/boxDoors_1");
	boxDoors_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/boxDoors_2");
	hintDoorMath = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/hintDoorMath");
	// fourKeyPlaced is nested under hintDoorMath inside lastBox, not directly under lastBox like
	// placeFourKey.
	fourKeyPlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/hintDoorMath/fourKeyPlaced");
	keyDoors_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/keyDoors_1");
	keyDoors_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/keyDoors_2");
	keyLever = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/keyLever");
	keyLeverClick = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/keyLever/keyLeverClick#area");
	keyPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/keyPickup#area");
	// Key hangs under the keyPickup#area segment. Its path carries the parent's #area, while Key's
	// own segment has no suffix.
	Key = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/keyPickup#area/Key");
	lastBoxZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/lastBoxZoom#area");
	numberLevers_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/numberLevers_1");
	numberLeversClick_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/numberLevers_1/numberLeversClick_1#area");
	numberLevers_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/numberLevers_2");
	numberLeversClick_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/numberLevers_2/numberLeversClick_2#area");
	numberLevers_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/numberLevers_3");
	numberLeversClick_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/numberLevers_3/numberLeversClick_3#area");
	numberLevers_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/numberLevers_4");
	numberLeversClick_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/numberLevers_4/numberLeversClick_4#area");
	placeFourKey = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/lastBox/placeFourKey#area");
	// cageInsideCollider and baseRotationCollider are both #area elements registered directly
	// under baseRotation.
	cageInsideCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageInsideCollider#area");
	brdHolder = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/brdHolder");
	// CageBaseStatic is a second branch under rootObject, outside baseRotation. It holds the six
	// helloCage objects plus topMask and hiddenBase.
	CageBaseStatic = LevelBase.registerElement("rootObject/CageBaseStatic");
	helloCage1 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage1");
	helloCage2 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage2");
	helloCage3 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage3");
	helloCage4 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage4");
	helloCage5 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage5");
	helloCage6 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage6");
	topMask = LevelBase.registerElement("rootObject/CageBaseStatic/topMask");
	hiddenBase = LevelBase.registerElement("rootObject/CageBaseStatic/hiddenBase");
	// cageBlack hangs directly under rootObject, in neither the CageBaseEmpty nor the
	// CageBaseStatic branch.
	cageBlack = LevelBase.registerElement("rootObject/cageBlack");
	// Inventory items use other roots. The slot segments inventorySlot.000, .001 and .002 are
	// never registered themselves, only the item beneath each one, and the slots hold round, four
	// and key in that order.
	itemRound = LevelBase.registerElement("inventorySlot.000/itemRound");
	itemFour = LevelBase.registerElement("inventorySlot.001/itemFour");
	itemKey = LevelBase.registerElement("inventorySlot.002/itemKey");
	// Arrays are built only after every scalar field is assigned, because an array initializer
	// stores the fields' current values. Moving these lines above the registrations would fill the
	// arrays with defaults. Index 0 here is camGem2 and index 1 is camGem3; there is no camGem1,
	// so in this array an index is the gem number minus two.
	camGemList = new Element[] {camGem2,camGem3	};
	// boxDoors_List[0] is boxDoors_1 and boxDoors_List[1] is boxDoors_2. keyDoors_List and
	// fDoors_List below follow the same pattern.
	boxDoors_List = new Element[] {boxDoors_1,boxDoors_2	};
	// gemList keeps index and gem number one apart: gemList[0] is gem1 and gemList[2] is gem3.
	gemList = new Element[] {gem1,gem2,gem3	};
	// All three entries are zoom areas for gem1: gem1Zoom1 to gem1Zoom3 at indices 0 to 2.
	// gem2Zoom and gem3Zoom are not in any array.
	gem1ZoomList = new Element[] {gem1Zoom1,gem1Zoom2,gem1Zoom3	};
	// fDoorsClick_List[i] is the click area nested in fDoors_List[i]. For i = 1 that is
	// fDoorsClick_2 under fDoors_2.
	fDoorsClick_List = new Element[] {fDoorsClick_1,fDoorsClick_2	};
	// buttonsClick_List and buttons_List run 1 to 4 at indices 0 to 3. buttonsClick_List[i] is
	// therefore the click area nested inside buttons_List[i], e.g. index 2 pairs buttonsClick_3
	// with buttons_3.
	buttonsClick_List = new Element[] {buttonsClick_1,buttonsClick_2,buttonsClick_3,buttonsClick_4	};
	// helloCageList has six entries, helloCage1 to helloCage6 at indices 0 to 5, all under
	// CageBaseStatic.
	helloCageList = new Element[] {helloCage1,helloCage2,helloCage3,helloCage4,helloCage5,helloCage6	};
	// gem2RotStatic_List and gem2Rot_List share index order. Index 0 is the _1 element in both,
	// though the two sets sit under different parents.
	gem2RotStatic_List = new Element[] {gem2RotStatic_1,gem2RotStatic_2	};
	buttons_List = new Element[] {buttons_1,buttons_2,buttons_3,buttons_4	};
	// gem2RotClick_List[i] is the click area nested in gem2Rot_List[i].
	gem2RotClick_List = new Element[] {gem2RotClick_1,gem2RotClick_2	};
	// fSlidersClick_List[i] is the click area nested in fSliders_List[i], for indices 0 to 3.
	fSlidersClick_List = new Element[] {fSlidersClick_1,fSlidersClick_2,fSlidersClick_3,fSlidersClick_4	};
	fDoors_List = new Element[] {fDoors_1,fDoors_2	};
	// numberLevers_List and numberLeversClick_List pair up by index. numberLeversClick_List[3] is
	// the click area under numberLevers_List[3], which is numberLevers_4.
	numberLevers_List = new Element[] {numberLevers_1,numberLevers_2,numberLevers_3,numberLevers_4	};
	gem2Rot_List = new Element[] {gem2Rot_1,gem2Rot_2	};
	fSliders_List = new Element[] {fSliders_1,fSliders_2,fSliders_3,fSliders_4	};
	numberLeversClick_List = new Element[] {numberLeversClick_1,numberLeversClick_2,numberLeversClick_3,numberLeversClick_4	};
	keyDoors_List = new Element[] {keyDoors_1,keyDoors_2	};
	// letterRotatorList[i] is letterRotator(i+1), so letterRotatorList[3] is letterRotator4. Their
	// parent rotatorsBox is not in any array.
	letterRotatorList = new Element[] {letterRotator1,letterRotator2,letterRotator3,letterRotator4	};
}
}
