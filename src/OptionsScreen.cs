/*
 * Refreshes the sound and music icon glyphs from Audio's on/off flags and the quality label from
 * the saved quality level every frame, so the options screen follows changes made anywhere without
 * being notified.
 */
using UnityEngine;
using UnityEngine.UI;

public class OptionsScreen : MonoBehaviour {
    [SerializeField] private Text SoundIcon;
    [SerializeField] private Text MusicIcon;
    [SerializeField] private Text qualityText;

    public void SetSoundIcons() {
        SoundIcon.text = Audio.sfxsOn ? "\uF028" : "\uF026";
        MusicIcon.text = Audio.soundtrackOn ? "\uF028" : "\uF026";
    }

    public void SetQualityText() {
        // Any saved value outside the three known levels shows the unlocalized word Quality.
        switch((GraphicsQualityLevel) PlayerSave.current.qualityLevel) {
            case GraphicsQualityLevel.Low: qualityText.text = Localization.lookupInDictionary("qualityLow"); break;
            case GraphicsQualityLevel.Medium: qualityText.text = Localization.lookupInDictionary("qualityMid"); break;
            case GraphicsQualityLevel.High: qualityText.text = Localization.lookupInDictionary("qualityHigh"); break;
            default: qualityText.text = "Quality"; break;
        }
    }

    private void Update() {
        SetSoundIcons();
        SetQualityText();
    }
}
