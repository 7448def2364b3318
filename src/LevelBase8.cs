/// <summary>
/// Looks up this level's scene objects by their hierarchy path strings, stores each result in a
/// static Element field, then groups numbered siblings into arrays for indexed access. initLevel
/// passes each path to registerElement and keeps the returned Element, and only after every field
/// is set does it build the nineteen arrays from those fields. Until initLevel runs, every field
/// and array is null, so any code that reads them must run after it. Most paths lie under
/// "rootObject/CageBaseEmpty/CageRotationBase". A few lie under CageBaseStatic or directly under
/// rootObject, and itemKey lies under an inventory slot.
/// </summary>
public class LevelBase8 : LevelBase
{
	/// <summary>
	/// The fields are declared together in one statement but are only assigned in initLevel. Their
	/// order here has no effect; what matters is that initLevel assigns them before it builds the
	/// arrays from them.
	/// </summary>
	public static Element itemKey, rootObject, CageBaseEmpty, baseRotation, baseRotationCollider, CageRotationBase, camMemoryTop, camRotatorsBottom, camRotatorsButton, gem1, gem1Zoom1, gem2, gem1Zoom2, camLock, camCombination, camMemoryUp, camRotatorsUp,
	camTubesUp, camLeverUp, camLever, camTubes, camRotators, boxTubesTop, glow4, squareCode, empButton2, button2, empBD, bD6, bD1, bD2, bD3, bD4, bD5, boxStar, glow1, starCode, boxLever, empButton1, button1, lever, empAD, aD5, aD4, aD3, aD2, aD1, aD6, boxMemory,
	domPuller11, domino11, domPuller12, domino12, domPuller10, domino10, domPuller9, domino9, domPuller7, domino7, domPuller8, domino8, domPuller6, domino6, domPuller5, domino5, domPuller3, domino3, domPuller4, domino4, domPuller2, domino2, domPuller1,
	domino1, boxSquare, glow2, rombCode, boxRotator, complexRotator2, complexRotator1, complexRotator3, complexRotator4, starRotator2, starRotator4, starRotator1, starRotator3, star2, star1, empButton3, button3, empCD, cD6, cD1, cD2, cD3, cD4, cD5, boxTriangle, glow3, triCode, boxTubes, pipeT1, pipeT2, pipeT3, empButtonPipes, buttonPipes, buttonPipesZoom, pipeD3, grabbers3, pipeD2, grabbers2, pipeD1, grabbers1, empButton4, button4, empDD, dD5, dD4, dD3, dD2, dD1, dD6, rotatorTop, rotatorMetal, camRotatorRound, magnifierGlass, magnifier, rotatorZoom, cageFloor, rotatorsBottomZoom, rotatorsMiddleZoom, tubesZoom, tubesUpZoom, rotatorsUpZoom, rotatorsTopZoom, memoryZoom, memoryUpZoom, leverUpZoom, leverZoom, Doors, hintCombZoom, keyButterflyZoom, lockZoom, combZoom, KeyLock, boxDoor, keyPickup, key, combLock4, combLock3, combLock2, combLock1, rotatorBottom, keySolved, rotatorCircleTop, sliderMech, butterfly, keyholeLid, camButterfly, note,
	Cylinder, camMemory, cageInsideCollider, camWholeCage, camPuzzleHint, gem3, gem1Zoom3, CageBaseStatic, helloCage1, helloCage2, helloCage3, helloCage4, helloCage5, helloCage6, hiddenBase, cageBlack, topMask;

	/// <summary>
	/// Holds the six cD elements found under boxRotator/empCD, ordered by number, so index 0 is cD1
	/// and index 5 is cD6.
	/// </summary>
	public static Element[] cDList;
	/// <summary>
	/// Holds the twelve dominoes, which parallel domPullerList index for index: each domino's path
	/// puts it under the puller with the same number, so dominoList[3] (domino4) is a child of
	/// domPullerList[3] (domPuller4).
	/// </summary>
	public static Element[] dominoList;
	/// <summary>
	/// Holds the six bD elements under empBD, ordered by number rather than in the order initLevel
	/// registers them.
	/// </summary>
	public static Element[] bDList;
	/// <summary>
	/// Holds the three pipeD elements under boxTubes, and each one is the parent of the grabbers
	/// element at the same index in grabbersList.
	/// </summary>
	public static Element[] pipeDList;
	/// <summary>
	/// Holds the three gems, each under CageRotationBase. gemList[i] sits beside gem1ZoomList[i] by
	/// number, so gem2 at index 1 pairs with gem1Zoom2.
	/// </summary>
	public static Element[] gemList;
	/// <summary>
	/// Holds the six helloCage elements, which lie under CageBaseStatic and so are outside the
	/// CageRotationBase subtree that most other arrays come from.
	/// </summary>
	public static Element[] helloCageList;
	/// <summary>
	/// Holds the four buttons, index for index with empButtonList, because each button's path puts
	/// it under the empButton with the same number.
	/// </summary>
	public static Element[] buttonList;
	/// <summary>
	/// Holds the six dD elements under boxTubes/empDD, with index 0 holding dD1.
	/// </summary>
	public static Element[] dDList;
	/// <summary>
	/// Holds only star1 and star2, while starRotatorList has four entries, so the indices of these
	/// two arrays do not pair one to one.
	/// </summary>
	public static Element[] starList;
	/// <summary>
	/// Holds the twelve pullers, ordered by number. Each one is the parent of the domino at the
	/// same index in dominoList.
	/// </summary>
	public static Element[] domPullerList;
	/// <summary>
	/// Holds the three pipeT elements under boxTubes, ordered pipeT1 to pipeT3.
	/// </summary>
	public static Element[] pipeTList;
	/// <summary>
	/// By path, glow1 lies in boxStar, glow2 in boxSquare, glow3 in boxTriangle and glow4 in
	/// boxTubesTop. Each glow sits beside that box's code element: starCode, rombCode, triCode and
	/// squareCode respectively.
	/// </summary>
	public static Element[] glowList;
	/// <summary>
	/// Holds the three grabbers, each a child of the pipeD at the same index.
	/// </summary>
	public static Element[] grabbersList;
	/// <summary>
	/// Holds the three zoom areas registered directly under CageRotationBase, in the same number
	/// order as gemList.
	/// </summary>
	public static Element[] gem1ZoomList;
	/// <summary>
	/// Holds the six aD elements under boxLever/empAD. boxLever also holds empButton1 and lever.
	/// </summary>
	public static Element[] aDList;
	/// <summary>
	/// Holds the four combination-lock pieces under Doors/boxDoor, ordered combLock1 to combLock4
	/// even though initLevel registers them from 4 down to 1.
	/// </summary>
	public static Element[] combLockList;
	/// <summary>
	/// Holds the four complexRotator elements under boxRotator, ordered by number.
	/// </summary>
	public static Element[] complexRotatorList;
	/// <summary>
	/// Holds the four starRotator elements, also under boxRotator, ordered by number.
	/// </summary>
	public static Element[] starRotatorList;
	/// <summary>
	/// By path, empButton1 lies in boxLever, empButton2 directly under CageRotationBase, empButton3
	/// in boxRotator and empButton4 in boxTubes. Each one is the parent of the button at the same
	/// index in buttonList.
	/// </summary>
	public static Element[] empButtonList;

	/// <summary>
	/// Calls registerElement once per field, each time with the full path from the scene root, then
	/// builds the arrays from the fields. Calling it again reassigns every field and creates new
	/// arrays. Any array reference kept from an earlier call still holds the Elements from that
	/// call.
	/// </summary>
	public static void initLevel()
	{
		// Unlike every other path here, this one does not start at rootObject but at an inventory
		// slot node.
		itemKey = registerElement( "inventorySlot.000/itemKey" );
		rootObject = registerElement( "rootObject" );
		CageBaseEmpty = registerElement( "rootObject/CageBaseEmpty" );
		baseRotation = registerElement( "rootObject/CageBaseEmpty/baseRotation" );
		// The text after '#' is part of the string handed to registerElement and is passed
		// unchanged. Editing it changes the key that is looked up, not just a label.
		baseRotationCollider = registerElement( "rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area" );
		CageRotationBase = registerElement( "rootObject/CageBaseEmpty/CageRotationBase" );
		camMemoryTop = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/camMemoryTop" );
		camRotatorsBottom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/camRotatorsBottom" );
		camRotatorsButton = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/camRotatorsButton" );
		// gem1, gem2 and gem3 are registered with the same suffix, and their zoom areas with a
		// different one. The gem and its zoom area are separate paths, not parent and child.
		gem1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/gem1#collisionConvex" );
		gem1Zoom1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom1#area" );
		gem2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/gem2#collisionConvex" );
		gem1Zoom2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom2#area" );
		camLock = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/camLock" );
		camCombination = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/camCombination" );
		camMemoryUp = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/camMemoryUp" );
		camRotatorsUp = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/camRotatorsUp" );
		camTubesUp = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/camTubesUp" );
		camLeverUp = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/camLeverUp" );
		camLever = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/camLever" );
		camTubes = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/camTubes" );
		camRotators = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/camRotators" );
		boxTubesTop = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubesTop" );
		glow4 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubesTop/glow4" );
		squareCode = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubesTop/squareCode" );
		empButton2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/empButton2" );
		// A child's path must repeat its parent's segment exactly. empButton2 was registered with
		// no suffix, so its segment here is bare, while button2's own segment carries one.
		button2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/empButton2/button2#collisionConvex" );
		empBD = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/empBD" );
		// Here bD6 is registered before bD1. Registration order does not set array positions,
		// because the arrays built at the end of initLevel list each group by number.
		bD6 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/empBD/bD6" );
		bD1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/empBD/bD1" );
		bD2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/empBD/bD2" );
		bD3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/empBD/bD3" );
		bD4 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/empBD/bD4" );
		bD5 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/empBD/bD5" );
		boxStar = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxStar" );
		glow1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxStar/glow1" );
		starCode = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxStar/starCode" );
		boxLever = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxLever" );
		empButton1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxLever/empButton1" );
		button1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxLever/empButton1/button1#collisionConvex" );
		lever = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxLever/lever#collisionSphere" );
		empAD = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxLever/empAD" );
		aD5 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxLever/empAD/aD5" );
		aD4 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxLever/empAD/aD4" );
		aD3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxLever/empAD/aD3" );
		aD2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxLever/empAD/aD2" );
		aD1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxLever/empAD/aD1" );
		aD6 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxLever/empAD/aD6" );
		boxMemory = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory" );
		// The pullers are registered in a scattered order (11, 12, 10, 9, 7, 8, and so on).
		// dominoList and domPullerList still come out in order 1 to 12 because they are written
		// out explicitly.
		domPuller11 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller11" );
		domino11 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller11/domino11#collisionConvex" );
		domPuller12 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller12" );
		domino12 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller12/domino12#collisionConvex" );
		domPuller10 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller10" );
		domino10 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller10/domino10#collisionConvex" );
		domPuller9 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller9" );
		domino9 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller9/domino9#collisionConvex" );
		domPuller7 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller7" );
		domino7 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller7/domino7#collisionConvex" );
		domPuller8 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller8" );
		domino8 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller8/domino8#collisionConvex" );
		domPuller6 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller6" );
		domino6 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller6/domino6#collisionConvex" );
		domPuller5 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller5" );
		domino5 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller5/domino5#collisionConvex" );
		domPuller3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller3" );
		domino3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller3/domino3#collisionConvex" );
		domPuller4 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller4" );
		domino4 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller4/domino4#collisionConvex" );
		domPuller2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller2" );
		domino2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller2/domino2#collisionConvex" );
		domPuller1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller1" );
		domino1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxMemory/domPuller1/domino1#collisionConvex" );
		boxSquare = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxSquare" );
		glow2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxSquare/glow2" );
		rombCode = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxSquare/rombCode" );
		boxRotator = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator" );
		// complexRotator2 is registered before complexRotator1. complexRotatorList nevertheless
		// starts with complexRotator1.
		complexRotator2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/complexRotator2#collisionConvex" );
		complexRotator1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/complexRotator1#collisionConvex" );
		complexRotator3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/complexRotator3#collisionConvex" );
		complexRotator4 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/complexRotator4#collisionConvex" );
		starRotator2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/starRotator2#collisionConvex" );
		starRotator4 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/starRotator4#collisionConvex" );
		starRotator1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/starRotator1#collisionConvex" );
		starRotator3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/starRotator3#collisionConvex" );
		star2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/star2" );
		star1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/star1" );
		empButton3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/empButton3" );
		button3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/empButton3/button3#collisionConvex" );
		empCD = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/empCD" );
		cD6 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/empCD/cD6" );
		cD1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/empCD/cD1" );
		cD2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/empCD/cD2" );
		cD3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/empCD/cD3" );
		cD4 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/empCD/cD4" );
		cD5 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxRotator/empCD/cD5" );
		boxTriangle = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTriangle" );
		glow3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTriangle/glow3" );
		triCode = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTriangle/triCode" );
		boxTubes = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes" );
		pipeT1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/pipeT1" );
		pipeT2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/pipeT2" );
		pipeT3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/pipeT3" );
		empButtonPipes = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/empButtonPipes" );
		buttonPipes = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/empButtonPipes/buttonPipes#collisionBox" );
		// This path runs through "buttonPipes#collisionBox", so a change to buttonPipes' path at
		// the line above must be copied here too, or this lookup key will no longer match.
		buttonPipesZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/empButtonPipes/buttonPipes#collisionBox/buttonPipesZoom#area" );
		pipeD3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/pipeD3" );
		grabbers3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/pipeD3/grabbers3" );
		pipeD2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/pipeD2" );
		grabbers2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/pipeD2/grabbers2" );
		pipeD1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/pipeD1" );
		grabbers1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/pipeD1/grabbers1" );
		empButton4 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/empButton4" );
		button4 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/empButton4/button4#collisionConvex" );
		empDD = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/empDD" );
		dD5 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/empDD/dD5" );
		dD4 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/empDD/dD4" );
		dD3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/empDD/dD3" );
		dD2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/empDD/dD2" );
		dD1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/empDD/dD1" );
		dD6 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/boxTubes/empDD/dD6" );
		rotatorTop = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/rotatorTop#collisionBox" );
		// Everything under rotatorMetal, namely camRotatorRound, magnifierGlass, magnifier and
		// rotatorZoom, has a path that includes "rotatorTop#collisionBox". A change to
		// rotatorTop's segment has to be copied into all of them.
		rotatorMetal = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/rotatorTop#collisionBox/rotatorMetal" );
		camRotatorRound = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/rotatorTop#collisionBox/rotatorMetal/camRotatorRound" );
		magnifierGlass = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/rotatorTop#collisionBox/rotatorMetal/magnifierGlass#collisionBox" );
		magnifier = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/rotatorTop#collisionBox/rotatorMetal/magnifier#area" );
		rotatorZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/rotatorTop#collisionBox/rotatorMetal/rotatorZoom#area" );
		cageFloor = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/cageFloor" );
		rotatorsBottomZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/cageFloor/rotatorsBottomZoom#area" );
		rotatorsMiddleZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/cageFloor/rotatorsMiddleZoom#area" );
		tubesZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/cageFloor/tubesZoom#area" );
		tubesUpZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/cageFloor/tubesUpZoom#area" );
		rotatorsUpZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/cageFloor/rotatorsUpZoom#area" );
		rotatorsTopZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/cageFloor/rotatorsTopZoom#area" );
		memoryZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/cageFloor/memoryZoom#area" );
		memoryUpZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/cageFloor/memoryUpZoom#area" );
		leverUpZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/cageFloor/leverUpZoom#area" );
		leverZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/cageFloor/leverZoom#area" );
		// Doors sits under a node "Cylinder.030" that has no field of its own. That node is not
		// the one bound to the Cylinder field, whose path ends at "CageRotationBase/Cylinder".
		Doors = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors" );
		hintCombZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/hintCombZoom#area" );
		keyButterflyZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/keyButterflyZoom#area" );
		lockZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/lockZoom#area" );
		combZoom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/combZoom#area" );
		KeyLock = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/KeyLock#area" );
		boxDoor = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/boxDoor" );
		keyPickup = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/boxDoor/keyPickup#area" );
		// key is a child of the keyPickup area, so its path repeats "keyPickup#area" in full.
		key = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/boxDoor/keyPickup#area/key" );
		combLock4 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/boxDoor/combLock4#collisionConvex" );
		combLock3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/boxDoor/combLock3#collisionConvex" );
		combLock2 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/boxDoor/combLock2#collisionConvex" );
		combLock1 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/boxDoor/combLock1#collisionConvex" );
		rotatorBottom = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/rotatorBottom" );
		// keySolved's path passes through "keyEmpty.001", a node that is never registered on its
		// own and appears only as a path segment here.
		keySolved = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/keyEmpty.001/keySolved#collisionBox" );
		rotatorCircleTop = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/rotatorCircleTop" );
		sliderMech = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/sliderMech#collisionBox" );
		// butterfly is a child of sliderMech, so its path repeats "sliderMech#collisionBox" in
		// full.
		butterfly = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/sliderMech#collisionBox/butterfly" );
		keyholeLid = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/keyholeLid" );
		camButterfly = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/camButterfly" );
		note = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/note#collisionBox" );
		Cylinder = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/Cylinder" );
		camMemory = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/camMemory" );
		// This path carries a further "|insidecollider" after its '#' suffix. The whole string
		// goes to registerElement unchanged.
		cageInsideCollider = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/cageInsideCollider#area|insidecollider" );
		camWholeCage = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/camWholeCage" );
		camPuzzleHint = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/camPuzzleHint" );
		gem3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/gem3#collisionConvex" );
		gem1Zoom3 = registerElement( "rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom3#area" );
		// CageBaseStatic is a sibling of CageBaseEmpty under rootObject. The helloCage elements
		// and hiddenBase therefore sit outside the CageRotationBase subtree.
		CageBaseStatic = registerElement( "rootObject/CageBaseStatic" );
		helloCage1 = registerElement( "rootObject/CageBaseStatic/helloCage1" );
		helloCage2 = registerElement( "rootObject/CageBaseStatic/helloCage2" );
		helloCage3 = registerElement( "rootObject/CageBaseStatic/helloCage3" );
		helloCage4 = registerElement( "rootObject/CageBaseStatic/helloCage4" );
		helloCage5 = registerElement( "rootObject/CageBaseStatic/helloCage5" );
		helloCage6 = registerElement( "rootObject/CageBaseStatic/helloCage6" );
		hiddenBase = registerElement( "rootObject/CageBaseStatic/hiddenBase" );
		// cageBlack and topMask hang directly off rootObject, outside both cage base subtrees.
		cageBlack = registerElement( "rootObject/cageBlack" );
		topMask = registerElement( "rootObject/topMask" );
		// The arrays are built only after all the registerElement calls because an array
		// initializer copies each field's value at that moment. Built earlier, for example before
		// cD1 was assigned, cDList[0] would stay null even after cD1 was set later.
		cDList = new Element[]{ cD1, cD2, cD3, cD4, cD5, cD6 };
		// Index i holds domino number i+1, so dominoList[10] is domino11.
		dominoList = new Element[]{ domino1, domino2, domino3, domino4, domino5, domino6, domino7, domino8, domino9, domino10, domino11, domino12 };
		bDList = new Element[]{ bD1, bD2, bD3, bD4, bD5, bD6 };
		pipeDList = new Element[]{ pipeD1, pipeD2, pipeD3 };
		gemList = new Element[]{ gem1, gem2, gem3 };
		helloCageList = new Element[]{ helloCage1, helloCage2, helloCage3, helloCage4, helloCage5, helloCage6 };
		// buttonList[0] is button1 under boxLever, and buttonList[3] is button4 under boxTubes.
		// This follows the same order as empButtonList at the end of initLevel.
		buttonList = new Element[]{ button1, button2, button3, button4 };
		dDList = new Element[]{ dD1, dD2, dD3, dD4, dD5, dD6 };
		starList = new Element[]{ star1, star2 };
		domPullerList = new Element[]{ domPuller1, domPuller2, domPuller3, domPuller4, domPuller5, domPuller6, domPuller7, domPuller8, domPuller9, domPuller10, domPuller11, domPuller12 };
		pipeTList = new Element[]{ pipeT1, pipeT2, pipeT3 };
		// The glows are ordered by number, not by where they live: glow4 at index 3 comes from
		// boxTubesTop.
		glowList = new Element[]{ glow1, glow2, glow3, glow4 };
		grabbersList = new Element[]{ grabbers1, grabbers2, grabbers3 };
		// Keeps the gem1Zoom numbering aligned with gemList, so index 2 here is gem1Zoom3 and
		// index 2 there is gem3.
		gem1ZoomList = new Element[]{ gem1Zoom1, gem1Zoom2, gem1Zoom3 };
		aDList = new Element[]{ aD1, aD2, aD3, aD4, aD5, aD6 };
		combLockList = new Element[]{ combLock1, combLock2, combLock3, combLock4 };
		complexRotatorList = new Element[]{ complexRotator1, complexRotator2, complexRotator3, complexRotator4 };
		starRotatorList = new Element[]{ starRotator1, starRotator2, starRotator3, starRotator4 };
		// Built last and in the same number order as buttonList, so empButtonList[i] is the parent
		// of buttonList[i].
		empButtonList = new Element[]{ empButton1, empButton2, empButton3, empButton4 };
	}
}
