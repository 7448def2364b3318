using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Monetization;
using UnityEngine.Purchasing;

// Handles the popup screen that asks the user if he wants to see an ad to see a hint
public class hintAdScreen : MonoBehaviour
{
    // sections of the UI
    [SerializeField] private RectTransform selectionScreen;         // main screen, contains question and purchase buttons
    [SerializeField] private RectTransform iapScreen;               // screen that shows product purchase options
    [SerializeField] private RectTransform spinnerScreen;           // processing purchase ("something is happening...")
    [SerializeField] private RectTransform adScreen;
    [SerializeField] private RectTransform adErrorScreen;           // no video available...
    [SerializeField] private RectTransform hintScreen;              // shows on screen when hint can be accessed
    [SerializeField] private RectTransform stopHintButton;          // not used
    [SerializeField] private RectTransform background;
    [SerializeField] private RectTransform title;

    public GameObject optionsButton;                                // shortcut to options menu
    public GameObject backButton;                                   // menu button function

    // buttons to show or hide depending on the context
    public GameObject selectionScreenDiamondsButton;
    public GameObject selectionScreenNotesButton;
    public GameObject hintsScreenDiamondsButton;
    public GameObject hintsScreenNotesButton;

    private ShowingAdState playingRewardedVideo;

    public void Back()
    {
        // While a walkthrough plays, the screen's chrome is hidden (see PlayHint), so it is
        // restored here before the whole screen closes.
        if (WalkthroughSystem.isPlaying())
        {
            // stop playing
            WalkthroughSystem.stop();

            background.gameObject.SetActive(true);
            title.gameObject.SetActive(true);
            hintScreen.gameObject.SetActive(true);
            optionsButton.SetActive(true);

            gameObject.SetActive(false);
        }
        else if (iapScreen.gameObject.activeSelf)
        {
            // going back from in app purchase --> back to selection menu
            iapScreen.gameObject.SetActive(false);
            selectionScreen.gameObject.SetActive(true);
        }
        else
        {
            // going back from selection menu --> back to main menu
            gameObject.SetActive(false);
        }
    }

    // called from the UI yes button
    public void ShowHintScreen()
    {
        // Starts a new ad only when none is already showing, so a second tap during playback
        // cannot request another one.
        if (!(playingRewardedVideo == ShowingAdState.ShowingAd))
        {
            // Invoke callback rewardedVideoFinished depending on the result of playing a rewarded ad
            playingRewardedVideo = Services.showRewardedVideo(rewardedVideoFinished);
            // Any state other than ShowingAd or ShowingIAPAd means nothing started playing and no
            // callback will come, so the error screen is shown right away.
            if ((playingRewardedVideo != ShowingAdState.ShowingAd) && (playingRewardedVideo != ShowingAdState.ShowingIAPAd))
            {
                Debug.Log("AD state: " + playingRewardedVideo);
                rewardedVideoNotAvailable();
            }
        }
    }

    // called from "purchase bookmarks"
    public void showIAP()
    {
        selectionScreen.gameObject.SetActive(false);
        iapScreen.gameObject.SetActive(true);
    }

    public void buyVip()
    {
        // The spinner appears only if the purchase actually started; Update hides it again when a
        // result comes back.
        if (Products.purchaseSafe("com.elretra.thebirdcage.vip"))
        {
            showSpinner();
        }
    }

    public void buyNoAds()
    {
        if (Products.purchaseSafe("com.elretra.thebirdcage.noads"))
        {
            showSpinner();
        }
    }

    private void showSpinner()
    {
        iapScreen.gameObject.SetActive(false);
        spinnerScreen.gameObject.SetActive(true);
        // hide unnecessary elements
        optionsButton.SetActive(false);
        backButton.SetActive(false);
        title.gameObject.SetActive(false);
    }

    public void rewardedVideoFinished(ShowResult result)
    {
        // Cleared first so that a skipped or failed ad does not block the yes button from
        // requesting another.
        playingRewardedVideo = ShowingAdState.None;
        Debug.Log(result);
        // A Skipped result changes nothing, so the selection screen stays up and no hint is
        // unlocked.
        if (result == ShowResult.Finished)
        {
            // The unlock is stored per puzzle index, the same entry OnEnable checks, so reopening
            // the screen for this puzzle skips the ad.
            Game.hintAdsSeen[Game.currentPuzzle] = true;

            selectionScreen.gameObject.SetActive(false);
            hintScreen.gameObject.SetActive(true);
        }
        else if (result == ShowResult.Failed)
        {
            rewardedVideoNotAvailable();
        }
    }

    public void rewardedVideoNotAvailable()
    {
        adErrorScreen.gameObject.SetActive(true);
    }

    public void CloseErrorScreen()
    {
        adErrorScreen.gameObject.SetActive(false);
    }

    // called from the UI hint button
    public void PlayHint()
    {
        // The walkthrough is chosen by the current level and by the quest name at the current
        // puzzle index, so Game.currentPuzzle must be within range of questNames.
        WalkthroughSystem.loadWalkthrough(Game.currentSelectedLevel, LevelBase.questNames[Game.currentPuzzle]);
        WalkthroughSystem.play();

        // Hides the screen's background and title so the walkthrough is visible. Back restores
        // them.
        background.gameObject.SetActive(false);
        title.gameObject.SetActive(false);
        hintScreen.gameObject.SetActive(false);

        optionsButton.SetActive(false);
    }

    void Start()
    {
        // reset all hint questions seen: If player goes to another status and comes back to the decision screen
        System.Array.Clear(Game.hintAdsSeen, 0, Game.hintAdsSeen.Length);
    }

    // check for purchases and react accordingly
    void Update()
    {
        // Iterates backwards over the results Products.update returns and clears the list at the
        // end, so each purchase is handled once.
        List<Purchase> results = Products.update();

        for (int i = results.Count - 1; i >= 0; i--)
        {
            Purchase purchase = results[i];
            if (purchase.successful)
            {
                // VIP hides the selection screen. Any successful purchase then opens the hint
                // screen.
                if (purchase.product == "com.elretra.thebirdcage.vip")
                {
                    PlayerSave.current.vipUnlocked = true;
                    PlayerSave.flush();
                    selectionScreen.gameObject.SetActive(false);
                }
                if (purchase.product == "com.elretra.thebirdcage.noads")
                {
                    PlayerSave.current.noAdsUnlocked = true;
                    PlayerSave.flush();
                }
                hintScreen.gameObject.SetActive(true);
            }
            else
            {
                if (purchase.product == "com.elretra.thebirdcage.noads")
                {
                    iapScreen.gameObject.SetActive(true);
                }
            }
            if (purchase.product == "com.elretra.thebirdcage.noads" || purchase.product == Products.ProductVip)
            {
                spinnerScreen.gameObject.SetActive(false);
                optionsButton.SetActive(true);
                backButton.SetActive(true);
                title.gameObject.SetActive(true);
            }
        }
        results.Clear();
    }

    void OnEnable()
    {
        // Reset in case the screen was disabled while an ad was still showing, which would
        // otherwise block new requests.
        playingRewardedVideo = ShowingAdState.None;

        // set all screens off
        selectionScreen.gameObject.SetActive(false);
        adScreen.gameObject.SetActive(false);
        hintScreen.gameObject.SetActive(false);
        iapScreen.gameObject.SetActive(false);
        spinnerScreen.gameObject.SetActive(false);

        // choose the screen to show depending on context
        if (PlayerSave.current.noAdsUnlocked || PlayerSave.current.vipUnlocked || Game.hintAdsSeen[Game.currentPuzzle])
        {
            hintScreen.gameObject.SetActive(true);
        }
        else
        {
            selectionScreen.gameObject.SetActive(true);
        }

        // Levels below 20 count as having notes. Levels 999 and 1000 count as tutorials.
        bool isLevelWithNotes = Game.currentSelectedLevel < 20;
        bool isTutorial = (Game.currentSelectedLevel == 999) || (Game.currentSelectedLevel == 1000);

        // only show options if its not a tutorial
        hintsScreenDiamondsButton.SetActive(!isTutorial);
        hintsScreenNotesButton.SetActive(!isTutorial && isLevelWithNotes);
        selectionScreenDiamondsButton.SetActive(!isTutorial);
        selectionScreenNotesButton.SetActive(!isTutorial);
    }
}
