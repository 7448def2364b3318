/*
 * Holds scene references to a level button's state visuals and diamond objects.
 */
using UnityEngine;

public class LevelButton : MonoBehaviour
{
	public GameObject locked;
	public GameObject active;
	public GameObject finished;
	public GameObject[] diamonds;
}
