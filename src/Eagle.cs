using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The standing eagle of levels 16-20. Game hands it the flying eagle through addFlyObject; on
/// FlyAway, after flyAwayDelay, the flying objects are shown in its place.
/// </summary>
public class Eagle : MonoBehaviour
{

    [SerializeField] private float flyAwayDelay;

    private List<GameObject> flyObjects = new List<GameObject>();

    private float timer;
    private bool eagleTriggered;

    public void addFlyObject(GameObject flyObject)
    {
        flyObjects.Add(flyObject);
    }

    public void FlyAway()
    {
        eagleTriggered = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (eagleTriggered)
        {
            timer += Time.deltaTime;

            if (timer >= flyAwayDelay)
            {
                // The flying eagle sits on the same spot as the standing one, so the swap is
                // seamless; its own animation carries it away.
                foreach (GameObject flyObject in flyObjects)
                {
                    flyObject.SetActive(true);
                }

                eagleTriggered = false;
                timer = 0;
                gameObject.SetActive(false);
            }
        }
    }

}
