/*
 * Stores a level identifier on a scene object for other code.
 */
using UnityEngine;

public class LevelContainer : MonoBehaviour {
    public int levelId;
}
