/// <summary>
/// Binds one level's scene objects to static Element fields, each resolved by passing a
/// slash-separated path to registerElement, then groups numbered siblings into arrays. initLevel
/// walks the tree from rootObject through CageBaseEmpty and baseRotation, then CageBaseStatic and
/// cageBlack, and last registers five items whose paths start at inventory slots rather than at
/// rootObject. All state is static, so every reader shares one set of references, and every field
/// and array stays null until initLevel has run. The arrays are built at the very end, after every
/// field they copy has been assigned.
/// </summary>
public class LevelBase24 : LevelBase {
	/// <summary>
	/// Top of the registered tree; every path in initLevel starts with this name except the five
	/// inventory items.
	/// </summary>
	public static Element rootObject;
	public static Element CageBaseEmpty;
	public static Element camWholeCage;
	public static Element baseRotation;
	public static Element silverDoor2;
	public static Element silverDoor1;
	public static Element valve1ItemPlace;
	public static Element camGem3;
	public static Element gem3Zoom;
	public static Element camValve2;
	public static Element valve2Zoom;
	public static Element doorValve3;
	public static Element gem3Rot;
	public static Element gem1Zoom3;
	public static Element gem3;
	public static Element gem2Door;
	public static Element gem2Zoom;
	public static Element camGem2;
	public static Element doorFirstValve;
	public static Element valve3Zoom;
	public static Element camValve3;
	public static Element wheelsZoom;
	public static Element camWheels;
	public static Element gem2;
	public static Element gem1Zoom2;
	public static Element mainCage;
	public static Element cageDetail;
	public static Element camSymbols;
	public static Element camBox1;
	public static Element empCamera;
	public static Element CageRotationBase;
	public static Element baseRotationCollider;
	public static Element camFurnace;
	public static Element furnaceZoom;
	public static Element box1Zoom;
	public static Element symbolsZoom;
	public static Element doorCage;
	public static Element keySolved;
	public static Element doorZoom;
	public static Element keyHole;
	public static Element gem1;
	public static Element gem1Zoom1;
	public static Element camDoor;
	public static Element gem2Lever;
	public static Element gem2LeverClick;
	public static Element combHolder;
	public static Element rotatorLetter_1;
	public static Element rotatorsClick_1;
	public static Element rotatorLetter_2;
	public static Element rotatorsClick_2;
	public static Element rotatorLetter_3;
	public static Element rotatorsClick_3;
	public static Element rotatorLetter_4;
	public static Element rotatorsClick_4;
	public static Element valve1Pickup;
	public static Element furnace;
	public static Element leverFurnace;
	public static Element keyDoor_1;
	public static Element keyDoor_2;
	public static Element KeyPickupArea;
	public static Element Key;
	public static Element waterRise;
	public static Element valve3Pickup;
	public static Element sliders1Rot;
	public static Element slider1;
	public static Element slider1Click;
	public static Element rotatorValve2;
	public static Element valve2Placed;
	public static Element boxSymbols;
	public static Element doorsBig_4;
	public static Element doorsBig_3;
	public static Element doorButtons_1;
	public static Element doorButtons_2;
	public static Element doorRotator;
	public static Element doorsBig_1;
	public static Element opener1Placed;
	public static Element doorsBig_2;
	public static Element opener2Placed;
	public static Element empSwappers_1;
	public static Element empSwappers_2;
	public static Element empSwappers_3;
	public static Element empSwappers_4;
	public static Element numbButtons_1;
	public static Element numbButtons_2;
	public static Element numbButtons_3;
	public static Element numbButtons_4;
	public static Element openerPlace;
	public static Element rotatorBack;
	public static Element rotatorsSymbols_1;
	public static Element rotatorsSymbolsClick_1;
	public static Element rotatorsSymbols_2;
	public static Element rotatorsSymbols_3;
	public static Element rotatorsSymbolsClick_3;
	public static Element rotatorsSymbols_4;
	public static Element rotatorsSymbolsClick_4;
	public static Element rotatorsSymbolsClick_2;
	public static Element slider_1;
	public static Element sliderClick_1;
	public static Element slider_2;
	public static Element sliderClick_2;
	public static Element swappers_1;
	public static Element swappers_2;
	public static Element swappers_3;
	public static Element swappers_4;
	public static Element valve2Door;
	public static Element valve2Pickup;
	public static Element valve2PlaceClick;
	public static Element rotatorValve3;
	public static Element valve3Placed;
	public static Element cylinderWater;
	public static Element water;
	public static Element empWaterLocation;
	public static Element valve3PlaceClick;
	public static Element boxRotators;
	public static Element boxRotatorsDoorie;
	public static Element openerPickup;
	public static Element rotatorMain;
	public static Element rotatorLuna;
	public static Element rotatorSymbols;
	public static Element rotatorValve1;
	public static Element valve1Placed;
	public static Element cageInsideCollider;
	public static Element brdHolder;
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
	/// <summary>
	/// The item fields are registered from inventorySlot paths, not from rootObject; only
	/// itemValve1 to itemValve3 are also grouped, in itemValveList.
	/// </summary>
	public static Element itemValve1;
	public static Element itemValve2;
	public static Element itemKey;
	public static Element itemValve3;
	public static Element itemOpener;
	/// <summary>
	/// The arrays are filled only at the end of initLevel, each with the references its fields hold
	/// at that moment. Index order follows the initializer, not the number in a name: in
	/// camValveList, index 0 is camValve2.
	/// </summary>
	public static Element[] sliderClick_List;
	public static Element[] gemList;
	public static Element[] camValveList;
	public static Element[] keyDoor_List;
	public static Element[] rotatorValveList;
	public static Element[] doorValveList;
	public static Element[] numbButtons_List;
	public static Element[] rotatorsSymbols_List;
	public static Element[] sliderList;
	public static Element[] doorsBig_List;
	public static Element[] slider_List;
	public static Element[] rotatorLetter_List;
	public static Element[] rotatorsClick_List;
	public static Element[] swappers_List;
	public static Element[] rotatorsSymbolsClick_List;
	/// <summary>
	/// Holds gem1Zoom1, gem1Zoom2 and gem1Zoom3 in that order, although the third is registered
	/// under gem3Rot rather than beside the other two.
	/// </summary>
	public static Element[] gem1ZoomList;
	public static Element[] helloCageList;
	public static Element[] itemValveList;
	public static Element[] camGemList;
	public static Element[] camBoxList;
	public static Element[] empSwappers_List;
	public static Element[] silverDoorList;
	public static Element[] doorButtons_List;
	/// <summary>
	/// Must run before any field or array here is read, since all start as null. Each call assigns
	/// every field again and builds new arrays, so an array reference kept by a caller from an
	/// earlier call still points at the old array.
	/// </summary>
	public static void initLevel () {
		// The leading tabs roughly mirror path depth, with each nested path extending the one
		// above it. Where tabs and path disagree, as noted below, the path string is what counts.
		rootObject = registerElement ("rootObject");
			// Parent of camWholeCage and baseRotation; most of the level's elements hang under
			// baseRotation beneath it.
			CageBaseEmpty = registerElement ("rootObject/CageBaseEmpty");
				camWholeCage = registerElement ("rootObject/CageBaseEmpty/camWholeCage");
				// Every path from here down to brdHolder begins with
				// rootObject/CageBaseEmpty/baseRotation, so renaming or moving that node means
				// editing each of those strings.
				baseRotation = registerElement ("rootObject/CageBaseEmpty/baseRotation");
					// silverDoor2 and silverDoor1 sit under a furnace.002 segment that has no
					// field in this class. silverDoorList stores them as silverDoor1 then
					// silverDoor2, the reverse of the order they are registered in here.
					silverDoor2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/furnace.002/silverDoor2");
					silverDoor1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/furnace.002/silverDoor1");
					// Suffixes after '#', such as #area, #collisionBox and #collisionConvex, are
					// part of the path string as given. A child of a suffixed node repeats the
					// suffix in its own path, as gem1Zoom3 and gem3 do under gem3Rot#collisionBox.
					valve1ItemPlace = registerElement ("rootObject/CageBaseEmpty/baseRotation/valve1ItemPlace#area");
					camGem3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/camGem3");
					gem3Zoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem3Zoom#area");
					camValve2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/camValve2");
					valve2Zoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/valve2Zoom#area");
					doorValve3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/doorValve3");
					gem3Rot = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem3Rot#collisionBox");
						// gem1Zoom3 is nested under gem3Rot, while gem1Zoom1 and gem1Zoom2 are
						// direct children of baseRotation.
						gem1Zoom3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem3Rot#collisionBox/gem1Zoom3#area");
						gem3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem3Rot#collisionBox/gem3#collisionConvex");
					gem2Door = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem2Door");
					gem2Zoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem2Zoom#area");
					camGem2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/camGem2");
					doorFirstValve = registerElement ("rootObject/CageBaseEmpty/baseRotation/doorFirstValve");
					valve3Zoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/valve3Zoom#area");
					camValve3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/camValve3");
					wheelsZoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/wheelsZoom#area");
					camWheels = registerElement ("rootObject/CageBaseEmpty/baseRotation/camWheels");
					gem2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem2#collisionConvex");
					gem1Zoom2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem1Zoom2#area");
					mainCage = registerElement ("rootObject/CageBaseEmpty/baseRotation/mainCage");
						cageDetail = registerElement ("rootObject/CageBaseEmpty/baseRotation/mainCage/cageDetail");
					camSymbols = registerElement ("rootObject/CageBaseEmpty/baseRotation/camSymbols");
					camBox1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/camBox1");
					empCamera = registerElement ("rootObject/CageBaseEmpty/baseRotation/empCamera");
					CageRotationBase = registerElement ("rootObject/CageBaseEmpty/baseRotation/CageRotationBase");
					baseRotationCollider = registerElement ("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
					camFurnace = registerElement ("rootObject/CageBaseEmpty/baseRotation/camFurnace");
					furnaceZoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/furnaceZoom#area");
					box1Zoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/box1Zoom#area");
					symbolsZoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/symbolsZoom#area");
					doorCage = registerElement ("rootObject/CageBaseEmpty/baseRotation/doorCage");
						// keySolved is a child of doorCage.
						keySolved = registerElement ("rootObject/CageBaseEmpty/baseRotation/doorCage/keySolved#collisionBox");
					// Though tabbed like siblings of doorCage, doorZoom and keyHole have paths
					// under doorCage, so moving doorCage in the scene changes where these two are
					// found.
					doorZoom = registerElement ("rootObject/CageBaseEmpty/baseRotation/doorCage/doorZoom#area");
					keyHole = registerElement ("rootObject/CageBaseEmpty/baseRotation/doorCage/keyHole#area");
					gem1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem1#collisionConvex");
					gem1Zoom1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem1Zoom1#area");
					camDoor = registerElement ("rootObject/CageBaseEmpty/baseRotation/camDoor");
					gem2Lever = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem2Lever");
						gem2LeverClick = registerElement ("rootObject/CageBaseEmpty/baseRotation/gem2Lever/gem2LeverClick#area");
					// combHolder holds four rotatorLetter_n nodes, each with its own
					// rotatorsClick_n child. rotatorLetter_List and rotatorsClick_List keep the
					// same order, so index i in one matches index i in the other; for example,
					// index 2 gives rotatorLetter_3 and its child rotatorsClick_3.
					combHolder = registerElement ("rootObject/CageBaseEmpty/baseRotation/combHolder");
						rotatorLetter_1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/combHolder/rotatorLetter_1");
							rotatorsClick_1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/combHolder/rotatorLetter_1/rotatorsClick_1#area");
						rotatorLetter_2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/combHolder/rotatorLetter_2");
							rotatorsClick_2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/combHolder/rotatorLetter_2/rotatorsClick_2#area");
						rotatorLetter_3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/combHolder/rotatorLetter_3");
							rotatorsClick_3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/combHolder/rotatorLetter_3/rotatorsClick_3#area");
						rotatorLetter_4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/combHolder/rotatorLetter_4");
							rotatorsClick_4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/combHolder/rotatorLetter_4/rotatorsClick_4#area");
					valve1Pickup = registerElement ("rootObject/CageBaseEmpty/baseRotation/valve1Pickup#collisionConvex");
					// leverFurnace, keyDoor_1, keyDoor_2, KeyPickupArea and waterRise are children
					// of furnace. Key goes one level deeper, and its path repeats KeyPickupArea's
					// #area suffix.
					furnace = registerElement ("rootObject/CageBaseEmpty/baseRotation/furnace");
						leverFurnace = registerElement ("rootObject/CageBaseEmpty/baseRotation/furnace/leverFurnace#collisionBox");
						keyDoor_1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/furnace/keyDoor_1");
						keyDoor_2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/furnace/keyDoor_2");
						KeyPickupArea = registerElement ("rootObject/CageBaseEmpty/baseRotation/furnace/KeyPickupArea#area");
							Key = registerElement ("rootObject/CageBaseEmpty/baseRotation/furnace/KeyPickupArea#area/Key");
						waterRise = registerElement ("rootObject/CageBaseEmpty/baseRotation/furnace/waterRise");
					valve3Pickup = registerElement ("rootObject/CageBaseEmpty/baseRotation/valve3Pickup#collisionConvex");
					// slider1, without an underscore, is a separate node from slider_1 under
					// boxSymbols. sliderList holds only slider1, while slider_List holds slider_1
					// and slider_2.
					sliders1Rot = registerElement ("rootObject/CageBaseEmpty/baseRotation/sliders1Rot");
						slider1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/sliders1Rot/slider1");
							slider1Click = registerElement ("rootObject/CageBaseEmpty/baseRotation/sliders1Rot/slider1/slider1Click#area");
					// valve2Placed is a child of rotatorValve2. rotatorValveList lists the
					// rotators in order 1, 2, 3, although rotatorValve2 and rotatorValve3 are
					// registered here before rotatorValve1.
					rotatorValve2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/rotatorValve2");
						valve2Placed = registerElement ("rootObject/CageBaseEmpty/baseRotation/rotatorValve2/valve2Placed#collisionConvex");
					// boxSymbols is the largest group. Its children include the doorsBig,
					// doorButtons, empSwappers, numbButtons, rotatorsSymbols, slider and swappers
					// nodes, plus valve2Door and valve2Pickup. doorsBig_4 and doorsBig_3 are
					// registered before doorsBig_1, but doorsBig_List still runs 1 to 4.
					boxSymbols = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols");
						doorsBig_4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/doorsBig_4");
						doorsBig_3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/doorsBig_3");
						doorButtons_1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/doorButtons_1");
						doorButtons_2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/doorButtons_2");
						doorRotator = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/doorRotator");
						doorsBig_1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/doorsBig_1");
							// opener1Placed is a child of doorsBig_1 and opener2Placed a child of
							// doorsBig_2, so each follows its door's transform in the scene tree.
							opener1Placed = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/doorsBig_1/opener1Placed");
						doorsBig_2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/doorsBig_2");
							opener2Placed = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/doorsBig_2/opener2Placed");
						empSwappers_1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/empSwappers_1");
						empSwappers_2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/empSwappers_2");
						empSwappers_3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/empSwappers_3");
						empSwappers_4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/empSwappers_4");
						numbButtons_1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/numbButtons_1#collisionConvex");
						numbButtons_2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/numbButtons_2#collisionConvex");
						numbButtons_3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/numbButtons_3#collisionConvex");
						numbButtons_4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/numbButtons_4#collisionConvex");
						openerPlace = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/openerPlace#area");
						rotatorBack = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/rotatorBack#collisionConvex");
						// rotatorsSymbols_1, rotatorsSymbols_3 and rotatorsSymbols_4 each have
						// their click area nested inside them.
						rotatorsSymbols_1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/rotatorsSymbols_1");
							rotatorsSymbolsClick_1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/rotatorsSymbols_1/rotatorsSymbolsClick_1#area");
						rotatorsSymbols_2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/rotatorsSymbols_2");
						rotatorsSymbols_3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/rotatorsSymbols_3");
							rotatorsSymbolsClick_3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/rotatorsSymbols_3/rotatorsSymbolsClick_3#area");
						rotatorsSymbols_4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/rotatorsSymbols_4");
							rotatorsSymbolsClick_4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/rotatorsSymbols_4/rotatorsSymbolsClick_4#area");
						// rotatorsSymbolsClick_2 is a direct child of boxSymbols, not of
						// rotatorsSymbols_2. rotatorsSymbolsClick_List still places it at index 1,
						// so pairing by index with rotatorsSymbols_List holds even though these
						// two nodes are not parent and child.
						rotatorsSymbolsClick_2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/rotatorsSymbolsClick_2#area");
						slider_1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/slider_1");
							sliderClick_1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/slider_1/sliderClick_1#area");
						slider_2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/slider_2");
							sliderClick_2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/slider_2/sliderClick_2#area");
						swappers_1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/swappers_1#collisionConvex");
						swappers_2 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/swappers_2#collisionConvex");
						swappers_3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/swappers_3#collisionConvex");
						swappers_4 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/swappers_4#collisionConvex");
						valve2Door = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/valve2Door");
						valve2Pickup = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxSymbols/valve2Pickup#collisionConvex");
					// valve2PlaceClick is back at baseRotation level, outside boxSymbols, while
					// valve2Placed lives under rotatorValve2.
					valve2PlaceClick = registerElement ("rootObject/CageBaseEmpty/baseRotation/valve2PlaceClick#area");
					rotatorValve3 = registerElement ("rootObject/CageBaseEmpty/baseRotation/rotatorValve3");
						valve3Placed = registerElement ("rootObject/CageBaseEmpty/baseRotation/rotatorValve3/valve3Placed#collisionConvex");
					// cylinderWater and water are siblings; empWaterLocation is nested under
					// water.
					cylinderWater = registerElement ("rootObject/CageBaseEmpty/baseRotation/cylinderWater");
					water = registerElement ("rootObject/CageBaseEmpty/baseRotation/water");
						empWaterLocation = registerElement ("rootObject/CageBaseEmpty/baseRotation/water/empWaterLocation");
					valve3PlaceClick = registerElement ("rootObject/CageBaseEmpty/baseRotation/valve3PlaceClick#area");
					// boxRotators holds boxRotatorsDoorie and openerPickup. It also holds
					// rotatorMain, with rotatorLuna and rotatorSymbols, and rotatorValve1, with
					// valve1Placed.
					boxRotators = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxRotators");
						boxRotatorsDoorie = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxRotators/boxRotatorsDoorie");
						openerPickup = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxRotators/openerPickup#collisionConvex");
						rotatorMain = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxRotators/rotatorMain");
							rotatorLuna = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxRotators/rotatorMain/rotatorLuna#collisionConvex");
							rotatorSymbols = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxRotators/rotatorMain/rotatorSymbols#collisionConvex");
						rotatorValve1 = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxRotators/rotatorValve1");
							valve1Placed = registerElement ("rootObject/CageBaseEmpty/baseRotation/boxRotators/rotatorValve1/valve1Placed#collisionConvex");
					cageInsideCollider = registerElement ("rootObject/CageBaseEmpty/baseRotation/cageInsideCollider#area");
					brdHolder = registerElement ("rootObject/CageBaseEmpty/baseRotation/brdHolder");
			// CageBaseStatic is a sibling of CageBaseEmpty under rootObject, so nothing below it
			// is under baseRotation. Its six helloCage nodes go into helloCageList at indices 0 to
			// 5.
			CageBaseStatic = registerElement ("rootObject/CageBaseStatic");
				helloCage1 = registerElement ("rootObject/CageBaseStatic/helloCage1");
				helloCage2 = registerElement ("rootObject/CageBaseStatic/helloCage2");
				helloCage3 = registerElement ("rootObject/CageBaseStatic/helloCage3");
				helloCage4 = registerElement ("rootObject/CageBaseStatic/helloCage4");
				helloCage5 = registerElement ("rootObject/CageBaseStatic/helloCage5");
				helloCage6 = registerElement ("rootObject/CageBaseStatic/helloCage6");
				topMask = registerElement ("rootObject/CageBaseStatic/topMask");
				hiddenBase = registerElement ("rootObject/CageBaseStatic/hiddenBase");
			// cageBlack is a direct child of rootObject with no children registered.
			cageBlack = registerElement ("rootObject/cageBlack");
		// Inventory paths begin at slot names instead of rootObject. This class uses slots 000,
		// 001, 002, 003 and 005, with itemOpener in slot 005.
		itemValve1 = registerElement ("inventorySlot.000/itemValve1");
		itemValve2 = registerElement ("inventorySlot.001/itemValve2");
		itemKey = registerElement ("inventorySlot.002/itemKey");
		itemValve3 = registerElement ("inventorySlot.003/itemValve3");
		itemOpener = registerElement ("inventorySlot.005/itemOpener");
		// All arrays come after every registerElement call because an array initializer reads the
		// field values at that moment. Placed earlier, the arrays would hold nulls, and a field
		// reassigned later does not change an array already built.
		sliderClick_List = new Element[] { sliderClick_1, sliderClick_2 };
		// gemList runs from gem1 to gem3. gem1 and gem2 are direct children of baseRotation, while
		// gem3 is nested under gem3Rot.
		gemList = new Element[] { gem1, gem2, gem3 };
		// There is no camValve1 field here, so index 0 is camValve2 and index 1 is camValve3; the
		// number in each name is the index plus 2.
		camValveList = new Element[] { camValve2, camValve3 };
		keyDoor_List = new Element[] { keyDoor_1, keyDoor_2 };
		rotatorValveList = new Element[] { rotatorValve1, rotatorValve2, rotatorValve3 };
		// Holds only doorValve3, so its single index is 0; doorFirstValve is a separate field and
		// is not in this array.
		doorValveList = new Element[] { doorValve3 };
		// numbButtons_List, swappers_List and empSwappers_List all hold four entries in suffix
		// order 1 to 4, so index i refers to the same suffix number across them.
		numbButtons_List = new Element[] { numbButtons_1, numbButtons_2, numbButtons_3, numbButtons_4 };
		rotatorsSymbols_List = new Element[] { rotatorsSymbols_1, rotatorsSymbols_2, rotatorsSymbols_3, rotatorsSymbols_4 };
		sliderList = new Element[] { slider1 };
		doorsBig_List = new Element[] { doorsBig_1, doorsBig_2, doorsBig_3, doorsBig_4 };
		slider_List = new Element[] { slider_1, slider_2 };
		rotatorLetter_List = new Element[] { rotatorLetter_1, rotatorLetter_2, rotatorLetter_3, rotatorLetter_4 };
		rotatorsClick_List = new Element[] { rotatorsClick_1, rotatorsClick_2, rotatorsClick_3, rotatorsClick_4 };
		swappers_List = new Element[] { swappers_1, swappers_2, swappers_3, swappers_4 };
		// Order 1 to 4 here matches rotatorsSymbols_List, though the second entry's node is
		// registered last and sits at a different depth.
		rotatorsSymbolsClick_List = new Element[] { rotatorsSymbolsClick_1, rotatorsSymbolsClick_2, rotatorsSymbolsClick_3, rotatorsSymbolsClick_4 };
		gem1ZoomList = new Element[] { gem1Zoom1, gem1Zoom2, gem1Zoom3 };
		// Six entries, helloCage1 at index 0 through helloCage6 at index 5.
		helloCageList = new Element[] { helloCage1, helloCage2, helloCage3, helloCage4, helloCage5, helloCage6 };
		// Holds the three valve items in order, itemValve1 at index 0. itemKey and itemOpener are
		// not in it.
		itemValveList = new Element[] { itemValve1, itemValve2, itemValve3 };
		// As with camValveList, there is no camGem1 field, so camGem2 is at index 0 and camGem3 at
		// index 1.
		camGemList = new Element[] { camGem2, camGem3 };
		// A single-entry array holding camBox1.
		camBoxList = new Element[] { camBox1 };
		empSwappers_List = new Element[] { empSwappers_1, empSwappers_2, empSwappers_3, empSwappers_4 };
		// Lists silverDoor1 before silverDoor2, the reverse of their registration order; both come
		// from the furnace.002 branch.
		silverDoorList = new Element[] { silverDoor1, silverDoor2 };
		// doorButtons_1 at index 0 and doorButtons_2 at index 1, both direct children of
		// boxSymbols.
		doorButtons_List = new Element[] { doorButtons_1, doorButtons_2 };
	}
}
