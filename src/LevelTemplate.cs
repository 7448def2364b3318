/*
 * Skeleton for a level script built on LevelBase1. init does the shared setup, and processEvent
 * runs a per-level process with one empty branch for each event type it handles, then the shared
 * key and base rotation handlers.
 */
using UnityEngine;

public class LevelTemplate : LevelBase1
{
    public static void init()
    {
        LevelBase.initBase();
        LevelBase1.initLevel();

        // cage base rotation puzzle elements
        LevelBase.cageBaseRotationInit(LevelBase1.baseRotation, LevelBase1.CageRotationBase);
    }


    public static void processEvent(InteractionEvent type)
    {
        process(type);


        // Doors is passed both as the element the turned key opens and as the lock collider the
        // key item is dropped on.
        LevelBase.processCageDoorKey(LevelBase1.keySolved, LevelBase1.itemKey, new Element[] { LevelBase1.Doors }, LevelBase1.Doors, type);
        LevelBase.processCageBaseRotation(type, LevelBase1.baseRotation, LevelBase1.baseRotationCollider, LevelBase1.CageRotationBase, -1f);
    }


    static void process(InteractionEvent type)
    {
        if (type == InteractionEvent.Update)
        {

        }
        if (type == InteractionEvent.DragStart || type == InteractionEvent.DragEnd)
        {

        }
        if (type == InteractionEvent.Up)
        {

        }
        if (type == InteractionEvent.Animation)
        {

        }
    }
}
