using UnityEngine;

/// <summary>
/// The dove of levels 21-25. On FlyAway, after flyAwayDelay, its animator gets the FlyAway
/// trigger, as the bird's does.
/// </summary>
public class Dove : MonoBehaviour
{

    [SerializeField] private Animator doveFlightAnimator;

    [SerializeField] private float flyAwayDelay;

    private float timer;
    private bool doveTriggered;

    public void FlyAway()
    {
        doveTriggered = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (doveTriggered)
        {
            timer += Time.deltaTime;

            if (timer >= flyAwayDelay)
            {
                doveFlightAnimator.SetTrigger("FlyAway");
                doveTriggered = false;
                timer = 0;
            }
        }
    }

}
