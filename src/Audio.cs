using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;

/* Script to handle all audio in the game */

//Audio lib data structure
[System.Serializable]
public class LoadedAudioClip
{
    public AudioClip clip;
    [Range(-80, 0)]
    public float volumeDB;
    public int delayMS;
    public AnimationCurve fadeIn;
    public AnimationCurve fadeOut;
    public AudioSource audioSource;
};

//Internal id for a sound played
public class SoundId
{
    public uint value;

    public static bool operator == (SoundId a, SoundId b)
    {
        return a.value == b.value;
    }

    public static bool operator != (SoundId a, SoundId b)
    {
        return a.value != b.value;
    }
}

//To store needed info of a currently playing sound
public class Sound
{
    public SoundId id;
    public MixerGroup group;
    public AudioSource source;
    public bool returnAudioSource; //Determines if the audio source should be returned to the free list (only the ones created in the template)
    public float maxVolume;
    public float startDelay;
    public float time;
    public bool firstTimePlay;
    public float forceFadeOutTime;
    public AnimationCurve fadeIn;
    public AnimationCurve fadeOut;
};

//Script
public static class Audio
{

    //Audio lib
    public static AudioLib lib;

    //------------------------//
    //   Configuration        //
    //------------------------//

    //Minimum time distance both sounds in the same
    const float SOUND_MIN_PAD = 0.1f;

    //Invalid Id value (no sound played)
    public static SoundId INVALID_SOUND_ID;

    //Soundtrack on bool
    public static bool soundtrackOn = true;

    //Sfxs on bool
    public static bool sfxsOn = true;

    //Master mixer max vol
    static float masterMixerMax;

    //Sfx mixer max vol
    static float sfxMixerMax;

    //Soundtrack mixer max vol
    static float soundtrackMixerMax;

    //value to generate sound ids
    static uint idCounter;

    //Audio mixer
    static AudioMixer mixer;

    //Core audio game object
    static GameObject GO;

    //Currently playing sounds
    static List<Sound> sounds;

    //List of free audio sources
    static List<AudioSource> freeAudioSources;

    //Initialize audio system
    public static void init(AudioLib audioLib, AudioMixer masterMixer)
    {
        // Only the first call takes effect, because lib is set here; later calls keep the first
        // library and mixer.
        if (lib == null)
        {
            lib = audioLib;
            // The first id issued is reserved as the invalid id, so no real sound ever shares its
            // value.
            INVALID_SOUND_ID = newSoundId();
            mixer = masterMixer;

            //Setup audio holder and listener
            GO = new GameObject();
            GO.name = "Audio";
            GO.AddComponent<AudioListener>();
            GameObject.DontDestroyOnLoad(GO);

            //Setup lists
            sounds = new List<Sound>();
            freeAudioSources = new List<AudioSource>();

            // PlayerSave.current must already be loaded before init runs, or these reads fail.
            soundtrackOn = PlayerSave.current.musicEnabled;
            sfxsOn = PlayerSave.current.soundEnabled;

            // The mixer values read now are kept as each group's full volume, so init must run
            // before anything changes them.
            masterMixer.GetFloat("MasterVolume", out masterMixerMax);
            masterMixer.GetFloat("SfxVolume", out sfxMixerMax);
            masterMixer.GetFloat("SoundtrackVolume", out soundtrackMixerMax);

            // Minus 144 dB is the mute level, the same floor that linearToDecibel returns for
            // zero.
            masterMixer.SetFloat("SoundtrackVolume", soundtrackOn ? soundtrackMixerMax : -144);
            masterMixer.SetFloat("SfxVolume", sfxsOn ? sfxMixerMax : -144);
        }
    }

    //Update audio position to be the same as the main camera's
    public static void update(Vector3 cameraPos, Quaternion rotation)
    {
        GO.transform.position = cameraPos;
        GO.transform.rotation = rotation;

        //Update all sounds
        for (int i = sounds.Count - 1; i >= 0; i--)
        {
            //Get sound reference
            Sound sound = sounds[i];

            //Remove if sound missing
            //This should only happen if the player accidentally deleted something in the scene
            if (sound.source == null)
            {
                sounds.RemoveAt(i);
                continue;
            }

            //See if enough delay has passed to play the sound
            //Enable it to play
            if (Time.time - sound.time >= sound.startDelay && sound.firstTimePlay == true)
            {
                sound.source.Play();
                sound.firstTimePlay = false;
            }

            //Get how much time has elapsed since it starts playing
            float timeSinceStart = Time.time - (sound.time + sound.startDelay);
            // Every tracked source must still hold a clip here, or this line throws.
            float clipLength = sound.source.clip.length;

            //IF enough time has elapsed
            //Adjust the volume according to the fadein
            if (sound.fadeIn != null && sound.forceFadeOutTime < 0)
            {
                // The fade length is the time of the curve's last key, so a curve ending at 0.5
                // fades over half a second.
                float fadeInLength = sound.fadeIn[sound.fadeIn.length - 1].time;

                if (timeSinceStart < fadeInLength)
                {
                    sound.source.volume = sound.fadeIn.Evaluate(timeSinceStart) * sound.maxVolume;
                }

            }

            //Auto destroy non looping sounds
            if (sound.source.loop == false)
            {
                //Adjust sound according to fade out
                if(sound.fadeOut != null)
                {
                    float fadeOutLength = sound.fadeOut[sound.fadeOut.length - 1].time;

                    // For a 3 s clip with a 0.5 s fade out, the fade begins at 2.5 s of play time.
                    if (timeSinceStart > (clipLength - fadeOutLength))
                    {
                        float timeInFade = (timeSinceStart - (clipLength - fadeOutLength));
                        // Taking the minimum keeps a fade in that is still running from being
                        // raised by the fade out.
                        sound.source.volume = Mathf.Min(sound.source.volume, sound.fadeOut.Evaluate(timeInFade) * sound.maxVolume);
                    }

                }

                // Time counts from the end of the start delay, so a delayed sound is not removed
                // before it has played.
                if (timeSinceStart >= clipLength)
                {
                    removeSound(sound, i);
                    continue;
                }

            }

            //Force fade out
            if(sound.forceFadeOutTime > 0)
            {
                float fadeOutLength = sound.fadeOut[sound.fadeOut.length - 1].time;
                float timeInFade = (Time.time - sound.forceFadeOutTime);
                sound.source.volume = Mathf.Min(sound.source.volume, sound.fadeOut.Evaluate(timeInFade) * sound.maxVolume);

                //Check if sound has been ended
                if(timeInFade > fadeOutLength)
                {
                    // No continue follows this call, but it is the last step of the loop body, so
                    // the removed sound is not touched again.
                    removeSound(sound, i);
                }

            }
            
        }
    }

    //Play a sound
    public static SoundId playSound(LoadedAudioClip clip, bool loop = false, bool ignorePad = false, MixerGroup mixerGroup = MixerGroup.SFX)
    {

        //----------------------//
        //   Sound padding      //
        //----------------------//

        //Sometimes tiny sounds may play in the same frame
        //We dont want the player to hear noises at the exact same time as that's foolish
        //So to solve this we check if an sound of with the same clip has played, and ignore the new request if it started recently
        //Can be ignored if optional parameter is set to true

        if (!ignorePad)
        {
            // A sound that is padded out returns INVALID_SOUND_ID and never enters the sounds
            // list.
            float soundTime = getSoundTimeWithSameClipName(clip.clip.name);
            // SOUND_MIN_PAD is 0.1 s, so a second request for the same clip name within 0.1 s is
            // dropped.
            if (soundTime > 0 && (Time.time - soundTime) < SOUND_MIN_PAD)
            {
                return INVALID_SOUND_ID;
            }
        }

        //--------------------//
        //   New sound        //
        //--------------------//

        //We internally generate an sound variable to hold all our sound script variables
        Sound sound = new Sound();
        sound.id = newSoundId();

        //Add it to list
        sounds.Add(sound);

        sound.group = mixerGroup;
        sound.maxVolume = decibelToLinear(clip.volumeDB);

        //Reuse audio source if clip has one associated
        if (clip.audioSource != null)
        {
            // A clip-owned source plays one sound at a time, so any earlier entry on it is dropped.
            sounds.RemoveAll(s => s.source == clip.audioSource);
            sound.source = clip.audioSource;
            sound.source.enabled = true;
            // Clip-owned sources are forced fully 3D, while pooled sources stay 2D.
            sound.source.spatialBlend = 1;
            // Clip-owned sources are only disabled when the sound ends and are never put back in
            // the pool.
            sound.returnAudioSource = false;
            assignSourceToGroup(sound.source, mixerGroup);

        }
        else //Get a free one from the list otherwise
        {
            sound.source = getFreeAudioSource(mixerGroup);
            sound.returnAudioSource = true;        
        }

        //Setup parameters of free audio source
        sound.source.clip = clip.clip;
        sound.source.loop = loop;

        sound.source.volume = sound.maxVolume;
        sound.time = Time.time;
        sound.firstTimePlay = true;
        sound.forceFadeOutTime = -1;

        //Setup delay
        sound.startDelay = (float)clip.delayMS / 1000;

        //Only setup when curve has more than two values,
        //Since one signifies no fade in/out
        if (clip.fadeIn != null && clip.fadeIn.length > 1)
        {
            sound.fadeIn = clip.fadeIn;
        }

        if (clip.fadeOut != null && clip.fadeOut.length > 1)
        {
            sound.fadeOut = clip.fadeOut;
        }

        //Set volume if no fade in
        if (sound.fadeIn == null)
        {
            sound.source.volume = sound.maxVolume;
        }

        return sound.id;
    }

    //Play a random sound from a given list
    public static SoundId playRandomSound(LoadedAudioClip[] clips, bool loop = false, bool ignorePad = false, MixerGroup mixerGroup = MixerGroup.SFX)
    {
        // clips must not be empty, or Range returns 0 and the index is out of range.
        int randomSoundIndex = UnityEngine.Random.Range(0, clips.Length);
        SoundId soundId = playSound(clips[randomSoundIndex], loop, ignorePad, mixerGroup);

        return soundId;
    }

    public static bool isSoundPlaying(SoundId id)
    {
        bool result = false;

        foreach(Sound sound in sounds)
        {
            // Ids compare by value through the overloaded operator, so any copy of an id matches
            // its sound.
            if(sound.id == id)
            {
                result = true;
                break;
            }
        }

        return result;
    }

    public static bool isSoundFadingOut(SoundId id)
    {
        bool result = false;

        foreach (Sound sound in sounds)
        {
            if (sound.id == id && sound.fadeOut != null)
            {
                float timeSinceStart = Time.time - (sound.time + sound.startDelay);
                float clipLength = sound.source.clip.length;
                float fadeOutLength = sound.fadeOut[sound.fadeOut.length - 1].time;

                // Sounds without a fadeOut curve always report false here.
                result = (timeSinceStart > (clipLength - fadeOutLength));

                break;
            }
        }

        return result;
    }

    //Stop a sound immediately
    public static void stopSound(SoundId id)
    {

        for (int i = 0; i < sounds.Count; i++)
        {
            // Get sound reference
            Sound sound = sounds[i];

            //Check
            if (sound.id == id)
            {

                //Force sound fade out, till its lenght is over
                if(sound.fadeOut != null)
                {
                    // Fading sounds are only marked here; update removes them after the fade has
                    // finished.
                    sound.forceFadeOutTime = Time.time;

                }
                //End sound immediately
                else
                {
                    removeSound(sound, i);

                }

                break;

            }

        }

    }

    //Stop all sounds immediatelly
    public static void stopAllSounds()
    {
        // The loop runs backwards because removeSound removes entries by index.
        for (int i = sounds.Count - 1; i >= 0; i--)
        {

            //Remove if sound missing
            if (sounds[i].source == null)
            {
                sounds.RemoveAt(i);
                continue;
            }

            //Force sound fade out, till its lenght is over
            if (sounds[i].fadeOut != null)
            {
                sounds[i].forceFadeOutTime = Time.time;

            }
            else
            {
                removeSound(sounds[i], i);
            }

        }
    }

    //Toggle soundtrack
    public static void toggleSoundtrack()
    {
        soundtrackOn = !soundtrackOn;
        mixer.SetFloat("SoundtrackVolume", soundtrackOn ? soundtrackMixerMax : -144);
        PlayerSave.current.musicEnabled = soundtrackOn;
        // Each toggle is written to the player profile at once, so init restores it on the next
        // launch.
        PlayerSave.flush();
    }

    //Toggle sfxs
    public static void toggleSfxs()
    {
        sfxsOn = !sfxsOn;
        mixer.SetFloat("SfxVolume", sfxsOn ? sfxMixerMax : -144);
        PlayerSave.current.soundEnabled = sfxsOn;
        PlayerSave.flush();
    }

    //------------------------//
    //        Private         //
    //------------------------//

    //Generate new sound id
    static SoundId newSoundId()
    {
        SoundId id = new SoundId();
        // The counter is unsigned, so it wraps around to 0 after uint.MaxValue.
        id.value = idCounter++;
        return id;
    }

    //Get last start time of an sound with given clip name
    static float getSoundTimeWithSameClipName(string clipName)
    {
        // Minus one means no match; callers treat only values above 0 as a real start time.
        float lastTime = -1;

        //Iterate through all sounds
        for (int i = 0; i < sounds.Count; i++)
        {
            //Get sound
            Sound sound = sounds[i];

            //Check if names are equal and start time is bigger than current one
            if (sound.source.clip.name == clipName && sound.time > lastTime)
            {
                lastTime = sound.time;
            }

        }

        return lastTime;
    }

    //Remove base function
    static void removeSound(Sound sound, int index)
    {
        // Disabling the source stops the audio right away, whether it is pooled or owned by the
        // clip.
        sound.source.enabled = false;

        if (sound.returnAudioSource)
        {
            freeAudioSources.Add(sound.source);

        }

        sounds.RemoveAt(index);

    }

    //Get a reusable audio source
    static AudioSource getFreeAudioSource(MixerGroup group)
    {
        AudioSource source = null;

        if(freeAudioSources.Count > 0)
        {
            // Taking the last element makes the removal O(1).
            int lastSource = freeAudioSources.Count - 1;
            source = freeAudioSources[lastSource];
            freeAudioSources.RemoveAt(lastSource);
            source.enabled = true;

        }
        else
        {
            //Make a new one
            source = GO.AddComponent<AudioSource>();
            source.playOnAwake = false;
            source.spatialBlend = 0;
        }

        //Make sure its assigned to the needed group
        assignSourceToGroup(source, group);

        return source;
    }

    //Force assign an alredy existing audio source to a group
    static void assignSourceToGroup(AudioSource source, MixerGroup group) {
        string groupString = group == MixerGroup.SFX ? "Sfx" : "Soundtrack";
        // The mixer must hold a group whose name matches Sfx or Soundtrack, or indexing [0]
        // throws.
        source.outputAudioMixerGroup = mixer.FindMatchingGroups(groupString)[0];
    }

    //Convert linear volume to decibels
    static float linearToDecibel(float linear)
    {
        float dB;

        if (linear != 0)
        {
            // For example, a linear volume of 0.5 gives about -6 dB.
            dB = 20.0f * Mathf.Log10(linear);

        }
        else
        {
            dB = -144.0f;

        }

        return dB;
    }

    //Convert decibels to linear volume
    static float decibelToLinear(float dB)
    {
        // For example, -6 dB gives about 0.5 linear, and 0 dB gives 1.
        float linear = Mathf.Pow(10.0f, dB / 20.0f);

        return linear;
    }
};
