/*
 * Registers four top-level elements by name through the inherited registerElement and stores them
 * in static fields, which stay null until initLevel runs.
 */
using UnityEngine;

public class LevelBase0 : LevelBase{

    public static Element Cube;
    public static Element Sphere;
    public static Element Plane;
    public static Element CageBaseEmpty;


    public static void initLevel()
    {
        Cube = registerElement("Cube");
        Sphere = registerElement("Sphere");
        Plane = registerElement("Plane");
        CageBaseEmpty = registerElement("CageBaseEmpty");
    }
}
