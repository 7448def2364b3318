/*
 * Sets of audio clips configured in the inspector and grouped by interaction event; ActivateClips
 * pairs a clip list with an activateAll flag.
 */
using UnityEngine;

/// <summary>
/// Serializable so that instances can be edited inline on AudioTag.
/// </summary>
[System.Serializable]
public class ActivateClips {
	public bool activateAll;
	public LoadedAudioClip[] elements;
}

public class AudioTag : MonoBehaviour {

	public ActivateClips activate1;
	public ActivateClips activate2;
	public ActivateClips activateRev1;
	public ActivateClips activateRev2;
	public ActivateClips visible;
	public LoadedAudioClip[] drag;
	public LoadedAudioClip[] dragFast;
	public LoadedAudioClip[] hotspot;
	public LoadedAudioClip[] loop;
	
	public AudioTag() {
	
	}
}
