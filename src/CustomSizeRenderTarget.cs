/*
 * Renders the target camera into a RenderTexture sized as a fraction of the screen and shows it
 * through a RawImage, so the scene is drawn at reduced resolution. Awake computes screenPercentage
 * and builds the first texture. Update rebuilds the texture when the screen size or the static
 * screenPercentage changes.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CustomSizeRenderTarget : MonoBehaviour {
	
	private const float defaultScreenPercentage = 1f;
	
	/// <summary>
	/// Public and static, so a change is picked up by each instance on its next Update.
	/// </summary>
	public static float screenPercentage = -1f;

	public Camera targetCamera;
	public RawImage targetImage;

	private static Dictionary<string, float> deviceScreenPercentage;

	static CustomSizeRenderTarget() {
		deviceScreenPercentage = new Dictionary<string, float>();
		deviceScreenPercentage.Add("iPhone5S", 0.8f);
		deviceScreenPercentage.Add("iPadAir1", 0.5f);
		deviceScreenPercentage.Add("iPadMini2Gen", 0.5f);
		deviceScreenPercentage.Add("iPadMini3Gen", 0.5f);
		deviceScreenPercentage.Add("iPhone6", 0.8f);
		deviceScreenPercentage.Add("iPhone6Plus", 0.6f);
		deviceScreenPercentage.Add("iPodTouch6Gen", 0.9f);
		deviceScreenPercentage.Add("iPadAir2", 0.6f);
		deviceScreenPercentage.Add("iPadMini4Gen", 0.5f);
		deviceScreenPercentage.Add("iPhone6S", 1f);
		deviceScreenPercentage.Add("iPhone6SPlus", 0.75f);
		deviceScreenPercentage.Add("iPhoneSE", 1f);
		deviceScreenPercentage.Add("iPad5Gen", 0.75f);
		deviceScreenPercentage.Add("iPadPro1Gen", 0.55f);
		deviceScreenPercentage.Add("iPadPro10Inch1Gen", 0.75f);
		deviceScreenPercentage.Add("iPhone7", 1f);
		deviceScreenPercentage.Add("iPhone7Plus", 1f);
		deviceScreenPercentage.Add("iPadPro2Gen", 0.6f);
		deviceScreenPercentage.Add("iPadPro10Inch2Gen", 0.75f);
		deviceScreenPercentage.Add("iPad6Gen", 0.75f);
		deviceScreenPercentage.Add("iPhone8", 1f);
		deviceScreenPercentage.Add("iPhone8Plus", 1f);
		deviceScreenPercentage.Add("iPhoneX", 0.7f);
	}


	/// <summary>
	/// These start at -1 so the first Update always rebuilds, even right after Awake's build.
	/// </summary>
	private float lastWidth = -1f;
	private float lastHeight = -1f;
	private float lastPercentage = -1f;

	/// <summary>
	/// Caps the longer screen side at 1280 pixels but never scales below 0.5: a 1920 side gives
	/// 1280/1920 ≈ 0.667, 2732 gives 0.468 raised to 0.5, and 1136 stays at 1.
	/// </summary>
	public static float screenScaleForQualityLevel(int qualityLevel) {
		float screenPer = 1f;
		int maxSide = 1280;
		int maxSideScreen = Mathf.Max(Screen.height, Screen.width);
		if (maxSideScreen > maxSide) {
			screenPer = Mathf.Max(((float)maxSide / (float)maxSideScreen), 0.5f);
		}
		return screenPer;
	}
	
	void Awake() {
		PlayerSave.init();
		// PlayerSave.init comes first because PlayerSave.current is read on this line.
		screenPercentage = screenScaleForQualityLevel(PlayerSave.current.qualityLevel);

		targetImage.gameObject.SetActive(true);
    	syncSize();
	}
    
    void Update() {
		if (lastPercentage != screenPercentage || (lastWidth != Screen.width || lastHeight != Screen.height)) {
			lastWidth = Screen.width;
			lastHeight = Screen.height;
			lastPercentage = screenPercentage;
			syncSize();
		}
    }

	void syncSize() {
		RenderTexture oldTarget = targetCamera.targetTexture;
     	// Sizes truncate toward zero; a 2560×1440 screen at 0.5 gives 1280×720.
     	int width = (int)(Screen.width * screenPercentage);
     	int height = (int)(Screen.height * screenPercentage);
		RenderTextureFormat format;
		// ARGB32 is used only when both sampling and blending support it, otherwise the platform
		// default format.
		if (SystemInfo.SupportsTextureFormat(TextureFormat.ARGB32) && SystemInfo.SupportsBlendingOnRenderTextureFormat(RenderTextureFormat.ARGB32)) {
			format = RenderTextureFormat.ARGB32;
		} else {
			format = RenderTextureFormat.Default;
		}
		RenderTexture targetTexture = new RenderTexture(width, height, 24, format);
		targetTexture.name = "CameraTargetTexture";
 		if (SystemInfo.supportsMultisampledTextures > 0) {
			targetTexture.antiAliasing = 2;
		}
        targetTexture.Create();
        
		targetCamera.targetTexture = targetTexture as RenderTexture;
        targetImage.texture = targetTexture as RenderTexture;
        
        // The old texture is released only after the camera and the image point at the new one.
        if (oldTarget != null) {
        	oldTarget.Release();
       	}
	}
}
