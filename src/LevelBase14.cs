/*
 * Registers the objects of one level scene by path and keeps each returned Element in a static
 * field, then groups related Elements into arrays. initLevel passes a string to
 * LevelBase.registerElement for every object. Each string is a slash-separated path whose last
 * segment may carry a '#' tag such as area or a collision shape. A child's path repeats its
 * parent's segment verbatim, tag included. No field or array is filled until initLevel runs, so it
 * must be called before anything reads them, and the arrays are built last because they take
 * whatever the fields hold at that moment.
 */
using UnityEngine;

/// <summary>
/// Every member apart from the empty constructor is static, so an instance carries none of the
/// level's state; all access goes through the class name.
/// </summary>
public class LevelBase14 : LevelBase
{
    public LevelBase14()
    {
    }

    /// <summary>
    /// Registers the three inventory items first, then the scene tree from rootObject downward,
    /// with each parent registered before its children, and finally builds the grouping arrays. A
    /// second call registers every path again and replaces all fields and arrays with the new
    /// results. Arrays taken from an earlier call still hold the Elements captured then.
    /// </summary>
    public static void initLevel()
    {
        // The inventory items sit in numbered slots 000, 001 and 002. They are the only paths here
        // that do not start at rootObject.
        LevelBase14.itemCanister = LevelBase.registerElement("inventorySlot.000/itemCanister");
        LevelBase14.itemWire = LevelBase.registerElement("inventorySlot.001/itemWire");
        LevelBase14.itemKey = LevelBase.registerElement("inventorySlot.002/itemKey");
        // Top of the scene tree; every path from here on starts with this segment.
        LevelBase14.rootObject = LevelBase.registerElement("rootObject");
        // rootObject has three registered children: CageBaseEmpty, which holds CageRotationBase
        // and baseRotation; CageBaseStatic; and cageBlack, which is registered last.
        LevelBase14.CageBaseEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty");
        LevelBase14.CageRotationBase = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase");
        // The '#area' and '#collision...' tags stay part of the segment text. A child of a tagged
        // object must repeat the tagged segment in its own path, as lever1 and setZoom1 do below,
        // so retagging a parent means editing every path beneath it.
        LevelBase14.generatorExtraZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/generatorExtraZoom#area");
        LevelBase14.camGeneratorExtra = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camGeneratorExtra");
        // gem1, gem2 and gem3 each have a gem1ZoomN area registered beside them as siblings, not
        // as children. gemList and gem1ZoomList keep the two in matching index order.
        LevelBase14.gem1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1#collisionConvex");
        LevelBase14.gem1Zoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom1#area");
        LevelBase14.gem2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem2#collisionConvex");
        LevelBase14.gem1Zoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom2#area");
        LevelBase14.camLock = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camLock");
        // The only path with a second part, '|insidecollider', after its '#area' tag.
        LevelBase14.cageInsideCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageInsideCollider#area|insidecollider");
        LevelBase14.camGenerator = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camGenerator");
        LevelBase14.camSafe = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camSafe");
        LevelBase14.camCupboard = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camCupboard");
        LevelBase14.Cube = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cube");
        LevelBase14.Empty = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty");
        // Door tubes, levers, tubes, gas parts and sets all share this rotatorShaft prefix.
        // rotator1 to rotator3 are siblings of rotatorShaft under Empty, not children of it.
        LevelBase14.rotatorShaft = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft");
        LevelBase14.empDT2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/empDT2");
        LevelBase14.doorTubes2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/empDT2/doorTubes2");
        // leverSmall1 sits under doorTubes2 in empDT2, while leverSmall2 sits under doorTubes1 in
        // empDT1. So leverSmallList[0] belongs with doorTubesList[1] and empDTList[1], and
        // leverSmallList[1] with index 0 of both.
        LevelBase14.leverSmall1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/empDT2/doorTubes2/leverSmall1#collisionConvex");
        // lever1 is a child of leverSmall1, so its path repeats the '#collisionConvex' segment.
        // leverList[i] is therefore the child of leverSmallList[i] for i = 0 and 1.
        LevelBase14.lever1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/empDT2/doorTubes2/leverSmall1#collisionConvex/lever1#area");
        LevelBase14.empDT1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/empDT1");
        LevelBase14.doorTubes1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/empDT1/doorTubes1");
        LevelBase14.leverSmall2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/empDT1/doorTubes1/leverSmall2#collisionConvex");
        LevelBase14.lever2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/empDT1/doorTubes1/leverSmall2#collisionConvex/lever2#area");
        // The seven tubes register in the order 3, 6, 4, 7, 5, 2, 1, but tubeList and tubeAreaList
        // list them 1 to 7, so an index comes from the array literals, not from this order. Each
        // tubeN is a child of its tubeAreaN.
        LevelBase14.tubeArea3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/tubeArea3#area");
        LevelBase14.tube3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/tubeArea3#area/tube3");
        LevelBase14.tubeArea6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/tubeArea6#area");
        LevelBase14.tube6 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/tubeArea6#area/tube6");
        LevelBase14.tubeArea4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/tubeArea4#area");
        LevelBase14.tube4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/tubeArea4#area/tube4");
        LevelBase14.tubeArea7 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/tubeArea7#area");
        LevelBase14.tube7 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/tubeArea7#area/tube7");
        LevelBase14.tubeArea5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/tubeArea5#area");
        LevelBase14.tube5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/tubeArea5#area/tube5");
        LevelBase14.tubeArea2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/tubeArea2#area");
        LevelBase14.tube2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/tubeArea2#area/tube2");
        LevelBase14.gasPlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/gasPlaced");
        // gasLid and gasArrow pass through the segments Empty.003, Cylinder.058 and Cylinder.080,
        // none of which gets a field of its own.
        LevelBase14.gasLid = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/Empty.003/gasLid#collisionSphere");
        LevelBase14.TankHole = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/TankHole#collisionConvex");
        LevelBase14.gasArrow = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/Cylinder.058/Cylinder.080/gasArrow");
        // The sets register from 5 down to 1, each with its setZoomN area as a child. setList and
        // setZoomList reorder them 1 to 5, so setList[i] is the parent of setZoomList[i]; for i =
        // 0 that is set1 and setZoom1.
        LevelBase14.set5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/set5#collisionSphere");
        LevelBase14.setZoom5 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/set5#collisionSphere/setZoom5#area");
        LevelBase14.set4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/set4#collisionSphere");
        LevelBase14.setZoom4 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/set4#collisionSphere/setZoom4#area");
        LevelBase14.set3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/set3#collisionSphere");
        LevelBase14.setZoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/set3#collisionSphere/setZoom3#area");
        LevelBase14.set2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/set2#collisionSphere");
        LevelBase14.setZoom2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/set2#collisionSphere/setZoom2#area");
        LevelBase14.set1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/set1#collisionSphere");
        LevelBase14.setZoom1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/set1#collisionSphere/setZoom1#area");
        LevelBase14.tubeArea1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/tubeArea1#area");
        LevelBase14.tube1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotatorShaft/tubeArea1#area/tube1");
        // rotator2 registers before rotator1. Each of these two has a glow child, and rotator3 has
        // none.
        LevelBase14.rotator2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotator2");
        LevelBase14.glow2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotator2/glow2");
        LevelBase14.rotator1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotator1");
        LevelBase14.glow1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotator1/glow1");
        LevelBase14.rotator3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Empty/rotator3");
        // wirePlace2 registers here, well before wirePlace1, but wirePlaceList still puts
        // wirePlace1 first.
        LevelBase14.wirePlace2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace2#area");
        LevelBase14.safeBody = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/safeBody");
        // safeDoor is a child of safeBody, and the handle and both cylinders are children of
        // safeDoor, one level deeper.
        LevelBase14.safeDoor = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/safeBody/safeDoor");
        LevelBase14.safeHandleBig = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/safeBody/safeDoor/safeHandleBig#collisionSphere");
        LevelBase14.safeCylinderBottom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/safeBody/safeDoor/safeCylinderBottom");
        LevelBase14.safeCylinderTop = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/safeBody/safeDoor/safeCylinderTop");
        LevelBase14.keyPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/keyPickup#area");
        // key is nested inside the keyPickup area rather than beside it.
        LevelBase14.key = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/keyPickup#area/key");
        LevelBase14.wirePlaced = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlaced");
        LevelBase14.wirePlaced2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlaced2");
        // These paths spell the box segment 'carnister'. Use that spelling as it stands when
        // adding children below it.
        LevelBase14.empCarnisterBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCarnisterBox");
        LevelBase14.carnisterBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCarnisterBox/carnisterBox");
        LevelBase14.doorMetalLeft = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCarnisterBox/carnisterBox/doorMetalLeft");
        // doorMetalRight is nested under doorMetalLeft, not beside it under carnisterBox.
        LevelBase14.doorMetalRight = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCarnisterBox/carnisterBox/doorMetalLeft/doorMetalRight#collisionBox");
        // The blocks register as 2, 3 and then 1, and blockList reorders them 1, 2, 3.
        // canisterPickup sits among them as a sibling.
        LevelBase14.block2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCarnisterBox/carnisterBox/block2#area");
        LevelBase14.block3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCarnisterBox/carnisterBox/block3#area");
        LevelBase14.canisterPickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCarnisterBox/carnisterBox/canisterPickup#collisionBox");
        LevelBase14.block1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empCarnisterBox/carnisterBox/block1#area");
        LevelBase14.empWireBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empWireBox");
        LevelBase14.wireBox = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empWireBox/wireBox");
        // raiser1 and raiser2 sit beside wireBox and wireBoxLid under empWireBox, not inside
        // wireBox.
        LevelBase14.raiser1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empWireBox/raiser1");
        LevelBase14.raiser2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empWireBox/raiser2");
        LevelBase14.wireBoxLid = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empWireBox/wireBoxLid");
        // Under wireBoxLid, each upperN convex collider has a littleGoldN area as its child, so
        // upperList[i] is the parent of littleGoldList[i]. wireBoxRound1 and wireBoxRound2 are
        // siblings of the uppers.
        LevelBase14.upper1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empWireBox/wireBoxLid/upper1#collisionConvex");
        LevelBase14.littleGold1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empWireBox/wireBoxLid/upper1#collisionConvex/littleGold1#area");
        LevelBase14.upper2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empWireBox/wireBoxLid/upper2#collisionConvex");
        LevelBase14.littleGold2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empWireBox/wireBoxLid/upper2#collisionConvex/littleGold2#area");
        LevelBase14.wireBoxRound1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empWireBox/wireBoxLid/wireBoxRound1#collisionBox");
        LevelBase14.wireBoxRound2 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/empWireBox/wireBoxLid/wireBoxRound2#collisionBox");
        // wirePickup hangs directly off CageRotationBase, outside empWireBox.
        LevelBase14.wirePickup = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePickup#collisionConvex");
        // lockZoom, locks, keyPlace and keyEmpty are children of Doors, and keySolved is one level
        // lower inside keyEmpty.
        LevelBase14.Doors = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors");
        LevelBase14.lockZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/lockZoom#area");
        LevelBase14.locks = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/locks");
        LevelBase14.keyPlace = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/keyPlace#area");
        LevelBase14.keyEmpty = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/keyEmpty");
        LevelBase14.keySolved = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Doors/keyEmpty/keySolved#collisionBox");
        LevelBase14.woodZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/woodZoom#area");
        LevelBase14.cupboardZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/cupboardZoom#area");
        LevelBase14.safeZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/safeZoom#area");
        LevelBase14.wiresZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/wiresZoom#area");
        LevelBase14.generatorZoom = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/generatorZoom#area");
        LevelBase14.wirePlace1 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/wirePlace1#area");
        // note is reached through Cylinder.007, which has no field of its own.
        LevelBase14.note = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.007/note#collisionBox");
        LevelBase14.camWoodenCupboard = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWoodenCupboard");
        LevelBase14.camWholeCage = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWholeCage");
        LevelBase14.gem3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem3#collisionConvex");
        LevelBase14.gem1Zoom3 = LevelBase.registerElement("rootObject/CageBaseEmpty/CageRotationBase/gem1Zoom3#area");
        // baseRotation sits beside CageRotationBase under CageBaseEmpty, so camWires and
        // baseRotationCollider lie outside the CageRotationBase subtree.
        LevelBase14.baseRotation = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation");
        LevelBase14.camWires = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/camWires");
        LevelBase14.baseRotationCollider = LevelBase.registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
        // This branch holds hiddenBase, the six helloCage parts and topMask, and none of them is
        // tagged.
        LevelBase14.CageBaseStatic = LevelBase.registerElement("rootObject/CageBaseStatic");
        LevelBase14.hiddenBase = LevelBase.registerElement("rootObject/CageBaseStatic/hiddenBase");
        LevelBase14.helloCage1 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage1");
        LevelBase14.helloCage2 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage2");
        LevelBase14.helloCage3 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage3");
        LevelBase14.helloCage4 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage4");
        LevelBase14.helloCage5 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage5");
        LevelBase14.helloCage6 = LevelBase.registerElement("rootObject/CageBaseStatic/helloCage6");
        LevelBase14.topMask = LevelBase.registerElement("rootObject/CageBaseStatic/topMask");
        LevelBase14.cageBlack = LevelBase.registerElement("rootObject/cageBlack");
        // From here on, each array literal stores the values the fields hold at this point. These
        // lines must stay after the registrations; otherwise, on a first call, the arrays would
        // hold the fields' default values.
        LevelBase14.littleGoldList = new Element[]
        {
            LevelBase14.littleGold1,
            LevelBase14.littleGold2
        };
        LevelBase14.doorTubesList = new Element[]
        {
            LevelBase14.doorTubes1,
            LevelBase14.doorTubes2
        };
        LevelBase14.wirePlaceList = new Element[]
        {
            LevelBase14.wirePlace1,
            LevelBase14.wirePlace2
        };
        LevelBase14.wireBoxRoundList = new Element[]
        {
            LevelBase14.wireBoxRound1,
            LevelBase14.wireBoxRound2
        };
        LevelBase14.leverSmallList = new Element[]
        {
            LevelBase14.leverSmall1,
            LevelBase14.leverSmall2
        };
        // Index i holds tube i+1; for example, tubeList[2] is tube3, although tube3 was the first
        // tube registered.
        LevelBase14.tubeList = new Element[]
        {
            LevelBase14.tube1,
            LevelBase14.tube2,
            LevelBase14.tube3,
            LevelBase14.tube4,
            LevelBase14.tube5,
            LevelBase14.tube6,
            LevelBase14.tube7
        };
        // Holds a single entry, wirePlaced2. wirePlaced has its own field but appears in no array.
        LevelBase14.wirePlacedList = new Element[]
        {
            LevelBase14.wirePlaced2
        };
        LevelBase14.upperList = new Element[]
        {
            LevelBase14.upper1,
            LevelBase14.upper2
        };
        // rotatorList has three entries and glowList has two. glow1 is under rotator1 and glow2
        // under rotator2, so rotatorList[i] and glowList[i] match only for i = 0 and 1.
        LevelBase14.rotatorList = new Element[]
        {
            LevelBase14.rotator1,
            LevelBase14.rotator2,
            LevelBase14.rotator3
        };
        LevelBase14.leverList = new Element[]
        {
            LevelBase14.lever1,
            LevelBase14.lever2
        };
        // Index-aligned with gem1ZoomList: gemList[1] is gem2 and its area is gem1Zoom2.
        LevelBase14.gemList = new Element[]
        {
            LevelBase14.gem1,
            LevelBase14.gem2,
            LevelBase14.gem3
        };
        LevelBase14.raiserList = new Element[]
        {
            LevelBase14.raiser1,
            LevelBase14.raiser2
        };
        LevelBase14.glowList = new Element[]
        {
            LevelBase14.glow1,
            LevelBase14.glow2
        };
        // Index-aligned with tubeList, so tubeAreaList[i] is the parent of tubeList[i].
        LevelBase14.tubeAreaList = new Element[]
        {
            LevelBase14.tubeArea1,
            LevelBase14.tubeArea2,
            LevelBase14.tubeArea3,
            LevelBase14.tubeArea4,
            LevelBase14.tubeArea5,
            LevelBase14.tubeArea6,
            LevelBase14.tubeArea7
        };
        LevelBase14.setList = new Element[]
        {
            LevelBase14.set1,
            LevelBase14.set2,
            LevelBase14.set3,
            LevelBase14.set4,
            LevelBase14.set5
        };
        // All three entries start with gem1Zoom, including the areas beside gem2 and gem3; the
        // digit at the end matches the gem.
        LevelBase14.gem1ZoomList = new Element[]
        {
            LevelBase14.gem1Zoom1,
            LevelBase14.gem1Zoom2,
            LevelBase14.gem1Zoom3
        };
        // empDTList[0] is empDT1, the parent of doorTubes1, which is doorTubesList[0]. The lever
        // lists run the other way, as noted above.
        LevelBase14.empDTList = new Element[]
        {
            LevelBase14.empDT1,
            LevelBase14.empDT2
        };
        LevelBase14.setZoomList = new Element[]
        {
            LevelBase14.setZoom1,
            LevelBase14.setZoom2,
            LevelBase14.setZoom3,
            LevelBase14.setZoom4,
            LevelBase14.setZoom5
        };
        // The six helloCage parts are listed in the same order they were registered.
        LevelBase14.helloCageList = new Element[]
        {
            LevelBase14.helloCage1,
            LevelBase14.helloCage2,
            LevelBase14.helloCage3,
            LevelBase14.helloCage4,
            LevelBase14.helloCage5,
            LevelBase14.helloCage6
        };
        LevelBase14.blockList = new Element[]
        {
            LevelBase14.block1,
            LevelBase14.block2,
            LevelBase14.block3
        };
    }

    /// <summary>
    /// The fields below are public and static and are assigned only in initLevel. Any code can
    /// overwrite one, and every reader then sees the new value.
    /// </summary>
    public static Element itemCanister;

    public static Element itemWire;

    public static Element itemKey;

    public static Element rootObject;

    public static Element CageBaseEmpty;

    public static Element CageRotationBase;

    public static Element generatorExtraZoom;

    /// <summary>
    /// Every cam field carries no tag. All of them except camWires are direct children of
    /// CageRotationBase.
    /// </summary>
    public static Element camGeneratorExtra;

    public static Element gem1;

    public static Element gem1Zoom1;

    public static Element gem2;

    public static Element gem1Zoom2;

    public static Element camLock;

    public static Element cageInsideCollider;

    public static Element camGenerator;

    public static Element camSafe;

    public static Element camCupboard;

    public static Element Cube;

    /// <summary>
    /// Parent of rotatorShaft and of rotator1 to rotator3.
    /// </summary>
    public static Element Empty;

    /// <summary>
    /// Shared prefix for the largest subtree registered in initLevel.
    /// </summary>
    public static Element rotatorShaft;

    public static Element empDT2;

    public static Element doorTubes2;

    public static Element leverSmall1;

    public static Element lever1;

    public static Element empDT1;

    public static Element doorTubes1;

    public static Element leverSmall2;

    public static Element lever2;

    public static Element tubeArea3;

    public static Element tube3;

    public static Element tubeArea6;

    public static Element tube6;

    public static Element tubeArea4;

    public static Element tube4;

    public static Element tubeArea7;

    public static Element tube7;

    public static Element tubeArea5;

    public static Element tube5;

    public static Element tubeArea2;

    public static Element tube2;

    /// <summary>
    /// Plain child of rotatorShaft with no tag, unlike gasLid and TankHole beside it.
    /// </summary>
    public static Element gasPlaced;

    public static Element gasLid;

    public static Element TankHole;

    public static Element gasArrow;

    public static Element set5;

    public static Element setZoom5;

    public static Element set4;

    public static Element setZoom4;

    public static Element set3;

    public static Element setZoom3;

    public static Element set2;

    public static Element setZoom2;

    public static Element set1;

    public static Element setZoom1;

    public static Element tubeArea1;

    public static Element tube1;

    public static Element rotator2;

    public static Element glow2;

    public static Element rotator1;

    public static Element glow1;

    public static Element rotator3;

    public static Element wirePlace2;

    public static Element safeBody;

    public static Element safeDoor;

    /// <summary>
    /// Child of safeDoor, not of safeBody.
    /// </summary>
    public static Element safeHandleBig;

    public static Element safeCylinderBottom;

    public static Element safeCylinderTop;

    public static Element keyPickup;

    public static Element key;

    /// <summary>
    /// The only Element registered here that is left out of every grouping array; wirePlacedList
    /// holds wirePlaced2 alone.
    /// </summary>
    public static Element wirePlaced;

    public static Element wirePlaced2;

    public static Element empCarnisterBox;

    public static Element carnisterBox;

    public static Element doorMetalLeft;

    public static Element doorMetalRight;

    public static Element block2;

    public static Element block3;

    public static Element canisterPickup;

    public static Element block1;

    public static Element empWireBox;

    public static Element wireBox;

    public static Element raiser1;

    public static Element raiser2;

    public static Element wireBoxLid;

    public static Element upper1;

    public static Element littleGold1;

    public static Element upper2;

    public static Element littleGold2;

    public static Element wireBoxRound1;

    public static Element wireBoxRound2;

    public static Element wirePickup;

    public static Element Doors;

    public static Element lockZoom;

    public static Element locks;

    public static Element keyPlace;

    public static Element keyEmpty;

    /// <summary>
    /// Grandchild of Doors by way of keyEmpty.
    /// </summary>
    public static Element keySolved;

    public static Element woodZoom;

    public static Element cupboardZoom;

    public static Element safeZoom;

    public static Element wiresZoom;

    public static Element generatorZoom;

    public static Element wirePlace1;

    public static Element note;

    public static Element camWoodenCupboard;

    public static Element camWholeCage;

    public static Element gem3;

    public static Element gem1Zoom3;

    /// <summary>
    /// Sibling of CageRotationBase; its children are camWires and baseRotationCollider.
    /// </summary>
    public static Element baseRotation;

    public static Element camWires;

    public static Element baseRotationCollider;

    public static Element CageBaseStatic;

    public static Element hiddenBase;

    public static Element helloCage1;

    public static Element helloCage2;

    public static Element helloCage3;

    public static Element helloCage4;

    public static Element helloCage5;

    public static Element helloCage6;

    public static Element topMask;

    /// <summary>
    /// Registered directly under rootObject, outside both cage branches.
    /// </summary>
    public static Element cageBlack;

    /// <summary>
    /// The arrays below stay null until initLevel builds them. Each one's length is fixed by its
    /// literal, from one entry in wirePlacedList to seven in tubeList and tubeAreaList.
    /// </summary>
    public static Element[] littleGoldList;

    public static Element[] doorTubesList;

    public static Element[] wirePlaceList;

    public static Element[] wireBoxRoundList;

    public static Element[] leverSmallList;

    /// <summary>
    /// Seven entries, index-aligned with tubeAreaList.
    /// </summary>
    public static Element[] tubeList;

    public static Element[] wirePlacedList;

    public static Element[] upperList;

    /// <summary>
    /// Three entries, one more than glowList.
    /// </summary>
    public static Element[] rotatorList;

    public static Element[] leverList;

    public static Element[] gemList;

    public static Element[] raiserList;

    public static Element[] glowList;

    public static Element[] tubeAreaList;

    /// <summary>
    /// Five entries, index-aligned with setZoomList.
    /// </summary>
    public static Element[] setList;

    public static Element[] gem1ZoomList;

    public static Element[] empDTList;

    public static Element[] setZoomList;

    /// <summary>
    /// Six entries, in helloCage1 to helloCage6 order.
    /// </summary>
    public static Element[] helloCageList;

    /// <summary>
    /// Three entries, block1 to block3, reordered from how they were registered.
    /// </summary>
    public static Element[] blockList;
}
