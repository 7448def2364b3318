/*
 * Registers the elements of one level through the inherited registerElement and keeps each result
 * in a public static field, then groups related fields into fixed-size arrays for code that loops
 * over gems, zoom areas, slots, hello-cage pieces and combination locks. Every registration passes
 * a slash-separated path that repeats its parent's full path, including any '#' suffix on the
 * parent segment, so most entries descend from rootObject and three sit under inventory slots.
 * initLevel must run before any field or array is read, because all of them start null and are
 * only assigned there.
 */
using UnityEngine;

public class LevelBase1 : LevelBase{

    /// <summary>
    /// Each field is static, so one set of element handles is shared by all code and is overwritten
    /// wholesale if initLevel runs again.
    /// </summary>
    public static Element rootObject;
    public static Element CageBaseEmpty;
    public static Element baseRotation;
    public static Element baseRotationCollider;
    public static Element CageRotationBase;
    public static Element gem3;
    public static Element gem1Zoom3;
    public static Element gem2;
    public static Element gem1Zoom2;
    public static Element BallKeySolved;
    public static Element topSlot;
    public static Element locker;
    public static Element rightLock;
    public static Element slot2;
    public static Element leftLock;
    public static Element slot1;
    public static Element keyEmpty;
    public static Element keySolved;
    public static Element topZoom;
    public static Element keyZoom;
    public static Element keyTopUnlock;
    public static Element keyBottomUnlock;
    public static Element triangleKey;
    public static Element cageFloor;
    public static Element camHint;
    public static Element camLocker;
    public static Element camTriangle;
    public static Element camKey;
    public static Element camTop;
    public static Element camWholeCage;
    public static Element TopDrawer;
    public static Element keyPickup;
    public static Element Key;
    public static Element Doors;
    public static Element ordeZoom;
    public static Element KeyHole;
    public static Element namePlate;
    public static Element note;
    public static Element CombinationBox;
    public static Element BallKey;
    public static Element triangleKeySlot;
    public static Element triangleKeySolved;
    public static Element CombinationLock_3;
    public static Element CombinationLock_2;
    public static Element CombinationLock_1;
    public static Element CombinationLock_4;
    public static Element cageMiniDoorsEmpty;
    public static Element cageMiniDoors;
    public static Element lockerZoom;
    public static Element triangleZoom;
    public static Element cageInsideCollider;
    public static Element gem1;
    public static Element gem1Zoom1;
    public static Element topMask;
    public static Element cageBlack;
    public static Element CageBaseStatic;
    public static Element helloCage6;
    public static Element helloCage5;
    public static Element helloCage4;
    public static Element helloCage3;
    public static Element helloCage2;
    public static Element helloCage1;
    public static Element hiddenBase;
    public static Element itemTriangleKey;
    public static Element itemBallKey;
    public static Element itemKey;

   
    //Gem collections
    //Should match our gem elements to be more generic
    public static Element[] gemList;
    public static Element[] gem1ZoomList;


    //Put slots here
    public static Element[] slotList;

    //Collections for hello cage
    public static Element[] helloCageList;

    //Collection for combination locks
    public static Element[] CombinationLock_List;


    /// <summary>
    /// Assigns every field from registerElement and only afterwards builds the arrays; the array
    /// initializers read the fields' values at that moment, so moving them above the registrations
    /// would fill them with nulls, and reassigning a field later does not change an array already
    /// built.
    /// </summary>
    public static void initLevel()
    {
        // Registered first; all later paths except the three inventory items start with this name.
        rootObject = registerElement("rootObject");
        CageBaseEmpty = registerElement("rootObject/CageBaseEmpty");
        baseRotation = registerElement("rootObject/CageBaseEmpty/baseRotation");
        // Child paths repeat the parent segment together with its '#' part, as slot2's path does
        // when it passes through rightLock#area.
        baseRotationCollider = registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
        CageRotationBase = registerElement("rootObject/CageBaseEmpty/CageRotationBase");
        gem3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem3#collisionConvex");
        gem1Zoom3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom3#area");
        gem2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem2#collisionConvex");
        gem1Zoom2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom2#area");
        BallKeySolved = registerElement("rootObject/CageBaseEmpty/CageRotationBase/BallKeySolved#collisionSphere");
        topSlot = registerElement("rootObject/CageBaseEmpty/CageRotationBase/topSlot#area");
        locker = registerElement("rootObject/CageBaseEmpty/CageRotationBase/locker");
        rightLock = registerElement("rootObject/CageBaseEmpty/CageRotationBase/locker/rightLock#area");
        slot2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/locker/rightLock#area/slot2");
        leftLock = registerElement("rootObject/CageBaseEmpty/CageRotationBase/locker/leftLock#area");
        slot1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/locker/leftLock#area/slot1");
        keyEmpty = registerElement("rootObject/CageBaseEmpty/CageRotationBase/keyEmpty");
        keySolved = registerElement("rootObject/CageBaseEmpty/CageRotationBase/keyEmpty/keySolved#collisionBox");
        topZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/topZoom#area");
        keyZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/keyZoom#area");
        keyTopUnlock = registerElement("rootObject/CageBaseEmpty/CageRotationBase/keyTopUnlock");
        keyBottomUnlock = registerElement("rootObject/CageBaseEmpty/CageRotationBase/keyBottomUnlock");
        triangleKey = registerElement("rootObject/CageBaseEmpty/CageRotationBase/triangleKey#collisionBox");
        cageFloor = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor");
        // The five cam elements all sit under cageFloor, so they are registered in one run right
        // after it.
        camHint = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/camHint");
        camLocker = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/camLocker");
        camTriangle = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/camTriangle");
        camKey = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/camKey");
        camTop = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/camTop");
        camWholeCage = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWholeCage");
        // Intermediate segments such as Cylinder.030 and Cube.002 appear only inside paths and get
        // no field of their own.
        TopDrawer = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Cube.002/TopDrawer");
        keyPickup = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/keyPickup#area");
        // Key hangs under keyPickup#area, while keyEmpty, keySolved and itemKey are separate
        // registrations with their own fields.
        Key = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/keyPickup#area/Key");
        Doors = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors");
        ordeZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/ordeZoom#area");
        KeyHole = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/KeyHole#area");
        namePlate = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/Cube.015/namePlate");
        note = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/note#collisionBox");
        CombinationBox = registerElement("rootObject/CageBaseEmpty/CageRotationBase/CombinationBox");
        BallKey = registerElement("rootObject/CageBaseEmpty/CageRotationBase/CombinationBox/BallKey#collisionSphere");
        triangleKeySlot = registerElement("rootObject/CageBaseEmpty/CageRotationBase/CombinationBox/triangleKeySlot#collisionConvex");
        // triangleKeySolved is a child of triangleKeySlot, and its path keeps the slot's
        // #collisionConvex segment.
        triangleKeySolved = registerElement("rootObject/CageBaseEmpty/CageRotationBase/CombinationBox/triangleKeySlot#collisionConvex/triangleKeySolved");
        CombinationLock_3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/CombinationBox/CombinationLock_3#collisionConvex");
        CombinationLock_2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/CombinationBox/CombinationLock_2#collisionConvex");
        CombinationLock_1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/CombinationBox/CombinationLock_1#collisionConvex");
        CombinationLock_4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/CombinationBox/CombinationLock_4#collisionConvex");
        cageMiniDoorsEmpty = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageMiniDoorsEmpty");
        cageMiniDoors = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageMiniDoorsEmpty/cageMiniDoors");
        lockerZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/lockerZoom#area");
        triangleZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/triangleZoom#area");
        // The only suffix here with a second part joined by '|'.
        cageInsideCollider = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageInsideCollider#area|insidecollider");
        gem1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1#collisionConvex");
        gem1Zoom1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom1#area");
        topMask = registerElement("rootObject/topMask");
        cageBlack = registerElement("rootObject/cageBlack");
        CageBaseStatic = registerElement("rootObject/CageBaseStatic");
        // The hello-cage pieces live under CageBaseStatic rather than CageRotationBase, unlike the
        // gems and combination locks.
        helloCage6 = registerElement("rootObject/CageBaseStatic/helloCage6");
        helloCage5 = registerElement("rootObject/CageBaseStatic/helloCage5");
        helloCage4 = registerElement("rootObject/CageBaseStatic/helloCage4");
        helloCage3 = registerElement("rootObject/CageBaseStatic/helloCage3");
        helloCage2 = registerElement("rootObject/CageBaseStatic/helloCage2");
        helloCage1 = registerElement("rootObject/CageBaseStatic/helloCage1");
        hiddenBase = registerElement("rootObject/CageBaseStatic/hiddenBase");
        // The three inventory items live outside rootObject, each under its own inventorySlot
        // object; slot numbers do not follow registration order, since the triangle key uses .001,
        // the ball key .000 and the key .002.
        itemTriangleKey = registerElement("inventorySlot.001/itemTriangleKey");
        itemBallKey = registerElement("inventorySlot.000/itemBallKey");
        itemKey = registerElement("inventorySlot.002/itemKey");

        //Gem collections
        //Should match our gem elements to be more generic
        gemList = new Element[3] { LevelBase1.gem1, LevelBase1.gem2, LevelBase1.gem3 };
        gem1ZoomList = new Element[3] { LevelBase1.gem1Zoom1, LevelBase1.gem1Zoom2, LevelBase1.gem1Zoom3 };

        //Put slots here as well
        slotList = new Element[2] { LevelBase1.slot1, LevelBase1.slot2 };
       
        //Collections for hello cage
        helloCageList = new Element[6] {LevelBase1.helloCage1, LevelBase1.helloCage2 , LevelBase1.helloCage3,
             LevelBase1.helloCage4, LevelBase1.helloCage5, LevelBase1.helloCage6};

        //Collection for combination locks
        CombinationLock_List = new Element[4] { LevelBase1.CombinationLock_1, LevelBase1.CombinationLock_2, 
                                    LevelBase1.CombinationLock_3, LevelBase1.CombinationLock_4 };
    }
}
