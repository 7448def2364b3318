/*
 * Drives one decorative bird: on start it hides the open wings and every particle object, then
 * picks a level-dependent index that selects body and wing textures, colours and later one
 * particle object. Each frame a blend shape pulses with Time.time, and once FlyAway sets the
 * trigger flag, Update counts flyAwayDelay seconds before firing the animator's FlyAway trigger,
 * swapping wing objects and enabling the indexed particle object. Animation events call birdTweet
 * to play a random tweet by chance.
 */
using UnityEngine;

public class Bird : MonoBehaviour
{

    [SerializeField] private Animator birdFlightAnimator;
    [SerializeField] private GameObject[] activeWings;
    [SerializeField] private GameObject[] closedWings;
    [SerializeField] private GameObject[] particleSystems;

    [SerializeField] private SkinnedMeshRenderer breatheMeshRenderer;
    [SerializeField] private float breathePeriod;

    [SerializeField] private float flyAwayDelay;

    [SerializeField] private AudioSource particlesSource;

    [SerializeField] private Texture2D[] bodyTextures;
    [SerializeField] private Texture2D[] wingTextures;
    [SerializeField] private Color[] featherColors;
    [SerializeField] private Color[] beakColors;

    private float timer;
    private bool birdTriggered;

    private int birdIndex;

    public void FlyAway()
    {
        birdTriggered = true;
    }

    // Use this for initialization
    void Start()
    {

        foreach (GameObject activeWing in activeWings)
        {
            activeWing.SetActive(false);
        }

        foreach (GameObject particleSystem in particleSystems)
        {
            particleSystem.SetActive(false);
        }

        birdIndex = getBirdIndex();

        setBirdColor(bodyTextures[birdIndex], wingTextures[birdIndex], featherColors[birdIndex], beakColors[birdIndex]);

        birdTriggered = false;
        timer = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // PingPong folds Time.time / breathePeriod into 0..1, scaled to a weight of 0..100; with a
        // period of 2, time 3 gives 1.5, which folds to 0.5 and weight 50.
        breatheMeshRenderer.SetBlendShapeWeight(0, 100f * Mathf.PingPong(Time.time / breathePeriod, 1));

        if (birdTriggered)
        {
            timer += Time.deltaTime;

            if (timer >= flyAwayDelay)
            {
                birdFlightAnimator.SetTrigger("FlyAway");

                foreach (GameObject activeWing in activeWings)
                {
                    activeWing.SetActive(true);
                }

                foreach (GameObject closedWing in closedWings)
                {
                    closedWing.SetActive(false);
                }

                Debug.Log(birdIndex + " " + Game.currentSelectedLevel);

                particleSystems[birdIndex].SetActive(true);
                // Clearing the flag and timer makes the sequence fire once per FlyAway call.
                birdTriggered = false;
                timer = 0;
            }

        }

    }

    /// <summary>
    /// Levels 0 to 4 and 999 give 0, 5 to 9 give 1, 10 to 19 give 2, and 20 or more or any negative
    /// level give 0; level 12 yields 2. Every texture, colour and particle array must reach the
    /// returned index.
    /// </summary>
    int getBirdIndex()
    {
        if (Game.currentSelectedLevel < 5 || Game.currentSelectedLevel == 999)
            return 0;
        if (Game.currentSelectedLevel < 10)
            return 1;
        if (Game.currentSelectedLevel < 20)
            return 2;
        return 0;
    }

    //Used in animation event
    public void birdTweet()
    {
        float chance = Random.Range(0.0f, 100.0f);

        //Can be triggered in both the main menu level and level 0
        if(Audio.lib != null && chance < Audio.lib.birdTweetChance)
        {
            Audio.playRandomSound(Audio.lib.birdTweet);
        }
    }

    void setBirdColor(Texture2D body, Texture2D wings, Color feathers, Color beakColor)
    {
        // Children named BirdBody, WingClosed and WingOpened must exist, since Transform.Find
        // returns null otherwise and GetComponent then throws.
        var birdBodyRender = transform.Find("BirdBody").GetComponent<Renderer>();
        birdBodyRender.materials[0].mainTexture = body;
        birdBodyRender.materials[5].mainTexture = wings;
        birdBodyRender.materials[4].color = feathers;
        birdBodyRender.materials[3].color = beakColor;

        var wingClosedRender = transform.Find("WingClosed").GetComponent<Renderer>();
        wingClosedRender.material.mainTexture = wings;

        var wingOpenRender = transform.Find("WingOpened").GetComponent<Renderer>();
        wingOpenRender.material.mainTexture = wings;
    }

}
