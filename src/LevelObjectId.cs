/*
 * Stores an integer identifier on a scene object for other code.
 */
using UnityEngine;

public class LevelObjectId : MonoBehaviour
{
    public int id;
}
