/*
 * Holds a level button's check mark, gem objects and title text.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelButtonNew : MonoBehaviour
{
    public GameObject check;
    public GameObject[] gems;
    public Text title;

    void Start()
    {

    }

    void Update()
    {
    }
}
