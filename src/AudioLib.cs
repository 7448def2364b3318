/*
 * Holds the game's LoadedAudioClip entries as an editor-configured asset; Audio.init stores it in
 * Audio.lib, and callers such as Bird.birdTweet read single entries for Audio.playSound or arrays
 * for Audio.playRandomSound. Each entry carries its own clip, decibel volume, start delay and
 * optional fade curves, so per-sound tuning lives in the asset rather than in calling code.
 */
using UnityEngine;

//To be used as a template by the level scripts
public class AudioLib : ScriptableObject
{
    //Hold all needed sounds for the game
    public LoadedAudioClip zoomIn;
    public LoadedAudioClip zoomOut;
    public LoadedAudioClip move;
    /// <summary>
    /// Arrays are sampled by Audio.playRandomSound with Random.Range(0, Length), so an empty array
    /// throws there instead of playing nothing.
    /// </summary>
    public LoadedAudioClip[] itemPickup;
    public LoadedAudioClip[] diamondPickup;
    public LoadedAudioClip notePickup;
    public LoadedAudioClip notePickup2;
    public LoadedAudioClip keyInsert;
    public LoadedAudioClip birdCageOpen;
    public LoadedAudioClip buttonClick;
    public LoadedAudioClip noteOpen;
    public LoadedAudioClip noteClose;
    public LoadedAudioClip[] birdTweet;
    public LoadedAudioClip[] eagleTweet;
    public LoadedAudioClip[] doveTweet;

    /// <summary>
    /// Percent scale: Bird.birdTweet plays only when a roll in 0 to 100 falls below this, so 25
    /// means roughly one in four animation events tweets.
    /// </summary>
    [Range(0, 100)]
    public float birdTweetChance;

    [Range(0, 100)]
    public float eagleTweetChance;
    public LoadedAudioClip levelLocked;
    public LoadedAudioClip soundtrackMenu;
    public LoadedAudioClip[] soundtracksGame;

    //Level specific
    public LoadedAudioClip arCageDrag;
    public LoadedAudioClip level2BirdCageOpen;
    public LoadedAudioClip level3Swap;
    public LoadedAudioClip level4DragKey;
    public LoadedAudioClip level4BirdCageOpen;
    public LoadedAudioClip level5MagnetPull;
    public LoadedAudioClip level7DragClockNumber;
    public LoadedAudioClip level9Switch;
    public LoadedAudioClip level9KeyPickedUp;
    public LoadedAudioClip level10DragKnob;
    public LoadedAudioClip level11Rotator;
    public LoadedAudioClip level11CoversReturn;
    public LoadedAudioClip level13keyInsert;
    public LoadedAudioClip level14Rotator;
    public LoadedAudioClip level15DragFingerSnake;
    public LoadedAudioClip level15HiddenSnake;
    public LoadedAudioClip level15AutoSnake;
    public LoadedAudioClip level15BirdCageOpen;
    public LoadedAudioClip level17Swap1;
    public LoadedAudioClip level17Swap2;
    public LoadedAudioClip level17Swap3;
    public LoadedAudioClip level16_20BirdCageOpen;
};
