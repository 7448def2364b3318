/*
 * Fills the static Element fields for another cage layout by passing scene paths to
 * registerElement, then groups three sets of them into arrays. The paths form a tree under
 * rootObject, with CageBaseEmpty holding the rotating parts and CageBaseStatic holding topMask,
 * hiddenBase and six helloCage objects. One inventory item is read from inventorySlot.002.
 * initLevel must run before any field is read, and it builds its arrays last so they capture the
 * assigned references rather than nulls.
 */
using UnityEngine;

/// <summary>
/// All members are static, so the handles are shared by every reader and overwritten on each
/// initLevel call.
/// </summary>
public class LevelBase1000 : LevelBase
{
    public static Element rootObject;
    public static Element CageBaseEmpty;
    public static Element baseRotation;
    public static Element baseRotationCollider;
    public static Element CageRotationBase;
    public static Element ghostBox;
    public static Element cageFloor;
    public static Element camBox;
    public static Element camButton;
    public static Element camWholeCage;
    /// <summary>
    /// Doors and everything under it are reached through the Cylinder.030 segment, and several of
    /// those objects also go through Cube.002; neither intermediate segment has a field.
    /// </summary>
    public static Element Doors;
    public static Element keyPickup;
    public static Element Cube;
    public static Element keyHoleZoom;
    public static Element keyClick;
    public static Element keyHole;
    public static Element buttonKeyHole;
    public static Element keyPlace;
    public static Element bottomDoorRisers;
    public static Element topDoorRisers;
    /// <summary>
    /// keySolved carries the tag "#collisionBox.001", and roPos1's path repeats it, so the two
    /// strings have to change together.
    /// </summary>
    public static Element keySolved;
    public static Element roPos1;
    public static Element roPos2;
    public static Element cageInsideCollider;
    /// <summary>
    /// Parent of sliderGhost, sliderSmall and the six small markers; slider sits one level deeper,
    /// under sliderSmall.
    /// </summary>
    public static Element moverBox;
    public static Element sliderGhost;
    public static Element sliderSmall;
    public static Element slider;
    public static Element small1;
    public static Element small2;
    public static Element small3;
    public static Element small4;
    public static Element small5;
    public static Element small6;
    public static Element keyRotator;
    /// <summary>
    /// Unlike the other cage parts, these two are direct children of CageBaseEmpty rather than
    /// CageRotationBase.
    /// </summary>
    public static Element boxZoom;
    public static Element camKey;
    public static Element cageBlack;
    public static Element CageBaseStatic;
    public static Element topMask;
    public static Element helloCage6;
    public static Element helloCage5;
    public static Element helloCage4;
    public static Element helloCage3;
    public static Element helloCage2;
    public static Element helloCage1;
    public static Element hiddenBase;
    /// <summary>
    /// The only field whose path starts outside rootObject, at inventorySlot.002.
    /// </summary>
    public static Element itemKey;
    public static Element[] helloCageList;
    public static Element[] roPosList;
    public static Element[] smallList;

    /// <summary>
    /// Running it again re-registers every path and replaces all fields along with the three
    /// arrays.
    /// </summary>
    public static void initLevel()
    {
        rootObject = registerElement("rootObject");
        CageBaseEmpty = registerElement("rootObject/CageBaseEmpty");
        baseRotation = registerElement("rootObject/CageBaseEmpty/baseRotation");
        baseRotationCollider = registerElement("rootObject/CageBaseEmpty/baseRotation/baseRotationCollider#area");
        CageRotationBase = registerElement("rootObject/CageBaseEmpty/CageRotationBase");
        ghostBox = registerElement("rootObject/CageBaseEmpty/CageRotationBase/ghostBox");
        cageFloor = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor");
        camBox = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/camBox");
        camButton = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageFloor/camButton");
        camWholeCage = registerElement("rootObject/CageBaseEmpty/CageRotationBase/camWholeCage");
        Doors = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors");
        keyPickup = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/keyPickup#collisionBox");
        Cube = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/Cube.002/Cube");
        keyHoleZoom = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/Cube.002/keyHoleZoom#area");
        keyClick = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/Cube.002/keyClick#area");
        keyHole = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/Cube.002/keyHole");
        buttonKeyHole = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/Cube.002/buttonKeyHole");
        keyPlace = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/Cube.002/keyPlace#area");
        bottomDoorRisers = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/bottomDoorRisers");
        topDoorRisers = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/topDoorRisers");
        keySolved = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/keySolved#collisionBox.001");
        roPos1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/keySolved#collisionBox.001/roPos1");
        roPos2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/Cylinder.030/Doors/roPos2");
        // Its path carries the double tag #area|insidecollider.
        cageInsideCollider = registerElement("rootObject/CageBaseEmpty/CageRotationBase/cageInsideCollider#area|insidecollider");
        moverBox = registerElement("rootObject/CageBaseEmpty/CageRotationBase/moverBox");
        sliderGhost = registerElement("rootObject/CageBaseEmpty/CageRotationBase/moverBox/sliderGhost");
        sliderSmall = registerElement("rootObject/CageBaseEmpty/CageRotationBase/moverBox/sliderSmall");
        slider = registerElement("rootObject/CageBaseEmpty/CageRotationBase/moverBox/sliderSmall/slider#area");
        small1 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/moverBox/small1");
        small2 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/moverBox/small2");
        small3 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/moverBox/small3");
        small4 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/moverBox/small4");
        small5 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/moverBox/small5");
        small6 = registerElement("rootObject/CageBaseEmpty/CageRotationBase/moverBox/small6");
        keyRotator = registerElement("rootObject/CageBaseEmpty/CageRotationBase/keyRotator");
        boxZoom = registerElement("rootObject/CageBaseEmpty/boxZoom#area");
        camKey = registerElement("rootObject/CageBaseEmpty/camKey");
        // In this layout topMask is a child of CageBaseStatic, not of rootObject.
        cageBlack = registerElement("rootObject/cageBlack");
        CageBaseStatic = registerElement("rootObject/CageBaseStatic");
        topMask = registerElement("rootObject/CageBaseStatic/topMask");
        // The helloCage fields are registered from 6 down to 1; helloCageList below puts them back
        // in ascending order.
        helloCage6 = registerElement("rootObject/CageBaseStatic/helloCage6");
        helloCage5 = registerElement("rootObject/CageBaseStatic/helloCage5");
        helloCage4 = registerElement("rootObject/CageBaseStatic/helloCage4");
        helloCage3 = registerElement("rootObject/CageBaseStatic/helloCage3");
        helloCage2 = registerElement("rootObject/CageBaseStatic/helloCage2");
        helloCage1 = registerElement("rootObject/CageBaseStatic/helloCage1");
        hiddenBase = registerElement("rootObject/CageBaseStatic/hiddenBase");
        itemKey = registerElement("inventorySlot.002/itemKey");

        // Index i holds helloCage(i+1), so index 0 is helloCage1 even though it was registered
        // last.
        helloCageList = new Element[]
        {
            helloCage1,
            helloCage2,
            helloCage3,
            helloCage4,
            helloCage5,
            helloCage6
        };

        // Its two entries come from different parents: roPos1 is a child of keySolved, while
        // roPos2 is a direct child of Doors.
        roPosList = new Element[]
        {
            roPos1,
            roPos2
        };

        // smallList[i] holds small(i+1), six entries in all, each a direct child of moverBox.
        smallList = new Element[]
        {
            small1,
            small2,
            small3,
            small4,
            small5,
            small6
        };
    }
}
