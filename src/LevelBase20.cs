/*
 * Holds static references to one level's scene objects and fills them in one call. initLevel
 * passes each hierarchy path string to registerElement and stores the returned Element in the
 * static field of the same name. It then bundles the numbered fields into arrays so other code can
 * index them instead of naming each field. The paths fall under inventory slots, a baseRotation
 * branch beneath rootObject/CageBaseEmpty, a rootObject/CageBaseStatic branch and
 * rootObject/cageBlack. Every field and array is null until initLevel runs, so it must be called
 * before anything reads them, and a second call replaces all of them.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Derives from LevelBase and adds only static fields plus one static method, so every reader
/// shares one set of references and no instance is involved. registerElement is called unqualified
/// from a static method, so it has to be a static member visible to this class.
/// </summary>
public class LevelBase20 : LevelBase
{

//START OF REPLACE - DO NOT REMOVE THIS LINE!

	public static Element itemOpener;
	/// <summary>
	/// The six inventory fields, itemOpener above included, come from paths of the form
	/// inventorySlot.NNN/name. Slot numbers do not follow the field names: itemToken1 is slot .000,
	/// itemOpener is slot .002 and itemToken3 is slot .005.
	/// </summary>
	public static Element itemToken1;
	/// <summary>
	/// itemToken1, itemToken2 and itemToken3 are also gathered in that order into itemTokenList, so
	/// itemTokenList[2] is itemToken3; itemOpener, itemKey and itemGear stay out of every array.
	/// </summary>
	public static Element itemToken2;
	public static Element itemKey;
	public static Element itemGear;
	public static Element itemToken3;
	/// <summary>
	/// rootObject is registered as a bare top-level path, and every scene field except the
	/// inventory items comes from a path that starts with rootObject/.
	/// </summary>
	public static Element rootObject;
	/// <summary>
	/// In the path strings CageBaseEmpty is the parent of camWholeCage and baseRotation, and
	/// through baseRotation of most puzzle objects. CageBaseStatic is the parent only of the
	/// helloCage entries, topMask and hiddenBase.
	/// </summary>
	public static Element CageBaseEmpty;
	public static Element camWholeCage;
	/// <summary>
	/// Every path from keyTake through gem2 in initLevel runs through
	/// rootObject/CageBaseEmpty/baseRotation/. A renamed node on that chain means editing all of
	/// those strings together.
	/// </summary>
	public static Element baseRotation;
	public static Element keyTake;
	/// <summary>
	/// empCamera is the path parent of exactly two entries, camGearSlider and gearSliderZoom.
	/// </summary>
	public static Element empCamera;
	public static Element camGearSlider;
	public static Element gearSliderZoom;
	public static Element p1Zoom;
	/// <summary>
	/// gem1Zoom3 is declared first but is the last entry of gem1ZoomList; gem1Zoom1 and gem1Zoom2
	/// are declared further down, and the array orders all three by number.
	/// </summary>
	public static Element gem1Zoom3;
	/// <summary>
	/// gem3 ends up at index 2 of gemList. The array order gem1, gem2, gem3 is set in initLevel,
	/// not by where these fields are declared.
	/// </summary>
	public static Element gem3;
	/// <summary>
	/// The gear anchor fields are declared from empGear11 down, with empGear1 placed before
	/// empGear2. empGearList orders them by number, so empGear1 is index 0 and empGear11 is index
	/// 10, eleven entries in all.
	/// </summary>
	public static Element empGear11;
	public static Element empGear10;
	public static Element empGear9;
	public static Element empGear8;
	public static Element empGear7;
	public static Element empGear6;
	public static Element empGear5;
	public static Element empGear4;
	public static Element empGear3;
	public static Element empGear1;
	public static Element empGear2;
	/// <summary>
	/// gearSliderAnim and gearSlider both come from cageFloor.001 with a '#collisionBox' suffix,
	/// and neither is in any array.
	/// </summary>
	public static Element gearSliderAnim;
	public static Element gearSlider;
	public static Element camHourglass;
	public static Element CageRotationBase;
	/// <summary>
	/// camP1, camP2 and camP3 form camPList, where index i holds camP(i+1). camHourglass, camGate,
	/// camKey, camTri, camGearSlider and camWholeCage are in no array and are reached only through
	/// their own fields.
	/// </summary>
	public static Element camP1;
	public static Element lockerTop;
	public static Element lockerBottom;
	public static Element hourglass;
	/// <summary>
	/// The sand fields are declared as 5, 8, 4, 7, 6, 3, 2, with sand1 further down. sandList
	/// orders them 1 to 8, so sandList[i] is sand(i+1): sandList[0] is sand1 and sandList[7] is
	/// sand8.
	/// </summary>
	public static Element sand5;
	public static Element sand8;
	public static Element sand4;
	public static Element sand7;
	public static Element sand6;
	public static Element sand3;
	public static Element sand2;
	/// <summary>
	/// lidOpener is the path parent of Cylinder.008, which holds openerPlaced and the openerPlace
	/// area, so those two strings carry the whole hourglass/Cube.025/lidOpener chain.
	/// </summary>
	public static Element lidOpener;
	public static Element openerPlaced;
	public static Element openerPlace;
	public static Element Cylinder;
	public static Element keyPickup;
	public static Element sand1;
	/// <summary>
	/// gearPlace, the two button areas, the two button objects, gear1 to gear3 and gearPlaced all
	/// share the cageFloor.008/Cube.020 path parent.
	/// </summary>
	public static Element gearPlace;
	public static Element buttonUpPress;
	public static Element buttonDownPress;
	public static Element buttonDown;
	public static Element buttonUp;
	/// <summary>
	/// The gears are declared 1, 3, 2, but gearList holds gear1, gear2 and gear3 in that order.
	/// </summary>
	public static Element gear1;
	public static Element gear3;
	public static Element gear2;
	public static Element gearPlaced;
	/// <summary>
	/// p1Board is the path parent of 25 empP1S entries and four p1Token entries, which initLevel
	/// packs into empP1SList and p1TokenList.
	/// </summary>
	public static Element p1Board;
	/// <summary>
	/// empP1S25 down to empP1S17 here and empP1S16 down to empP1S1 after the tokens make 25 fields
	/// with no gaps. empP1SList orders them by number, so empP1SList[0] is empP1S1 and
	/// empP1SList[24] is empP1S25.
	/// </summary>
	public static Element empP1S25;
	public static Element empP1S24;
	public static Element empP1S23;
	public static Element empP1S22;
	public static Element empP1S21;
	public static Element empP1S20;
	public static Element empP1S19;
	public static Element empP1S18;
	public static Element empP1S17;
	/// <summary>
	/// p1 tokens are numbered from 0, so p1TokenList[i] is p1Token(i), while empP1SList[i] is
	/// empP1S(i+1). A slot number and a token number are therefore offset by one when both are used
	/// as indexes.
	/// </summary>
	public static Element p1Token2;
	public static Element p1Token3;
	public static Element p1Token1;
	public static Element p1Token0;
	public static Element empP1S16;
	public static Element empP1S15;
	public static Element empP1S14;
	public static Element empP1S13;
	public static Element empP1S12;
	public static Element empP1S11;
	public static Element empP1S10;
	public static Element empP1S9;
	public static Element empP1S8;
	public static Element empP1S7;
	public static Element empP1S6;
	public static Element empP1S5;
	public static Element empP1S4;
	public static Element empP1S3;
	public static Element empP1S2;
	public static Element empP1S1;
	/// <summary>
	/// p2Board is the path parent of 22 empP2S fields numbered 1 to 22 with no gaps and six p2Token
	/// fields numbered 0 to 5. empP2SList[21] is empP2S22 and p2TokenList[5] is p2Token5.
	/// </summary>
	public static Element p2Board;
	public static Element empP2S22;
	public static Element empP2S21;
	public static Element empP2S20;
	public static Element empP2S19;
	public static Element empP2S18;
	public static Element empP2S17;
	public static Element empP2S16;
	public static Element empP2S15;
	public static Element empP2S14;
	public static Element empP2S13;
	public static Element empP2S12;
	public static Element empP2S11;
	public static Element empP2S10;
	public static Element empP2S9;
	public static Element empP2S8;
	public static Element empP2S7;
	public static Element empP2S6;
	public static Element empP2S5;
	public static Element empP2S4;
	public static Element empP2S3;
	public static Element empP2S2;
	public static Element empP2S1;
	/// <summary>
	/// The p2 tokens are declared 4, 5, 0, 1, 3, 2, while p2TokenList runs 0 to 5, so array order,
	/// not declaration order, decides which token an index means.
	/// </summary>
	public static Element p2Token4;
	public static Element p2Token5;
	public static Element p2Token0;
	public static Element p2Token1;
	public static Element p2Token3;
	public static Element p2Token2;
	/// <summary>
	/// gem1 is gemList[0]. gem1Zoom1 is gem1ZoomList[0], and each gem1Zoom entry is a separate
	/// '#area' path directly under baseRotation.
	/// </summary>
	public static Element gem1;
	public static Element gem1Zoom1;
	/// <summary>
	/// p3Board sits under cageFloor.006, not cageFloor.008 like p1Board and p2Board, and is the
	/// path parent of the empP3S and p3Token fields.
	/// </summary>
	public static Element p3Board;
	/// <summary>
	/// The empP3S numbers skip 4, 5 and 6: there are 27 fields, S1 to S3 and then S7 to S30. In
	/// empP3SList index 2 is empP3S3, index 3 is empP3S7 and index 26 is empP3S30. Converting a
	/// slot number to an index must allow for that jump of three.
	/// </summary>
	public static Element empP3S30;
	public static Element empP3S29;
	public static Element empP3S28;
	public static Element empP3S27;
	public static Element empP3S26;
	public static Element empP3S25;
	public static Element empP3S24;
	public static Element empP3S23;
	public static Element empP3S22;
	public static Element empP3S21;
	public static Element empP3S20;
	public static Element empP3S19;
	public static Element empP3S18;
	public static Element empP3S17;
	public static Element empP3S16;
	public static Element empP3S15;
	public static Element empP3S14;
	public static Element empP3S13;
	public static Element empP3S12;
	public static Element empP3S11;
	public static Element empP3S10;
	public static Element empP3S9;
	public static Element empP3S8;
	public static Element empP3S7;
	public static Element empP3S3;
	public static Element empP3S2;
	public static Element empP3S1;
	/// <summary>
	/// The p3 tokens are declared 1, 2, 3, 5, 0, 4; p3TokenList orders them 0 to 5, so
	/// p3TokenList[i] is p3Token(i).
	/// </summary>
	public static Element p3Token1;
	public static Element p3Token2;
	public static Element p3Token3;
	public static Element p3Token5;
	public static Element p3Token0;
	public static Element p3Token4;
	/// <summary>
	/// triBoard is the path parent of three triTokenPlace areas, three triTokens, three gateTri
	/// objects, openerTake and openerPickup. Each group of three becomes its own array numbered
	/// from 1, so triTokenList[0] is triToken1 and gateTriList[2] is gateTri3.
	/// </summary>
	public static Element triBoard;
	public static Element triTokenPlace3;
	public static Element triTokenPlace2;
	public static Element triTokenPlace1;
	/// <summary>
	/// openerTake and openerPickup share triBoard with the numbered groups but are in no array.
	/// </summary>
	public static Element openerTake;
	public static Element triToken2;
	public static Element triToken1;
	public static Element triToken3;
	public static Element gateTri2;
	public static Element gateTri3;
	public static Element gateTri1;
	public static Element openerPickup;
	public static Element keyPlace;
	/// <summary>
	/// gateZoom, hourglassZoom, p2Zoom, p3Zoom and triZoom are '#area' entries directly under
	/// baseRotation, next to the cam fields of matching names.
	/// </summary>
	public static Element gateZoom;
	public static Element camGate;
	public static Element hourglassZoom;
	public static Element p2Zoom;
	public static Element camP2;
	public static Element p3Zoom;
	public static Element triZoom;
	public static Element camP3;
	public static Element camTri;
	/// <summary>
	/// cageInsideCollider is the only entry whose text after '#' has a second part after '|'. The
	/// string goes to registerElement unchanged, like the others.
	/// </summary>
	public static Element cageInsideCollider;
	public static Element cageFloor;
	public static Element cageBody;
	/// <summary>
	/// Only sphere1 and sphere2 go into sphereList. Their rotators, under cageBody/Cylinder.015 and
	/// cageBody/Cylinder.010, and their grab areas are reached only through their own fields.
	/// </summary>
	public static Element sphere2Rotator;
	public static Element sphere2;
	public static Element sphere2Grab;
	public static Element sphere1;
	public static Element sphere1Grab;
	public static Element sphere1Rotator;
	/// <summary>
	/// gate is the path parent of keySolved, 25 empP0S fields and eight p0Token fields, all
	/// registered under cageBody/gate.
	/// </summary>
	public static Element gate;
	public static Element keySolved;
	/// <summary>
	/// empP0S25 down to empP0S1 make 25 fields with no gaps. empP0SList orders them by number, so
	/// index i holds empP0S(i+1) and index 24 holds empP0S25.
	/// </summary>
	public static Element empP0S25;
	public static Element empP0S24;
	public static Element empP0S23;
	public static Element empP0S22;
	public static Element empP0S21;
	public static Element empP0S20;
	public static Element empP0S19;
	public static Element empP0S18;
	public static Element empP0S17;
	public static Element empP0S16;
	public static Element empP0S15;
	public static Element empP0S14;
	public static Element empP0S13;
	public static Element empP0S12;
	public static Element empP0S11;
	public static Element empP0S10;
	public static Element empP0S9;
	public static Element empP0S8;
	public static Element empP0S7;
	public static Element empP0S6;
	public static Element empP0S5;
	public static Element empP0S4;
	public static Element empP0S3;
	public static Element empP0S2;
	public static Element empP0S1;
	/// <summary>
	/// p0 tokens are numbered 1 to 8, not from 0 like the p1, p2 and p3 tokens. So p0TokenList[i]
	/// is p0Token(i+1): index 0 is p0Token1 and index 7 is p0Token8.
	/// </summary>
	public static Element p0Token8;
	public static Element p0Token1;
	public static Element p0Token7;
	public static Element p0Token5;
	public static Element p0Token2;
	public static Element p0Token4;
	public static Element p0Token3;
	public static Element p0Token6;
	/// <summary>
	/// note is registered under cageBody with a '#collisionBox' suffix and belongs to no array.
	/// </summary>
	public static Element note;
	public static Element camKey;
	/// <summary>
	/// baseRotationCollider is an '#area' entry directly under baseRotation, separate from the
	/// cageInsideCollider entry.
	/// </summary>
	public static Element baseRotationCollider;
	public static Element gem1Zoom2;
	public static Element gem2;
	public static Element CageBaseStatic;
	/// <summary>
	/// helloCage1 to helloCage6 are the children of CageBaseStatic that make up helloCageList,
	/// where index i is helloCage(i+1).
	/// </summary>
	public static Element helloCage1;
	public static Element helloCage2;
	public static Element helloCage3;
	public static Element helloCage4;
	public static Element helloCage5;
	public static Element helloCage6;
	/// <summary>
	/// topMask and hiddenBase are the remaining children of CageBaseStatic and are in no array.
	/// </summary>
	public static Element topMask;
	public static Element hiddenBase;
	/// <summary>
	/// cageBlack is registered as a direct child of rootObject, outside both the CageBaseEmpty and
	/// the CageBaseStatic branches.
	/// </summary>
	public static Element cageBlack;

	/// <summary>
	/// Each array is built at the end of initLevel from the single fields above and holds the
	/// references those fields had at that moment. Assigning a new Element to a field afterwards
	/// does not change the matching array slot, and the reverse holds too.
	/// </summary>
	public static Element[] itemTokenList;
	public static Element[] sphereList;
	public static Element[] p3TokenList;
	/// <summary>
	/// empP3SList has 27 entries, not 30, because no empP3S4 to empP3S6 fields exist.
	/// </summary>
	public static Element[] empP3SList;
	public static Element[] gateTriList;
	public static Element[] gearList;
	public static Element[] gemList;
	public static Element[] triTokenPlaceList;
	public static Element[] p1TokenList;
	public static Element[] helloCageList;
	/// <summary>
	/// camPList holds only the three puzzle cameras camP1 to camP3.
	/// </summary>
	public static Element[] camPList;
	public static Element[] p2TokenList;
	public static Element[] empGearList;
	public static Element[] triTokenList;
	public static Element[] gem1ZoomList;
	public static Element[] empP2SList;
	public static Element[] sandList;
	public static Element[] empP0SList;
	public static Element[] p0TokenList;
	public static Element[] empP1SList;

	/// <summary>
	/// Works in two phases: every registerElement call first, then every array. The order matters
	/// because static fields default to null, so an array built before registration would hold
	/// nulls for good. Each call assigns new references and allocates new arrays, while anything
	/// that kept an earlier array still sees the old elements.
	/// </summary>
	public static void initLevel()
	{
		// The inventory entries come first and are addressed by slot path rather than under
		// rootObject.
		itemOpener = registerElement ("inventorySlot.002/itemOpener");
		itemToken1 = registerElement ("inventorySlot.000/itemToken1");
		itemToken2 = registerElement ("inventorySlot.001/itemToken2");
		itemKey = registerElement ("inventorySlot.003/itemKey");
		itemGear = registerElement ("inventorySlot.004/itemGear");
		itemToken3 = registerElement ("inventorySlot.005/itemToken3");
		// rootObject is registered before its descendants, and each later string spells out the
		// full chain from rootObject. The field name matches the part of the last segment before
		// any '#'.
		rootObject = registerElement ("rootObject");
		CageBaseEmpty = registerElement ("rootObject/CageBaseEmpty");
		camWholeCage = registerElement ("rootObject/CageBaseEmpty/camWholeCage");
		baseRotation = registerElement ("rootObject/CageBaseEmpty/baseRotation");
		// The text after '#' varies by entry (area, collisionBox, collisionConvex). It is part of
		// the single string passed to registerElement, so changing a suffix means changing that
		// string.
		keyTake = registerElement ("rootObject/CageBaseEmpty/baseRotation/keyTake#area");
		empCamera = registerElement ("rootObject/CageBaseEmpty/baseRotation/empCamera");
		camGearSlider = registerElement ("rootObject/CageBaseEmpty/baseRotation/empCamera/camGearSlider");
		gearSliderZoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/empCamera/gearSliderZoom#area");
		p1Zoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/p1Zoom#area");
		gem1Zoom3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem1Zoom3#area");
		gem3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem3#collisionConvex");
		// cageFloor.001 holds the eleven empGear entries and the two gearSlider entries; '.001' is
		// part of that node's name in every one of these paths.
		empGear11 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.001/empGear11");
		empGear10 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.001/empGear10");
		empGear9 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.001/empGear9");
		empGear8 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.001/empGear8");
		empGear7 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.001/empGear7");
		empGear6 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.001/empGear6");
		empGear5 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.001/empGear5");
		empGear4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.001/empGear4");
		empGear3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.001/empGear3");
		empGear1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.001/empGear1");
		empGear2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.001/empGear2");
		gearSliderAnim = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.001/gearSliderAnim#collisionBox");
		gearSlider = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.001/gearSlider#collisionBox");
		camHourglass = registerElement ("rootObject/CageBaseEmpty/baseRotation/camHourglass");
		CageRotationBase = registerElement ("rootObject/CageBaseEmpty/baseRotation/CageRotationBase");
		camP1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/camP1");
		lockerTop = registerElement ("rootObject/CageBaseEmpty/baseRotation/lockerTop");
		lockerBottom = registerElement ("rootObject/CageBaseEmpty/baseRotation/lockerBottom");
		// hourglass sits under cageFloor.008 and is the path parent of the sand entries,
		// lidOpener, Cylinder and Cylinder.006, which holds keyPickup.
		hourglass = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/hourglass");
		sand5 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/hourglass/sand5");
		sand8 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/hourglass/sand8");
		sand4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/hourglass/sand4");
		sand7 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/hourglass/sand7");
		sand6 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/hourglass/sand6");
		sand3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/hourglass/sand3");
		sand2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/hourglass/sand2");
		// lidOpener is nested under hourglass/Cube.025, and openerPlaced and openerPlace one level
		// deeper under Cylinder.008. All three strings must match that whole chain.
		lidOpener = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/hourglass/Cube.025/lidOpener");
		openerPlaced = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/hourglass/Cube.025/lidOpener/Cylinder.008/openerPlaced");
		openerPlace = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/hourglass/Cube.025/lidOpener/Cylinder.008/openerPlace#area");
		Cylinder = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/hourglass/Cylinder");
		keyPickup = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/hourglass/Cylinder.006/keyPickup#CollisionBox");
		// sand1 is registered after the other sand entries, but sandList is built from the fields
		// by number, so registration order does not affect array order.
		sand1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/hourglass/sand1");
		// The Cube.020 group holds gearPlace, the up and down buttons with their '#area' press
		// zones, gear1 to gear3 and gearPlaced.
		gearPlace = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.020/gearPlace#area");
		buttonUpPress = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.020/buttonUpPress#area");
		buttonDownPress = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.020/buttonDownPress#area");
		buttonDown = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.020/buttonDown");
		buttonUp = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.020/buttonUp");
		gear1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.020/gear1");
		gear3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.020/gear3");
		gear2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.020/gear2");
		gearPlaced = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.020/gearPlaced");
		// p1Board is registered before its children, and p1Board, p2Board and the gear group all
		// come from cageFloor.008.
		p1Board = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board");
		empP1S25 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S25");
		empP1S24 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S24");
		empP1S23 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S23");
		empP1S22 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S22");
		empP1S21 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S21");
		empP1S20 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S20");
		empP1S19 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S19");
		empP1S18 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S18");
		empP1S17 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S17");
		// The p1 tokens are registered between empP1S17 and empP1S16 with the '#collisionBox'
		// suffix. p1TokenList, not this order, fixes their indexes.
		p1Token2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/p1Token2#collisionBox");
		p1Token3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/p1Token3#collisionBox");
		p1Token1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/p1Token1#collisionBox");
		p1Token0 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/p1Token0#collisionBox");
		empP1S16 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S16");
		empP1S15 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S15");
		empP1S14 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S14");
		empP1S13 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S13");
		empP1S12 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S12");
		empP1S11 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S11");
		empP1S10 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S10");
		empP1S9 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S9");
		empP1S8 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S8");
		empP1S7 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S7");
		empP1S6 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S6");
		empP1S5 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S5");
		empP1S4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S4");
		empP1S3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S3");
		empP1S2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S2");
		empP1S1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p1Board/empP1S1");
		// The p2Board block follows the same layout as p1Board: all empP2S slots first, then the
		// six tokens with '#collisionBox'.
		p2Board = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board");
		empP2S22 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S22");
		empP2S21 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S21");
		empP2S20 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S20");
		empP2S19 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S19");
		empP2S18 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S18");
		empP2S17 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S17");
		empP2S16 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S16");
		empP2S15 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S15");
		empP2S14 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S14");
		empP2S13 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S13");
		empP2S12 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S12");
		empP2S11 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S11");
		empP2S10 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S10");
		empP2S9 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S9");
		empP2S8 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S8");
		empP2S7 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S7");
		empP2S6 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S6");
		empP2S5 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S5");
		empP2S4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S4");
		empP2S3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S3");
		empP2S2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S2");
		empP2S1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S1");
		p2Token4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/p2Token4#collisionBox");
		p2Token5 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/p2Token5#collisionBox");
		p2Token0 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/p2Token0#collisionBox");
		p2Token1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/p2Token1#collisionBox");
		p2Token3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/p2Token3#collisionBox");
		p2Token2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/p2Token2#collisionBox");
		// gem1, gem2 and gem3 are registered directly under baseRotation with '#collisionConvex',
		// apart from one another, and are joined only in gemList.
		gem1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem1#collisionConvex");
		gem1Zoom1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem1Zoom1#area");
		// cageFloor.006 carries both p3Board and triBoard.
		p3Board = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board");
		empP3S30 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S30");
		empP3S29 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S29");
		empP3S28 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S28");
		empP3S27 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S27");
		empP3S26 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S26");
		empP3S25 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S25");
		empP3S24 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S24");
		empP3S23 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S23");
		empP3S22 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S22");
		empP3S21 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S21");
		empP3S20 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S20");
		empP3S19 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S19");
		empP3S18 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S18");
		empP3S17 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S17");
		empP3S16 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S16");
		empP3S15 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S15");
		empP3S14 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S14");
		empP3S13 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S13");
		empP3S12 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S12");
		empP3S11 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S11");
		empP3S10 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S10");
		empP3S9 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S9");
		empP3S8 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S8");
		empP3S7 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S7");
		// No registration exists for empP3S4 to empP3S6; empP3S3 comes straight after empP3S7.
		empP3S3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S3");
		empP3S2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S2");
		empP3S1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/empP3S1");
		p3Token1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/p3Token1#collisionBox");
		p3Token2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/p3Token2#collisionBox");
		p3Token3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/p3Token3#collisionBox");
		p3Token5 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/p3Token5#collisionBox");
		p3Token0 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/p3Token0#collisionBox");
		p3Token4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/p3Board/p3Token4#collisionBox");
		// triBoard is registered before the place areas, tokens, gate pieces and opener entries
		// beneath it.
		triBoard = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/triBoard");
		triTokenPlace3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/triBoard/triTokenPlace3#area");
		triTokenPlace2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/triBoard/triTokenPlace2#area");
		triTokenPlace1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/triBoard/triTokenPlace1#area");
		openerTake = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/triBoard/openerTake#area");
		triToken2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/triBoard/triToken2#collisionBox");
		triToken1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/triBoard/triToken1#collisionBox");
		triToken3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/triBoard/triToken3#collisionBox");
		gateTri2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/triBoard/gateTri2");
		gateTri3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/triBoard/gateTri3");
		gateTri1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/triBoard/gateTri1");
		openerPickup = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor.006/triBoard/openerPickup");
		// keyPlace, gateZoom, camGate and the remaining zoom and camera entries sit directly under
		// baseRotation, not under any floor or board.
		keyPlace = registerElement ("rootObject/CageBaseEmpty/baseRotation/keyPlace#area");
		gateZoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/gateZoom#area");
		camGate = registerElement ("rootObject/CageBaseEmpty/baseRotation/camGate");
		hourglassZoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/hourglassZoom#area");
		p2Zoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/p2Zoom#area");
		camP2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/camP2");
		p3Zoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/p3Zoom#area");
		triZoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/triZoom#area");
		camP3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/camP3");
		camTri = registerElement ("rootObject/CageBaseEmpty/baseRotation/camTri");
		// The string is passed with both its '#area' and its '|insidecollider' parts.
		cageInsideCollider = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageInsideCollider#area|insidecollider");
		cageFloor = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageFloor");
		cageBody = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody");
		// The two rotators hang under different Cylinder nodes of cageBody (.015 and .010), while
		// sphere1 and sphere2 are direct children of cageBody.
		sphere2Rotator = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/Cylinder.015/sphere2Rotator");
		sphere2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/sphere2");
		sphere2Grab = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/sphere2/sphere2Grab#area");
		sphere1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/sphere1#collisionBox");
		// sphere1Grab's path goes through 'sphere1#collisionBox/', so the parent segment keeps its
		// suffix in the string, while sphere2Grab's path goes through plain 'sphere2/' because
		// sphere2 has no suffix.
		sphere1Grab = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/sphere1#collisionBox/sphere1Grab#area");
		sphere1Rotator = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/Cylinder.010/sphere1Rotator");
		// Every gate child path starts with cageBody/gate/. keySolved is registered first, then
		// the empP0S slots from 25 down, then the eight p0 tokens.
		gate = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate");
		keySolved = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/keySolved#collisionBox");
		empP0S25 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S25");
		empP0S24 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S24");
		empP0S23 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S23");
		empP0S22 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S22");
		empP0S21 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S21");
		empP0S20 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S20");
		empP0S19 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S19");
		empP0S18 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S18");
		empP0S17 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S17");
		empP0S16 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S16");
		empP0S15 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S15");
		empP0S14 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S14");
		empP0S13 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S13");
		empP0S12 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S12");
		empP0S11 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S11");
		empP0S10 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S10");
		empP0S9 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S9");
		empP0S8 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S8");
		empP0S7 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S7");
		empP0S6 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S6");
		empP0S5 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S5");
		empP0S4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S4");
		empP0S3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S3");
		empP0S2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S2");
		empP0S1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/empP0S1");
		// The p0 tokens are registered in the order 8, 1, 7, 5, 2, 4, 3, 6; p0TokenList later
		// reorders them 1 to 8.
		p0Token8 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/p0Token8#collisionBox");
		p0Token1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/p0Token1#collisionBox");
		p0Token7 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/p0Token7#collisionBox");
		p0Token5 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/p0Token5#collisionBox");
		p0Token2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/p0Token2#collisionBox");
		p0Token4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/p0Token4#collisionBox");
		p0Token3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/p0Token3#collisionBox");
		p0Token6 = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/p0Token6#collisionBox");
		// note and camKey come after the gate block but are not gate children: note is under
		// cageBody and camKey directly under baseRotation.
		note = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageBody/note#collisionBox");
		camKey = registerElement ("rootObject/CageBaseEmpty/baseRotation/camKey");
		baseRotationCollider = registerElement ("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
		gem1Zoom2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem1Zoom2#area");
		gem2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem2#collisionConvex");
		// CageBaseStatic is a sibling of CageBaseEmpty under rootObject, so none of its children's
		// paths run through baseRotation.
		CageBaseStatic = registerElement ("rootObject/CageBaseStatic");
		helloCage1 = registerElement ("rootObject/CageBaseStatic/helloCage1");
		helloCage2 = registerElement ("rootObject/CageBaseStatic/helloCage2");
		helloCage3 = registerElement ("rootObject/CageBaseStatic/helloCage3");
		helloCage4 = registerElement ("rootObject/CageBaseStatic/helloCage4");
		helloCage5 = registerElement ("rootObject/CageBaseStatic/helloCage5");
		helloCage6 = registerElement ("rootObject/CageBaseStatic/helloCage6");
		topMask = registerElement ("rootObject/CageBaseStatic/topMask");
		hiddenBase = registerElement ("rootObject/CageBaseStatic/hiddenBase");
		// cageBlack is the last registration, and the arrays are built only after it so that every
		// field they copy already holds its Element.
		cageBlack = registerElement ("rootObject/cageBlack");

		// itemTokenList, index i is itemToken(i+1).
		itemTokenList = new Element[]{itemToken1,itemToken2,itemToken3};
		sphereList = new Element[]{sphere1,sphere2};
		// p3TokenList runs from p3Token0 to p3Token5, six entries where index equals the token
		// number.
		p3TokenList = new Element[]{p3Token0,p3Token1,p3Token2,p3Token3,p3Token4,p3Token5};
		// Index to slot number: 0 to 2 map to S1 to S3, and index k for k of 3 or more maps to
		// S(k+4), e.g. index 10 is empP3S14.
		empP3SList = new Element[]{empP3S1,empP3S2,empP3S3,empP3S7,empP3S8,empP3S9,empP3S10,empP3S11,empP3S12,empP3S13,empP3S14,empP3S15,empP3S16,empP3S17,empP3S18,empP3S19,empP3S20,empP3S21,empP3S22,empP3S23,empP3S24,empP3S25,empP3S26,empP3S27,empP3S28,empP3S29,empP3S30};
		gateTriList = new Element[]{gateTri1,gateTri2,gateTri3};
		// gearList holds the three gears numbered from 1; gearPlaced is not part of it.
		gearList = new Element[]{gear1,gear2,gear3};
		// gemList holds the gems in numeric order, with index i as gem(i+1).
		gemList = new Element[]{gem1,gem2,gem3};
		triTokenPlaceList = new Element[]{triTokenPlace1,triTokenPlace2,triTokenPlace3};
		// p1TokenList has four entries, p1Token0 to p1Token3.
		p1TokenList = new Element[]{p1Token0,p1Token1,p1Token2,p1Token3};
		helloCageList = new Element[]{helloCage1,helloCage2,helloCage3,helloCage4,helloCage5,helloCage6};
		// camPList index 0 is camP1, so camPList[n-1] is the camera for puzzle board n.
		camPList = new Element[]{camP1,camP2,camP3};
		p2TokenList = new Element[]{p2Token0,p2Token1,p2Token2,p2Token3,p2Token4,p2Token5};
		// empGearList has 11 entries, with index i as empGear(i+1).
		empGearList = new Element[]{empGear1,empGear2,empGear3,empGear4,empGear5,empGear6,empGear7,empGear8,empGear9,empGear10,empGear11};
		triTokenList = new Element[]{triToken1,triToken2,triToken3};
		gem1ZoomList = new Element[]{gem1Zoom1,gem1Zoom2,gem1Zoom3};
		// empP2SList has 22 entries with no gaps, so empP2SList[i] is empP2S(i+1).
		empP2SList = new Element[]{empP2S1,empP2S2,empP2S3,empP2S4,empP2S5,empP2S6,empP2S7,empP2S8,empP2S9,empP2S10,empP2S11,empP2S12,empP2S13,empP2S14,empP2S15,empP2S16,empP2S17,empP2S18,empP2S19,empP2S20,empP2S21,empP2S22};
		// sandList has 8 entries, sand1 first.
		sandList = new Element[]{sand1,sand2,sand3,sand4,sand5,sand6,sand7,sand8};
		// empP0SList has 25 entries with no gaps, index i as empP0S(i+1).
		empP0SList = new Element[]{empP0S1,empP0S2,empP0S3,empP0S4,empP0S5,empP0S6,empP0S7,empP0S8,empP0S9,empP0S10,empP0S11,empP0S12,empP0S13,empP0S14,empP0S15,empP0S16,empP0S17,empP0S18,empP0S19,empP0S20,empP0S21,empP0S22,empP0S23,empP0S24,empP0S25};
		// p0TokenList has 8 entries, and index 0 is p0Token1 because no p0Token0 exists.
		p0TokenList = new Element[]{p0Token1,p0Token2,p0Token3,p0Token4,p0Token5,p0Token6,p0Token7,p0Token8};
		// empP1SList has 25 entries with no gaps, index i as empP1S(i+1), and it is the last array
		// built.
		empP1SList = new Element[]{empP1S1,empP1S2,empP1S3,empP1S4,empP1S5,empP1S6,empP1S7,empP1S8,empP1S9,empP1S10,empP1S11,empP1S12,empP1S13,empP1S14,empP1S15,empP1S16,empP1S17,empP1S18,empP1S19,empP1S20,empP1S21,empP1S22,empP1S23,empP1S24,empP1S25};
	}
//END OF REPLACE - DO NOT REMOVE THIS LINE!

}
