using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;

using System.Collections.Generic;

public class Menu : MonoBehaviour
{

    //------------------------
    // IN-SCENE VARIABLES
    //------------------------

    [SerializeField]
    private float fadeTime;

    [SerializeField]
    private LevelButtonNew[] levelSelectButtons;

    [SerializeField]
    private GameObject startScreen;

    [SerializeField]
    private GameObject levelSelectScreen;

    [SerializeField]
    private GameObject gameModeScreen;

    [SerializeField]
    private GameObject optionsScreen;

    [SerializeField]
    private GameObject settingsScreen;

    [SerializeField]
    private GameObject moreGamesScreen;

    [SerializeField]
    private GameObject creditsScreen;

    [SerializeField]
    private GameObject noCameraScreen;

    [SerializeField]
    private GameObject buyNoAdsScreen;

    [SerializeField]
    private GameObject notesScreen;

    [SerializeField]
    private GameObject crossPromoScreen;

    [SerializeField]
    private GameObject rateNowScreen;

    [SerializeField]
    private Image fadeOverlay;

    [SerializeField]
    private GameObject LoadingStatic;

    [SerializeField]
    private Image coverPromo;

    [SerializeField]
    private Image moreGamesPromo;

    [SerializeField]
    private Text MusicIcon;

    [SerializeField]
    private Text SoundIcon;

    [SerializeField]
    private Text QualityText;

    [SerializeField]
    private Button restoreButton;

    [SerializeField]
    private Text hapticFeedback;

    [SerializeField]
    private Button buyNoAdsButton;

    [SerializeField]
    private Button moreGamesButton;

    [SerializeField]
    private GameObject arModeToggle;

    [SerializeField]
    private GameObject arModeToggleOn;

    [SerializeField]
    private GameObject arModeToggleOff;
    
    [SerializeField]
    private GameObject arModeOff;
   
    [SerializeField]
    private GameObject arModeOn;

    [SerializeField]
    private GameObject titleBackgroundParticles;

    [SerializeField]
    private AudioLib audioLib;

    [SerializeField]
    private AudioMixer masterMixer;
    
    [SerializeField]
    public GameObject levelDialog;

    public GameObject endLevelNotEnoughGems;

    public GameObject endLevelPlay;

    public Text endLevelGemsText;

    public Text endLevelPlayText;

    [SerializeField]
    private GameObject birds;

    public GameObject buttonAchievements;

    public GameObject buttonGooglePlayServicesLogin;

    public GameObject buttonGooglePlayServicesLogout;
   
    //------------------------
    // NON-IN-SCENE VARIABLES
    //------------------------

    private GameObject[] screens;

    private bool showMoreGamesSignal = false;

    private float fadeTimer = 0f;
    private int nextScreenIndex;
    private int playLevelIndex;

    private bool readyToStartGame = false;
    private int screenIndexAfterPurchase;

    public GameObject[] bonusButtonOverlays;
    public GameObject[] bonusButtonOverlaysPlay;
    public Sprite[] noteGraphics;
    public GameObject vipPanel;
    public GameObject	vipPanelButton;
    public GameObject	vipPanelCheckmark;

    public GameObject[] packFinishDialog;
    public GameObject gameFinishDialog;
    public GameObject epilogueFinishDialog;
    public GameObject gemsDialog;

    public GameObject arModeContainer;

    public GameObject[] packChecks;

    public UnityEngine.Rendering.PostProcessing.PostProcessVolume[] postProcessVolumes;
    public UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer;

    public Toggle arToggle;
    public Toggle normalToggle;

    public RectTransform toggleGroup;
    public CanvasGroup playButtonGroup;
    const float playButtoModeHeight = 80f;

    private const string productNoAds = "com.elretra.thebirdcage.noads";
    private const string productBonus1 = "com.elretra.thebirdcage.bonus1";
    private const string productBonus2 = "com.elretra.thebirdcage.bonus2";
    private const string productBonus3 = "com.elretra.thebirdcage.bonus3";
    private const string productVip  = "com.elretra.thebirdcage.vip";
    private const string productGems  = "com.elretra.thebirdcage.gems";
    private bool checkingPermission = false;
    private float selectedTimestamp = -1f;

    private static bool firstTime = true;

	public void FadeToScreen(int screenId){
        nextScreenIndex = screenId;	
	}

    public void loadTreeScene()
    {
        SceneManager.LoadScene("Level0");
    }

    public void ToggleMusic()
    {
        Audio.toggleSoundtrack();
    }

    public void ToggleSound()
    {
        Audio.toggleSfxs();
    }

	public void toggleHapticFeedback(){
		PlayerSave.current.hapticFeedback = !PlayerSave.current.hapticFeedback;
		PlayerSave.flush();

		if (PlayerSave.current.hapticFeedback) {
			hapticFeedback.text = Localization.lookupInDictionary ("hapticFeedbackOn");
			if (TapticPlugin.TapticManager.IsSupport ()) {
				TapticPlugin.TapticManager.Impact (TapticPlugin.ImpactFeedback.Heavy);
			}
		} else {
			hapticFeedback.text = Localization.lookupInDictionary ("hapticFeedbackOff");
		}
	}

    public void googlePlayServicesLogout()
    {
        Services.logout();
        Audio.playSound(Audio.lib.buttonClick, false, false, MixerGroup.SFX);
    }

    public void googlePlayServicesLogin()
    {
        Services.loginGooglePlay();
        Audio.playSound(Audio.lib.buttonClick, false, false, MixerGroup.SFX);
    }

    public void buttonClick()
    {
        Audio.playSound(Audio.lib.buttonClick, false, false, MixerGroup.SFX); 
    }

    public void CycleGraphicsQualityLevel(){
        Game.SetQualityLevel((GraphicsQualityLevel)((PlayerSave.current.qualityLevel + 1) % System.Enum.GetValues(typeof(GraphicsQualityLevel)).Length));
		applyGraphicsQualityLevel();
		PlayerSave.flush();
    }

    public static void toggleArModeShared(GameObject callbackTarget, bool checkingPermission)
    {
    }

    public void ToggleArMode(){
        toggleArModeShared(this.gameObject, checkingPermission);
    }

    public void CameraPermissionCallback(string hasCamPermission){
    	if (hasCamPermission == "true") {
			
			PlayerSave.current.gameMode = GameMode.AR;
            cameraAvailable = true;
		} else {
			FadeToScreen(System.Array.IndexOf(screens, noCameraScreen));
		}

		checkingPermission = false;
    }

    public void ShowAchievements()
    {
     	Services.showAchievementsUI();   
    }

    public void Restore()
    {
        Products.restorePurchases();
    }

    public void RateGame()
    {
    }
	
	public void StartGame(){	
		readyToStartGame = true;
    }

    public void openPromoLink()
    {
        if (Services.coverPromo.valid)
            Application.OpenURL(Services.coverPromo.link);
    }

    public void openMoreGamesPromoLink()
    {
        if (Services.moreGamesPromo.valid)
            Application.OpenURL(Services.moreGamesPromo.link);
    }
    
	public void DebugUnlockAllLevels()
    {
		PlayerSave.unlockAllLevels();
		PlayerSave.flush();
    }

    public void DebugUnlockAll()
    {
        PlayerSave.finishAllProgress();
        PlayerSave.flush();
    }

    public void DebugClearAll()
    {
        PlayerSave.clearAllProgress();
        PlayerSave.flush();
    }

    public void DebugUnlockAllButOneLevel()
    {
        int maxLevels = PlayerSave.getMaxLevelCount();
        for (int i = 0; i < maxLevels - 1; i++)
        {
            PlayerSave.current.levelsFinished[i] = 1;
        }

        PlayerSave.flush();
    }
	
	//Called by MonoBehaviour on launch
	public void Start(){
        Debug.Log("time!!!");
        Products.init ();
        Application.targetFrameRate = 30;
		NotesScreen.noteGraphics = noteGraphics;
		playLevelIndex = -1;
		nextScreenIndex = -1;
		screenIndexAfterPurchase = -1;
		fadeTimer = 1f;
		readyToStartGame = false;
        PlayerSave.init();

        //Init audio object
        Audio.init(audioLib, masterMixer);

        Audio.stopAllSounds();
        Audio.playSound(Audio.lib.soundtrackMenu, true, false, MixerGroup.SOUNDTRACK);

        if (ARManager.IsSupported())
        {
            if (PlayerSave.current.gameMode == GameMode.None)
            {
                playButtonGroup.gameObject.SetActive(false);
                toggleGroup.anchoredPosition = new Vector2(toggleGroup.anchoredPosition.x, 0);
            }
            else
            {
                arToggle.isOn = PlayerSave.current.gameMode == GameMode.AR;
                normalToggle.isOn = PlayerSave.current.gameMode == GameMode.Normal;

                playButtonGroup.gameObject.SetActive(true);
                toggleGroup.anchoredPosition = new Vector2(toggleGroup.anchoredPosition.x, playButtoModeHeight);
            }
        }
        else
        {
            toggleGroup.gameObject.SetActive(false);
            playButtonGroup.gameObject.SetActive(true);
            PlayerSave.current.gameMode = GameMode.Normal;
            arToggle.isOn = PlayerSave.current.gameMode == GameMode.AR;
            normalToggle.isOn = PlayerSave.current.gameMode == GameMode.Normal;
        }

        moreGamesButton.gameObject.SetActive(false);

        // sync all screens with their Indexes
        screens = new GameObject[]{	startScreen, levelSelectScreen, gameModeScreen, optionsScreen, settingsScreen, moreGamesScreen, creditsScreen, noCameraScreen, buyNoAdsScreen, notesScreen, crossPromoScreen, rateNowScreen };

		Localization.init ();
		Localization.translateCurrentScene ();

        if (Game.gameToMenu.packFinishDialog != -1) {
			FadeToScreen(System.Array.IndexOf(screens, levelSelectScreen));
			packFinishDialog[Game.gameToMenu.packFinishDialog].SetActive(true);
		} else if (Game.gameToMenu.packFinishDialog == -1 && Game.gameToMenu.gameFinishDialog) {
			FadeToScreen(System.Array.IndexOf(screens, levelSelectScreen));
			gameFinishDialog.SetActive(true);
			Game.gameToMenu.gameFinishDialog = false;
			showMoreGamesSignal = true;
		} else if (Game.gameToMenu.packFinishDialog == -1 && Game.gameToMenu.epilogueFinishDialog) {
			FadeToScreen(System.Array.IndexOf(screens, levelSelectScreen));
			epilogueFinishDialog.SetActive(true);
			Game.gameToMenu.epilogueFinishDialog = false;
			showMoreGamesSignal = true;
		} else if (Game.gameToMenu.packShowDialog != -1) {
			FadeToScreen(System.Array.IndexOf(screens, levelSelectScreen));
			showLevelDialog(Game.gameToMenu.packShowDialog);
		}
		else {
            FadeToScreen(System.Array.IndexOf(screens, startScreen));
        }

		LoadingStatic.SetActive (false);

		applyGraphicsQualityLevel ();

		setBirdsOnTree ();

#if UNITY_IOS && !UNITY_EDITOR
		restoreButton.gameObject.SetActive(true);
#elif UNITY_ANDROID && !UNITY_EDITOR
		restoreButton.gameObject.SetActive(false);
#else
		restoreButton.gameObject.SetActive(true);
#endif

		hapticFeedback.gameObject.transform.parent.gameObject.SetActive (false);

		for (int i = 0; i < packChecks.Length; i++) {
			int checkCount = 0;
			for (int j = 0; j < 5; j++) {
				int index = i * 5 + j;
				if (PlayerSave.current.levelsFinished[index] == 1) {
					checkCount++;
				}
			}

			packChecks [i].SetActive (checkCount == 5);
		}

		LayoutRebuilder.MarkLayoutForRebuild(GetComponent<RectTransform>());
    }


    void CameraPermissionCallbackNoTransition(string hasCamPermission){
    	if (hasCamPermission == "true") {
			PlayerSave.current.gameMode = GameMode.AR;
		}
    }

	public void syncLevelButtonsNew(int pack){
		for (int i = 0; i < levelSelectButtons.Length; i++) {
			int id = pack * 5 + i;

			bool finished = PlayerSave.current.levelsFinished[id] > 0;
			levelSelectButtons[i].check.SetActive(finished);
			levelSelectButtons[i].title.text = (id + 1).ToString();
			levelSelectButtons [i].GetComponent<Button> ().onClick.RemoveAllListeners ();
			levelSelectButtons [i].GetComponent<Button> ().onClick.AddListener (delegate() {
				levelButtonClick (id);
			});

			int next = 0;
			for (int j = 0; j < 3; j++) {
				levelSelectButtons[i].gems[j].SetActive (false);

				if (PlayerSave.current.gemsCollected[id * 3 + j] == 1) {
					levelSelectButtons[i].gems[next].SetActive (true);
					next++;
				}
			}
		}
	}

	public void levelButtonClick(int id){
		Audio.playSound (Audio.lib.buttonClick, false, false, MixerGroup.SFX); 

		if (id == 1000) {
			bool epilogueUnlocked = PlayerSave.isEpilogueLevelUnlocked();
			if (!epilogueUnlocked) {
				gemsDialog.SetActive(true);
				return;
			}
		}

		if (id == -1) {
			Audio.playSound(Audio.lib.levelLocked, false, false, MixerGroup.SFX); 
			return;
		} else {	
			if ((PlayerSave.current.gameMode == GameMode.Normal && !PlayerSave.current.tutorialFinished) || (PlayerSave.current.gameMode == GameMode.AR && !PlayerSave.current.tutorialFinishedAR)) {
				Game.levelAfterTutorial = id;
				id = 999;
			}

			playLevelIndex = id;
			Game.currentSelectedLevel = id;
		
			bool showCrossPromo = false;
			if (showCrossPromo && Game.currentSelectedLevel == 3) {
				FadeToScreen(System.Array.IndexOf(screens, crossPromoScreen));
			} else {
				readyToStartGame = true;
			}
		}
	}

	void checkCamera(string result){
		if (result == "true") {
			cameraAvailable = true;
		} else {
			cameraAvailable = false;
			arToggle.isOn = false;
			normalToggle.isOn = true;

			FadeToScreen(System.Array.IndexOf(screens, noCameraScreen));
		}

		checkCamera_inProgress = false;
	}

	private bool checkCamera_inProgress = false;
	private static bool cameraAvailable = false;

	//Called every frame
	public void Update(){
		if (Time.time > 10) {
			Services.init ();
		}

		if (PlayerSave.current.useGameServices == 1) {
			buttonGooglePlayServicesLogout.SetActive (true);
			buttonGooglePlayServicesLogin.SetActive (false);
			buttonAchievements.SetActive (true);
		} else {
			buttonGooglePlayServicesLogout.SetActive (false);
			buttonGooglePlayServicesLogin.SetActive (true);
			buttonAchievements.SetActive (false);
		}

        Audio.update(Vector3.zero, Quaternion.identity);

		if (startScreen.activeSelf && Input.GetKeyDown (KeyCode.Escape)) {
			Application.Quit ();
			Debug.Log ("Quitting");
		}

        if (startScreen.activeSelf && ARManager.IsSupported())
        {
            GameMode mode = GameMode.None;

            if (arToggle.isOn)
            {
                mode = GameMode.AR;
            }

            if (normalToggle.isOn)
            {
                mode = GameMode.Normal;
            }

            if (mode != PlayerSave.current.gameMode)
            {
                bool b = true;
                if (b)
                {

                    if(PlayerSave.current.gameMode == GameMode.None)
                    {
                        playButtonGroup.gameObject.SetActive(true);
                        if (selectedTimestamp < 0)
                            selectedTimestamp = Time.time;
                    }

                    PlayerSave.current.gameMode = mode;
                }
            }
        }
        else
        {
            arToggle.isOn = PlayerSave.current.gameMode == GameMode.AR;
            normalToggle.isOn = PlayerSave.current.gameMode == GameMode.Normal;
        }

        if (selectedTimestamp >= 0)
        {
            float factor = (Time.time - selectedTimestamp) * 4f;
            playButtonGroup.alpha = Mathf.Clamp01(factor);
            toggleGroup.anchoredPosition = new Vector2(toggleGroup.anchoredPosition.x, Mathf.Lerp(0, playButtoModeHeight, factor));
        }

        Services.update ();

		for (int i = 0; i < bonusButtonOverlays.Length; i++) {
			bool p = PlayerSave.current.vipUnlocked || PlayerSave.current.bonusUnlocked [i] == 1;
			bonusButtonOverlays [i].SetActive (!p);
			bonusButtonOverlaysPlay [i].SetActive (p);
		}

        buyNoAdsButton.gameObject.SetActive(!PlayerSave.current.noAdsUnlocked && !PlayerSave.current.vipUnlocked);
        vipPanelButton.gameObject.SetActive(!PlayerSave.current.vipUnlocked);
		vipPanelCheckmark.gameObject.SetActive (PlayerSave.current.vipUnlocked);

		if (coverPromo.sprite == null && Services.coverPromo.valid) {		
            Texture2D texture2D = Services.coverPromo.img;
            Rect rec = new Rect(0, 0, texture2D.width, texture2D.height);
            Sprite spriteToUse = Sprite.Create(texture2D, rec, new Vector2(0, 0));
            coverPromo.sprite = spriteToUse;
            coverPromo.color = Color.white;
        }
        if (moreGamesPromo.sprite == null && Services.moreGamesPromo.valid)
        {
            Texture2D texture2D = Services.moreGamesPromo.img;
            Rect rec = new Rect(0, 0, texture2D.width, texture2D.height);
            Sprite spriteToUse = Sprite.Create(texture2D, rec, new Vector2(0, 0));
            moreGamesPromo.sprite = spriteToUse;
            moreGamesPromo.preserveAspect = true;

            moreGamesButton.gameObject.SetActive(true);
        }

        int maxGemsCount = PlayerSave.getMaxGemCount();
		int collectedGemsCout = PlayerSave.getCollectedGemCount ();
		endLevelGemsText.text = collectedGemsCout + "/" + maxGemsCount;

		bool epilogueUnlocked = PlayerSave.isEpilogueLevelUnlocked ();
		endLevelNotEnoughGems.SetActive (!epilogueUnlocked);
		endLevelPlayText.gameObject.SetActive (epilogueUnlocked);

		PlayerSave.current.playTime += Time.deltaTime;

		List<Purchase>	purchases = Products.update();
		for (int i = purchases.Count - 1; i >= 0; --i) {
				Purchase p = purchases [i];
			if (p.successful) {
				if (p.product == productNoAds) {
					PlayerSave.current.noAdsUnlocked = true;
				}
				if (p.product == productBonus1) {
					PlayerSave.current.bonusUnlocked [0] = 1;
				}
				if (p.product == productBonus2) {
					PlayerSave.current.bonusUnlocked [1] = 1;
				}
				if (p.product == productBonus3) {
					PlayerSave.current.bonusUnlocked [2] = 1;
				}
				if (p.product == productVip) {
					PlayerSave.current.vipUnlocked = true;
				}
				if (p.product == productGems) {
					PlayerSave.current.gemsUnlocked = true;
					PlayerSave.collectAllGems ();
				}
				
				PlayerSave.flush ();
			}
		}

		bool p_ = purchases.Count > 0;
		purchases.Clear ();

        if (p_ && screenIndexAfterPurchase != -1){
          FadeToScreen(screenIndexAfterPurchase);
		  screenIndexAfterPurchase = -1;
        } 

        SoundIcon.text = Audio.sfxsOn ? "\uF028" : "\uF026";
        MusicIcon.text = Audio.soundtrackOn ? "\uF028" : "\uF026";

        bool arModeSupported = ARManager.IsSupported();
        arModeOff.SetActive(arModeSupported && PlayerSave.current.gameMode != GameMode.AR);
        arModeOn.SetActive(arModeSupported && PlayerSave.current.gameMode == GameMode.AR);

        arModeToggleOff.SetActive(arModeSupported && PlayerSave.current.gameMode != GameMode.AR);
        arModeToggleOn.SetActive(arModeSupported && PlayerSave.current.gameMode == GameMode.AR);
        if(!arModeSupported){
			PlayerSave.current.gameMode = GameMode.Normal;
		}

		arModeContainer.SetActive (arModeSupported);

		switch (PlayerSave.current.qualityLevel) {
		case (int)GraphicsQualityLevel.Low: 
			QualityText.text = Localization.lookupInDictionary ("qualityLow");
			break;
		case (int)GraphicsQualityLevel.Medium: 
			QualityText.text = Localization.lookupInDictionary ("qualityMid");
			break;
		case (int)GraphicsQualityLevel.High:
			QualityText.text = Localization.lookupInDictionary ("qualityHigh");
			break;
		default:
			QualityText.text = "Quality";
			break;
		}

		if (nextScreenIndex != -1 || readyToStartGame)
			fadeTimer = fadeTimer + Time.deltaTime / fadeTime;
		else
			fadeTimer = fadeTimer - Time.deltaTime / fadeTime;

		fadeTimer = Mathf.Clamp01(fadeTimer);
		setFadeOverlayAlpha (fadeTimer);

		if (fadeTimer == 1f && nextScreenIndex != -1) {
			setActiveScreen(nextScreenIndex);
			nextScreenIndex = -1;
		}


		if (fadeTimer == 1f && readyToStartGame) {
			loadLevel(playLevelIndex);
			playLevelIndex = -1;
		}
	}

	public void packFinishDialogClosed(){
		if (showMoreGamesSignal) {
			crossPromoScreen.SetActive(true);
		} 

		if (Game.gameToMenu.gameFinishDialog) {
			gameFinishDialog.SetActive(true);
			Game.gameToMenu.gameFinishDialog = false;
			showMoreGamesSignal = true;
			crossPromoScreen.SetActive (true);
		}
	}

	public void buyNoAds(){
		bool ok = Products.purchaseSafe (productNoAds);
		if (ok) {
			FadeToScreen(System.Array.IndexOf(screens, buyNoAdsScreen));
			screenIndexAfterPurchase = System.Array.IndexOf(screens, optionsScreen);
		}
	}

	public void buyGems(){
		bool ok = Products.purchaseSafe (productGems);
		if (ok) {
			FadeToScreen(System.Array.IndexOf(screens, buyNoAdsScreen));
			screenIndexAfterPurchase = System.Array.IndexOf(screens, levelSelectScreen);
		}
	}

	void OnGUI(){
		Services.onGUI();
	}

    private void setFadeOverlayAlpha(float alpha){
		Color col = fadeOverlay.color;
		col.a = alpha;
		fadeOverlay.color = col;

		if (alpha == 0f) {
			fadeOverlay.gameObject.SetActive (false);
		} else {
			fadeOverlay.gameObject.SetActive (true);
		}
	}

    private void setActiveScreen(int screenId){
		for (int i = 0; i < screens.Length; i++) {
			if (screens [i] != null) {
				screens [i].SetActive (false);
			}
		}

        screens [screenId].SetActive (true);
	}

	private void setBirdsOnTree(){
		int maxBirdsChildCount = birds.transform.childCount;
		int maxLevelCount = 20;
		int collected = 0;

		for (int i = 0; i < PlayerSave.current.levelsFinished.Length; i++) {
			if (PlayerSave.current.levelsFinished [i] > 0) {
				collected++;
			}
		}

		int visibleBirds = (int)((float)maxBirdsChildCount * ((float)collected / (float)maxLevelCount));

		for (int i = 0; i < maxBirdsChildCount; i++) {
			LowPolyBird bird = birds.transform.GetChild (i).GetComponent<LowPolyBird> ();
			bird.gameObject.SetActive (i < visibleBirds);

			if (i < 5) {
				bird.changeTexture (LowPolyBird.LowPolyTextureColor.Blue);
			} else if (i < 10) {
				bird.changeTexture (LowPolyBird.LowPolyTextureColor.Yellow);
			} else {
				bird.changeTexture (LowPolyBird.LowPolyTextureColor.Red);
			}
		}
	}
    
    void loadLevel(int levelIndex){
		LoadingStatic.SetActive (true);
		
        AdsScreen.fromMenu = true;

        SceneManager.LoadScene("Ads");
	}

	public void applyGraphicsQualityLevel(){
        QualitySettings.SetQualityLevel((int)PlayerSave.current.qualityLevel, true);

		if(SystemInfo.SupportsTextureFormat(TextureFormat.RGBAHalf) && SystemInfo.graphicsShaderLevel >= 30 && SystemInfo.graphicsDeviceType != UnityEngine.Rendering.GraphicsDeviceType.OpenGLES2) {
			bool enablePostProceccingLayer = false;
			for (int i = 0; i < postProcessVolumes.Length; i++) {
				if (postProcessVolumes [i] != null) {
					bool enableVolume = (i == PlayerSave.current.qualityLevel);
					enablePostProceccingLayer |= enableVolume;
					postProcessVolumes [i].enabled = enableVolume;
				}
			}

			postProcessLayer.enabled = enablePostProceccingLayer;
		} else {
			postProcessLayer.enabled = false;
		}
	}

	public void showLevelDialog(int levelPack){
		bool perc = levelPack >= 2 && PlayerSave.current.bonusUnlocked[levelPack - 2] != 1 && !PlayerSave.current.vipUnlocked;

		if (perc) {
			Debug.Log ("A");
			string product = "com.elretra.thebirdcage.bonus" + (levelPack - 2 + 1);

            bool ok = Products.purchaseSafe(product);
            if(ok)
            {
                Debug.Log("B");
                FadeToScreen(System.Array.IndexOf(screens, buyNoAdsScreen));
                screenIndexAfterPurchase = System.Array.IndexOf(screens, levelSelectScreen);
            }

		} else {
			Debug.Log ("C");
			levelDialog.SetActive (true);
			syncLevelButtonsNew (levelPack);
		}
	}

	public void buyVip(){
		bool ok = Products.purchaseSafe (productVip);
		if (ok) {
			FadeToScreen(System.Array.IndexOf(screens, buyNoAdsScreen));
			screenIndexAfterPurchase = System.Array.IndexOf(screens, levelSelectScreen);
		}
	}

    public void openCrossPromoLink(){
		Services.openBC2Link ();
	}
}
