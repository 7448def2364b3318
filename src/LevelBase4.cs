/*
 * Registers this level's scene objects with LevelBase and keeps each returned Element in a public
 * static field. initLevel passes each object's slash-separated hierarchy path, some segments
 * carrying a '#' suffix, to LevelBase.registerElement and stores the result. It then copies
 * numbered siblings into arrays in order of their number. Every field holds its default until
 * initLevel runs, so callers must run it before reading any of them, and the arrays are filled
 * from the fields' values at the moment they are built.
 */
using UnityEngine;

/// <summary>
/// All members are static, so the fields are shared by every piece of code that reads them rather
/// than belonging to an instance.
/// </summary>
public class LevelBase4 : LevelBase

{	
	/// <summary>
	/// The four inventory fields come from paths under inventorySlot.000 to inventorySlot.003,
	/// which are not under rootObject, so they sit outside the cage hierarchy.
	/// </summary>
	public static Element itemBallHandle;
	public static Element itemBall;
	public static Element itemKey;
	public static Element itemScrewdriver;
	/// <summary>
	/// Root of every other registered path except the inventory slots.
	/// </summary>
	public static Element rootObject;
	public static Element CageBaseEmpty;
	public static Element baseRotation;
	public static Element baseRotationCollider;
	/// <summary>
	/// Parent, under CageBaseEmpty, of nearly every interactive piece in the file.
	/// </summary>
	public static Element CageRotationBase;
	/// <summary>
	/// gem2 and gem3 are registered with a '#collisionConvex' suffix while each gem1Zoom field uses
	/// '#area'; initLevel groups them into gemList and gem1ZoomList.
	/// </summary>
	public static Element gem3;
	public static Element gem1Zoom3;
	public static Element gem2;
	public static Element gem1Zoom2;
	/// <summary>
	/// topZoom is not placed in topZoomList; that array holds only topZoom2, which lives under
	/// cageFloor.
	/// </summary>
	public static Element topZoom;
	public static Element buttons2Zoom;
	public static Element buttons1Zoom;
	public static Element lockZoom;
	public static Element screwBoxZoom;
	public static Element rotatorsZoom;
	/// <summary>
	/// The cam fields carry no '#' suffix in their paths; camButtons1 and camButtons2 are the only
	/// ones gathered into an array.
	/// </summary>
	public static Element camKeyPickup;
	public static Element camTop;
	public static Element camScrews;
	public static Element camRotators;
	public static Element camButtons2;
	/// <summary>
	/// All six buttonClick areas are direct children of CageRotationBase, while the Button objects
	/// sit deeper under separate parents.
	/// </summary>
	public static Element buttonClick4;
	public static Element buttonClick3;
	public static Element buttonClick5;
	public static Element buttonClick2;
	/// <summary>
	/// By path, Rotator2 and Rotator3 are children of empRotator2 and empRotator3, whereas Rotator1
	/// and Rotator4 hang directly under Cube.005 with no such parent.
	/// </summary>
	public static Element empRotator3;
	public static Element Rotator3;
	public static Element empRotator2;
	public static Element Rotator2;
	public static Element Rotator4;
	public static Element Rotator1;
	/// <summary>
	/// The four rotator doors share the Cube.005 parent with the rotators and carry no suffix.
	/// </summary>
	public static Element RotatorDoor2;
	public static Element RotatorDoor1;
	public static Element RotatorDoor3;
	public static Element RotatorDoor4;
	/// <summary>
	/// BallHandlePickup is a separate object from BallHandle, which is nested under Ball inside the
	/// maze.
	/// </summary>
	public static Element BallHandlePickup;
	/// <summary>
	/// Screw and Screwdriver share the Empty.001 parent; ScrewdriverPickup is registered separately
	/// directly under CageRotationBase.
	/// </summary>
	public static Element Screw;
	public static Element Screwdriver;
	/// <summary>
	/// Buttons are split across three parents by path: Button3 and Button4 under Empty.004, Button1
	/// and Button6 under Empty.003, Button2 and Button5 under Empty.
	/// </summary>
	public static Element Button4;
	public static Element Button3;
	public static Element ButtonPanelDoor2;
	public static Element ButtonPanelDoor1;
	public static Element Button1;
	public static Element Button6;
	public static Element ScrewdriverPickup;
	/// <summary>
	/// Named after its path segment "Empty", the parent of Button2 and Button5.
	/// </summary>
	public static Element Empty;
	public static Element Button2;
	public static Element Button5;
	/// <summary>
	/// Cylinder is a child of ScrewdriverBoxDoor, and its path includes the door's
	/// '#collisionConvex' suffix as a segment.
	/// </summary>
	public static Element ScrewdriverBoxDoor;
	public static Element Cylinder;
	/// <summary>
	/// topZoom2 is the child of cageFloor and the only entry in topZoomList.
	/// </summary>
	public static Element cageFloor;
	public static Element topZoom2;
	public static Element ScrewdriverBox;
	public static Element BallPickup;
	/// <summary>
	/// note and keyBox share the Cylinder.030 parent; the door3 parts and keyPickup are children of
	/// keyBox.
	/// </summary>
	public static Element note;
	public static Element keyBox;
	/// <summary>
	/// door3_2 is nested under door3_1 and door3_3 under door3_4, so only door3_1 and door3_4 are
	/// direct children of keyBox.
	/// </summary>
	public static Element door3_1;
	public static Element door3_2;
	public static Element door3_4;
	public static Element door3_3;
	/// <summary>
	/// Key is registered as a child of keyPickup, and its path includes the '#area' suffix of that
	/// parent.
	/// </summary>
	public static Element keyPickup;
	public static Element Key;
	/// <summary>
	/// Maze is a child of Doors, and every empMaze field plus ballPlacer is registered beneath it.
	/// </summary>
	public static Element Doors;
	public static Element Maze;
	/// <summary>
	/// Twenty-two empMaze fields are declared and registered out of numeric order (1, 2, 21, 22, 20
	/// down to 3), but empMazeList puts them back in numeric order.
	/// </summary>
	public static Element empMaze1;
	public static Element empMaze2;
	public static Element empMaze21;
	public static Element empMaze22;
	public static Element empMaze20;
	public static Element empMaze19;
	public static Element empMaze18;
	public static Element empMaze17;
	public static Element empMaze16;
	public static Element empMaze15;
	public static Element empMaze14;
	public static Element empMaze13;
	public static Element empMaze12;
	public static Element empMaze11;
	public static Element empMaze10;
	public static Element empMaze9;
	public static Element empMaze8;
	public static Element empMaze7;
	public static Element empMaze6;
	public static Element empMaze5;
	public static Element empMaze4;
	public static Element empMaze3;
	/// <summary>
	/// Chain of three nested objects: ballPlacer holds Ball, which holds BallHandle, all inside
	/// Maze.
	/// </summary>
	public static Element ballPlacer;
	public static Element Ball;
	public static Element BallHandle;
	/// <summary>
	/// doorWood2 is declared and registered before doorWood1; doorWoodList reverses that.
	/// </summary>
	public static Element doorWood2;
	public static Element doorWood1;
	/// <summary>
	/// CageDoorKey is the child of keyEmpty; KeyHole is a sibling of keyEmpty under Doors.
	/// </summary>
	public static Element keyEmpty;
	public static Element CageDoorKey;
	public static Element KeyHole;
	public static Element buttonClick6;
	public static Element buttonClick1;
	public static Element camButtons1;
	public static Element camKey;
	/// <summary>
	/// Only path in the file with both a '#' suffix and a '|' marker.
	/// </summary>
	public static Element cageInsideCollider;
	public static Element camWholeCage;
	public static Element gem1;
	public static Element gem1Zoom1;
	/// <summary>
	/// Second branch under rootObject, separate from CageBaseEmpty, holding the six helloCage
	/// objects and hiddenBase.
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
	/// cageBlack and topMask hang directly under rootObject, outside both cage branches.
	/// </summary>
	public static Element cageBlack;
	public static Element topMask;

	/// <summary>
	/// Each array is assigned only at the end of initLevel and stays null before then.
	/// </summary>
	public static Element[] RotatorDoorList;
	public static Element[] ButtonPanelDoorList;
	public static Element[] RotatorList;
	public static Element[] gemList;
	public static Element[] buttonClickList;
	public static Element[] helloCageList;
	public static Element[] doorWoodList;
	public static Element[] empMazeList;
	public static Element[] empRotatorList;
	public static Element[] door3_List;
	public static Element[] gem1ZoomList;
	public static Element[] camButtonsList;
	public static Element[] topZoomList;
	public static Element[] ButtonList;
	/// <summary>
	/// Has no body; all state lives in the static fields, so an instance carries nothing of its
	/// own.
	/// </summary>
	public LevelBase4(){}
	/// <summary>
	/// Registers every path first and builds the arrays last. If a field were reassigned after
	/// this, the arrays would still hold the old value.
	/// </summary>
	public static void initLevel()
	{
		// Each result is stored in the matching static field. Slot numbers run from .000 for
		// itemScrewdriver to .003 for itemBall, opposite to declaration order.
		itemBallHandle = LevelBase.registerElement("inventorySlot.002/itemBallHandle");
		itemBall = LevelBase.registerElement("inventorySlot.003/itemBall");
		itemKey = LevelBase.registerElement("inventorySlot.001/itemKey");
		itemScrewdriver = LevelBase.registerElement("inventorySlot.000/itemScrewdriver");
		rootObject = LevelBase.registerElement("rootObject");
		CageBaseEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty");
		baseRotation = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation");
		// The '#area' suffix is part of the string passed to registerElement, and the same
		// suffixed segment reappears in child paths such as Key's.
		baseRotationCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
		CageRotationBase = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase");
		gem3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem3#collisionConvex");
		gem1Zoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom3#area");
		gem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem2#collisionConvex");
		gem1Zoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom2#area");
		topZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/topZoom#area");
		buttons2Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/buttons2Zoom#area");
		buttons1Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/buttons1Zoom#area");
		lockZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/lockZoom#area");
		screwBoxZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/screwBoxZoom#area");
		rotatorsZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/rotatorsZoom#area");
		camKeyPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camKeyPickup");
		camTop = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camTop");
		camScrews = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camScrews");
		camRotators = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camRotators");
		camButtons2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camButtons2");
		buttonClick4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/buttonClick4#area");
		buttonClick3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/buttonClick3#area");
		buttonClick5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/buttonClick5#area");
		buttonClick2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/buttonClick2#area");
		// Rotators and rotator doors all go through Empty.005/Cube.005, so a change to that
		// parent's name requires editing eight paths.
		empRotator3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.005/Cube.005/empRotator3");
		Rotator3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.005/Cube.005/empRotator3/Rotator3#collisionConvex");
		empRotator2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.005/Cube.005/empRotator2");
		Rotator2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.005/Cube.005/empRotator2/Rotator2#collisionConvex");
		Rotator4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.005/Cube.005/Rotator4#collisionConvex");
		Rotator1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.005/Cube.005/Rotator1#collisionConvex");
		RotatorDoor2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.005/Cube.005/RotatorDoor2");
		RotatorDoor1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.005/Cube.005/RotatorDoor1");
		RotatorDoor3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.005/Cube.005/RotatorDoor3");
		RotatorDoor4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.005/Cube.005/RotatorDoor4");
		BallHandlePickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/BallHandlePickup#collisionBox");
		Screw = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.001/Screw");
		Screwdriver = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.001/Screwdriver#collisionBox");
		Button4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.004/Cube.011/Circle.014/Button4#collisionConvex");
		Button3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.004/Cube.011/Circle.012/Button3#collisionConvex");
		ButtonPanelDoor2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.003/ButtonPanelDoor2");
		ButtonPanelDoor1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.003/ButtonPanelDoor1");
		Button1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.003/Cube.004/Circle.010/Button1#collisionConvex");
		Button6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty.003/Cube.004/Circle.008/Button6#collisionConvex");
		ScrewdriverPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/ScrewdriverPickup#collisionBox");
		Empty = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty");
		Button2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/Cube.003/Circle.005/Button2#collisionConvex");
		Button5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/Cube.003/Circle.004/Button5#collisionConvex");
		ScrewdriverBoxDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/ScrewdriverBoxDoor#collisionConvex");
		// The parent segment keeps its '#collisionConvex' suffix here, so child paths must spell
		// the parent exactly as it was registered.
		Cylinder = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/ScrewdriverBoxDoor#collisionConvex/Cylinder");
		cageFloor = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor");
		topZoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/topZoom2#area");
		ScrewdriverBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/ScrewdriverBox");
		BallPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/BallPickup#collisionBox");
		note = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/note#collisionBox");
		keyBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/keyBox");
		door3_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/keyBox/door3_1");
		door3_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/keyBox/door3_1/door3_2");
		door3_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/keyBox/door3_4");
		door3_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/keyBox/door3_4/door3_3");
		keyPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/keyBox/keyPickup#area");
		Key = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/keyBox/keyPickup#area/Key");
		Doors = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors");
		Maze = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex");
		// Registration order does not matter for the list below, which is written out explicitly
		// from 1 to 22.
		empMaze1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze1");
		empMaze2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze2");
		empMaze21 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze21");
		empMaze22 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze22");
		empMaze20 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze20");
		empMaze19 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze19");
		empMaze18 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze18");
		empMaze17 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze17");
		empMaze16 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze16");
		empMaze15 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze15");
		empMaze14 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze14");
		empMaze13 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze13");
		empMaze12 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze12");
		empMaze11 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze11");
		empMaze10 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze10");
		empMaze9 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze9");
		empMaze8 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze8");
		empMaze7 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze7");
		empMaze6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze6");
		empMaze5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze5");
		empMaze4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze4");
		empMaze3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/empMaze3");
		ballPlacer = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/ballPlacer");
		// Both Ball and BallHandle keep their '#collisionBox' suffix in the nested path.
		Ball = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/ballPlacer/Ball#collisionBox");
		BallHandle = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/Maze#collisionConvex/ballPlacer/Ball#collisionBox/BallHandle#collisionBox");
		doorWood2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/doorWood2#collisionConvex");
		doorWood1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/doorWood1#collisionConvex");
		keyEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/keyEmpty");
		CageDoorKey = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/keyEmpty/CageDoorKey#collisionBox");
		KeyHole = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/KeyHole#area");
		buttonClick6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/buttonClick6#area");
		buttonClick1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/buttonClick1#area");
		camButtons1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camButtons1");
		camKey = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camKey");
		// The string carries '#area' followed by '|insidecollider', and registerElement receives
		// it unchanged.
		cageInsideCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageInsideCollider#area|insidecollider");
		camWholeCage = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWholeCage");
		gem1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1#collisionConvex");
		gem1Zoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom1#area");
		// Registered after the whole CageBaseEmpty branch; helloCage1 to helloCage6 and hiddenBase
		// follow under it.
		CageBaseStatic = LevelBase.registerElement("rootObject/CageBaseStatic");
		helloCage1 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage1");
		helloCage2 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage2");
		helloCage3 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage3");
		helloCage4 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage4");
		helloCage5 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage5");
		helloCage6 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage6");
		hiddenBase = LevelBase.registerElement("rootObject/CageBaseStatic/hiddenBase");
		cageBlack = LevelBase.registerElement("rootObject/cageBlack");
		topMask = LevelBase.registerElement("rootObject/topMask");

		// Built after every registration so each slot receives the Element already stored; index 0
		// holds RotatorDoor1 and index 3 holds RotatorDoor4.
		RotatorDoorList = new Element[] { RotatorDoor1, RotatorDoor2, RotatorDoor3, RotatorDoor4 };
        ButtonPanelDoorList = new Element[] { ButtonPanelDoor1, ButtonPanelDoor2 };
        // Ordered by number although registration ran 3, 2, 4, 1, so RotatorList[i] is
        // Rotator(i+1), for example index 2 holds Rotator3.
        RotatorList = new Element[] { Rotator1, Rotator2, Rotator3, Rotator4 };
        gemList = new Element[] { gem1, gem2, gem3 };
        // Ordered 1 to 6 though registered in the order 4, 3, 5, 2, 6, 1; index i holds
        // buttonClick(i+1), matching ButtonList's indexing.
        buttonClickList = new Element[] { buttonClick1, buttonClick2, buttonClick3, buttonClick4, buttonClick5, buttonClick6 };
        helloCageList = new Element[] { helloCage1, helloCage2, helloCage3, helloCage4, helloCage5, helloCage6 };
        doorWoodList = new Element[] { doorWood1, doorWood2 };
        // Index i holds empMaze(i+1): index 0 is empMaze1 and index 21 is empMaze22.
        empMazeList = new Element[] { empMaze1, empMaze2, empMaze3, empMaze4, empMaze5, empMaze6, empMaze7, empMaze8, empMaze9, empMaze10, empMaze11, empMaze12, empMaze13, empMaze14, empMaze15, empMaze16, empMaze17, empMaze18, empMaze19, empMaze20, empMaze21, empMaze22 };
        // Holds only the two rotators that have an empRotator parent, so index 0 is empRotator2
        // and index 1 is empRotator3; the index does not match the number.
        empRotatorList = new Element[] { empRotator2, empRotator3 };
        // Ordered by number regardless of nesting, so the array mixes the two direct children of
        // keyBox (door3_1, door3_4) with their nested children (door3_2, door3_3).
        door3_List = new Element[] { door3_1, door3_2, door3_3, door3_4 };
        gem1ZoomList = new Element[] { gem1Zoom1, gem1Zoom2, gem1Zoom3 };
        camButtonsList = new Element[] { camButtons1, camButtons2 };
        // One-element array; topZoom is left out.
        topZoomList = new Element[] { topZoom2 };
        // Ordered 1 to 6 across three different parents; index i holds Button(i+1), the same
        // indexing as buttonClickList and helloCageList.
        ButtonList = new Element[] { Button1, Button2, Button3, Button4, Button5, Button6 };
	}
}
