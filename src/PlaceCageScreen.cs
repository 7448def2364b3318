/*
 * Shows the cage-placement prompts and buttons that match the shared Game.currentSetupState.
 * Update rewrites every element's visibility each frame from a switch on that state. Play advances
 * the state from CageReady to AnimatingCage or from MovingCage to SetupDone, and does nothing in
 * any other state. On SetupDone the screen turns itself off.
 */
using UnityEngine;

public class PlaceCageScreen : MonoBehaviour {

    [SerializeField] private GameObject placeCageScreen;
    [SerializeField] private GameObject placeCageButton;
    [SerializeField] private GameObject playButton;
    [SerializeField] private GameObject placeCageText;
    [SerializeField] private GameObject moveCageText;
    [SerializeField] private GameObject arCagePosition;
    [SerializeField] private GameObject arLookLocation;

    /// <summary>
    /// Play's two transitions line up with the two states that show a button: the place button in
    /// CageReady and the play button in MovingCage.
    /// </summary>
    public void Play() {
        if (Game.currentSetupState == SetupState.CageReady) {
            Game.currentSetupState = SetupState.AnimatingCage;
        } else if (Game.currentSetupState == SetupState.MovingCage) {
            Game.currentSetupState = SetupState.SetupDone;
        }
    }

    void Update() {
        //states are as follows
        //  LookingForLocation
        //  PlacingCage
        //  CageReady
        //  AnimatingCage
        //  MovingCage
        //  SetupDone

        switch (Game.currentSetupState) {
            case SetupState.LookingForLocation:

                // While the fade to black runs, the location prompts stay hidden; they appear once
                // the fade state is no longer ToBlack.
                bool isFadeInProgress = Game.instance.fadeScreenRefrence.state == FadeState.ToBlack;

                placeCageScreen.SetActive(!isFadeInProgress);
                placeCageText.SetActive(!isFadeInProgress);
                arLookLocation.SetActive(!isFadeInProgress);
                moveCageText.SetActive(false);
                arCagePosition.SetActive(false);
                placeCageButton.SetActive(false);
                playButton.SetActive(false);
                break;
            case SetupState.PlacingCage:

                // Placing keeps the screen and its text but drops the look-location marker.
                placeCageScreen.SetActive(true);
                placeCageText.SetActive(true);
                arLookLocation.SetActive(false);
                moveCageText.SetActive(false);
                arCagePosition.SetActive(false);
                placeCageButton.SetActive(false);
                playButton.SetActive(false);
                break;
            case SetupState.CageReady:

                // Only the place button is shown, waiting for Play.
                placeCageScreen.SetActive(true);
                placeCageText.SetActive(false);
                arLookLocation.SetActive(false);
                moveCageText.SetActive(false);
                arCagePosition.SetActive(false);
                placeCageButton.SetActive(true);
                playButton.SetActive(false);
                break;
            case SetupState.AnimatingCage:

                // Everything except the screen container is hidden while the cage animates.
                placeCageScreen.SetActive(true);
                placeCageText.SetActive(false);
                arLookLocation.SetActive(false);
                moveCageText.SetActive(false);
                arCagePosition.SetActive(false);
                placeCageButton.SetActive(false);
                playButton.SetActive(false);
                break;
            case SetupState.MovingCage:

                // The move text, the cage position marker and the play button appear, so the cage
                // can be repositioned before Play finishes setup.
                placeCageScreen.SetActive(true);
                placeCageText.SetActive(false);
                arLookLocation.SetActive(false);
                moveCageText.SetActive(true);
                arCagePosition.SetActive(true);
                placeCageButton.SetActive(false);
                playButton.SetActive(true);
                break;
            case SetupState.SetupDone:

                // Deactivating the object stops Update, so nothing here runs again until it is
                // reactivated; a state not listed in the switch leaves visibility unchanged.
                gameObject.SetActive(false);
                break;
        }
    }
}
