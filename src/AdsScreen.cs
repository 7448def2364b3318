/*
 * Sends the player from this scene to the selected level's environment scene, sometimes showing an
 * interstitial ad first. Start decides from the level number, the static fromMenu flag and the
 * no-ads or VIP purchases; every path it takes ends in LoadNextLevel, directly or through the ad
 * callback.
 */
using UnityEngine;
using UnityEngine.Monetization;
using UnityEngine.SceneManagement;

public class AdsScreen : MonoBehaviour {
	/// <summary>
	/// Static, so it survives scene loads; nothing here resets it.
	/// </summary>
	public static bool fromMenu = false;
	
	[SerializeField]
	GameObject loadScreen;

	[SerializeField]
	GameObject errorScreen;

	public AdsScreen() {

	}

	public void LoadNextLevel() {
		string lvlName = "Level" + (Game.currentSelectedLevel + 1);
		// For levels 10 to 899 the unlock index is level/5 minus 2, e.g. level 12 reads
		// bonusUnlocked[0] and level 17 reads bonusUnlocked[1]; a locked level without VIP goes
		// back to LevelSelect.
		int test = Mathf.FloorToInt(Game.currentSelectedLevel / 5);
		if (test >= 2 && (Game.currentSelectedLevel >= 0 && Game.currentSelectedLevel < 900)) {
			bool CorrectLevel = (PlayerSave.current.bonusUnlocked[test - 2] == 1 || PlayerSave.current.vipUnlocked);
			if (!CorrectLevel) {
				SceneManager.LoadScene("LevelSelect");
				return;
			}
		}
		// The check uses "Level"+(n+1), e.g. level 7 checks "Level8", but the scene loaded is the
		// environment picked below; level numbers not listed load nothing.
		if (Application.CanStreamedLevelBeLoaded(lvlName)) {
			switch(Game.currentSelectedLevel) {
			case 999:
				SceneManager.LoadScene("Environment2");
				break;
			case 1000:
				SceneManager.LoadScene("Environment1");
				break;
			case 0:
			case 3:
			case 6:
			case 9:
			case 12:
				SceneManager.LoadScene("Environment1");
				break;
			case 1:
			case 4:
			case 7:
			case 10:
			case 13:
				SceneManager.LoadScene("Environment2");
				break;
			case 2:
			case 5:
			case 8:
			case 11:
			case 14:
				SceneManager.LoadScene("Environment3");
				break;
			case 15:
			case 16:
			case 17:
			case 18:
			case 19:
				SceneManager.LoadScene("Environment4");
				break;
			case 20:
			case 21:
			case 22:
			case 23:
			case 24:
				SceneManager.LoadScene("Environment5");
				break;
			default:
				break;
			}
		} else {
			SceneManager.LoadScene("LevelSelect");
		}
	}

	public void ShowErrorScreen() {
		loadScreen.SetActive (false);
		errorScreen.SetActive (true);
	}

	public void HideErrorScreen() {
		errorScreen.SetActive (false);
		loadScreen.SetActive(true);
		SceneManager.LoadScene("LevelSelect");
	}

	void Awake() {
		Localization.init();
		Localization.translateCurrentScene();
	}
	
	// Use this for initialization
	void Start () {
		
		switch(Game.currentSelectedLevel) {
		case 999:
		case 1000:
			LoadNextLevel();
			break;
		case 0:
		case 1:
		case 2:
		case 3:
		case 4:
		case 5:
			LoadNextLevel();
			break;
		case 6:
		case 7:
		case 8:
		case 9:
		case 10:
		case 11:
		case 12:
		case 13:
		case 14:
		case 15:
		case 16:
		case 17:
		case 18:
		case 19:
		case 20:
		case 21:
		case 22:
		case 23:
		case 24:
			if (fromMenu) {
				LoadNextLevel();
			} else {
				if (PlayerSave.current.noAdsUnlocked || PlayerSave.current.vipUnlocked) {
					LoadNextLevel();
				} else {
					// A false return means no ad was shown, so the level loads now; otherwise
					// interstitialFinished loads it whatever the ShowResult.
					bool didShow = Services.showInterstitial(interstitialFinished);
					if (!didShow) {
						LoadNextLevel();
					}
				}
			}
			break;
		}
	}

	void interstitialFinished(ShowResult success) {
		LoadNextLevel();
	}
}
