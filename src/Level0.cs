using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class Level0 : LevelBase0
{
    /// <summary>
    /// The base setup must run before the level-specific setup.
    /// </summary>
    public static void init()
    {
        LevelBase.initBase();
		initLevel();
    }

    // this function is called by the game and indicates the level when some input events happen
    // events: press down, drag, release up, animation
    public static void processEvent(InteractionEvent type)
    {
        // Every event type is accepted, but none has a handler in this level.
        if (type == InteractionEvent.Update)
        {
        }
        if (type == InteractionEvent.Down || type == InteractionEvent.DragEnd)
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
