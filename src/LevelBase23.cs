/*
 * Binds named nodes of one level's scene hierarchy to static Element fields, then groups related
 * nodes into arrays. initLevel calls the inherited registerElement once for each slash-separated
 * path and stores what it returns. It then builds fixed-size arrays whose slots point at the same
 * Element objects as the single fields. Every field and array is static and stays null until
 * initLevel has run, so any code that reads them depends on that call coming first. Most puzzle
 * parts sit under rootObject/CageBaseEmpty/baseRotation. A CageBaseStatic branch, a cageBlack node
 * and four inventory-slot items sit outside that branch.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Declares only static members. registerElement is called without qualification from the static
/// initLevel, so it resolves through LevelBase.
/// </summary>
public class LevelBase23 : LevelBase
{
    /// <summary>
    /// Top of the registered tree. Every path in initLevel starts with "rootObject/", except the
    /// four inventory items, which start with an "inventorySlot." segment.
    /// </summary>
    public static Element rootObject;

    /// <summary>
    /// Parent segment of camWholeCage and baseRotation. Because every path string repeats its
    /// ancestors in full, renaming this node means editing each path below it, which is almost all
    /// of them.
    /// </summary>
    public static Element CageBaseEmpty;

    public static Element camWholeCage;

    /// <summary>
    /// Parent of every element from gem3Door through brdHolder, including the boxKey, boxP1,
    /// combHolder and boxP2 groups.
    /// </summary>
    public static Element baseRotation;

    public static Element gem3Door;

    /// <summary>
    /// Its last path segment carries "#area" inside the string passed to registerElement. So do
    /// every Zoom and Click field, KeyPickupArea, keyHole and the two collider fields. The suffix
    /// is part of the path text, not a separate argument, so lookups by name must include it.
    /// </summary>
    public static Element gem3Zoom;

    public static Element camGem3;

    public static Element tri2Door;

    public static Element gem2Zoom;

    public static Element camGem2;

    public static Element tr1Zoom;

    public static Element camTr1;

    public static Element tr1Door;

    public static Element combZoom;

    public static Element camComb;

    /// <summary>
    /// Registered with a "#collisionConvex" suffix, like gem1, gem2, gem2Door, tr1DoorRotator and
    /// the six pianoPress fields. tr1, tri2, tri3 and keySolved use "#collisionBox" instead.
    /// </summary>
    public static Element gem3;

    public static Element gem1Zoom3;

    public static Element gem1Zoom2;

    public static Element gem2;

    public static Element mainCage;

    /// <summary>
    /// camP1, camP2 and camP3 are registered in the order 2, 1, 3. camPList stores them in numeric
    /// order, so camPList[0] is camP1.
    /// </summary>
    public static Element camP2;

    public static Element camP1;

    public static Element empCamera;

    /// <summary>
    /// Registered directly under baseRotation with no children of its own registered.
    /// </summary>
    public static Element CageRotationBase;

    public static Element baseRotationCollider;

    public static Element camP3;

    public static Element keyBoxZoom;

    public static Element rotatorsZoom;

    /// <summary>
    /// Parent of keySolved, doorZoom and keyHole, so those three paths all contain the "doorCage"
    /// segment.
    /// </summary>
    public static Element doorCage;

    public static Element keySolved;

    public static Element doorZoom;

    public static Element keyHole;

    public static Element gem1;

    public static Element gem1Zoom1;

    public static Element camDoor;

    public static Element tr1;

    public static Element tr1DoorRotator;

    public static Element gem2Door;

    /// <summary>
    /// Parent of keyDoor_1, keyDoor_2, KeyHoldo and rotatorSliders. The key, its hints and the
    /// three sliders all have paths through this node.
    /// </summary>
    public static Element boxKey;

    public static Element keyDoor_1;

    public static Element keyDoor_2;

    /// <summary>
    /// Parent of keyHints_1 to keyHints_3 and KeyPickupArea. Key sits one level deeper, under
    /// KeyPickupArea.
    /// </summary>
    public static Element KeyHoldo;

    public static Element keyHints_1;

    public static Element keyHints_2;

    public static Element keyHints_3;

    public static Element KeyPickupArea;

    /// <summary>
    /// Its path runs through "KeyPickupArea#area". A parent's suffix stays inside the child path
    /// exactly as written, so changing the parent's suffix also means changing this string.
    /// </summary>
    public static Element Key;

    /// <summary>
    /// Holds three keySlider_N nodes, each with its own keySliderClick_N child, plus tri3rotator.
    /// The sliders share the same numbering as their click areas.
    /// </summary>
    public static Element rotatorSliders;

    public static Element keySlider_1;

    public static Element keySliderClick_1;

    public static Element keySlider_2;

    public static Element keySliderClick_2;

    public static Element keySlider_3;

    public static Element keySliderClick_3;

    /// <summary>
    /// Parent of tri3Placed and tri3RotatorClick. The tri3 element itself is registered under
    /// boxP2, not here, so the rotator and the piece live in different boxes.
    /// </summary>
    public static Element tri3rotator;

    public static Element tri3Placed;

    public static Element tri3RotatorClick;

    /// <summary>
    /// Parent of gem3LeverClick. The lever is a direct child of baseRotation, not of any box.
    /// </summary>
    public static Element gem3Lever;

    public static Element gem3LeverClick;

    /// <summary>
    /// Holds numbers, p1BoxZoom, placeItem1Zoom, screwer_1 to screwer_4 and tri1Rotator with its
    /// tri1Placed and tri1RotatorClick children.
    /// </summary>
    public static Element boxP1;

    public static Element numbers;

    public static Element p1BoxZoom;

    public static Element placeItem1Zoom;

    public static Element screwer_1;

    public static Element screwer_2;

    public static Element screwer_3;

    public static Element screwer_4;

    public static Element tri1Rotator;

    public static Element tri1Placed;

    public static Element tri1RotatorClick;

    /// <summary>
    /// Holds four combinationRot_N nodes. Each has a combination_RotClick_N child with the same
    /// number, so both arrays built from them line up index by index.
    /// </summary>
    public static Element combHolder;

    public static Element combinationRot_1;

    public static Element combination_RotClick_1;

    public static Element combinationRot_2;

    public static Element combination_RotClick_2;

    public static Element combinationRot_3;

    public static Element combination_RotClick_3;

    public static Element combinationRot_4;

    public static Element combination_RotClick_4;

    /// <summary>
    /// Registered directly under baseRotation with "#collisionBox". Its rotator, tri2rotator, is
    /// under boxP2.
    /// </summary>
    public static Element tri2;

    /// <summary>
    /// Parent of the doorsRound, hint, draco, piano, tri2rotator and tri3 elements. It is the
    /// largest group registered in initLevel.
    /// </summary>
    public static Element boxP2;

    /// <summary>
    /// The four doorsRound fields are declared and registered in the order 3, 1, 4, 2.
    /// doorsRound_List still holds them in numeric order, so doorsRound_List[2] is doorsRound_3.
    /// </summary>
    public static Element doorsRound_3;

    public static Element doorsRound_1;

    public static Element doorsRound_4;

    public static Element doorsRound_2;

    public static Element squareHint;

    public static Element circleHint;

    /// <summary>
    /// Each dracoGrafClick_N area holds empDraco_N, which in turn holds dracoGraf_N. The nine
    /// triples are chained three levels deep with matching numbers.
    /// </summary>
    public static Element dracoGrafClick_1;

    public static Element empDraco_1;

    public static Element dracoGraf_1;

    public static Element dracoGrafClick_2;

    public static Element empDraco_2;

    public static Element dracoGraf_2;

    public static Element dracoGrafClick_3;

    public static Element empDraco_3;

    public static Element dracoGraf_3;

    public static Element dracoGrafClick_4;

    public static Element empDraco_4;

    public static Element dracoGraf_4;

    public static Element dracoGrafClick_5;

    public static Element empDraco_5;

    public static Element dracoGraf_5;

    public static Element dracoGrafClick_6;

    public static Element empDraco_6;

    public static Element dracoGraf_6;

    public static Element dracoGrafClick_7;

    public static Element empDraco_7;

    public static Element dracoGraf_7;

    public static Element dracoGrafClick_8;

    public static Element empDraco_8;

    public static Element dracoGraf_8;

    public static Element dracoGrafClick_9;

    public static Element empDraco_9;

    public static Element dracoGraf_9;

    /// <summary>
    /// Unnumbered sibling of the nine empDracoPosition nodes under boxP2. It is not placed in any
    /// array.
    /// </summary>
    public static Element empDraco;

    /// <summary>
    /// Nine position nodes sit directly under boxP2, not inside the dracoGrafClick chains. They are
    /// grouped by number in empDracoPosition_List.
    /// </summary>
    public static Element empDracoPosition_1;

    public static Element empDracoPosition_2;

    public static Element empDracoPosition_3;

    public static Element empDracoPosition_4;

    public static Element empDracoPosition_5;

    public static Element empDracoPosition_6;

    public static Element empDracoPosition_7;

    public static Element empDracoPosition_8;

    public static Element empDracoPosition_9;

    /// <summary>
    /// Parent of leverPianoStartClick, the clickable area registered for this lever.
    /// </summary>
    public static Element leverPianoStart;

    public static Element leverPianoStartClick;

    public static Element pianoHint_1;

    public static Element pianoHint_2;

    public static Element pianoHint_3;

    public static Element pianoHint_4;

    /// <summary>
    /// Each pianoPress node holds one pianoGold child, but the numbers differ. Press 1 to 6 hold
    /// gold 6, 5, 4, 1, 2, 3 in that order.
    /// </summary>
    public static Element pianoPress_1;

    public static Element pianoGold_6;

    public static Element pianoPress_2;

    public static Element pianoGold_5;

    public static Element pianoPress_3;

    public static Element pianoGold_4;

    public static Element pianoPress_4;

    public static Element pianoGold_1;

    public static Element pianoPress_5;

    public static Element pianoGold_2;

    public static Element pianoPress_6;

    public static Element pianoGold_3;

    /// <summary>
    /// Parent of tri2Placed and tri2RotatorClick, registered under boxP2 like the tri3 piece.
    /// </summary>
    public static Element tri2rotator;

    public static Element tri2Placed;

    public static Element tri2RotatorClick;

    /// <summary>
    /// Registered under boxP2 with "#collisionBox", while tri2 hangs directly under baseRotation.
    /// </summary>
    public static Element tri3;

    public static Element cageInsideCollider;

    public static Element brdHolder;

    /// <summary>
    /// Sibling of CageBaseEmpty under rootObject. Its children have no path through baseRotation.
    /// </summary>
    public static Element CageBaseStatic;

    /// <summary>
    /// The six helloCage nodes are children of CageBaseStatic and are grouped in helloCageList by
    /// number.
    /// </summary>
    public static Element helloCage1;

    public static Element helloCage2;

    public static Element helloCage3;

    public static Element helloCage4;

    public static Element helloCage5;

    public static Element helloCage6;

    public static Element topMask;

    public static Element hiddenBase;

    /// <summary>
    /// Direct child of rootObject, beside both cage bases. No child of it is registered.
    /// </summary>
    public static Element cageBlack;

    /// <summary>
    /// The four items come from separate slots .000 to .003, in the order itemTri1, itemTri2,
    /// itemKey, itemTri3. The slot nodes themselves are not registered.
    /// </summary>
    public static Element itemTri1;

    public static Element itemTri2;

    public static Element itemKey;

    public static Element itemTri3;

    /// <summary>
    /// Each array below is null until initLevel allocates it. initLevel sizes each array exactly to
    /// the number of entries it writes, so no slot is left null.
    /// </summary>
    public static Element[] camTrList;

    public static Element[] keySlider_List;

    public static Element[] combinationRot_List;

    public static Element[] boxPList;

    public static Element[] dracoGrafClick_List;

    public static Element[] gemList;

    public static Element[] keySliderClick_List;

    public static Element[] pianoGold_List;

    public static Element[] doorsRound_List;

    public static Element[] pianoHint_List;

    public static Element[] itemTriList;

    public static Element[] dracoGraf_List;

    public static Element[] keyDoor_List;

    /// <summary>
    /// Holds only camGem2 and camGem3, so its index is the gem number minus two. gemList[1] is gem2
    /// but camGemList[1] is camGem3, so the two arrays cannot share an index.
    /// </summary>
    public static Element[] camGemList;

    public static Element[] keyHints_List;

    public static Element[] helloCageList;

    public static Element[] trList;

    /// <summary>
    /// Holds tri2 and tri3, while tr1 is kept apart in trList. itemTriList has all three items, so
    /// triList[0] (tri2) matches itemTriList[1] (itemTri2), not itemTriList[0].
    /// </summary>
    public static Element[] triList;

    public static Element[] gem1ZoomList;

    public static Element[] empDraco_List;

    public static Element[] screwer_List;

    public static Element[] pianoPress_List;

    public static Element[] combination_RotClick_List;

    public static Element[] camPList;

    public static Element[] empDracoPosition_List;

    /// <summary>
    /// Must run before any field or array of this class is read. Running it again reassigns every
    /// field and allocates fresh arrays. References taken from an earlier run keep pointing at the
    /// old arrays.
    /// </summary>
    public static void initLevel()
    {
        // Each path under rootObject is registered after its parent path. For example, doorCage
        // comes before keySolved and KeyPickupArea#area comes before Key.
        LevelBase23.rootObject = registerElement("rootObject");
        LevelBase23.CageBaseEmpty = registerElement("rootObject/CageBaseEmpty");
        LevelBase23.camWholeCage = registerElement("rootObject/CageBaseEmpty/camWholeCage");
        LevelBase23.baseRotation = registerElement("rootObject/CageBaseEmpty/baseRotation");
        LevelBase23.gem3Door = registerElement("rootObject/CageBaseEmpty/baseRotation/gem3Door");
        // The "#area" suffix is written into the path passed here and into any child path below
        // it.
        LevelBase23.gem3Zoom = registerElement("rootObject/CageBaseEmpty/baseRotation/gem3Zoom#area");
        LevelBase23.camGem3 = registerElement("rootObject/CageBaseEmpty/baseRotation/camGem3");
        LevelBase23.tri2Door = registerElement("rootObject/CageBaseEmpty/baseRotation/tri2Door");
        LevelBase23.gem2Zoom = registerElement("rootObject/CageBaseEmpty/baseRotation/gem2Zoom#area");
        LevelBase23.camGem2 = registerElement("rootObject/CageBaseEmpty/baseRotation/camGem2");
        LevelBase23.tr1Zoom = registerElement("rootObject/CageBaseEmpty/baseRotation/tr1Zoom#area");
        LevelBase23.camTr1 = registerElement("rootObject/CageBaseEmpty/baseRotation/camTr1");
        LevelBase23.tr1Door = registerElement("rootObject/CageBaseEmpty/baseRotation/tr1Door");
        LevelBase23.combZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/combZoom#area");
        LevelBase23.camComb = registerElement("rootObject/CageBaseEmpty/baseRotation/camComb");
        // gem3 is registered before gem2 and gem1 here. gemList later puts them back in the order
        // gem1, gem2, gem3.
        LevelBase23.gem3 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem3#collisionConvex");
        LevelBase23.gem1Zoom3 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom3#area");
        LevelBase23.gem1Zoom2 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom2#area");
        LevelBase23.gem2 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem2#collisionConvex");
        LevelBase23.mainCage = registerElement("rootObject/CageBaseEmpty/baseRotation/mainCage");
        LevelBase23.camP2 = registerElement("rootObject/CageBaseEmpty/baseRotation/camP2");
        LevelBase23.camP1 = registerElement("rootObject/CageBaseEmpty/baseRotation/camP1");
        LevelBase23.empCamera = registerElement("rootObject/CageBaseEmpty/baseRotation/empCamera");
        LevelBase23.CageRotationBase = registerElement("rootObject/CageBaseEmpty/baseRotation/CageRotationBase");
        LevelBase23.baseRotationCollider = registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
        LevelBase23.camP3 = registerElement("rootObject/CageBaseEmpty/baseRotation/camP3");
        LevelBase23.keyBoxZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/keyBoxZoom#area");
        LevelBase23.rotatorsZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/rotatorsZoom#area");
        LevelBase23.doorCage = registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage");
        // A "#collisionBox" segment nested under doorCage. Its parent and its sibling doorZoom are
        // registered beside it.
        LevelBase23.keySolved = registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage/keySolved#collisionBox");
        LevelBase23.doorZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage/doorZoom#area");
        LevelBase23.keyHole = registerElement("rootObject/CageBaseEmpty/baseRotation/doorCage/keyHole#area");
        LevelBase23.gem1 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem1#collisionConvex");
        LevelBase23.gem1Zoom1 = registerElement("rootObject/CageBaseEmpty/baseRotation/gem1Zoom1#area");
        LevelBase23.camDoor = registerElement("rootObject/CageBaseEmpty/baseRotation/camDoor");
        LevelBase23.tr1 = registerElement("rootObject/CageBaseEmpty/baseRotation/tr1#collisionBox");
        LevelBase23.tr1DoorRotator = registerElement("rootObject/CageBaseEmpty/baseRotation/tr1DoorRotator#collisionConvex");
        LevelBase23.gem2Door = registerElement("rootObject/CageBaseEmpty/baseRotation/gem2Door#collisionConvex");
        LevelBase23.boxKey = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey");
        LevelBase23.keyDoor_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/keyDoor_1");
        LevelBase23.keyDoor_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/keyDoor_2");
        LevelBase23.KeyHoldo = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/KeyHoldo");
        LevelBase23.keyHints_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/KeyHoldo/keyHints_1");
        LevelBase23.keyHints_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/KeyHoldo/keyHints_2");
        LevelBase23.keyHints_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/KeyHoldo/keyHints_3");
        LevelBase23.KeyPickupArea = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/KeyHoldo/KeyPickupArea#area");
        // The only path with two "#area" segments in a row: the Key node inside
        // KeyPickupArea#area.
        LevelBase23.Key = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/KeyHoldo/KeyPickupArea#area/Key");
        LevelBase23.rotatorSliders = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/rotatorSliders");
        // The slider and its click area are registered in pairs, 1 to 3. Each keySliderClick_N
        // path repeats keySlider_N as its parent segment.
        LevelBase23.keySlider_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/rotatorSliders/keySlider_1");
        LevelBase23.keySliderClick_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/rotatorSliders/keySlider_1/keySliderClick_1#area");
        LevelBase23.keySlider_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/rotatorSliders/keySlider_2");
        LevelBase23.keySliderClick_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/rotatorSliders/keySlider_2/keySliderClick_2#area");
        LevelBase23.keySlider_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/rotatorSliders/keySlider_3");
        LevelBase23.keySliderClick_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/rotatorSliders/keySlider_3/keySliderClick_3#area");
        LevelBase23.tri3rotator = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/rotatorSliders/tri3rotator");
        LevelBase23.tri3Placed = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/rotatorSliders/tri3rotator/tri3Placed");
        LevelBase23.tri3RotatorClick = registerElement("rootObject/CageBaseEmpty/baseRotation/boxKey/rotatorSliders/tri3rotator/tri3RotatorClick#area");
        LevelBase23.gem3Lever = registerElement("rootObject/CageBaseEmpty/baseRotation/gem3Lever");
        LevelBase23.gem3LeverClick = registerElement("rootObject/CageBaseEmpty/baseRotation/gem3Lever/gem3LeverClick#area");
        LevelBase23.boxP1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP1");
        LevelBase23.numbers = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP1/numbers");
        LevelBase23.p1BoxZoom = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP1/p1BoxZoom#area");
        LevelBase23.placeItem1Zoom = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP1/placeItem1Zoom#area");
        // The four screwers are siblings under boxP1 and are registered in numeric order.
        LevelBase23.screwer_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP1/screwer_1");
        LevelBase23.screwer_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP1/screwer_2");
        LevelBase23.screwer_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP1/screwer_3");
        LevelBase23.screwer_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP1/screwer_4");
        LevelBase23.tri1Rotator = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP1/tri1Rotator");
        LevelBase23.tri1Placed = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP1/tri1Rotator/tri1Placed");
        LevelBase23.tri1RotatorClick = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP1/tri1Rotator/tri1RotatorClick#area");
        LevelBase23.combHolder = registerElement("rootObject/CageBaseEmpty/baseRotation/combHolder");
        LevelBase23.combinationRot_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/combHolder/combinationRot_1");
        LevelBase23.combination_RotClick_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/combHolder/combinationRot_1/combination_RotClick_1#area");
        LevelBase23.combinationRot_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/combHolder/combinationRot_2");
        LevelBase23.combination_RotClick_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/combHolder/combinationRot_2/combination_RotClick_2#area");
        LevelBase23.combinationRot_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/combHolder/combinationRot_3");
        LevelBase23.combination_RotClick_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/combHolder/combinationRot_3/combination_RotClick_3#area");
        LevelBase23.combinationRot_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/combHolder/combinationRot_4");
        LevelBase23.combination_RotClick_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/combHolder/combinationRot_4/combination_RotClick_4#area");
        LevelBase23.tri2 = registerElement("rootObject/CageBaseEmpty/baseRotation/tri2#collisionBox");
        LevelBase23.boxP2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2");
        // The registration order 3, 1, 4, 2 does not affect doorsRound_List, which is filled by
        // number further down.
        LevelBase23.doorsRound_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/doorsRound_3");
        LevelBase23.doorsRound_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/doorsRound_1");
        LevelBase23.doorsRound_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/doorsRound_4");
        LevelBase23.doorsRound_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/doorsRound_2");
        LevelBase23.squareHint = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/squareHint");
        LevelBase23.circleHint = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/circleHint");
        // Each triple follows the chain click area, then empDraco_N, then dracoGraf_N. Each child
        // path repeats the "#area" segment of its click parent.
        LevelBase23.dracoGrafClick_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_1#area");
        LevelBase23.empDraco_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_1#area/empDraco_1");
        LevelBase23.dracoGraf_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_1#area/empDraco_1/dracoGraf_1");
        LevelBase23.dracoGrafClick_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_2#area");
        LevelBase23.empDraco_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_2#area/empDraco_2");
        LevelBase23.dracoGraf_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_2#area/empDraco_2/dracoGraf_2");
        LevelBase23.dracoGrafClick_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_3#area");
        LevelBase23.empDraco_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_3#area/empDraco_3");
        LevelBase23.dracoGraf_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_3#area/empDraco_3/dracoGraf_3");
        LevelBase23.dracoGrafClick_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_4#area");
        LevelBase23.empDraco_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_4#area/empDraco_4");
        LevelBase23.dracoGraf_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_4#area/empDraco_4/dracoGraf_4");
        LevelBase23.dracoGrafClick_5 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_5#area");
        LevelBase23.empDraco_5 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_5#area/empDraco_5");
        LevelBase23.dracoGraf_5 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_5#area/empDraco_5/dracoGraf_5");
        LevelBase23.dracoGrafClick_6 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_6#area");
        LevelBase23.empDraco_6 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_6#area/empDraco_6");
        LevelBase23.dracoGraf_6 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_6#area/empDraco_6/dracoGraf_6");
        LevelBase23.dracoGrafClick_7 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_7#area");
        LevelBase23.empDraco_7 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_7#area/empDraco_7");
        LevelBase23.dracoGraf_7 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_7#area/empDraco_7/dracoGraf_7");
        LevelBase23.dracoGrafClick_8 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_8#area");
        LevelBase23.empDraco_8 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_8#area/empDraco_8");
        LevelBase23.dracoGraf_8 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_8#area/empDraco_8/dracoGraf_8");
        LevelBase23.dracoGrafClick_9 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_9#area");
        LevelBase23.empDraco_9 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_9#area/empDraco_9");
        LevelBase23.dracoGraf_9 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/dracoGrafClick_9#area/empDraco_9/dracoGraf_9");
        // empDraco and the nine positions are direct children of boxP2, not of any click area.
        LevelBase23.empDraco = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/empDraco");
        LevelBase23.empDracoPosition_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/empDracoPosition_1");
        LevelBase23.empDracoPosition_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/empDracoPosition_2");
        LevelBase23.empDracoPosition_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/empDracoPosition_3");
        LevelBase23.empDracoPosition_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/empDracoPosition_4");
        LevelBase23.empDracoPosition_5 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/empDracoPosition_5");
        LevelBase23.empDracoPosition_6 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/empDracoPosition_6");
        LevelBase23.empDracoPosition_7 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/empDracoPosition_7");
        LevelBase23.empDracoPosition_8 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/empDracoPosition_8");
        LevelBase23.empDracoPosition_9 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/empDracoPosition_9");
        LevelBase23.leverPianoStart = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/leverPianoStart");
        LevelBase23.leverPianoStartClick = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/leverPianoStart/leverPianoStartClick#area");
        LevelBase23.pianoHint_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoHint_1");
        LevelBase23.pianoHint_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoHint_2");
        LevelBase23.pianoHint_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoHint_3");
        LevelBase23.pianoHint_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoHint_4");
        // Each pianoPress_N is followed by its own gold child. Following these lines gives the
        // press-to-gold mapping 1→6, 2→5, 3→4, 4→1, 5→2, 6→3.
        LevelBase23.pianoPress_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoPress_1#collisionConvex");
        LevelBase23.pianoGold_6 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoPress_1#collisionConvex/pianoGold_6");
        LevelBase23.pianoPress_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoPress_2#collisionConvex");
        LevelBase23.pianoGold_5 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoPress_2#collisionConvex/pianoGold_5");
        LevelBase23.pianoPress_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoPress_3#collisionConvex");
        LevelBase23.pianoGold_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoPress_3#collisionConvex/pianoGold_4");
        LevelBase23.pianoPress_4 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoPress_4#collisionConvex");
        LevelBase23.pianoGold_1 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoPress_4#collisionConvex/pianoGold_1");
        LevelBase23.pianoPress_5 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoPress_5#collisionConvex");
        LevelBase23.pianoGold_2 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoPress_5#collisionConvex/pianoGold_2");
        LevelBase23.pianoPress_6 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoPress_6#collisionConvex");
        LevelBase23.pianoGold_3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/pianoPress_6#collisionConvex/pianoGold_3");
        LevelBase23.tri2rotator = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/tri2rotator");
        LevelBase23.tri2Placed = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/tri2rotator/tri2Placed");
        LevelBase23.tri2RotatorClick = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/tri2rotator/tri2RotatorClick#area");
        LevelBase23.tri3 = registerElement("rootObject/CageBaseEmpty/baseRotation/boxP2/tri3#collisionBox");
        LevelBase23.cageInsideCollider = registerElement("rootObject/CageBaseEmpty/baseRotation/cageInsideCollider#area");
        LevelBase23.brdHolder = registerElement("rootObject/CageBaseEmpty/baseRotation/brdHolder");
        // The last part of the hierarchy under rootObject. Its children and cageBlack have no
        // baseRotation segment.
        LevelBase23.CageBaseStatic = registerElement("rootObject/CageBaseStatic");
        LevelBase23.helloCage1 = registerElement("rootObject/CageBaseStatic/helloCage1");
        LevelBase23.helloCage2 = registerElement("rootObject/CageBaseStatic/helloCage2");
        LevelBase23.helloCage3 = registerElement("rootObject/CageBaseStatic/helloCage3");
        LevelBase23.helloCage4 = registerElement("rootObject/CageBaseStatic/helloCage4");
        LevelBase23.helloCage5 = registerElement("rootObject/CageBaseStatic/helloCage5");
        LevelBase23.helloCage6 = registerElement("rootObject/CageBaseStatic/helloCage6");
        LevelBase23.topMask = registerElement("rootObject/CageBaseStatic/topMask");
        LevelBase23.hiddenBase = registerElement("rootObject/CageBaseStatic/hiddenBase");
        LevelBase23.cageBlack = registerElement("rootObject/cageBlack");
        // Inventory paths start at their slot name, not at rootObject. A changed slot number
        // therefore has to be edited here.
        LevelBase23.itemTri1 = registerElement("inventorySlot.000/itemTri1");
        LevelBase23.itemTri2 = registerElement("inventorySlot.001/itemTri2");
        LevelBase23.itemKey = registerElement("inventorySlot.002/itemKey");
        LevelBase23.itemTri3 = registerElement("inventorySlot.003/itemTri3");

        // Slot indexes are written as N - 1, so the number in an element's name is one more than
        // its index. With a single entry, camTrList[0] is camTr1.
        LevelBase23.camTrList = new Element[1];
        LevelBase23.camTrList[1 - 1] = LevelBase23.camTr1;

        // keySlider_List and keySliderClick_List are filled in the same order. Index 2 in both
        // refers to slider 3 and its own click area.
        LevelBase23.keySlider_List = new Element[3];
        LevelBase23.keySlider_List[1 - 1] = LevelBase23.keySlider_1;
        LevelBase23.keySlider_List[2 - 1] = LevelBase23.keySlider_2;
        LevelBase23.keySlider_List[3 - 1] = LevelBase23.keySlider_3;

        // combinationRot_List and combination_RotClick_List line up the same way. For example,
        // index 3 is combinationRot_4 in one and combination_RotClick_4 in the other.
        LevelBase23.combinationRot_List = new Element[4];
        LevelBase23.combinationRot_List[1 - 1] = LevelBase23.combinationRot_1;
        LevelBase23.combinationRot_List[2 - 1] = LevelBase23.combinationRot_2;
        LevelBase23.combinationRot_List[3 - 1] = LevelBase23.combinationRot_3;
        LevelBase23.combinationRot_List[4 - 1] = LevelBase23.combinationRot_4;

        // Holds the two box parents. boxPList[0] is boxP1 and boxPList[1] is boxP2.
        LevelBase23.boxPList = new Element[2];
        LevelBase23.boxPList[1 - 1] = LevelBase23.boxP1;
        LevelBase23.boxPList[2 - 1] = LevelBase23.boxP2;

        // dracoGrafClick_List, dracoGraf_List and empDraco_List share one order. The same index in
        // all three names one nested chain, so index 4 is click 5, its empDraco_5 and its
        // dracoGraf_5.
        LevelBase23.dracoGrafClick_List = new Element[9];
        LevelBase23.dracoGrafClick_List[1 - 1] = LevelBase23.dracoGrafClick_1;
        LevelBase23.dracoGrafClick_List[2 - 1] = LevelBase23.dracoGrafClick_2;
        LevelBase23.dracoGrafClick_List[3 - 1] = LevelBase23.dracoGrafClick_3;
        LevelBase23.dracoGrafClick_List[4 - 1] = LevelBase23.dracoGrafClick_4;
        LevelBase23.dracoGrafClick_List[5 - 1] = LevelBase23.dracoGrafClick_5;
        LevelBase23.dracoGrafClick_List[6 - 1] = LevelBase23.dracoGrafClick_6;
        LevelBase23.dracoGrafClick_List[7 - 1] = LevelBase23.dracoGrafClick_7;
        LevelBase23.dracoGrafClick_List[8 - 1] = LevelBase23.dracoGrafClick_8;
        LevelBase23.dracoGrafClick_List[9 - 1] = LevelBase23.dracoGrafClick_9;

        // Ordered gem1, gem2, gem3 even though registration ran 3, 2, 1, so gemList[0] is gem1.
        LevelBase23.gemList = new Element[3];
        LevelBase23.gemList[1 - 1] = LevelBase23.gem1;
        LevelBase23.gemList[2 - 1] = LevelBase23.gem2;
        LevelBase23.gemList[3 - 1] = LevelBase23.gem3;

        LevelBase23.keySliderClick_List = new Element[3];
        LevelBase23.keySliderClick_List[1 - 1] = LevelBase23.keySliderClick_1;
        LevelBase23.keySliderClick_List[2 - 1] = LevelBase23.keySliderClick_2;
        LevelBase23.keySliderClick_List[3 - 1] = LevelBase23.keySliderClick_3;

        // Ordered by gold number, not by the press that holds it. pianoGold_List[0] is
        // pianoGold_1, which sits under pianoPress_4.
        LevelBase23.pianoGold_List = new Element[6];
        LevelBase23.pianoGold_List[1 - 1] = LevelBase23.pianoGold_1;
        LevelBase23.pianoGold_List[2 - 1] = LevelBase23.pianoGold_2;
        LevelBase23.pianoGold_List[3 - 1] = LevelBase23.pianoGold_3;
        LevelBase23.pianoGold_List[4 - 1] = LevelBase23.pianoGold_4;
        LevelBase23.pianoGold_List[5 - 1] = LevelBase23.pianoGold_5;
        LevelBase23.pianoGold_List[6 - 1] = LevelBase23.pianoGold_6;

        // Filled by number 1 to 4, regardless of the 3, 1, 4, 2 registration order above.
        LevelBase23.doorsRound_List = new Element[4];
        LevelBase23.doorsRound_List[1 - 1] = LevelBase23.doorsRound_1;
        LevelBase23.doorsRound_List[2 - 1] = LevelBase23.doorsRound_2;
        LevelBase23.doorsRound_List[3 - 1] = LevelBase23.doorsRound_3;
        LevelBase23.doorsRound_List[4 - 1] = LevelBase23.doorsRound_4;

        // Four hints indexed by number minus one. This array has four slots while the press and
        // gold arrays have six.
        LevelBase23.pianoHint_List = new Element[4];
        LevelBase23.pianoHint_List[1 - 1] = LevelBase23.pianoHint_1;
        LevelBase23.pianoHint_List[2 - 1] = LevelBase23.pianoHint_2;
        LevelBase23.pianoHint_List[3 - 1] = LevelBase23.pianoHint_3;
        LevelBase23.pianoHint_List[4 - 1] = LevelBase23.pianoHint_4;

        // Three items from three different inventory slots. itemKey is not included, so index 2 is
        // itemTri3 even though that item's slot is .003.
        LevelBase23.itemTriList = new Element[3];
        LevelBase23.itemTriList[1 - 1] = LevelBase23.itemTri1;
        LevelBase23.itemTriList[2 - 1] = LevelBase23.itemTri2;
        LevelBase23.itemTriList[3 - 1] = LevelBase23.itemTri3;

        // Same index as dracoGrafClick_List and empDraco_List. dracoGraf_List[8] is the innermost
        // node of the ninth click chain.
        LevelBase23.dracoGraf_List = new Element[9];
        LevelBase23.dracoGraf_List[1 - 1] = LevelBase23.dracoGraf_1;
        LevelBase23.dracoGraf_List[2 - 1] = LevelBase23.dracoGraf_2;
        LevelBase23.dracoGraf_List[3 - 1] = LevelBase23.dracoGraf_3;
        LevelBase23.dracoGraf_List[4 - 1] = LevelBase23.dracoGraf_4;
        LevelBase23.dracoGraf_List[5 - 1] = LevelBase23.dracoGraf_5;
        LevelBase23.dracoGraf_List[6 - 1] = LevelBase23.dracoGraf_6;
        LevelBase23.dracoGraf_List[7 - 1] = LevelBase23.dracoGraf_7;
        LevelBase23.dracoGraf_List[8 - 1] = LevelBase23.dracoGraf_8;
        LevelBase23.dracoGraf_List[9 - 1] = LevelBase23.dracoGraf_9;

        // Both key doors are children of boxKey, so this array covers the box's two doors only.
        LevelBase23.keyDoor_List = new Element[2];
        LevelBase23.keyDoor_List[1 - 1] = LevelBase23.keyDoor_1;
        LevelBase23.keyDoor_List[2 - 1] = LevelBase23.keyDoor_2;

        // Starts at camGem2; no gem-one camera is registered.
        LevelBase23.camGemList = new Element[2];
        LevelBase23.camGemList[1 - 1] = LevelBase23.camGem2;
        LevelBase23.camGemList[2 - 1] = LevelBase23.camGem3;

        // The three hint nodes under KeyHoldo, indexed by number minus one.
        LevelBase23.keyHints_List = new Element[3];
        LevelBase23.keyHints_List[1 - 1] = LevelBase23.keyHints_1;
        LevelBase23.keyHints_List[2 - 1] = LevelBase23.keyHints_2;
        LevelBase23.keyHints_List[3 - 1] = LevelBase23.keyHints_3;

        // Six static-branch nodes in numeric order. helloCageList[5] is helloCage6.
        LevelBase23.helloCageList = new Element[6];
        LevelBase23.helloCageList[1 - 1] = LevelBase23.helloCage1;
        LevelBase23.helloCageList[2 - 1] = LevelBase23.helloCage2;
        LevelBase23.helloCageList[3 - 1] = LevelBase23.helloCage3;
        LevelBase23.helloCageList[4 - 1] = LevelBase23.helloCage4;
        LevelBase23.helloCageList[5 - 1] = LevelBase23.helloCage5;
        LevelBase23.helloCageList[6 - 1] = LevelBase23.helloCage6;

        // Single entry, so trList[0] is tr1 and it is the array's only valid index.
        LevelBase23.trList = new Element[1];
        LevelBase23.trList[1 - 1] = LevelBase23.tr1;

        // tri2 comes from baseRotation and tri3 from boxP2. Both are collected here despite their
        // different parents.
        LevelBase23.triList = new Element[2];
        LevelBase23.triList[1 - 1] = LevelBase23.tri2;
        LevelBase23.triList[2 - 1] = LevelBase23.tri3;

        // All three entries are zoom areas for gem1. gem1ZoomList[2] is gem1Zoom3.
        LevelBase23.gem1ZoomList = new Element[3];
        LevelBase23.gem1ZoomList[1 - 1] = LevelBase23.gem1Zoom1;
        LevelBase23.gem1ZoomList[2 - 1] = LevelBase23.gem1Zoom2;
        LevelBase23.gem1ZoomList[3 - 1] = LevelBase23.gem1Zoom3;

        LevelBase23.empDraco_List = new Element[9];
        LevelBase23.empDraco_List[1 - 1] = LevelBase23.empDraco_1;
        LevelBase23.empDraco_List[2 - 1] = LevelBase23.empDraco_2;
        LevelBase23.empDraco_List[3 - 1] = LevelBase23.empDraco_3;
        LevelBase23.empDraco_List[4 - 1] = LevelBase23.empDraco_4;
        LevelBase23.empDraco_List[5 - 1] = LevelBase23.empDraco_5;
        LevelBase23.empDraco_List[6 - 1] = LevelBase23.empDraco_6;
        LevelBase23.empDraco_List[7 - 1] = LevelBase23.empDraco_7;
        LevelBase23.empDraco_List[8 - 1] = LevelBase23.empDraco_8;
        LevelBase23.empDraco_List[9 - 1] = LevelBase23.empDraco_9;

        // The four screwers of boxP1 in numeric order.
        LevelBase23.screwer_List = new Element[4];
        LevelBase23.screwer_List[1 - 1] = LevelBase23.screwer_1;
        LevelBase23.screwer_List[2 - 1] = LevelBase23.screwer_2;
        LevelBase23.screwer_List[3 - 1] = LevelBase23.screwer_3;
        LevelBase23.screwer_List[4 - 1] = LevelBase23.screwer_4;

        // Ordered by press number, so indexes do not match pianoGold_List. pianoPress_List[0] is
        // pianoPress_1, whose child pianoGold_6 sits at pianoGold_List[5].
        LevelBase23.pianoPress_List = new Element[6];
        LevelBase23.pianoPress_List[1 - 1] = LevelBase23.pianoPress_1;
        LevelBase23.pianoPress_List[2 - 1] = LevelBase23.pianoPress_2;
        LevelBase23.pianoPress_List[3 - 1] = LevelBase23.pianoPress_3;
        LevelBase23.pianoPress_List[4 - 1] = LevelBase23.pianoPress_4;
        LevelBase23.pianoPress_List[5 - 1] = LevelBase23.pianoPress_5;
        LevelBase23.pianoPress_List[6 - 1] = LevelBase23.pianoPress_6;

        LevelBase23.combination_RotClick_List = new Element[4];
        LevelBase23.combination_RotClick_List[1 - 1] = LevelBase23.combination_RotClick_1;
        LevelBase23.combination_RotClick_List[2 - 1] = LevelBase23.combination_RotClick_2;
        LevelBase23.combination_RotClick_List[3 - 1] = LevelBase23.combination_RotClick_3;
        LevelBase23.combination_RotClick_List[4 - 1] = LevelBase23.combination_RotClick_4;

        // Numeric order, even though the fields were registered 2, 1, 3.
        LevelBase23.camPList = new Element[3];
        LevelBase23.camPList[1 - 1] = LevelBase23.camP1;
        LevelBase23.camPList[2 - 1] = LevelBase23.camP2;
        LevelBase23.camPList[3 - 1] = LevelBase23.camP3;

        // Nine positions indexed by number minus one. They share numbering, but not parentage,
        // with the draco arrays, since each position node is a direct child of boxP2.
        LevelBase23.empDracoPosition_List = new Element[9];
        LevelBase23.empDracoPosition_List[1 - 1] = LevelBase23.empDracoPosition_1;
        LevelBase23.empDracoPosition_List[2 - 1] = LevelBase23.empDracoPosition_2;
        LevelBase23.empDracoPosition_List[3 - 1] = LevelBase23.empDracoPosition_3;
        LevelBase23.empDracoPosition_List[4 - 1] = LevelBase23.empDracoPosition_4;
        LevelBase23.empDracoPosition_List[5 - 1] = LevelBase23.empDracoPosition_5;
        LevelBase23.empDracoPosition_List[6 - 1] = LevelBase23.empDracoPosition_6;
        LevelBase23.empDracoPosition_List[7 - 1] = LevelBase23.empDracoPosition_7;
        LevelBase23.empDracoPosition_List[8 - 1] = LevelBase23.empDracoPosition_8;
        LevelBase23.empDracoPosition_List[9 - 1] = LevelBase23.empDracoPosition_9;
    }
}
