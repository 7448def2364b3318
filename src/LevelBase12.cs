/*
 * Gives the rest of the game named, static handles to this level's scene objects. initLevel passes
 * each object's slash-separated path to LevelBase.registerElement and stores the returned Element
 * in a field with the same short name. Once all single elements are stored, it gathers numbered
 * siblings such as rings, buttons, doors, spheres and gems into arrays, so callers can loop over
 * them or index them. The fields keep their default values until initLevel runs, and each run
 * assigns every field and array again. No puzzle behaviour lives here; the class only names and
 * groups the objects.
 */
using UnityEngine;

/// <summary>
/// Declares no instance members of its own. All of its state is static, so one set of handles is
/// shared by every piece of code that reads LevelBase12, however many instances exist.
/// </summary>
public class LevelBase12 : LevelBase
{

    /// <summary>
    /// The three item fields are the only ones not under rootObject. Their paths start at inventory
    /// slot objects: itemKey under inventorySlot.000, itemRot1 under .001 and itemRot2 under .002.
    /// </summary>
    public static Element itemRot1;
    public static Element itemRot2;
    public static Element itemKey;
    /// <summary>
    /// rootObject is the first segment of every other path in initLevel. Renaming it in the scene
    /// means changing nearly every string there.
    /// </summary>
    public static Element rootObject;
    /// <summary>
    /// CageBaseEmpty is the parent of baseRotation and of CageRotationBase, and through
    /// CageRotationBase of most interactive pieces. CageBaseStatic and cageBlack, further down, sit
    /// beside it under rootObject instead.
    /// </summary>
    public static Element CageBaseEmpty;
    public static Element baseRotation;
    public static Element baseRotationCollider;
    /// <summary>
    /// In initLevel, the fields from here through gem1Zoom3 are all registered at or below
    /// rootObject/CageBaseEmpty/CageRotationBase.
    /// </summary>
    public static Element CageRotationBase;
    public static Element gem1;
    public static Element gem1Zoom1;
    public static Element gem2;
    public static Element gem1Zoom2;
    public static Element hint3Zoom;
    public static Element balls2Zoom;
    public static Element ballsZoom;
    public static Element lockZoom;
    public static Element camHint3;
    public static Element camDoor;
    public static Element camBalls;
    /// <summary>
    /// empPuzzleBoxBig and its child puzzleBoxBig head the large box branch. Every SphereBack,
    /// SpherePuzzle, sphereButton, SPButtonZoom, ring zoom and collectRot2 path passes through
    /// puzzleBoxBig.
    /// </summary>
    public static Element empPuzzleBoxBig;
    public static Element puzzleBoxBig;
    public static Element SphereBackPuzzleDoor3;
    public static Element SphereBackPuzzleDoor2;
    public static Element SphereBackPuzzleDoor4;
    public static Element SphereBackPuzzleDoor5;
    public static Element SphereBackPuzzleDoor6;
    /// <summary>
    /// empHelper is the parent of SpherePuzzleSphere3 only. SpherePuzzleSphere1 and
    /// SpherePuzzleSphere2 hang directly from puzzleBoxBig, so the three front spheres do not share
    /// one parent.
    /// </summary>
    public static Element empHelper;
    public static Element SpherePuzzleSphere3;
    /// <summary>
    /// Each button is a nested chain: the SpherePuzzleButton collider holds sphereButton, and
    /// sphereButton holds both the glow and the SPButtonZoom area. Each of these levels has its own
    /// field and, apart from the outer collider, its own array.
    /// </summary>
    public static Element SpherePuzzleButton2;
    public static Element sphereButton2;
    public static Element sphereButtonGlow2;
    public static Element SPButtonZoom2;
    public static Element SpherePuzzleButton3;
    public static Element sphereButton3;
    public static Element sphereButtonGlow3;
    public static Element SPButtonZoom3;
    public static Element SpherePuzzleButton1;
    public static Element sphereButton1;
    public static Element sphereButtonGlow1;
    public static Element SPButtonZoom1;
    /// <summary>
    /// collectRotHolder2 and collectRot2 belong to the big box, while collectRotHolder and
    /// collectRot1 belong to the small box. Only collectRotHolder2 is put into
    /// collectRotHolderList.
    /// </summary>
    public static Element collectRotHolder2;
    public static Element collectRot2;
    public static Element SphereBackPuzzleRing1;
    public static Element SBPuzzleRingZoom1;
    public static Element SphereBackPuzzleRing3;
    public static Element SBPuzzleRingZoom3;
    public static Element SpherePuzzleRing3;
    public static Element SPRingZoom3;
    public static Element SphereBackPuzzleSphere3;
    public static Element SphereBackPuzzleSphere1;
    public static Element SpherePuzzleSphereMid;
    public static Element SphereBackPuzzleSphere4;
    public static Element SphereBackPuzzleSphere2;
    public static Element SpherePuzzleSphere2;
    public static Element SpherePuzzleSphere1;
    public static Element SpherePuzzleRing1;
    public static Element SPRingZoom1;
    public static Element SphereBackPuzzleRing2;
    public static Element SBPuzzleRingZoom2;
    public static Element SphereBackPuzzleRing4;
    public static Element SBPuzzleRingZoom4;
    public static Element SpherePuzzleRing2;
    public static Element SPRingZoom2;
    public static Element SphereBackPuzzleDoor1;
    /// <summary>
    /// The fields from empPuzzleBoxSmall through smallDoorLeft4 are registered under
    /// empPuzzleBoxSmall/smallBox, apart from empPuzzleBoxSmall and smallBox themselves.
    /// </summary>
    public static Element empPuzzleBoxSmall;
    public static Element smallBox;
    public static Element smallButtonLeft;
    public static Element smallButtonLeftRed;
    public static Element smallButtonRight;
    public static Element smallButtonRightRed;
    public static Element smallPowerRotator2;
    public static Element smallDial;
    public static Element smallDialZoom;
    public static Element SmallDialSphere;
    public static Element collectRotHolder;
    public static Element collectRot1;
    public static Element smallPowerRotator1;
    public static Element Cylinder;
    public static Element smallDoorRight;
    public static Element smallDoorLeft1;
    public static Element smallDoorLeft2;
    public static Element smallDoorLeft3;
    /// <summary>
    /// smallDoorLeft has no number and is left out of smallDoorLeftList, which holds only the four
    /// numbered left doors. smallDoorRight is in no array.
    /// </summary>
    public static Element smallDoorLeft;
    public static Element smallDoorLeft4;
    /// <summary>
    /// keyEmpty through keyPlace all share the intermediate segments Cylinder.037/Cylinder.076,
    /// which have no field of their own. note sits one level higher, directly under Cylinder.037.
    /// keySolved is a child of keyEmpty.
    /// </summary>
    public static Element keyEmpty;
    public static Element keySolved;
    public static Element KeyHingeBot;
    public static Element KeyHingeTop;
    public static Element keyLock;
    public static Element keyPlace;
    public static Element note;
    public static Element doorZoom;
    public static Element topKnob;
    /// <summary>
    /// Through the unregistered node Cube.005, doors is the parent of the key pickup, both rotator
    /// places, the DoorRotator and DoorRotatorPlace fields, and the DoorsCenterSphere fields.
    /// </summary>
    public static Element doors;
    public static Element keyPickup;
    public static Element key;
    public static Element rotatorBottomPlace;
    public static Element rotatorTopPlace;
    public static Element DoorRotator2;
    public static Element DoorRotatorPlace2;
    public static Element DoorRotatorPlace1;
    public static Element DoorRotator4;
    public static Element DoorRotator1;
    public static Element DoorsCenterSphere4;
    public static Element DoorsCenterSphere3;
    public static Element DoorsCenterSphere2;
    public static Element DoorsCenterSphere1;
    public static Element DoorRotator3;
    public static Element camBalls2;
    public static Element camLock;
    public static Element cageInsideCollider;
    public static Element camWholeCage;
    public static Element gem3;
    public static Element gem1Zoom3;
    /// <summary>
    /// CageBaseStatic, hiddenBase, the six helloCage fields and topMask lie outside the
    /// CageBaseEmpty branch. They are registered directly under rootObject/CageBaseStatic.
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
    public static Element cageBlack;

    /// <summary>
    /// The arrays are filled at the end of initLevel from the single fields, so each entry holds
    /// whatever its field held at that moment. In arrays with more than one entry, entry i is the
    /// element numbered i+1; for example, SphereBackPuzzleDoorList[4] is SphereBackPuzzleDoor5.
    /// </summary>
    public static Element[] sphereButtonGlowList;
    public static Element[] SpherePuzzleRingList;
    public static Element[] camBallsList;
    public static Element[] gemList;
    public static Element[] helloCageList;
    public static Element[] SphereBackPuzzleSphereList;
    public static Element[] SpherePuzzleButtonList;
    public static Element[] collectRotHolderList;
    public static Element[] smallPowerRotatorList;
    public static Element[] camHintList;
    public static Element[] gem1ZoomList;
    public static Element[] DoorRotatorList;
    public static Element[] DoorsCenterSphereList;
    public static Element[] SPRingZoomList;
    public static Element[] collectRotList;
    public static Element[] DoorRotatorPlaceList;
    public static Element[] SphereBackPuzzleDoorList;
    public static Element[] SpherePuzzleSphereList;
    public static Element[] SBPuzzleRingZoomList;
    public static Element[] sphereButtonList;
    public static Element[] SphereBackPuzzleRingList;
    public static Element[] smallDoorLeftList;
    public static Element[] SPButtonZoomList;
    public static Element[] itemRotList;

    /// <summary>
    /// Must run before any code reads the fields or arrays, because until then they hold default
    /// values. Every element is registered first and the arrays are built last, since an array
    /// initializer copies the field values current at that point; moving an array above the
    /// assignments it uses would fill it with stale or default entries. A second call runs
    /// registerElement on every path again and replaces all fields and arrays.
    /// </summary>
    public static void initLevel()
    {
        // A segment may carry a suffix after #, such as #area, #collisionBox or #collisionSphere.
        // A child's path repeats its parent's segment with that suffix, for example sphereButton2
        // below SpherePuzzleButton2#collisionConvex. A suffix changed on a parent must therefore
        // be changed in every descendant path as well.
        itemRot1 = LevelBase.registerElement("inventorySlot.001/itemRot1");
        itemRot2 = LevelBase.registerElement("inventorySlot.002/itemRot2");
        itemKey = LevelBase.registerElement("inventorySlot.000/itemKey");
        rootObject = LevelBase.registerElement("rootObject");
        CageBaseEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty");
        baseRotation = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation");
        baseRotationCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
        CageRotationBase = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase");
        // gem1, gem2 and gem3 are registered apart from the three areas named gem1Zoom1, gem1Zoom2
        // and gem1Zoom3. gemList and gem1ZoomList each keep their members in numeric order.
        gem1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1#collisionConvex");
        gem1Zoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom1#area");
        gem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem2#collisionConvex");
        gem1Zoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom2#area");
        hint3Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/hint3Zoom#area");
        balls2Zoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/balls2Zoom#area");
        ballsZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/ballsZoom#area");
        lockZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/lockZoom#area");
        // The camera objects camHint3, camDoor, camBalls and, further down, camBalls2, camLock and
        // camWholeCage carry no # suffix, unlike the areas registered around them.
        camHint3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camHint3");
        camDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camDoor");
        camBalls = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camBalls");
        empPuzzleBoxBig = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig");
        puzzleBoxBig = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig");
        // The back doors are registered in the order 3, 2, 4, 5, 6, with SphereBackPuzzleDoor1
        // registered much later. SphereBackPuzzleDoorList restores the order 1 to 6, so code
        // should index the array rather than depend on the order of these calls.
        SphereBackPuzzleDoor3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleDoor3");
        SphereBackPuzzleDoor2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleDoor2");
        SphereBackPuzzleDoor4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleDoor4");
        SphereBackPuzzleDoor5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleDoor5");
        SphereBackPuzzleDoor6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleDoor6");
        empHelper = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/empHelper");
        // This path runs through empHelper, unlike SpherePuzzleSphere1 and SpherePuzzleSphere2,
        // which are registered further down without it.
        SpherePuzzleSphere3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/empHelper/SpherePuzzleSphere3#collisionSphere");
        SpherePuzzleButton2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleButton2#collisionConvex");
        sphereButton2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleButton2#collisionConvex/sphereButton2");
        sphereButtonGlow2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleButton2#collisionConvex/sphereButton2/sphereButtonGlow2");
        SPButtonZoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleButton2#collisionConvex/sphereButton2/SPButtonZoom2#area");
        SpherePuzzleButton3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleButton3#collisionConvex");
        sphereButton3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleButton3#collisionConvex/sphereButton3");
        sphereButtonGlow3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleButton3#collisionConvex/sphereButton3/sphereButtonGlow3");
        SPButtonZoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleButton3#collisionConvex/sphereButton3/SPButtonZoom3#area");
        SpherePuzzleButton1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleButton1#collisionConvex");
        sphereButton1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleButton1#collisionConvex/sphereButton1");
        sphereButtonGlow1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleButton1#collisionConvex/sphereButton1/sphereButtonGlow1");
        SPButtonZoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleButton1#collisionConvex/sphereButton1/SPButtonZoom1#area");
        collectRotHolder2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/collectRotHolder2");
        collectRot2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/collectRotHolder2/collectRot2#collisionConvex");
        // Each ring's zoom area is registered as a child of that ring's #collisionBox segment. A
        // ring path and its zoom path must therefore be changed together.
        SphereBackPuzzleRing1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleRing1#collisionBox");
        SBPuzzleRingZoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleRing1#collisionBox/SBPuzzleRingZoom1#area");
        SphereBackPuzzleRing3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleRing3#collisionBox");
        SBPuzzleRingZoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleRing3#collisionBox/SBPuzzleRingZoom3#area");
        SpherePuzzleRing3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleRing3#collisionBox");
        SPRingZoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleRing3#collisionBox/SPRingZoom3#area");
        SphereBackPuzzleSphere3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleSphere3#collisionSphere");
        SphereBackPuzzleSphere1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleSphere1#collisionSphere");
        // SpherePuzzleSphereMid has no suffix and is not in SpherePuzzleSphereList, which holds
        // only the three numbered front spheres.
        SpherePuzzleSphereMid = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleSphereMid");
        SphereBackPuzzleSphere4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleSphere4#collisionSphere");
        SphereBackPuzzleSphere2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleSphere2#collisionSphere");
        SpherePuzzleSphere2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleSphere2#collisionSphere");
        SpherePuzzleSphere1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleSphere1#collisionSphere");
        SpherePuzzleRing1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleRing1#collisionBox");
        SPRingZoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleRing1#collisionBox/SPRingZoom1#area");
        SphereBackPuzzleRing2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleRing2#collisionBox");
        SBPuzzleRingZoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleRing2#collisionBox/SBPuzzleRingZoom2#area");
        SphereBackPuzzleRing4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleRing4#collisionBox");
        SBPuzzleRingZoom4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleRing4#collisionBox/SBPuzzleRingZoom4#area");
        SpherePuzzleRing2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleRing2#collisionBox");
        SPRingZoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SpherePuzzleRing2#collisionBox/SPRingZoom2#area");
        SphereBackPuzzleDoor1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxBig/puzzleBoxBig/SphereBackPuzzleDoor1");
        empPuzzleBoxSmall = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall");
        smallBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox");
        // Each red part is registered as a child of its button's #collisionSphere segment, and the
        // two buttons belong to no array.
        smallButtonLeft = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/smallButtonLeft#collisionSphere");
        smallButtonLeftRed = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/smallButtonLeft#collisionSphere/smallButtonLeftRed");
        smallButtonRight = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/smallButtonRight#collisionSphere");
        smallButtonRightRed = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/smallButtonRight#collisionSphere/smallButtonRightRed");
        smallPowerRotator2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/smallPowerRotator2#collisionConvex");
        smallDial = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/smallDial#collisionBox");
        smallDialZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/smallDial#collisionBox/smallDialZoom#area");
        SmallDialSphere = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/SmallDialSphere#collisionSphere");
        // collectRotHolder sits in the small box, and collectRot1 below it is the first entry of
        // collectRotList.
        collectRotHolder = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/collectRotHolder");
        collectRot1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/collectRotHolder/collectRot1#collisionConvex");
        smallPowerRotator1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/smallPowerRotator1#collisionConvex");
        // This Cylinder field is a direct child of smallBox. It is a different object from the
        // Cylinder.037 and Cylinder.076 segments in the key-lock paths below.
        Cylinder = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/Cylinder");
        smallDoorRight = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/smallDoorRight");
        smallDoorLeft1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/smallDoorLeft1");
        smallDoorLeft2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/smallDoorLeft2");
        smallDoorLeft3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/smallDoorLeft3");
        smallDoorLeft = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/smallDoorLeft");
        smallDoorLeft4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empPuzzleBoxSmall/smallBox/smallDoorLeft4");
        // Both intermediate segments here, Cylinder.037 and Cylinder.076, must exist in the scene
        // for these six key-lock paths to be registered as written.
        keyEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.037/Cylinder.076/keyEmpty");
        keySolved = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.037/Cylinder.076/keyEmpty/keySolved#collisionMesh");
        KeyHingeBot = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.037/Cylinder.076/KeyHingeBot");
        KeyHingeTop = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.037/Cylinder.076/KeyHingeTop");
        keyLock = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.037/Cylinder.076/keyLock");
        keyPlace = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.037/Cylinder.076/keyPlace#area");
        note = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.037/note#collisionBox");
        doorZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doorZoom#area");
        topKnob = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/topKnob#collisionSphere");
        doors = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doors#collisionConvex");
        // key is nested inside keyPickup#area, which lies inside doors#collisionConvex. Its path
        // therefore carries two suffixed ancestor segments, and both must match the scene.
        keyPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doors#collisionConvex/Cube.005/keyPickup#area");
        key = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doors#collisionConvex/Cube.005/keyPickup#area/key#collisionMesh");
        rotatorBottomPlace = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doors#collisionConvex/Cube.005/rotatorBottomPlace#area");
        rotatorTopPlace = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doors#collisionConvex/Cube.005/rotatorTopPlace#area");
        // DoorRotator fields are registered in the order 2, 4, 1, 3, and DoorsCenterSphere fields
        // in the order 4, 3, 2, 1. Their arrays put both groups back into ascending order.
        DoorRotator2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doors#collisionConvex/Cube.005/DoorRotator2#collisionConvex");
        DoorRotatorPlace2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doors#collisionConvex/Cube.005/DoorRotatorPlace2#collisionConvex");
        DoorRotatorPlace1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doors#collisionConvex/Cube.005/DoorRotatorPlace1#collisionConvex");
        DoorRotator4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doors#collisionConvex/Cube.005/DoorRotator4#collisionConvex");
        DoorRotator1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doors#collisionConvex/Cube.005/DoorRotator1#collisionConvex");
        DoorsCenterSphere4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doors#collisionConvex/Cube.005/DoorsCenterSphere4");
        DoorsCenterSphere3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doors#collisionConvex/Cube.005/DoorsCenterSphere3");
        DoorsCenterSphere2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doors#collisionConvex/Cube.005/DoorsCenterSphere2");
        DoorsCenterSphere1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doors#collisionConvex/Cube.005/DoorsCenterSphere1");
        DoorRotator3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/doors#collisionConvex/Cube.005/DoorRotator3#collisionConvex");
        camBalls2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camBalls2");
        camLock = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camLock");
        // This path is the only one with a second marker after a vertical bar, following its #area
        // suffix. The whole string, including the bar part, is passed to registerElement as one
        // argument.
        cageInsideCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageInsideCollider#area|insidecollider");
        camWholeCage = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWholeCage");
        gem3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem3#collisionConvex");
        gem1Zoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom3#area");
        // The six helloCage objects are registered under CageBaseStatic, and helloCageList gathers
        // them in order 1 to 6.
        CageBaseStatic = LevelBase.registerElement("rootObject/CageBaseStatic");
        hiddenBase = LevelBase.registerElement("rootObject/CageBaseStatic/hiddenBase");
        helloCage1 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage1");
        helloCage2 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage2");
        helloCage3 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage3");
        helloCage4 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage4");
        helloCage5 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage5");
        helloCage6 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage6");
        topMask = LevelBase.registerElement("rootObject/CageBaseStatic/topMask");
        // cageBlack is registered directly under rootObject, outside both the CageBaseEmpty and
        // CageBaseStatic branches.
        cageBlack = LevelBase.registerElement("rootObject/cageBlack");

        // From here on only arrays are built, and every element they use has already been assigned
        // above.
        sphereButtonGlowList = new Element[]{sphereButtonGlow1,sphereButtonGlow2,sphereButtonGlow3};
        SpherePuzzleRingList = new Element[]{SpherePuzzleRing1,SpherePuzzleRing2,SpherePuzzleRing3};
        // camBallsList holds camBalls2 alone, so camBallsList[0] is camBalls2, while camBalls
        // itself is in no array.
        camBallsList = new Element[]{camBalls2};
        gemList = new Element[]{gem1,gem2,gem3};
        helloCageList = new Element[]{helloCage1,helloCage2,helloCage3,helloCage4,helloCage5,helloCage6};
        SphereBackPuzzleSphereList = new Element[]{SphereBackPuzzleSphere1,SphereBackPuzzleSphere2,SphereBackPuzzleSphere3,SphereBackPuzzleSphere4};
        SpherePuzzleButtonList = new Element[]{SpherePuzzleButton1,SpherePuzzleButton2,SpherePuzzleButton3};
        // collectRotHolderList has one entry, collectRotHolder2. The small box's collectRotHolder
        // is not part of it.
        collectRotHolderList = new Element[]{collectRotHolder2};
        smallPowerRotatorList = new Element[]{smallPowerRotator1,smallPowerRotator2};
        // camHintList has one entry, camHint3. Index 0 is the only valid index, even though the
        // element's number is 3.
        camHintList = new Element[]{camHint3};
        gem1ZoomList = new Element[]{gem1Zoom1,gem1Zoom2,gem1Zoom3};
        // DoorRotatorList and DoorsCenterSphereList both have four entries in numeric order; for
        // example, DoorRotatorList[2] is DoorRotator3 and DoorsCenterSphereList[2] is
        // DoorsCenterSphere3.
        DoorRotatorList = new Element[]{DoorRotator1,DoorRotator2,DoorRotator3,DoorRotator4};
        DoorsCenterSphereList = new Element[]{DoorsCenterSphere1,DoorsCenterSphere2,DoorsCenterSphere3,DoorsCenterSphere4};
        SPRingZoomList = new Element[]{SPRingZoom1,SPRingZoom2,SPRingZoom3};
        collectRotList = new Element[]{collectRot1,collectRot2};
        // DoorRotatorPlaceList has only two entries while DoorRotatorList has four, so an index
        // valid for the rotators, such as 3, is out of range here.
        DoorRotatorPlaceList = new Element[]{DoorRotatorPlace1,DoorRotatorPlace2};
        // All six back doors are gathered here, even though registration filled their fields out
        // of order.
        SphereBackPuzzleDoorList = new Element[]{SphereBackPuzzleDoor1,SphereBackPuzzleDoor2,SphereBackPuzzleDoor3,SphereBackPuzzleDoor4,SphereBackPuzzleDoor5,SphereBackPuzzleDoor6};
        // SpherePuzzleSphereList has three front spheres and excludes SpherePuzzleSphereMid.
        // SphereBackPuzzleSphereList, built earlier, has four back spheres, so the two sphere
        // arrays differ in length.
        SpherePuzzleSphereList = new Element[]{SpherePuzzleSphere1,SpherePuzzleSphere2,SpherePuzzleSphere3};
        SBPuzzleRingZoomList = new Element[]{SBPuzzleRingZoom1,SBPuzzleRingZoom2,SBPuzzleRingZoom3,SBPuzzleRingZoom4};
        sphereButtonList = new Element[]{sphereButton1,sphereButton2,sphereButton3};
        SphereBackPuzzleRingList = new Element[]{SphereBackPuzzleRing1,SphereBackPuzzleRing2,SphereBackPuzzleRing3,SphereBackPuzzleRing4};
        // Only the four numbered left doors are included; smallDoorLeft without a number stays
        // outside the array.
        smallDoorLeftList = new Element[]{smallDoorLeft1,smallDoorLeft2,smallDoorLeft3,smallDoorLeft4};
        SPButtonZoomList = new Element[]{SPButtonZoom1,SPButtonZoom2,SPButtonZoom3};
        // itemRotList, collectRotList, smallPowerRotatorList and DoorRotatorPlaceList each hold
        // two entries, so indices 0 and 1 are the only valid ones in any of them.
        itemRotList = new Element[]{itemRot1,itemRot2};

    }

}
