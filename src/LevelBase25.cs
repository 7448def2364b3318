
/// <summary>
/// Binds named objects of one level's scene to static fields and groups related ones into arrays.
/// initLevel calls LevelBase.registerElement once per field with a slash-separated path whose
/// segments follow the scene's nesting: most objects sit under
/// rootObject/CageBaseEmpty/baseRotation, a few under rootObject/CageBaseStatic, one directly under
/// rootObject, and four under separate inventorySlot roots. Once every field is set, the same
/// method builds the arrays from those fields so other code can reach numbered groups by index. All
/// state is public, static and shared, and none of it is filled until initLevel has run.
/// </summary>
public class LevelBase25 : LevelBase
{
    /// <summary>
    /// Every field below is static and, within this class, assigned only by initLevel; until that
    /// call each holds its type's default value, so code reading one earlier gets that default
    /// rather than a registered element.
    /// </summary>
    public static Element rootObject;
    /// <summary>
    /// Parent of the baseRotation subtree; its path extended by /baseRotation starts most of the
    /// paths registered in initLevel.
    /// </summary>
    public static Element CageBaseEmpty;
    public static Element camWholeCage;
    public static Element baseRotation;
    public static Element camGem3;
    public static Element gem3Zoom;
    public static Element gem3Slider;
    public static Element gem3SliderClick;
    public static Element gem3Door;
    public static Element faunDoor_1;
    public static Element camGem2;
    public static Element gem2Zoom;
    public static Element magnetZoom;
    public static Element camMagnet;
    /// <summary>
    /// The gem and letter fields here are registered with collision suffixes in their paths, while
    /// the zoom and click fields use #area; the field names never include the suffix.
    /// </summary>
    public static Element gem2;
    public static Element gem1Zoom2;
    public static Element mainCage;
    public static Element camPatch;
    public static Element camMain;
    public static Element empCamera;
    public static Element CageRotationBase;
    public static Element baseRotationCollider;
    public static Element camKeyBox;
    public static Element keyBoxZoom;
    public static Element mainZoom;
    public static Element patchZoom;
    public static Element doorCage;
    public static Element keySolved;
    public static Element doorZoom;
    public static Element keyHole;
    public static Element gem1;
    public static Element gem1Zoom1;
    public static Element camDoor;
    public static Element faunLetters_1;
    public static Element faunLetters_2;
    public static Element faunLetters_3;
    public static Element faunLetters_4;
    public static Element faunLetters_5;
    public static Element faunLetters_6;
    /// <summary>
    /// First of two pickup fields; pickupItem2 lives under boxPatch, yet both are grouped into
    /// pickupItemList.
    /// </summary>
    public static Element pickupItem1;
    public static Element gem2Lever;
    public static Element gem2Door;
    public static Element gem2LeverClick;
    public static Element keyBox;
    public static Element backSlider_1;
    public static Element backSliderClick_1;
    public static Element backSlider_2;
    public static Element backSliderClick_2;
    public static Element backSlider_3;
    public static Element backSliderClick_3;
    /// <summary>
    /// Declared in the order 1, 10–13, 2–9, matching the registration order, but empBackPath_List
    /// stores them in plain numeric order.
    /// </summary>
    public static Element empBackPath_1;
    public static Element empBackPath_10;
    public static Element empBackPath_11;
    public static Element empBackPath_12;
    public static Element empBackPath_13;
    public static Element empBackPath_2;
    public static Element empBackPath_3;
    public static Element empBackPath_4;
    public static Element empBackPath_5;
    public static Element empBackPath_6;
    public static Element empBackPath_7;
    public static Element empBackPath_8;
    public static Element empBackPath_9;
    /// <summary>
    /// Only empPath_1, 2, 5, 8 and 9 sit directly under keyBox; empPath_3, 4 and 6, 7 are declared
    /// further down beside the placeItem elements that contain them.
    /// </summary>
    public static Element empPath_1;
    public static Element empPath_2;
    public static Element empPath_5;
    public static Element empPath_8;
    public static Element empPath_9;
    public static Element keyDoor_1;
    public static Element keyDoor_2;
    public static Element KeyPickupArea;
    public static Element Key;
    public static Element keySlider;
    public static Element keySliderClick;
    public static Element placeItem1;
    public static Element empPath_3;
    public static Element empPath_4;
    public static Element placedItem1;
    public static Element placeItem1Zoom;
    public static Element placeItem2;
    public static Element empPath_6;
    public static Element empPath_7;
    public static Element placedItem2;
    public static Element placeItem2Zoom;
    public static Element rotatorBack;
    public static Element boxPatch;
    public static Element doorItem2;
    public static Element empFire2;
    public static Element pickupItem2;
    public static Element rotatorIce;
    public static Element rotatorPatch;
    public static Element empPatchMovers_1;
    public static Element empPatchMovers_2;
    public static Element patchPlaced;
    public static Element patchPlacedClick;
    public static Element rotatorPatchClick;
    public static Element symbols_1;
    public static Element symbols_2;
    public static Element symbols_3;
    public static Element symbols_4;
    public static Element boxMainTop;
    public static Element boxMainBottom;
    public static Element doorPatch;
    public static Element patchPickup;
    public static Element patchPickupClick;
    public static Element rotatingHint;
    public static Element wheelsMain_1;
    public static Element wheelsMain_2;
    public static Element wheelsMain_3;
    public static Element wheelsMain_4;
    public static Element wheelsMainClick_1;
    public static Element wheelsMainClick_2;
    public static Element wheelsMainClick_3;
    public static Element wheelsMainClick_4;
    /// <summary>
    /// Sliders and their click areas come in pairs; each click area is registered as a child of its
    /// slider's path.
    /// </summary>
    public static Element hiddenSliders_1;
    public static Element hiddenSlidersClick_1;
    public static Element hiddenSliders_2;
    public static Element hiddenSlidersClick_2;
    /// <summary>
    /// Three hint buttons, each with a glow child and a separate click area registered beside, not
    /// under, the button.
    /// </summary>
    public static Element buttonsHint_1;
    public static Element buttonsHintGlow_1;
    public static Element buttonsHint_2;
    public static Element buttonsHintGlow_2;
    public static Element buttonsHint_3;
    public static Element buttonsHintGlow_3;
    public static Element buttonsHintClick_1;
    public static Element buttonsHintClick_2;
    public static Element buttonsHintClick_3;
    public static Element letterShower;
    public static Element cageInsideCollider;
    public static Element brdHolder;
    public static Element gem3;
    public static Element gem1Zoom3;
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
    /// Inventory item fields; their paths start at inventorySlot roots rather than rootObject.
    /// </summary>
    public static Element itemCricle;
    public static Element itemSquare;
    public static Element itemKey;
    public static Element itemPatch;

    /// <summary>
    /// Each array is built by initLevel from the fields above and holds the values those fields had
    /// at that moment; assigning a field afterwards does not change the array's slot, and each
    /// initLevel call replaces the arrays with new ones.
    /// </summary>
    public static Element[] symbols_List;
    public static Element[] wheelsMainClick_List;
    public static Element[] backSlider_List;
    public static Element[] placeItemList;
    public static Element[] keyDoor_List;
    public static Element[] backSliderClick_List;
    public static Element[] buttonsHintGlow_List;
    public static Element[] faunLetters_List;
    public static Element[] hiddenSlidersClick_List;
    public static Element[] empPath_List;
    public static Element[] pickupItemList;
    public static Element[] wheelsMain_List;
    public static Element[] empPatchMovers_List;
    public static Element[] hiddenSliders_List;
    public static Element[] camGemList;
    public static Element[] buttonsHint_List;
    public static Element[] empBackPath_List;
    public static Element[] gemList;
    public static Element[] gem1ZoomList;
    public static Element[] faunDoor_List;
    public static Element[] helloCageList;
    public static Element[] buttonsHintClick_List;
    public static Element[] doorItemList;
    public static Element[] placedItemList;
    public static Element[] empFireList;

    /// <summary>
    /// Registers every element first and builds the arrays last; an array initializer reads each
    /// field when it runs, so building an array before its fields are registered would store
    /// default values in it. Calling this again registers every path again and replaces all fields
    /// and arrays.
    /// </summary>
    public static void initLevel()
    {
        // Single-segment root; every scene path below extends this name, and within rootObject
        // each parent path is registered before any path beneath it.
        rootObject = LevelBase.registerElement("rootObject");
        CageBaseEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty");
        camWholeCage = LevelBase.registerElement("rootObject/CageBaseEmpty/camWholeCage");
        baseRotation = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation");
        camGem3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camGem3");
        // A segment may carry a '#' suffix such as #area, #collisionBox or #collisionConvex; the
        // suffix is part of the string passed and is written out again in any child path beneath
        // that segment.
        gem3Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem3Zoom#area");
        gem3Slider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem3Slider");
        // Nested under gem3Slider, so this click area's path repeats the slider segment; gem3Door
        // below shares the same parent.
        gem3SliderClick = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem3Slider/gem3SliderClick#area");
        gem3Door = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem3Slider/gem3Door");
        faunDoor_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/faunDoor_1");
        camGem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camGem2");
        gem2Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem2Zoom#area");
        magnetZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/magnetZoom#area");
        camMagnet = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camMagnet");
        gem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem2#collisionConvex");
        gem1Zoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom2#area");
        mainCage = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/mainCage");
        camPatch = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camPatch");
        camMain = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camMain");
        empCamera = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/empCamera");
        CageRotationBase = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/CageRotationBase");
        baseRotationCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
        camKeyBox = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camKeyBox");
        keyBoxZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBoxZoom#area");
        mainZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/mainZoom#area");
        patchZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/patchZoom#area");
        doorCage = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage");
        // keySolved, doorZoom and keyHole are all children of doorCage, so their paths include
        // that segment.
        keySolved = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage/keySolved#collisionBox");
        doorZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage/doorZoom#area");
        keyHole = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage/keyHole#area");
        gem1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1#collisionConvex");
        gem1Zoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom1#area");
        camDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camDoor");
        faunLetters_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/faunLetters_1#collisionBox");
        faunLetters_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/faunLetters_2#collisionBox");
        faunLetters_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/faunLetters_3#collisionBox");
        faunLetters_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/faunLetters_4#collisionBox");
        faunLetters_5 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/faunLetters_5#collisionBox");
        faunLetters_6 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/faunLetters_6#collisionBox");
        pickupItem1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/pickupItem1#collisionBox");
        gem2Lever = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem2Lever");
        // gem2Door is registered under the lever's path, as is the lever's click area.
        gem2Door = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem2Lever/gem2Door");
        gem2LeverClick = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem2Lever/gem2LeverClick#area");
        keyBox = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox");
        backSlider_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/backSlider_1");
        backSliderClick_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/backSlider_1/backSliderClick_1#area");
        backSlider_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/backSlider_2");
        backSliderClick_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/backSlider_2/backSliderClick_2#area");
        backSlider_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/backSlider_3");
        backSliderClick_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/backSlider_3/backSliderClick_3#area");
        // Registered in the order 1, 10, 11, 12, 13, 2 … 9; the numeric order is restored only
        // when empBackPath_List is built.
        empBackPath_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empBackPath_1");
        empBackPath_10 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empBackPath_10");
        empBackPath_11 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empBackPath_11");
        empBackPath_12 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empBackPath_12");
        empBackPath_13 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empBackPath_13");
        empBackPath_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empBackPath_2");
        empBackPath_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empBackPath_3");
        empBackPath_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empBackPath_4");
        empBackPath_5 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empBackPath_5");
        empBackPath_6 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empBackPath_6");
        empBackPath_7 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empBackPath_7");
        empBackPath_8 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empBackPath_8");
        empBackPath_9 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empBackPath_9");
        // These five empPath elements are direct children of keyBox; the remaining four are
        // children of placeItem1 and placeItem2.
        empPath_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empPath_1");
        empPath_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empPath_2");
        empPath_5 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empPath_5");
        empPath_8 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empPath_8");
        empPath_9 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/empPath_9");
        keyDoor_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/keyDoor_1");
        keyDoor_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/keyDoor_2");
        KeyPickupArea = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/KeyPickupArea#area");
        // The parent segment is written with its suffix, "KeyPickupArea#area", so the child path
        // must repeat that text exactly as the parent was registered.
        Key = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/KeyPickupArea#area/Key");
        keySlider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/keySlider");
        keySliderClick = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/keySlider/keySliderClick#area");
        placeItem1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/placeItem1");
        // empPath_3 and empPath_4 are nested under placeItem1, alongside placedItem1.
        empPath_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/placeItem1/empPath_3");
        empPath_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/placeItem1/empPath_4");
        placedItem1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/placeItem1/placedItem1");
        placeItem1Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/placeItem1Zoom#area");
        placeItem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/placeItem2");
        // empPath_6 and empPath_7 are nested under placeItem2, alongside placedItem2, mirroring
        // the placeItem1 layout above.
        empPath_6 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/placeItem2/empPath_6");
        empPath_7 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/placeItem2/empPath_7");
        placedItem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/placeItem2/placedItem2");
        placeItem2Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/placeItem2Zoom#area");
        rotatorBack = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/keyBox/rotatorBack#collisionBox");
        boxPatch = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxPatch");
        // doorItem2 and empFire2 are the only members of doorItemList and empFireList
        // respectively.
        doorItem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxPatch/doorItem2");
        empFire2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxPatch/empFire2");
        pickupItem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxPatch/pickupItem2#collisionBox");
        rotatorIce = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxPatch/rotatorIce#collisionConvex");
        rotatorPatch = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxPatch/rotatorPatch");
        // Both patch movers and patchPlaced are children of rotatorPatch, while rotatorPatchClick
        // is registered as a sibling of rotatorPatch under boxPatch.
        empPatchMovers_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxPatch/rotatorPatch/empPatchMovers_1");
        empPatchMovers_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxPatch/rotatorPatch/empPatchMovers_2");
        patchPlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxPatch/rotatorPatch/patchPlaced");
        patchPlacedClick = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxPatch/rotatorPatch/patchPlaced/patchPlacedClick#area");
        rotatorPatchClick = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxPatch/rotatorPatchClick#area");
        symbols_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxPatch/symbols_1");
        symbols_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxPatch/symbols_2");
        symbols_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxPatch/symbols_3");
        symbols_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxPatch/symbols_4");
        boxMainTop = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop");
        // boxMainBottom is itself a child of boxMainTop, so every element registered under it
        // carries both segments in its path.
        boxMainBottom = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom");
        doorPatch = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/doorPatch");
        patchPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/patchPickup#collisionBox");
        patchPickupClick = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/patchPickupClick#area");
        rotatingHint = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/rotatingHint");
        wheelsMain_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/wheelsMain_1#collisionBox");
        wheelsMain_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/wheelsMain_2#collisionBox");
        wheelsMain_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/wheelsMain_3#collisionBox");
        wheelsMain_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/wheelsMain_4#collisionBox");
        // Click areas for the four wheels are siblings of the wheels, not children; the wheel and
        // click lists pair them by index instead.
        wheelsMainClick_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/wheelsMainClick_1#area");
        wheelsMainClick_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/wheelsMainClick_2#area");
        wheelsMainClick_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/wheelsMainClick_3#area");
        wheelsMainClick_4 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/wheelsMainClick_4#area");
        hiddenSliders_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/hiddenSliders_1");
        hiddenSlidersClick_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/hiddenSliders_1/hiddenSlidersClick_1#area");
        hiddenSliders_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/hiddenSliders_2");
        hiddenSlidersClick_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/boxMainBottom/hiddenSliders_2/hiddenSlidersClick_2#area");
        // The hint buttons hang from boxMainTop directly, not from boxMainBottom like the wheels
        // and hidden sliders.
        buttonsHint_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/buttonsHint_1");
        buttonsHintGlow_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/buttonsHint_1/buttonsHintGlow_1");
        buttonsHint_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/buttonsHint_2");
        buttonsHintGlow_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/buttonsHint_2/buttonsHintGlow_2");
        buttonsHint_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/buttonsHint_3");
        buttonsHintGlow_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/buttonsHint_3/buttonsHintGlow_3");
        buttonsHintClick_1 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/buttonsHintClick_1#area");
        buttonsHintClick_2 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/buttonsHintClick_2#area");
        buttonsHintClick_3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/buttonsHintClick_3#area");
        letterShower = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/boxMainTop/letterShower");
        cageInsideCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/cageInsideCollider#area");
        brdHolder = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/brdHolder");
        gem3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem3#collisionConvex");
        gem1Zoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom3#area");
        // Sibling of CageBaseEmpty under rootObject; the elements under it are not within the
        // baseRotation subtree.
        CageBaseStatic = LevelBase.registerElement("rootObject/CageBaseStatic");
        helloCage1 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage1");
        helloCage2 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage2");
        helloCage3 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage3");
        helloCage4 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage4");
        helloCage5 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage5");
        helloCage6 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage6");
        topMask = LevelBase.registerElement("rootObject/CageBaseStatic/topMask");
        hiddenBase = LevelBase.registerElement("rootObject/CageBaseStatic/hiddenBase");
        // Registered directly under rootObject, outside both cage bases.
        cageBlack = LevelBase.registerElement("rootObject/cageBlack");
        // Each inventory item has its own root, inventorySlot.000 through inventorySlot.003, in
        // the order circle, square, key, patch; none of them is registered under rootObject.
        itemCricle = LevelBase.registerElement("inventorySlot.000/itemCricle");
        itemSquare = LevelBase.registerElement("inventorySlot.001/itemSquare");
        itemKey = LevelBase.registerElement("inventorySlot.002/itemKey");
        itemPatch = LevelBase.registerElement("inventorySlot.003/itemPatch");

        // Four symbols in numeric order, so index i holds symbols_(i+1), for example index 3 holds
        // symbols_4.
        symbols_List = new Element[] { symbols_1, symbols_2, symbols_3, symbols_4 };
        // Same length and order as wheelsMain_List, so index i of both arrays refers to wheel
        // number i+1 and its click area.
        wheelsMainClick_List = new Element[] { wheelsMainClick_1, wheelsMainClick_2, wheelsMainClick_3, wheelsMainClick_4 };
        // Three back sliders in numeric order; backSliderClick_List uses the same order, so index
        // i matches slider i+1 with its click area.
        backSlider_List = new Element[] { backSlider_1, backSlider_2, backSlider_3 };
        // placeItemList and placedItemList both hold item 1 at index 0 and item 2 at index 1, so
        // they pair by index.
        placeItemList = new Element[] { placeItem1, placeItem2 };
        keyDoor_List = new Element[] { keyDoor_1, keyDoor_2 };
        backSliderClick_List = new Element[] { backSliderClick_1, backSliderClick_2, backSliderClick_3 };
        // buttonsHintGlow_List, buttonsHint_List and buttonsHintClick_List each hold three entries
        // in numeric order, so one index selects a button, its glow and its click area together.
        buttonsHintGlow_List = new Element[] { buttonsHintGlow_1, buttonsHintGlow_2, buttonsHintGlow_3 };
        // Six letter elements in numeric order; index 5 holds faunLetters_6.
        faunLetters_List = new Element[] { faunLetters_1, faunLetters_2, faunLetters_3, faunLetters_4, faunLetters_5, faunLetters_6 };
        hiddenSlidersClick_List = new Element[] { hiddenSlidersClick_1, hiddenSlidersClick_2 };
        // Nine path points in numeric order even though they come from three parents: index 2 is
        // empPath_3 under placeItem1 and index 5 is empPath_6 under placeItem2.
        empPath_List = new Element[] { empPath_1, empPath_2, empPath_3, empPath_4, empPath_5, empPath_6, empPath_7, empPath_8, empPath_9 };
        // Index 0 holds the keyBox pickup and index 1 the boxPatch pickup.
        pickupItemList = new Element[] { pickupItem1, pickupItem2 };
        wheelsMain_List = new Element[] { wheelsMain_1, wheelsMain_2, wheelsMain_3, wheelsMain_4 };
        // Two patch movers, both children of rotatorPatch, in numeric order.
        empPatchMovers_List = new Element[] { empPatchMovers_1, empPatchMovers_2 };
        // Same length and order as hiddenSlidersClick_List, so index i pairs a hidden slider with
        // its click area.
        hiddenSliders_List = new Element[] { hiddenSliders_1, hiddenSliders_2 };
        // Holds only camGem2 and camGem3, so index 0 is camGem2 and index 1 is camGem3; the index
        // is one less than the gem number minus one.
        camGemList = new Element[] { camGem2, camGem3 };
        buttonsHint_List = new Element[] { buttonsHint_1, buttonsHint_2, buttonsHint_3 };
        // Thirteen points in numeric order, unlike their registration order: index 9 holds
        // empBackPath_10, which was registered second, and index 1 holds empBackPath_2, registered
        // sixth.
        empBackPath_List = new Element[] { empBackPath_1, empBackPath_2, empBackPath_3, empBackPath_4, empBackPath_5, empBackPath_6, empBackPath_7, empBackPath_8, empBackPath_9, empBackPath_10, empBackPath_11, empBackPath_12, empBackPath_13 };
        // gemList holds gem1, gem2, gem3 at indices 0, 1, 2, and gem1ZoomList holds the three gem1
        // zoom areas in the same numeric order.
        gemList = new Element[] { gem1, gem2, gem3 };
        gem1ZoomList = new Element[] { gem1Zoom1, gem1Zoom2, gem1Zoom3 };
        // Single-entry array; faunDoor_1 is its only element, at index 0.
        faunDoor_List = new Element[] { faunDoor_1 };
        // Six static-base elements in numeric order, index i holding helloCage(i+1).
        helloCageList = new Element[] { helloCage1, helloCage2, helloCage3, helloCage4, helloCage5, helloCage6 };
        buttonsHintClick_List = new Element[] { buttonsHintClick_1, buttonsHintClick_2, buttonsHintClick_3 };
        // Single-entry array whose index 0 holds doorItem2, so the index does not match the number
        // in the field name.
        doorItemList = new Element[] { doorItem2 };
        placedItemList = new Element[] { placedItem1, placedItem2 };
        // Single-entry array whose index 0 holds empFire2; like doorItemList, its index and the
        // field's number differ.
        empFireList = new Element[] { empFire2 };
    }
}
