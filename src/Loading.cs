/*
 * Loads LevelSelect in the background while filling a progress bar and fading a full-screen
 * overlay. The scene activates once the overlay has faded back to opaque.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Loading : MonoBehaviour {

	public Image loadingBar;
	public Image overlay;
	private AsyncOperation asyncLoad;
	private int firstFrame;
	private float barProgress;
	private float fadeInVelocity;
	private float fadeOutVelocity;
	private bool simulate;
	private float progressEmulation;
	private float emulationTime;

	void Start () {
		Products.init();
		asyncLoad = SceneManager.LoadSceneAsync("LevelSelect");
		// While activation is held back, Unity reports progress up to 0.9 and keeps the scene
		// inactive until allowSceneActivation is set.
		asyncLoad.allowSceneActivation = false;
		firstFrame = Time.frameCount;
		Color overlayColor = overlay.color;
		overlayColor.a = 1;
		overlay.color = overlayColor;
		barProgress = 0f;
		fadeInVelocity = 0f;
		fadeOutVelocity = 0f;
		simulate = false;
		progressEmulation = 0;
		emulationTime = 20;
	}

	// Update is called once per frame
	void Update () {
		if (Time.frameCount - firstFrame > 5) { // 1 frame is too fast for this, so we change scenes after 5 frames
			float progressPercentage = asyncLoad.progress;
			// When simulate is set, fake progress replaces the real value and fills over
			// emulationTime seconds, with a 1% per-frame chance of jumping 0.5 to 10 seconds
			// ahead.
			if (simulate) {
				progressEmulation += Time.deltaTime;
				float rand = Random.Range(0.0f, 1.0f);
				if (rand < 0.01f) { // 1% chance
					float simulateRess = Random.Range(0.5f, 10.0f);
					progressEmulation += simulateRess;
				}
				progressPercentage = Mathf.Min(progressEmulation/emulationTime, 1f);
			}
			// The step is capped at 1/30 per frame; at 60 fps the bar moves one unit per second.
			barProgress = Mathf.MoveTowards(barProgress, progressPercentage, Mathf.Min(Time.deltaTime, 1f/30f));

			loadingBar.fillAmount = barProgress;
			Color overlayColor = overlay.color;
			if (barProgress < 0.9f) {
				overlayColor.a = Mathf.SmoothDamp(overlayColor.a, 0.0f, ref fadeInVelocity, 0.3f);
			} else {
				overlayColor.a = Mathf.SmoothDamp(overlayColor.a, 1f, ref fadeOutVelocity, 0.3f);
				// Reads the alpha applied last frame, so activation starts one frame after the
				// fade passes 0.99.
				if (overlay.color.a > 0.99f) {
					asyncLoad.allowSceneActivation = true;
				}
			}
			overlay.color = overlayColor;
		}
	}
}
