// Stands in for the engine's audio mixer (UnityEngine.Audio.AudioMixer, AudioMixerGroup): named groups and stored exposed values, no sound.
using System.Collections.Generic;

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        private readonly List<AudioMixerGroup> groups = new List<AudioMixerGroup>();
        private readonly Dictionary<string, float> values = new Dictionary<string, float>();

        private AudioMixer()
        {
        }

        // Made by a host in place of a mixer asset: the groups by name (a path such as "Master/Sfx"
        // may be given), then the exposed values set with SetFloat.
        public static AudioMixer Create(string name, params string[] groupNames)
        {
            AudioMixer mixer = new AudioMixer();
            mixer.name = name;
            foreach (string groupName in groupNames)
                mixer.groups.Add(new AudioMixerGroup(mixer, groupName));
            return mixer;
        }

        // The groups whose path holds subPath, in the order they were made.
        public AudioMixerGroup[] FindMatchingGroups(string subPath)
        {
            List<AudioMixerGroup> found = new List<AudioMixerGroup>();
            foreach (AudioMixerGroup group in groups)
            {
                if (group.path.Contains(subPath))
                    found.Add(group);
            }
            return found.ToArray();
        }

        public bool SetFloat(string name, float value)
        {
            values[name] = value;
            return true;
        }

        public bool GetFloat(string name, out float value)
        {
            return values.TryGetValue(name, out value);
        }
    }

    public class AudioMixerGroup : Object
    {
        internal readonly string path;

        public AudioMixer audioMixer { get; private set; }

        internal AudioMixerGroup(AudioMixer mixer, string path)
        {
            audioMixer = mixer;
            this.path = path;
            int slash = path.LastIndexOf('/');
            name = slash < 0 ? path : path.Substring(slash + 1);
        }
    }
}
