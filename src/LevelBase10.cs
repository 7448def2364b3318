/*
 * Binds the objects of one level's scene to static Element fields and then groups related ones
 * into arrays, all inside initLevel. Each field gets its value by passing registerElement a
 * slash-separated path, and these paths describe a tree. Two inventory-slot items come first.
 * Everything else hangs under rootObject, mostly under the CageBaseEmpty/CageRotationBase branch,
 * with a smaller CageBaseStatic branch beside it. The arrays are built only after every field has
 * been assigned, so that order must be kept. Until initLevel runs, every field and array here is
 * null.
 */
using UnityEngine;

/// <summary>
/// All members are static, so every reader of LevelBase10 sees the same handles, and each call to
/// initLevel overwrites them all at once.
/// </summary>
public class LevelBase10 : LevelBase
{
    /// <summary>
    /// Inventory items; unlike every other path in this class, theirs start at inventorySlot.000
    /// and inventorySlot.001 rather than at rootObject.
    /// </summary>
    public static Element itemPuzzleKey;
    public static Element itemKey;

    /// <summary>
    /// Top of the scene tree; every scene path below begins with this segment.
    /// </summary>
    public static Element rootObject;
    /// <summary>
    /// Parent of both baseRotation and CageRotationBase; nearly all the puzzle objects are reached
    /// through CageRotationBase in their paths.
    /// </summary>
    public static Element CageBaseEmpty;
    public static Element baseRotation;
    /// <summary>
    /// Its path ends with an #area tag, and that tag is part of the exact string passed to
    /// registerElement.
    /// </summary>
    public static Element baseRotationCollider;
    public static Element CageRotationBase;
    /// <summary>
    /// The gems and the gem1ZoomN fields pair up by number, despite the shared gem1 prefix:
    /// gem1Zoom2 goes with gem2 and gem1Zoom3 with gem3, at matching indexes in gemList and
    /// gem1ZoomList.
    /// </summary>
    public static Element gem1;
    public static Element gem1Zoom1;
    public static Element gem2;
    public static Element gem1Zoom2;
    /// <summary>
    /// The only path in this file that carries two tags joined by a pipe, #area|insidecollider.
    /// </summary>
    public static Element cageInsideCollider;
    public static Element lockZoom;
    public static Element labyrinthZoom;
    public static Element labyrinth2Zoom;
    /// <summary>
    /// Only camLabyrinth2 is placed in camLabyrinthList; camLabyrinth is reachable through its own
    /// field alone.
    /// </summary>
    public static Element camLabyrinth2;
    public static Element camLabyrinth;
    /// <summary>
    /// These fields come in emp/non-emp pairs: each puzzlePieceN path is the empPuzzlePieceN path
    /// plus one more segment, so every piece is a child of its emp counterpart, and all of them sit
    /// below empPuzzleMaster inside puzzleBox.
    /// </summary>
    public static Element empPuzzleBox;
    public static Element puzzleBox;
    public static Element empPuzzleMaster;
    public static Element empPuzzlePiece7;
    public static Element puzzlePiece7;
    public static Element empPuzzlePiece8;
    public static Element puzzlePiece8;
    public static Element empPuzzlePiece9;
    public static Element puzzlePiece9;
    public static Element empPuzzlePiece6;
    public static Element puzzlePiece6;
    public static Element empPuzzlePiece5;
    public static Element puzzlePiece5;
    public static Element empPuzzlePiece4;
    public static Element puzzlePiece4;
    public static Element empPuzzlePiece3;
    public static Element puzzlePiece3;
    public static Element empPuzzlePiece2;
    public static Element puzzlePiece2;
    public static Element empPuzzlePiece1;
    public static Element puzzlePiece1;
    /// <summary>
    /// powerSlideLeft and powerSlideRight are direct children of puzzleBox, beside empPuzzleMaster
    /// rather than inside it.
    /// </summary>
    public static Element powerSlideLeft;
    /// <summary>
    /// Each hintN is a child of its empHintN. They are declared in the order 3, 4, 2, 1, but
    /// empHintList and hintList both run from 1 to 4.
    /// </summary>
    public static Element empHint3;
    public static Element hint3;
    public static Element empHint4;
    public static Element hint4;
    public static Element empHint2;
    public static Element hint2;
    public static Element empHint1;
    public static Element hint1;
    /// <summary>
    /// Tagged #collisionBox, unlike the #collisionConvex tag on the pieces and slides around it.
    /// </summary>
    public static Element puzzleBoxKey;
    public static Element powerSlideRight;
    /// <summary>
    /// Root of a second subtree under CageRotationBase. It holds smallPuzzleBox with the empW
    /// markers, the four button locks, keyDoorSlide and lineKnob.
    /// </summary>
    public static Element empSmallPuzzle;
    public static Element smallPuzzleBox;
    /// <summary>
    /// The path for key runs through "keyPickup#area", tag included, so changing keyPickup's tag
    /// means editing key's path as well.
    /// </summary>
    public static Element keyPickup;
    public static Element key;
    /// <summary>
    /// Fifteen numbered markers, empW0 to empW14, plus empWstart. They are declared out of numeric
    /// order, but empWList stores empWN at index N, and empWstart is not in that list.
    /// </summary>
    public static Element empW0;
    public static Element empW14;
    public static Element empW13;
    public static Element empW12;
    public static Element empW11;
    public static Element empW10;
    public static Element empW9;
    public static Element empW8;
    public static Element empW6;
    public static Element empW5;
    public static Element empW4;
    public static Element empW3;
    public static Element empW2;
    public static Element empW1;
    public static Element empW7;
    public static Element empWstart;
    /// <summary>
    /// Each buttonLockN path is its keyButtonLockN path plus a child segment tagged #area, so every
    /// button is registered beneath its lock.
    /// </summary>
    public static Element keyButtonLock2;
    public static Element buttonLock2;
    public static Element keyButtonLock1;
    public static Element buttonLock1;
    public static Element keyButtonLock4;
    public static Element buttonLock4;
    public static Element keyButtonLock3;
    public static Element buttonLock3;
    public static Element keyDoorSlide;
    /// <summary>
    /// lineKnobZoom is a child of lineKnob, and its path repeats lineKnob's #collisionSphere tag.
    /// </summary>
    public static Element lineKnob;
    public static Element lineKnobZoom;
    /// <summary>
    /// Its path passes through Cylinder.010, a segment that has no field of its own here.
    /// </summary>
    public static Element note;
    /// <summary>
    /// "Doors#collisionConvex" is the parent segment of every field from squareCover through
    /// keyHoleTop, and each of those paths repeats the tag, so renaming or retagging Doors means
    /// editing all of them.
    /// </summary>
    public static Element Doors;
    /// <summary>
    /// The four covers and the four buttons further down share shape names (square, circle, romb,
    /// tri/triangle), but they are only declared here and never grouped into an array.
    /// </summary>
    public static Element squareCover;
    public static Element circleCover;
    public static Element rombCover;
    public static Element triCover;
    /// <summary>
    /// keySolved is registered as a child of keyEmpty, one level deeper than the other door parts.
    /// </summary>
    public static Element keyEmpty;
    public static Element keySolved;
    public static Element rombButton;
    public static Element triangleButton;
    public static Element circleButton;
    public static Element squareButton;
    public static Element mainDoorKeyPlace;
    public static Element mainDoorKey;
    public static Element keyPlace;
    public static Element keyHoleDown;
    public static Element keyHoleTop;
    /// <summary>
    /// These cameras, like camLabyrinth and camLabyrinth2, are direct children of CageRotationBase.
    /// </summary>
    public static Element camDoor;
    public static Element doorZoom;
    public static Element camLock;
    public static Element camWholeCage;
    public static Element gem3;
    public static Element gem1Zoom3;
    /// <summary>
    /// The second branch under rootObject, a sibling of CageBaseEmpty, holding hiddenBase and the
    /// six helloCage objects.
    /// </summary>
    public static Element CageBaseStatic;
    public static Element hiddenBase;
    public static Element helloCage1;
    public static Element helloCage2;
    public static Element helloCage3;
    public static Element helloCage4;
    public static Element helloCage5;
    public static Element helloCage6;
    /// <summary>
    /// Direct children of rootObject that sit outside both cage bases.
    /// </summary>
    public static Element cageBlack;
    public static Element topMask;
    /// <summary>
    /// These arrays are filled at the end of initLevel with the references the fields hold at that
    /// moment. If a single field is reassigned later, its array still holds the old reference until
    /// initLevel runs again.
    /// </summary>
    public static Element[] puzzlePieceList;
    public static Element[] empHintList;
    public static Element[] hintList;
    public static Element[] camLabyrinthList;
    public static Element[] empPuzzlePieceList;
    public static Element[] gemList;
    public static Element[] gem1ZoomList;
    public static Element[] keyButtonLockList;
    public static Element[] helloCageList;
    public static Element[] buttonLockList;
    public static Element[] empWList;

    /// <summary>
    /// Must run before any field or array is read. Calling it again re-registers every path and
    /// replaces every field and all eleven arrays.
    /// </summary>
    public static void initLevel()
    {
        // The inventory paths are registered first, ahead of the scene tree.
        itemPuzzleKey = registerElement("inventorySlot.000/itemPuzzleKey");
        itemKey = registerElement("inventorySlot.001/itemKey");

        // Registration runs top-down. Each parent that has a field is registered before its
        // children, and every child path copies its parent's full path, tags included.
        rootObject = registerElement("rootObject");
        CageBaseEmpty = registerElement("rootObject/CageBaseEmpty");
        baseRotation = registerElement("rootObject/CageBaseEmpty/baseRotation");
        baseRotationCollider = registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
        CageRotationBase = registerElement("rootObject/CageBaseEmpty/CageRotationBase");
        gem1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1#collisionConvex");
        gem1Zoom1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom1#area");
        gem2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem2#collisionConvex");
        gem1Zoom2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom2#area");
        cageInsideCollider = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageInsideCollider#area|insidecollider");
        lockZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/lockZoom#area");
        labyrinthZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/labyrinthZoom#area");
        labyrinth2Zoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/labyrinth2Zoom#area");
        camLabyrinth2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camLabyrinth2");
        camLabyrinth = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camLabyrinth");
        empPuzzleBox = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox");
        puzzleBox = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox");
        empPuzzleMaster = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster");
        // The pieces are registered in the order 7, 8, 9, 6, 5, 4, 3, 2, 1. The arrays at the end
        // restore numeric order, so this order is free to change.
        empPuzzlePiece7 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece7");
        puzzlePiece7 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece7/puzzlePiece7#collisionConvex");
        empPuzzlePiece8 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece8");
        puzzlePiece8 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece8/puzzlePiece8#collisionConvex");
        empPuzzlePiece9 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece9");
        puzzlePiece9 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece9/puzzlePiece9#collisionConvex");
        empPuzzlePiece6 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece6");
        puzzlePiece6 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece6/puzzlePiece6#collisionConvex");
        empPuzzlePiece5 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece5");
        puzzlePiece5 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece5/puzzlePiece5#collisionConvex");
        empPuzzlePiece4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece4");
        puzzlePiece4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece4/puzzlePiece4#collisionConvex");
        empPuzzlePiece3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece3");
        puzzlePiece3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece3/puzzlePiece3#collisionConvex");
        empPuzzlePiece2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece2");
        puzzlePiece2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece2/puzzlePiece2#collisionConvex");
        empPuzzlePiece1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece1");
        puzzlePiece1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empPuzzleMaster/empPuzzlePiece1/puzzlePiece1#collisionConvex");
        // Both power slides hang directly off puzzleBox, outside empPuzzleMaster.
        powerSlideLeft = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/powerSlideLeft#collisionConvex");
        empHint3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empHint3");
        hint3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empHint3/hint3");
        empHint4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empHint4");
        hint4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empHint4/hint4");
        empHint2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empHint2");
        hint2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empHint2/hint2");
        empHint1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empHint1");
        hint1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/empHint1/hint1");
        // puzzleBoxKey shares its puzzleBox parent with the slides and hints.
        puzzleBoxKey = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/puzzleBoxKey#collisionBox");
        powerSlideRight = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBox/puzzleBox/powerSlideRight#collisionConvex");
        empSmallPuzzle = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle");
        smallPuzzleBox = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox");
        keyPickup = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/keyPickup#area");
        key = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/keyPickup#area/key");
        // The markers are registered as W0, then W14 down to W8, then W6 down to W1, then W7 and
        // Wstart. Only empWList's order matters to index-based readers.
        empW0 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empW0");
        empW14 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empW14");
        empW13 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empW13");
        empW12 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empW12");
        empW11 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empW11");
        empW10 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empW10");
        empW9 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empW9");
        empW8 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empW8");
        empW6 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empW6");
        empW5 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empW5");
        empW4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empW4");
        empW3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empW3");
        empW2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empW2");
        empW1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empW1");
        empW7 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empW7");
        empWstart = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/smallPuzzleBox/empWstart");
        // Each lock is registered just before its button, which reuses the lock's path, including
        // its #collisionConvex tag.
        keyButtonLock2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/keyButtonLock2#collisionConvex");
        buttonLock2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/keyButtonLock2#collisionConvex/buttonLock2#area");
        keyButtonLock1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/keyButtonLock1#collisionConvex");
        buttonLock1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/keyButtonLock1#collisionConvex/buttonLock1#area");
        keyButtonLock4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/keyButtonLock4#collisionConvex");
        buttonLock4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/keyButtonLock4#collisionConvex/buttonLock4#area");
        keyButtonLock3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/keyButtonLock3#collisionConvex");
        buttonLock3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/keyButtonLock3#collisionConvex/buttonLock3#area");
        // keyDoorSlide and lineKnob are direct children of empSmallPuzzle, siblings of
        // smallPuzzleBox.
        keyDoorSlide = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/keyDoorSlide#collisionBox");
        lineKnob = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/lineKnob#collisionSphere");
        lineKnobZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/empSmallPuzzle/lineKnob#collisionSphere/lineKnobZoom#area");
        // The only path routed through Cylinder.010.
        note = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.010/note#collisionBox");
        // From here down to keyHoleTop, every path starts with the Doors#collisionConvex segment.
        Doors = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex");
        squareCover = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/squareCover");
        circleCover = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/circleCover");
        rombCover = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/rombCover");
        triCover = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/triCover");
        keyEmpty = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/keyEmpty");
        keySolved = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/keyEmpty/keySolved#collisionBox");
        rombButton = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/rombButton#collisionBox");
        triangleButton = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/triangleButton#collisionBox");
        circleButton = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/circleButton#collisionBox");
        squareButton = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/squareButton#collisionBox");
        mainDoorKeyPlace = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/mainDoorKeyPlace#area");
        mainDoorKey = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/mainDoorKey#collisionSphere");
        keyPlace = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/keyPlace#area");
        keyHoleDown = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/keyHoleDown");
        keyHoleTop = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors#collisionConvex/keyHoleTop");
        camDoor = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camDoor");
        doorZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/doorZoom#area");
        camLock = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camLock");
        camWholeCage = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWholeCage");
        gem3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem3#collisionConvex");
        gem1Zoom3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom3#area");
        // CageBaseStatic and its children sit outside CageBaseEmpty, so their paths skip
        // CageRotationBase entirely.
        CageBaseStatic = registerElement("rootObject/CageBaseStatic");
        hiddenBase = registerElement("rootObject/CageBaseStatic/hiddenBase");
        helloCage1 = registerElement("rootObject/CageBaseStatic/helloCage1");
        helloCage2 = registerElement("rootObject/CageBaseStatic/helloCage2");
        helloCage3 = registerElement("rootObject/CageBaseStatic/helloCage3");
        helloCage4 = registerElement("rootObject/CageBaseStatic/helloCage4");
        helloCage5 = registerElement("rootObject/CageBaseStatic/helloCage5");
        helloCage6 = registerElement("rootObject/CageBaseStatic/helloCage6");
        cageBlack = registerElement("rootObject/cageBlack");
        topMask = registerElement("rootObject/topMask");

        // Index i holds puzzlePiece(i+1): index 0 is puzzlePiece1 and index 8 is puzzlePiece9,
        // whatever order they were registered in.
        puzzlePieceList = new Element[]
        {
            puzzlePiece1,
            puzzlePiece2,
            puzzlePiece3,
            puzzlePiece4,
            puzzlePiece5,
            puzzlePiece6,
            puzzlePiece7,
            puzzlePiece8,
            puzzlePiece9
        };

        // empHintList and hintList line up by index, so index 2 holds empHint3 in one and its
        // child hint3 in the other.
        empHintList = new Element[]
        {
            empHint1,
            empHint2,
            empHint3,
            empHint4
        };

        hintList = new Element[]
        {
            hint1,
            hint2,
            hint3,
            hint4
        };

        // Holds a single entry, camLabyrinth2, so its only valid index is 0.
        camLabyrinthList = new Element[]
        {
            camLabyrinth2
        };

        // Same order as puzzlePieceList, so empPuzzlePieceList[i] is the parent of
        // puzzlePieceList[i]; for example, index 4 holds empPuzzlePiece5 and puzzlePiece5.
        empPuzzlePieceList = new Element[]
        {
            empPuzzlePiece1,
            empPuzzlePiece2,
            empPuzzlePiece3,
            empPuzzlePiece4,
            empPuzzlePiece5,
            empPuzzlePiece6,
            empPuzzlePiece7,
            empPuzzlePiece8,
            empPuzzlePiece9
        };

        // gemList and gem1ZoomList both have three entries and match by index: index 1 holds gem2
        // in one and gem1Zoom2 in the other.
        gemList = new Element[]
        {
            gem1,
            gem2,
            gem3
        };

        gem1ZoomList = new Element[]
        {
            gem1Zoom1,
            gem1Zoom2,
            gem1Zoom3
        };

        // keyButtonLockList[i] is the parent of buttonLockList[i]; both run from 1 to 4, so index
        // 3 holds keyButtonLock4 and buttonLock4.
        keyButtonLockList = new Element[]
        {
            keyButtonLock1,
            keyButtonLock2,
            keyButtonLock3,
            keyButtonLock4
        };

        // Six entries, where index i holds helloCage(i+1).
        helloCageList = new Element[]
        {
            helloCage1,
            helloCage2,
            helloCage3,
            helloCage4,
            helloCage5,
            helloCage6
        };

        buttonLockList = new Element[]
        {
            buttonLock1,
            buttonLock2,
            buttonLock3,
            buttonLock4
        };

        // empWList[n] is empWn for n from 0 to 14, fifteen entries in all; empWstart is left out.
        empWList = new Element[]
        {
            empW0,
            empW1,
            empW2,
            empW3,
            empW4,
            empW5,
            empW6,
            empW7,
            empW8,
            empW9,
            empW10,
            empW11,
            empW12,
            empW13,
            empW14
        };
    }
}
