/*
 * Loads the selected level additively into the current scene, records the environment object in
 * Game, and removes itself after a scene finishes loading.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadCurrentLevelOnStart : MonoBehaviour
{
    [SerializeField]
    GameObject environment;
    
    void Start()
    {
		Localization.translateCurrentScene();
        // currentSelectedLevel is zero-based, so a value of 0 loads the scene named "Level1".
        SceneManager.LoadScene("Level" + (Game.currentSelectedLevel+1), LoadSceneMode.Additive);
        SceneManager.sceneLoaded += OnLevelFinishedLoading;
        Game.currentEnvironment = environment;
    }

    void OnLevelFinishedLoading(Scene scene, LoadSceneMode mode)
    {
        // Unsubscribes before destroying itself so the static sceneLoaded event keeps no reference
        // to the removed component.
        SceneManager.sceneLoaded -= OnLevelFinishedLoading;
        Destroy(this.gameObject);
    }
}
