// Stands in for the engine's audio components (AudioClip, AudioSource, AudioListener): nothing is heard, a clip plays for its length in game time.
using UnityEngine.Audio;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public int samples { get; private set; }
        public int frequency { get; private set; }

        public float length => frequency > 0 ? (float)samples / frequency : 0f;

        private AudioClip()
        {
        }

        // A blank clip of lengthSamples samples at frequency Hz, as a host makes one for a missing asset.
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            AudioClip clip = new AudioClip();
            clip.name = name;
            clip.samples = lengthSamples;
            clip.frequency = frequency;
            return clip;
        }
    }

    public sealed class AudioListener : Behaviour
    {
    }

    public sealed class AudioSource : Behaviour
    {
        private bool started;
        private float startTime;

        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public float volume { get; set; } = 1f;
        public bool playOnAwake { get; set; } = true;
        public float spatialBlend { get; set; }
        public AudioMixerGroup outputAudioMixerGroup { get; set; }

        // Plays when it becomes active, as set by playOnAwake.
        private void OnEnable()
        {
            if (playOnAwake && clip != null)
                Play();
        }

        // Disabling the source stops it.
        private void OnDisable()
        {
            started = false;
        }

        // Plays from the start of the clip; with no clip nothing plays.
        public void Play()
        {
            started = clip != null;
            startTime = Time.time;
        }

        // True from Play until the clip's length of game time has passed, or for good while it loops.
        public bool isPlaying => started && clip != null && (loop || Time.time - startTime < clip.length);
    }
}
