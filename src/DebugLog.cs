/*
 * Logs a line whenever Game.currentSelectedLevel or Game.currentPuzzle changes, and prints the
 * level 1-based.
 */
using UnityEngine;

public class DebugLog : MonoBehaviour {
	private int lastCurrentLevel;
	private int lastCurrentPuzzle;
	
	void Start() {
		// Starting at -1 makes the first Update log, unless both Game values are also -1.
		lastCurrentLevel = -1;
		lastCurrentPuzzle = -1;
	}
	
	void Update() {
		if (lastCurrentLevel != Game.currentSelectedLevel || lastCurrentPuzzle != Game.currentPuzzle) {
			Debug.Log(string.Format("Current hint video: Level{0}: {1}", Game.currentSelectedLevel + 1, Game.currentPuzzle));
		}
		
		lastCurrentLevel = Game.currentSelectedLevel;
		lastCurrentPuzzle = Game.currentPuzzle;
	}
}
