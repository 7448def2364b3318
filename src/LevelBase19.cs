/*
 * Binds the scene objects of one level to static Element fields by path, then gathers related
 * fields into arrays. initLevel assigns every single Element field from a registerElement call
 * that takes a slash-separated path starting at rootObject or at an inventory slot. Once all those
 * fields are set, it builds the arrays from them. All state is static and shared by every user of
 * the class, so initLevel must run before anything reads a field or array; until then each one is
 * null. The paths describe a tree: most objects sit under rootObject/CageBaseEmpty/baseRotation,
 * and a few sit under CageBaseStatic, cageBlack or the inventory slots.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every member is static and there is no instance state, so the Element references live once per
/// process rather than once per object. registerElement is called without a qualifier, so it is
/// reached through LevelBase.
/// </summary>
public class LevelBase19 : LevelBase
{
    /// <summary>
    /// The four ring items and the key below are looked up under inventorySlot paths rather than
    /// under rootObject. Their slot numbers do not follow the ring numbers: itemRingP2 sits in slot
    /// .001, itemKey in .002 and itemRingP1 in .000.
    /// </summary>
    public static Element itemRingP4;
    public static Element itemRingP3;
    public static Element itemRingP2;
    public static Element itemRingP1;
    public static Element itemKey;
    /// <summary>
    /// rootObject is the first segment of every path except the inventory ones. CageBaseEmpty and
    /// CageBaseStatic are its two main branches, and cageBlack hangs directly off it.
    /// </summary>
    public static Element rootObject;
    public static Element CageBaseEmpty;
    public static Element camWholeCage;
    /// <summary>
    /// Nearly every path in initLevel passes through baseRotation. Moving or renaming that object
    /// in the scene would mean editing almost every string below.
    /// </summary>
    public static Element baseRotation;
    public static Element p4Holders;
    public static Element gem1Zoom3;
    public static Element gem3;
    public static Element puzzle1Zoom;
    public static Element camLaserPuzzle;
    public static Element CageRotationBase;
    public static Element camPuzzle1;
    public static Element lockerTop;
    public static Element lockerBottom;
    /// <summary>
    /// Cube is looked up under the cageFloor.008 segment. It is a different object from the
    /// Cube.004 segment that holds the P1 fields further down; no field points at Cube.004 itself.
    /// </summary>
    public static Element Cube;
    /// <summary>
    /// The three key box doors are declared outer to inner. Their paths nest door1 inside door2
    /// inside door3, and keyBoxPull sits inside door1.
    /// </summary>
    public static Element keyBoxDoor3;
    public static Element keyBoxDoor2;
    public static Element keyBoxDoor1;
    public static Element keyBoxPull;
    public static Element keyPickup;
    /// <summary>
    /// The P4 group is split between a holder and a board. The tokens, ring spot, laser chain and
    /// sixteen empP4S markers all hang under p4Board.
    /// </summary>
    public static Element empP4;
    public static Element p4BoardHolders;
    public static Element p4Board;
    public static Element p4Token2;
    public static Element p4TokenGrab2;
    public static Element ringP4Place;
    public static Element empLaserP4;
    public static Element laserBarP4;
    public static Element laserSphereSmallP4;
    public static Element laserSphereP4;
    public static Element laserP4;
    public static Element ringPlacedP4;
    public static Element p4Token1;
    public static Element p4TokenGrab1;
    /// <summary>
    /// These sixteen markers are collected in order into empP4SList, so index k holds empP4S(k+1).
    /// For example, empP4SList[15] is empP4S16.
    /// </summary>
    public static Element empP4S1;
    public static Element empP4S2;
    public static Element empP4S3;
    public static Element empP4S4;
    public static Element empP4S5;
    public static Element empP4S6;
    public static Element empP4S7;
    public static Element empP4S8;
    public static Element empP4S9;
    public static Element empP4S10;
    public static Element empP4S11;
    public static Element empP4S12;
    public static Element empP4S13;
    public static Element empP4S14;
    public static Element empP4S15;
    public static Element empP4S16;
    /// <summary>
    /// The P3 group repeats the P4 layout: an empP3 wrapper, a p3Board with sixteen markers, two
    /// tokens with grab areas, a ring spot and a laser chain. It also has separate p3BoardHolders
    /// and p3Holders.
    /// </summary>
    public static Element empP3;
    public static Element p3Board;
    /// <summary>
    /// The fields are declared from 16 down to 1, but empP3SList lists them from 1 up, so
    /// declaration order tells you nothing about array index.
    /// </summary>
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
    public static Element empP3S6;
    public static Element empP3S5;
    public static Element empP3S4;
    public static Element empP3S3;
    public static Element empP3S2;
    public static Element empP3S1;
    /// <summary>
    /// p3Token1 and p3Token2 are paired with p3TokenGrab1 and p3TokenGrab2 in two arrays of the
    /// same order. Index 0 of each refers to the first token.
    /// </summary>
    public static Element p3Token1;
    public static Element p3TokenGrab1;
    public static Element ringPlacedP3;
    public static Element empLaserP3;
    public static Element laserBarP3;
    public static Element laserSphereSmallP3;
    public static Element laserSphereP3;
    public static Element laserP3;
    public static Element ringP3Place;
    public static Element p3Token2;
    public static Element p3TokenGrab2;
    public static Element p3BoardHolders;
    public static Element p3Holders;
    /// <summary>
    /// The P2 objects have no wrapper of their own. p2Holders, p2BoardHolders and p2Board sit
    /// directly under cageFloor.008, which is why empPList holds only empP3 and empP4.
    /// </summary>
    public static Element p2Holders;
    public static Element p2BoardHolders;
    public static Element p2Board;
    /// <summary>
    /// Like the P3 markers, these are declared from 16 down to 1 and reordered to 1 up in
    /// empP2SList.
    /// </summary>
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
    /// P2 has a single token and grab area, so unlike P3 and P4 it has no token arrays.
    /// </summary>
    public static Element p2Token;
    public static Element p2TokenGrab;
    public static Element ringPlacedP2;
    public static Element empLaserP2;
    public static Element laserBarP2;
    public static Element laserSphereSmallP2;
    public static Element laserSphereP2;
    public static Element laserP2;
    public static Element ringP2Place;
    /// <summary>
    /// boxHolder is the parent segment for the six empLaser markers, the four rings, the tube
    /// chain, the draw buttons, the big doors, the laser doors and both side laser chains.
    /// </summary>
    public static Element boxHolder;
    /// <summary>
    /// The empLaser fields are declared in the order 3, 5, 6, 2, 4, 1; empLaserList puts them back
    /// in numeric order 1 to 6.
    /// </summary>
    public static Element empLaser3;
    public static Element empLaser5;
    public static Element empLaser6;
    public static Element empLaser2;
    public static Element empLaser4;
    public static Element empLaser1;
    public static Element ring4;
    public static Element ring3;
    public static Element ring2;
    public static Element ring1;
    /// <summary>
    /// tubeInBase, tube1Mover, tube1Extender and masterRing form one nested path chain, each looked
    /// up under the one before it.
    /// </summary>
    public static Element tubeInBase;
    public static Element tube1Mover;
    public static Element tube1Extender;
    public static Element masterRing;
    /// <summary>
    /// Only suffixes 1, 5 and 6 exist for ring1small1_. ring1small1_List holds them as 1, 5, 6, so
    /// index 1 is ring1small1_5, not ring1small1_2.
    /// </summary>
    public static Element ring1small1_5;
    public static Element ring1small1_6;
    public static Element ring1small1_1;
    /// <summary>
    /// These four direction-named parts sit under masterRing beside the ring1small1_ parts. None of
    /// the arrays include them.
    /// </summary>
    public static Element ringRight;
    public static Element ringBottom;
    public static Element ringTop;
    public static Element ringLeft;
    /// <summary>
    /// Five help areas plus a reset area. The five numbered ones are gathered in buttonDrawHelpList
    /// in order 1 to 5, but buttonResetHelp stays a lone field.
    /// </summary>
    public static Element buttonDrawHelp5;
    public static Element buttonDrawHelp4;
    public static Element buttonDrawHelp3;
    public static Element buttonDrawHelp2;
    public static Element buttonDrawHelp1;
    public static Element buttonResetHelp;
    /// <summary>
    /// The right-side chain nests bar, small sphere, sphere, laser and laser2 under the Empty.001
    /// and Cylinder.003 segments. Neither segment has a field of its own.
    /// </summary>
    public static Element laserBarRight;
    public static Element laserSphereSmallRight;
    public static Element sphereRight;
    public static Element laserRight;
    public static Element laserRight2;
    /// <summary>
    /// Empty is the registered parent of the left-side chain only. The right-side chain lives under
    /// the differently named Empty.001, so the two sides do not share a parent field.
    /// </summary>
    public static Element Empty;
    /// <summary>
    /// The left chain matches the right one step for step. Only its last link, laserLeft2, goes
    /// into laserLeftList, which is a one-element array; laserLeft is reachable only through its
    /// own field.
    /// </summary>
    public static Element laserBarLeft;
    public static Element laserSphereSmallLeft;
    public static Element sphereLeft;
    public static Element laserLeft;
    public static Element laserLeft2;
    /// <summary>
    /// The six big doors are declared 3, 4, 5, 6, 1, 2 and listed 1 to 6 in bigdoorList.
    /// </summary>
    public static Element bigdoor3;
    public static Element bigdoor4;
    public static Element bigdoor5;
    public static Element bigdoor6;
    public static Element bigdoor1;
    public static Element bigdoor2;
    /// <summary>
    /// Left and right laser doors each number 1 to 6 and are declared out of order.
    /// leftLaserDoorList and rightLaserDoorList both run 1 to 6, so the same index means the same
    /// door number on either side.
    /// </summary>
    public static Element leftLaserDoor1;
    public static Element leftLaserDoor6;
    public static Element leftLaserDoor5;
    public static Element leftLaserDoor4;
    public static Element leftLaserDoor3;
    public static Element leftLaserDoor2;
    public static Element rightLaserDoor2;
    public static Element rightLaserDoor3;
    public static Element rightLaserDoor4;
    public static Element rightLaserDoor5;
    public static Element rightLaserDoor6;
    public static Element rightLaserDoor1;
    /// <summary>
    /// buttonPull has no array and no numeric suffix. The five numbered draw buttons that follow go
    /// into buttonDrawList in order 1 to 5.
    /// </summary>
    public static Element buttonPull;
    public static Element buttonDraw5;
    public static Element buttonDraw4;
    public static Element buttonDraw3;
    public static Element buttonDraw2;
    public static Element buttonDraw1;
    /// <summary>
    /// The P1 objects hang under the Cube.004 segment rather than under a board field. Apart from
    /// the blades, they mirror the P2 to P4 set: a ring spot, a laser chain, a placed ring and one
    /// token.
    /// </summary>
    public static Element ringP1Place;
    public static Element empLaserP1;
    public static Element laserBarP1;
    public static Element laserSphereSmallP1;
    public static Element laserSphereP1;
    public static Element laserP1;
    public static Element ringPlacedP1;
    public static Element p1Token;
    public static Element p1TokenGrab;
    /// <summary>
    /// empP1Blades is the parent of the six d1_ parts. Those are declared 5, 6, 1, 2, 3, 4 and
    /// listed 1 to 6 in d1_List.
    /// </summary>
    public static Element empP1Blades;
    public static Element d1_5;
    public static Element d1_6;
    public static Element d1_1;
    public static Element d1_2;
    public static Element d1_3;
    public static Element d1_4;
    /// <summary>
    /// The gems and their zoom areas sit directly under baseRotation, outside cageFloor.008.
    /// gemList and gem1ZoomList each hold three entries in numeric order.
    /// </summary>
    public static Element gem1;
    public static Element gem1Zoom1;
    public static Element keyPlace;
    /// <summary>
    /// The zoom areas and cameras from here down are separate fields. Only camPuzzle1 to camPuzzle4
    /// are collected, in camPuzzleList, where index k holds camPuzzle(k+1).
    /// </summary>
    public static Element gateZoom;
    public static Element laserPuzzle;
    public static Element puzzle2Zoom;
    public static Element camPuzzle2;
    public static Element keyBoxZoom;
    public static Element puzzle4Zoom;
    public static Element camKeyBox;
    public static Element camPuzzle4;
    public static Element cageInsideCollider;
    /// <summary>
    /// cageFloor resolves baseRotation/cageFloor, which is a different path from the cageFloor.008
    /// segment that nearly all floor objects above are found under.
    /// </summary>
    public static Element cageFloor;
    public static Element cageBody;
    /// <summary>
    /// gate holds both door halves and keySolved. note is a sibling of gate under cageBody.
    /// </summary>
    public static Element gate;
    public static Element gateDoorRight;
    public static Element gateDoorLeft;
    public static Element keySolved;
    public static Element note;
    public static Element camPuzzle3;
    public static Element puzzle3Zoom;
    public static Element camGate;
    public static Element baseRotationCollider;
    public static Element gem1Zoom2;
    public static Element gem2;
    /// <summary>
    /// CageBaseStatic is a sibling of CageBaseEmpty under rootObject, so nothing below it is on a
    /// path through baseRotation.
    /// </summary>
    public static Element CageBaseStatic;
    public static Element hiddenBase;
    /// <summary>
    /// The six helloCage fields go into helloCageList in order 1 to 6.
    /// </summary>
    public static Element helloCage1;
    public static Element helloCage2;
    public static Element helloCage3;
    public static Element helloCage4;
    public static Element helloCage5;
    public static Element helloCage6;
    public static Element topMask;
    public static Element cageBlack;
    /// <summary>
    /// Each array is null until initLevel builds it, and then holds the Element references the
    /// single fields had at that moment. Reassigning a single field afterwards does not change the
    /// array.
    /// </summary>
    public static Element[] keyBoxDoorList;
    /// <summary>
    /// ringPlacedPList, laserBarPList, laserSphereSmallPList, laserSpherePList, laserPList,
    /// empLaserPList and itemRingPList are parallel: index i in each refers to puzzle number i+1.
    /// For example, index 2 gives the P3 version in every one of them.
    /// </summary>
    public static Element[] ringPlacedPList;
    public static Element[] d1_List;
    public static Element[] laserBarPList;
    public static Element[] helloCageList;
    /// <summary>
    /// This array and laserRightList each hold exactly one element, the last link of their side
    /// chain.
    /// </summary>
    public static Element[] laserLeftList;
    public static Element[] buttonDrawList;
    public static Element[] camPuzzleList;
    public static Element[] ring1small1_List;
    public static Element[] leftLaserDoorList;
    public static Element[] gem1ZoomList;
    public static Element[] empP2SList;
    public static Element[] itemRingPList;
    public static Element[] empP3SList;
    public static Element[] laserSpherePList;
    public static Element[] empLaserPList;
    public static Element[] p4TokenList;
    public static Element[] buttonDrawHelpList;
    public static Element[] p4TokenGrabList;
    public static Element[] bigdoorList;
    public static Element[] rightLaserDoorList;
    public static Element[] laserSphereSmallPList;
    public static Element[] gemList;
    public static Element[] p3TokenGrabList;
    public static Element[] p3TokenList;
    public static Element[] ringList;
    public static Element[] laserRightList;
    public static Element[] empP4SList;
    public static Element[] laserPList;
    public static Element[] empLaserList;
    /// <summary>
    /// empPList has two entries: index 0 is empP3 and index 1 is empP4. It is not indexed by puzzle
    /// number the way the P lists are.
    /// </summary>
    public static Element[] empPList;

    /// <summary>
    /// Assigns every single field first and builds every array last. Each array initializer copies
    /// the field values current at that point, so building an array before its fields were assigned
    /// would fill it with nulls. Calling initLevel again reassigns all fields and replaces every
    /// array with a new one; arrays saved elsewhere from an earlier call keep the old references.
    /// </summary>
    public static void initLevel()
    {
        // The inventory items are looked up first, outside the rootObject tree. Their slot numbers
        // run .004, .003, .001, .000, .002 in this order of calls.
        itemRingP4 = registerElement("inventorySlot.004/itemRingP4");
        itemRingP3 = registerElement("inventorySlot.003/itemRingP3");
        itemRingP2 = registerElement("inventorySlot.001/itemRingP2");
        itemRingP1 = registerElement("inventorySlot.000/itemRingP1");
        itemKey = registerElement("inventorySlot.002/itemKey");
        // The calls mostly go from parent to child down each branch: rootObject, then
        // CageBaseEmpty, then baseRotation, then their descendants.
        rootObject = registerElement("rootObject");
        CageBaseEmpty = registerElement("rootObject/CageBaseEmpty");
        camWholeCage = registerElement("rootObject/CageBaseEmpty/camWholeCage");
        baseRotation = registerElement("rootObject/CageBaseEmpty/baseRotation");
        p4Holders = registerElement("rootObject/CageBaseEmpty/baseRotation/p4Holders");
        // Some paths end in a # suffix such as #area or #collisionConvex. That text is part of the
        // string handed to registerElement, so it must match what the lookup expects exactly.
        gem1Zoom3 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom3#area");
        gem3 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem3#collisionConvex");
        puzzle1Zoom = registerElement("rootObject/CageBaseEmpty/baseRotation/puzzle1Zoom#area");
        camLaserPuzzle = registerElement("rootObject/CageBaseEmpty/baseRotation/camLaserPuzzle");
        CageRotationBase = registerElement("rootObject/CageBaseEmpty/baseRotation/CageRotationBase");
        camPuzzle1 = registerElement("rootObject/CageBaseEmpty/baseRotation/camPuzzle1");
        lockerTop = registerElement("rootObject/CageBaseEmpty/baseRotation/lockerTop");
        lockerBottom = registerElement("rootObject/CageBaseEmpty/baseRotation/lockerBottom");
        // From here the key box chain is looked up door by door. Each door's path is its parent's
        // path with one more segment, so renaming an outer door means editing every string after
        // it in the chain.
        Cube = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube");
        keyBoxDoor3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube/keyBoxDoor3");
        keyBoxDoor2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube/keyBoxDoor3/keyBoxDoor2");
        keyBoxDoor1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube/keyBoxDoor3/keyBoxDoor2/keyBoxDoor1");
        // keyBoxPull's path passes through all three doors, outermost first.
        keyBoxPull = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube/keyBoxDoor3/keyBoxDoor2/keyBoxDoor1/keyBoxPull#area");
        keyPickup = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube/keyPickup#collisionBox");
        empP4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4");
        p4BoardHolders = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4BoardHolders");
        p4Board = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board");
        p4Token2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/p4Token2");
        // The grab area of the second token is looked up before the first token, so the order of
        // calls does not follow token numbers. p4TokenGrabList still puts grab 1 at index 0.
        p4TokenGrab2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/p4Token2/p4TokenGrab2#area");
        ringP4Place = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/ringP4Place#area");
        empLaserP4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empLaserP4");
        // Cylinder.004 appears only as a path segment. The laser chain below it nests four levels
        // deep, ending at laserP4.
        laserBarP4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empLaserP4/Cylinder.004/laserBarP4");
        laserSphereSmallP4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empLaserP4/Cylinder.004/laserBarP4/laserSphereSmallP4");
        laserSphereP4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empLaserP4/Cylinder.004/laserBarP4/laserSphereSmallP4/laserSphereP4");
        laserP4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empLaserP4/Cylinder.004/laserBarP4/laserSphereSmallP4/laserSphereP4/laserP4");
        ringPlacedP4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/ringPlacedP4");
        p4Token1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/p4Token1");
        p4TokenGrab1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/p4Token1/p4TokenGrab1#area");
        // P4 markers are registered 1 to 16, the opposite direction from the P2 and P3 markers.
        // The arrays come out in 1-to-16 order for all three.
        empP4S1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S1");
        empP4S2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S2");
        empP4S3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S3");
        empP4S4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S4");
        empP4S5 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S5");
        empP4S6 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S6");
        empP4S7 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S7");
        empP4S8 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S8");
        empP4S9 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S9");
        empP4S10 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S10");
        empP4S11 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S11");
        empP4S12 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S12");
        empP4S13 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S13");
        empP4S14 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S14");
        empP4S15 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S15");
        empP4S16 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP4/p4Board/empP4S16");
        empP3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3");
        p3Board = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board");
        // P3 markers are registered from 16 down to 1.
        empP3S16 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S16");
        empP3S15 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S15");
        empP3S14 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S14");
        empP3S13 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S13");
        empP3S12 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S12");
        empP3S11 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S11");
        empP3S10 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S10");
        empP3S9 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S9");
        empP3S8 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S8");
        empP3S7 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S7");
        empP3S6 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S6");
        empP3S5 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S5");
        empP3S4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S4");
        empP3S3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S3");
        empP3S2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S2");
        empP3S1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empP3S1");
        // In each p3Token path, the grab area is one level deeper than its token.
        p3Token1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/p3Token1");
        p3TokenGrab1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/p3Token1/p3TokenGrab1#area");
        ringPlacedP3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/ringPlacedP3");
        empLaserP3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empLaserP3");
        laserBarP3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empLaserP3/Cylinder.006/laserBarP3");
        laserSphereSmallP3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empLaserP3/Cylinder.006/laserBarP3/laserSphereSmallP3");
        laserSphereP3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empLaserP3/Cylinder.006/laserBarP3/laserSphereSmallP3/laserSphereP3");
        laserP3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/empLaserP3/Cylinder.006/laserBarP3/laserSphereSmallP3/laserSphereP3/laserP3");
        ringP3Place = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/ringP3Place#area");
        p3Token2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/p3Token2");
        p3TokenGrab2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Board/p3Token2/p3TokenGrab2#area");
        p3BoardHolders = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3BoardHolders");
        p3Holders = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/empP3/p3Holders");
        // There is no empP2 segment here: the P2 paths go straight from cageFloor.008 to
        // p2Holders, p2BoardHolders and p2Board.
        p2Holders = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Holders");
        p2BoardHolders = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2BoardHolders");
        p2Board = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board");
        // P2 markers are also registered from 16 down to 1.
        empP2S16 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S16");
        empP2S15 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S15");
        empP2S14 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S14");
        empP2S13 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S13");
        empP2S12 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S12");
        empP2S11 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S11");
        empP2S10 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S10");
        empP2S9 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S9");
        empP2S8 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S8");
        empP2S7 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S7");
        empP2S6 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S6");
        empP2S5 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S5");
        empP2S4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S4");
        empP2S3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S3");
        empP2S2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S2");
        empP2S1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empP2S1");
        p2Token = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/p2Token");
        p2TokenGrab = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/p2Token/p2TokenGrab#area");
        ringPlacedP2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/ringPlacedP2");
        empLaserP2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empLaserP2");
        laserBarP2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empLaserP2/Cylinder.002/laserBarP2");
        laserSphereSmallP2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empLaserP2/Cylinder.002/laserBarP2/laserSphereSmallP2");
        laserSphereP2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empLaserP2/Cylinder.002/laserBarP2/laserSphereSmallP2/laserSphereP2");
        laserP2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/empLaserP2/Cylinder.002/laserBarP2/laserSphereSmallP2/laserSphereP2/laserP2");
        ringP2Place = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/p2Board/ringP2Place#area");
        boxHolder = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder");
        // The six empLaser markers are looked up as direct children of boxHolder in the order 3,
        // 5, 6, 2, 4, 1.
        empLaser3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/empLaser3");
        empLaser5 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/empLaser5");
        empLaser6 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/empLaser6");
        empLaser2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/empLaser2");
        empLaser4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/empLaser4");
        empLaser1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/empLaser1");
        ring4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/ring4");
        ring3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/ring3");
        ring2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/ring2");
        ring1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/ring1");
        tubeInBase = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/tubeInBase");
        tube1Mover = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/tubeInBase/tube1Mover");
        tube1Extender = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/tubeInBase/tube1Mover/tube1Extender");
        // masterRing's path ends in #collisionSphere, and all seven of its child paths repeat that
        // suffix inside the path. Changing the suffix on masterRing therefore means editing all
        // eight strings.
        masterRing = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/tubeInBase/tube1Mover/tube1Extender/masterRing#collisionSphere");
        ring1small1_5 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/tubeInBase/tube1Mover/tube1Extender/masterRing#collisionSphere/ring1small1_5");
        ring1small1_6 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/tubeInBase/tube1Mover/tube1Extender/masterRing#collisionSphere/ring1small1_6");
        ring1small1_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/tubeInBase/tube1Mover/tube1Extender/masterRing#collisionSphere/ring1small1_1");
        ringRight = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/tubeInBase/tube1Mover/tube1Extender/masterRing#collisionSphere/ringRight");
        ringBottom = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/tubeInBase/tube1Mover/tube1Extender/masterRing#collisionSphere/ringBottom");
        ringTop = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/tubeInBase/tube1Mover/tube1Extender/masterRing#collisionSphere/ringTop");
        ringLeft = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/tubeInBase/tube1Mover/tube1Extender/masterRing#collisionSphere/ringLeft");
        // All six help entries carry the #area suffix, and all sit directly under boxHolder.
        buttonDrawHelp5 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/buttonDrawHelp5#area");
        buttonDrawHelp4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/buttonDrawHelp4#area");
        buttonDrawHelp3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/buttonDrawHelp3#area");
        buttonDrawHelp2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/buttonDrawHelp2#area");
        buttonDrawHelp1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/buttonDrawHelp1#area");
        buttonResetHelp = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/buttonResetHelp#area");
        // The right chain's paths pass through Empty.001 and Cylinder.003, which are used only as
        // segments here.
        laserBarRight = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/Empty.001/Cylinder.003/laserBarRight");
        laserSphereSmallRight = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/Empty.001/Cylinder.003/laserBarRight/laserSphereSmallRight");
        sphereRight = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/Empty.001/Cylinder.003/laserBarRight/laserSphereSmallRight/sphereRight");
        laserRight = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/Empty.001/Cylinder.003/laserBarRight/laserSphereSmallRight/sphereRight/laserRight");
        laserRight2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/Empty.001/Cylinder.003/laserBarRight/laserSphereSmallRight/sphereRight/laserRight/laserRight2");
        // Empty is registered before the left chain that its path prefixes.
        Empty = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/Empty");
        laserBarLeft = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/Empty/Cylinder.001/laserBarLeft");
        laserSphereSmallLeft = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/Empty/Cylinder.001/laserBarLeft/laserSphereSmallLeft");
        sphereLeft = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/Empty/Cylinder.001/laserBarLeft/laserSphereSmallLeft/sphereLeft");
        laserLeft = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/Empty/Cylinder.001/laserBarLeft/laserSphereSmallLeft/sphereLeft/laserLeft");
        laserLeft2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/Empty/Cylinder.001/laserBarLeft/laserSphereSmallLeft/sphereLeft/laserLeft/laserLeft2");
        // The door fields come after both laser chains, each looked up as a direct child of
        // boxHolder.
        bigdoor3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/bigdoor3");
        bigdoor4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/bigdoor4");
        bigdoor5 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/bigdoor5");
        bigdoor6 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/bigdoor6");
        bigdoor1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/bigdoor1");
        bigdoor2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/bigdoor2");
        leftLaserDoor1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/leftLaserDoor1");
        leftLaserDoor6 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/leftLaserDoor6");
        leftLaserDoor5 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/leftLaserDoor5");
        leftLaserDoor4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/leftLaserDoor4");
        leftLaserDoor3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/leftLaserDoor3");
        leftLaserDoor2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/leftLaserDoor2");
        rightLaserDoor2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/rightLaserDoor2");
        rightLaserDoor3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/rightLaserDoor3");
        rightLaserDoor4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/rightLaserDoor4");
        rightLaserDoor5 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/rightLaserDoor5");
        rightLaserDoor6 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/rightLaserDoor6");
        rightLaserDoor1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/rightLaserDoor1");
        buttonPull = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/buttonPull");
        buttonDraw5 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/buttonDraw5");
        buttonDraw4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/buttonDraw4");
        buttonDraw3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/buttonDraw3");
        buttonDraw2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/buttonDraw2");
        buttonDraw1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/boxHolder/buttonDraw1");
        // Everything for P1 is resolved under cageFloor.008/Cube.004, with the laser chain running
        // through the Cylinder.000 segment.
        ringP1Place = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/ringP1Place#area");
        empLaserP1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/empLaserP1");
        laserBarP1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/empLaserP1/Cylinder.000/laserBarP1");
        laserSphereSmallP1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/empLaserP1/Cylinder.000/laserBarP1/laserSphereSmallP1");
        laserSphereP1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/empLaserP1/Cylinder.000/laserBarP1/laserSphereSmallP1/laserSphereP1");
        laserP1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/empLaserP1/Cylinder.000/laserBarP1/laserSphereSmallP1/laserSphereP1/laserP1");
        ringPlacedP1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/ringPlacedP1");
        p1Token = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/p1Token");
        p1TokenGrab = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/p1Token/p1TokenGrab#area");
        empP1Blades = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/empP1Blades");
        // The blades are looked up in the order 5, 6, 1, 2, 3, 4; d1_List later puts them in
        // numeric order.
        d1_5 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/empP1Blades/d1_5");
        d1_6 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/empP1Blades/d1_6");
        d1_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/empP1Blades/d1_1");
        d1_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/empP1Blades/d1_2");
        d1_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/empP1Blades/d1_3");
        d1_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor.008/Cube.004/empP1Blades/d1_4");
        // The call order jumps back up to direct children of baseRotation. The gems use
        // #collisionConvex and the zoom and place targets use #area.
        gem1 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem1#collisionConvex");
        gem1Zoom1 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom1#area");
        keyPlace = registerElement("rootObject/CageBaseEmpty/baseRotation/keyPlace#area");
        gateZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/gateZoom#area");
        laserPuzzle = registerElement("rootObject/CageBaseEmpty/baseRotation/laserPuzzle#area");
        puzzle2Zoom = registerElement("rootObject/CageBaseEmpty/baseRotation/puzzle2Zoom#area");
        camPuzzle2 = registerElement("rootObject/CageBaseEmpty/baseRotation/camPuzzle2");
        keyBoxZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBoxZoom#area");
        puzzle4Zoom = registerElement("rootObject/CageBaseEmpty/baseRotation/puzzle4Zoom#area");
        camKeyBox = registerElement("rootObject/CageBaseEmpty/baseRotation/camKeyBox");
        camPuzzle4 = registerElement("rootObject/CageBaseEmpty/baseRotation/camPuzzle4");
        // This path's suffix has two parts joined by a vertical bar, and the whole string is
        // passed to registerElement unchanged.
        cageInsideCollider = registerElement("rootObject/CageBaseEmpty/baseRotation/cageInsideCollider#area|insidecollider");
        // This is the plain cageFloor child of baseRotation, not the cageFloor.008 segment used
        // above.
        cageFloor = registerElement("rootObject/CageBaseEmpty/baseRotation/cageFloor");
        cageBody = registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody");
        gate = registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate");
        gateDoorRight = registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/gateDoorRight");
        gateDoorLeft = registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/gateDoorLeft");
        // keySolved and the two door halves are nested under gate, which is under cageBody.
        keySolved = registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/gate/keySolved#collisionBox");
        note = registerElement("rootObject/CageBaseEmpty/baseRotation/cageBody/note#collisionBox");
        camPuzzle3 = registerElement("rootObject/CageBaseEmpty/baseRotation/camPuzzle3");
        puzzle3Zoom = registerElement("rootObject/CageBaseEmpty/baseRotation/puzzle3Zoom#area");
        camGate = registerElement("rootObject/CageBaseEmpty/baseRotation/camGate");
        baseRotationCollider = registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
        gem1Zoom2 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom2#area");
        gem2 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem2#collisionConvex");
        // The static branch is looked up after the whole baseRotation subtree. Its children
        // include hiddenBase, the six helloCage parts and topMask.
        CageBaseStatic = registerElement("rootObject/CageBaseStatic");
        hiddenBase = registerElement("rootObject/CageBaseStatic/hiddenBase");
        helloCage1 = registerElement("rootObject/CageBaseStatic/helloCage1");
        helloCage2 = registerElement("rootObject/CageBaseStatic/helloCage2");
        helloCage3 = registerElement("rootObject/CageBaseStatic/helloCage3");
        helloCage4 = registerElement("rootObject/CageBaseStatic/helloCage4");
        helloCage5 = registerElement("rootObject/CageBaseStatic/helloCage5");
        helloCage6 = registerElement("rootObject/CageBaseStatic/helloCage6");
        topMask = registerElement("rootObject/CageBaseStatic/topMask");
        // cageBlack is the last field assigned and sits directly under rootObject.
        cageBlack = registerElement("rootObject/cageBlack");
        // Array building starts only after every registerElement call above has run.
        // keyBoxDoorList runs door1, door2, door3, the reverse of the outer-to-inner path nesting.
        keyBoxDoorList = new Element[]{keyBoxDoor1, keyBoxDoor2, keyBoxDoor3};
        // Every four-entry P list is built in P1 to P4 order. For example, ringPlacedPList[3] is
        // ringPlacedP4.
        ringPlacedPList = new Element[]{ringPlacedP1, ringPlacedP2, ringPlacedP3, ringPlacedP4};
        d1_List = new Element[]{d1_1, d1_2, d1_3, d1_4, d1_5, d1_6};
        laserBarPList = new Element[]{laserBarP1, laserBarP2, laserBarP3, laserBarP4};
        helloCageList = new Element[]{helloCage1, helloCage2, helloCage3, helloCage4, helloCage5, helloCage6};
        // A one-element array: laserLeftList[0] is laserLeft2, and there is no index 1.
        laserLeftList = new Element[]{laserLeft2};
        buttonDrawList = new Element[]{buttonDraw1, buttonDraw2, buttonDraw3, buttonDraw4, buttonDraw5};
        camPuzzleList = new Element[]{camPuzzle1, camPuzzle2, camPuzzle3, camPuzzle4};
        // Index 0 is ring1small1_1, index 1 is ring1small1_5 and index 2 is ring1small1_6. To find
        // a part by its suffix, use this mapping rather than the index.
        ring1small1_List = new Element[]{ring1small1_1, ring1small1_5, ring1small1_6};
        leftLaserDoorList = new Element[]{leftLaserDoor1, leftLaserDoor2, leftLaserDoor3, leftLaserDoor4, leftLaserDoor5, leftLaserDoor6};
        gem1ZoomList = new Element[]{gem1Zoom1, gem1Zoom2, gem1Zoom3};
        empP2SList = new Element[]{empP2S1, empP2S2, empP2S3, empP2S4, empP2S5, empP2S6, empP2S7, empP2S8, empP2S9, empP2S10, empP2S11, empP2S12, empP2S13, empP2S14, empP2S15, empP2S16};
        // This array orders the ring items by ring number, not by slot. For example,
        // itemRingPList[1] is itemRingP2, which was looked up in inventorySlot.001.
        itemRingPList = new Element[]{itemRingP1, itemRingP2, itemRingP3, itemRingP4};
        empP3SList = new Element[]{empP3S1, empP3S2, empP3S3, empP3S4, empP3S5, empP3S6, empP3S7, empP3S8, empP3S9, empP3S10, empP3S11, empP3S12, empP3S13, empP3S14, empP3S15, empP3S16};
        laserSpherePList = new Element[]{laserSphereP1, laserSphereP2, laserSphereP3, laserSphereP4};
        empLaserPList = new Element[]{empLaserP1, empLaserP2, empLaserP3, empLaserP4};
        // p4TokenList and p4TokenGrabList share order, so index i names a token and its own grab
        // area. The P3 pair of arrays below follows the same rule.
        p4TokenList = new Element[]{p4Token1, p4Token2};
        buttonDrawHelpList = new Element[]{buttonDrawHelp1, buttonDrawHelp2, buttonDrawHelp3, buttonDrawHelp4, buttonDrawHelp5};
        p4TokenGrabList = new Element[]{p4TokenGrab1, p4TokenGrab2};
        bigdoorList = new Element[]{bigdoor1, bigdoor2, bigdoor3, bigdoor4, bigdoor5, bigdoor6};
        rightLaserDoorList = new Element[]{rightLaserDoor1, rightLaserDoor2, rightLaserDoor3, rightLaserDoor4, rightLaserDoor5, rightLaserDoor6};
        laserSphereSmallPList = new Element[]{laserSphereSmallP1, laserSphereSmallP2, laserSphereSmallP3, laserSphereSmallP4};
        gemList = new Element[]{gem1, gem2, gem3};
        p3TokenGrabList = new Element[]{p3TokenGrab1, p3TokenGrab2};
        p3TokenList = new Element[]{p3Token1, p3Token2};
        // ringList runs ring1 to ring4, the reverse of the order the fields were registered in.
        ringList = new Element[]{ring1, ring2, ring3, ring4};
        laserRightList = new Element[]{laserRight2};
        empP4SList = new Element[]{empP4S1, empP4S2, empP4S3, empP4S4, empP4S5, empP4S6, empP4S7, empP4S8, empP4S9, empP4S10, empP4S11, empP4S12, empP4S13, empP4S14, empP4S15, empP4S16};
        laserPList = new Element[]{laserP1, laserP2, laserP3, laserP4};
        // empLaserList restores numeric order: index 0 is empLaser1, index 5 is empLaser6.
        empLaserList = new Element[]{empLaser1, empLaser2, empLaser3, empLaser4, empLaser5, empLaser6};
        // Built last. It holds only the two wrappers that exist, empP3 and empP4, so its index
        // does not match the four-entry P lists.
        empPList = new Element[]{empP3, empP4};
    }
}
