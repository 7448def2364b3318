/*
 * Scene controller that localizes the scene, starts a random game soundtrack, shows the win screen
 * when GameComplete is set, and loads LevelSelect from BackToMenu. Each frame it drives
 * Audio.update and starts another track once the current one fades out.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class TreeLevelUi : MonoBehaviour
{
    private int ambientSoundIndex;
	private SoundId ambientSoundId;
    [SerializeField]
    GameObject winScreen;
    [SerializeField]
    bool GameComplete;

    public void BackToMenu()
    {
        SceneManager.LoadScene("LevelSelect");
    }

	void Start ()
	{
		Localization.init();
		Localization.translateCurrentScene();
		
		Audio.stopAllSounds();
		// The integer Random.Range excludes its upper bound, so the index is always within
		// soundtracksGame.
		ambientSoundIndex = Random.Range(0, Audio.lib.soundtracksGame.Length);
		ambientSoundId = Audio.playSound(Audio.lib.soundtracksGame[ambientSoundIndex], false, false, MixerGroup.SOUNDTRACK);
        winScreen.SetActive(GameComplete);
    }
	
	// Update is called once per frame
	void Update () {
		Audio.update(Vector2.zero, Quaternion.identity);	
		
		// Music! ^V^
		if (Audio.isSoundFadingOut(ambientSoundId))
		{			
			int ambientIndex = ambientSoundIndex;
			// Rerolls until the track differs from the last one. With a single track the length
			// check ends the loop after one draw.
			do
			{
				ambientIndex = Random.Range(0, Audio.lib.soundtracksGame.Length);					
			} while (ambientIndex == ambientSoundIndex && Audio.lib.soundtracksGame.Length > 1);
			ambientSoundIndex = ambientIndex;
			ambientSoundId = Audio.playSound(Audio.lib.soundtracksGame[ambientSoundIndex], false, false, MixerGroup.SOUNDTRACK);
		}
	}
}
