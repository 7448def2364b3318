/*
 * Drives a full-screen fade overlay. On start it fades in from black and shows the level number,
 * or a localized label for levels 999 and 1000. A later call to fadeToBlack fades out and then
 * loads the next scene. Each frame, Update advances a shared timer while fadingPaused is false and
 * maps it, phase by phase, to alphas through SmoothStep. FromBlack moves to Idle on its own, while
 * ToBlack ends by loading a scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public enum FadeState {
	Idle,
	FromBlack,
	ToBlack,
	ShowingNote,
	DismissingNote
}

public enum FadeTo {
	NextLevel = 1,
	SelectLevels = 0
}

public class FadeScreen : MonoBehaviour {
	
	public Image background;
	public Image levelComplete;
	public Text levelCompleteTxt;
	public Image levelStart;
	public Text levelStartTxt;
	
	public Text dots;
	
	public CanvasGroup notePanel;
	public Image noteImage;
	public Text noteText;
	
	public Sprite[] noteImages;
	
	/// <summary>
	/// Seconds into the current fade; it may start negative, which delays the ToBlack sequence
	/// until the timer passes zero.
	/// </summary>
	private float timer;
	public FadeState state;
	private FadeTo fadeTo;
	
	private bool shouldShowNote;
	
	/// <summary>
	/// While true, neither fade's timer advances and the overlay holds its current frame; Start
	/// sets it true, so it must be cleared elsewhere for the intro fade to run.
	/// </summary>
	public bool fadingPaused;
	
	void Start() {
		// Start up fade from black
		state = FadeState.FromBlack;
		setImageAlpha(background, 1);
		
		setImageAlpha(levelStart, 0);
		setTextAlpha(levelStartTxt, 0);
		// Shown 1-based, so selected level 0 displays as 1.
		levelStartTxt.text = (Game.currentSelectedLevel + 1).ToString();
		
		setImageAlpha(levelComplete, 0);
		setTextAlpha(levelCompleteTxt, 0);
		
		if (Game.currentSelectedLevel == 1000) {
			levelCompleteTxt.text = Localization.lookupInDictionary("secretLevel");
		} else if (Game.currentSelectedLevel == 999) {
			levelCompleteTxt.text = Localization.lookupInDictionary("tutorialLevel");
		}
		
		setTextAlpha(dots, 1);
		
		timer = 0;
		fadingPaused = true;
	}
	
	void Update() {
		// Levels 999 and 1000 use the levelComplete panel and its label in place of the numbered
		// start panel.
		bool secretLevel = (Game.currentSelectedLevel == 1000 || Game.currentSelectedLevel == 999);;
		switch(state) {
			case FadeState.Idle: {
				// Not fading
				background.gameObject.SetActive(false);
				
				levelComplete.gameObject.SetActive(false);
				
				levelStart.gameObject.SetActive(false);
				
				dots.gameObject.SetActive(false);
			} break;
			
			case FadeState.FromBlack: {
				// Fading in to the game from black
				background.gameObject.SetActive(true);
				
				if (secretLevel) {
					levelComplete.gameObject.SetActive(true);
				} else {
					levelStart.gameObject.SetActive(true);
				}
				
				dots.gameObject.SetActive(true);
				timer += fadingPaused ? 0 : Time.deltaTime;
				
				float pauseTime = 1; // Pause between dots appearing and showing text
				float fadeTextTime = 0.5f;
				float showTextTime = 1;
				float hideTextTime = 0.5f;
				float totalTextTime = fadeTextTime + showTextTime + hideTextTime;
				float fadeTime = 1.5f; // Time to fade level start screen out
				// Phases: dots fade out over 0-1s, the label fades in over 1-1.5s, holds and fades
				// out over 1.5-3s, then the background fades out over 3-4.5s.
				float totalTime = pauseTime + totalTextTime + fadeTime;
				
				if (timer < pauseTime) {
					float a = Mathf.SmoothStep(1, 0, timer / pauseTime);
					setTextAlpha(dots, a);
				} else if (timer < pauseTime + fadeTextTime) {
					float a = Mathf.SmoothStep(0, 1, (timer - pauseTime) / fadeTextTime);
					if (secretLevel) {
						setTextAlpha(levelCompleteTxt, a);
						setImageAlpha(levelComplete, a);
					} else {
						setTextAlpha(levelStartTxt, a);
						setImageAlpha(levelStart, a);
					}
				} else if (timer < pauseTime + totalTextTime) {
					// Mathf.SmoothStep clamps its fraction, so alpha stays 1 while the timer is
					// below 2.5 (at 2.0 the fraction is -1). It then falls over 2.5-3s and reaches
					// 0.5 at 2.75.
					float a = Mathf.SmoothStep(1, 0, (timer - pauseTime - fadeTextTime - showTextTime) / hideTextTime);
					if (secretLevel) {
						setTextAlpha(levelCompleteTxt, a);
						setImageAlpha(levelComplete, a);
					} else {
						setTextAlpha(levelStartTxt, a);
						setImageAlpha(levelStart, a);
					}
				} else {
					float a = Mathf.SmoothStep(1, 0, (timer - pauseTime - totalTextTime) / fadeTime);
					setImageAlpha(background, a);
				}
				
				// At 4.5s the overlay is fully transparent, and Idle deactivates its objects on
				// the next frame.
				if (timer >= totalTime) {
					state = FadeState.Idle;
				}
				
			} break;
			
			case FadeState.ToBlack: {
				// Fading out from the game to black
				background.gameObject.SetActive(true);
				
				dots.gameObject.SetActive(true);
				timer += fadingPaused ? 0 : Time.deltaTime;
				
				// A negative starting timer, -8 by default, keeps everything at the zero alpha set
				// by fadeToBlack until the delay has elapsed.
				if (timer > 0) {
					if (fadeTo == FadeTo.NextLevel) {
						levelComplete.gameObject.SetActive(true);
						
						float fadeTime = 2;
						float pauseTime = 1;
						float showTextTime = 1.5f;
						float hideTextTime = 0.25f;
						float totalTextTime = showTextTime + hideTextTime;
						// NextLevel path: fade in 0-2s, wait 2-3s, text out 3-4.5s, dots in
						// 4.5-4.75s, then loading.
						float totalTime = fadeTime + pauseTime + totalTextTime;
						
						if (timer < fadeTime) {
							float a = Mathf.SmoothStep(0, 1, timer / fadeTime);
							setImageAlpha(background, a);
							setImageAlpha(levelComplete, a);
							setTextAlpha(levelCompleteTxt, a);
						} else if (timer < fadeTime + pauseTime) {
							// Do nothing; wait
						} else if (timer < fadeTime + pauseTime + showTextTime) {
							float a = Mathf.SmoothStep(1, 0, (timer - fadeTime - pauseTime) / showTextTime);
							setImageAlpha(levelComplete, a);
							setTextAlpha(levelCompleteTxt, a);
						} else if (timer < totalTime) {
							float a = Mathf.SmoothStep(0, 1, (timer - fadeTime - pauseTime - showTextTime) / hideTextTime);
							setTextAlpha(dots, a);
						} else {
							loadNextScene();
						}
					} else {
						// SelectLevels path: the background fades in over 1s, the dots fade in
						// over the next 0.25s, and then the scene loads.
						float fadeTime = 1;
						float hideTextTime = 0.25f;
						float totalTime = fadeTime + hideTextTime;
						
						if (timer < fadeTime) {
							float a = Mathf.SmoothStep(0, 1, timer / fadeTime);
							setImageAlpha(background, a);
						} else if (timer < totalTime) {
							float a = Mathf.SmoothStep(0, 1, (timer - fadeTime) / hideTextTime);
							setTextAlpha(dots, a);
						} else {
							loadNextScene();
						}
					}
				}
				
			} break;
		}
	}
	
	/// <summary>
	/// Switches to ToBlack and resets the overlay alphas to 0. The timer starts at delay, so the
	/// default waits 8 seconds of unpaused time before fading.
	/// </summary>
	public void fadeToBlack(FadeTo fadeToSet, bool secretLevel = false, float delay = -8f, bool showNote = true) {
		state = FadeState.ToBlack;
		fadeTo = fadeToSet;
		shouldShowNote = showNote;
		
		// Change colors of fade screen and levels dots if we're doing a secret note
		// or coming from the secret level or from the seagull level (999)
		if (secretLevel) {
			// Recolours the background and the dots to white but keeps their alpha.
			Color c;
			c = background.color;
			c.r = 1;
			c.g = 1;
			c.b = 1;
			background.color = c;
			
			var dotsText = dots.GetComponent<Text>();
			c = dotsText.color;
			c.r = 1;
			c.g = 1;
			c.b = 1;
			dotsText.color = c;
		}
		
		// Make sure each element is initialized
		// to be invisible
		setImageAlpha(background, 0);
		setImageAlpha(levelComplete, 0);
		setTextAlpha(levelCompleteTxt, 0);
		
		setTextAlpha(dots, 0);
		
		// Overwrites any secret or tutorial label that Start set.
		levelCompleteTxt.text = Localization.lookupInDictionary("complete");
		
		timer = delay;
	}
	
	public void showNote() {
		
		// Maps the last started level to a note index: level 4 gives index 5, sprite noteImages[5]
		// and key note6; level 1000 gives 26 and level 999 gives 0.
		var level = Game.levelThatWasLastStarted + 1;
		
		if (Game.levelThatWasLastStarted == 1000) {
			level = 26;
		}
		
		if (Game.levelThatWasLastStarted == 999) {
			level = 0;
		}
		
		// The panel starts at half size and fully transparent.
		notePanel.transform.localScale = 0.5f * Vector3.one;
		notePanel.gameObject.SetActive(true);
		noteImage.sprite = noteImages[level];
		noteText.text = Localization.lookupInDictionary("note" + (level + 1));
		notePanel.alpha = 0;
	}
	
	public void dismissNote() {
		// Takes effect only in the ShowingNote state; any other state is left unchanged.
		if (state == FadeState.ShowingNote) {
			state = FadeState.DismissingNote;
		}
	}
	
	private void loadNextScene() {
		if (fadeTo == FadeTo.SelectLevels) {
			SceneManager.LoadScene("LevelSelect");
		} else {
			// Check for Ads System
			string levelToSelect = "Level" + (Game.currentSelectedLevel + 1).ToString();
			
			if (Application.CanStreamedLevelBeLoaded(levelToSelect)) {
				AdsScreen.fromMenu = false;
				SceneManager.LoadScene("Ads");
			} else {
				SceneManager.LoadScene("LevelSelect");
			}
		}
	}
	
	private void setImageAlpha(Image image, float alpha) {
		Color color = image.color;
		// Clamps the alpha to 0..1.
		color.a = Mathf.Clamp01(alpha);
		image.color = color;
	}
	
	private void setTextAlpha(Text text, float alpha) {
		Text t = text.GetComponent<Text>();
		Color c;
		c = t.color;
		// Written without clamping, unlike setImageAlpha; the SmoothStep results passed in already
		// lie in 0..1.
		c.a = alpha;
		t.color = c;
	}
	
}
