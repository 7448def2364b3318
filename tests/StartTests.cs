using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class StartTests : GameRun
{
    [Fact]
    public void LoadingLeadsToTheStartScreenAndTheFirstLevelToTheTutorial()
    {
        // A save with the first pack finished (written by the game's own save code).
        PlayerSave.current = new PlayerSave();
        for (int i = 0; i < 5; i++) PlayerSave.current.levelsFinished[i] = 1;
        PlayerSave.flush();
        PlayerSave.current = null;
        List<string> loaded = new List<string>();
        SceneManager.sceneLoaded += (scene, mode) => loaded.Add(scene.name);

        Assert.True(RunUntil(() => Find("startScreen") != null && Find("levelSelectScreen") == null && Find("fadeOverlay") == null));
        AudioClip menuMusic = Audio.lib.soundtrackMenu.clip;
        Assert.Contains(Find("Audio").GetComponents<AudioSource>(), s => s.clip == menuMusic && s.isPlaying && s.loop);
        Assert.Equal(5, Find("treeBirds").transform.Cast<Transform>().Count(t => t.gameObject.activeSelf));
        Assert.Equal(new[] { true, false, false, false, false }, Enumerable.Range(0, 5).Select(i => Find("packChecks" + i) != null));

        // Level 1 of the first pack: the tutorial comes first.
        Get<Menu>().showLevelDialog(0);
        Find("levelButton1").GetComponent<Button>().onClick.Invoke();
        Assert.True(RunUntil(() => Game.bird != null));
        Assert.Equal(new[] { "Loading", "LevelSelect", "Ads", "Environment2", "Level1000", "Bird" }, loaded);
        Assert.Equal(999, Game.currentSelectedLevel);
        Assert.Equal(Game.instance.cageRotationBase.transform, Game.bird.transform.parent);
        Assert.True(LevelBase.elementCount > 40);
        Assert.All(LevelBase.elements.Take(LevelBase.elementCount), e => Assert.NotEqual(-1, e.timelineIndex));

        // The game runs: its intro fades in and a game track plays.
        Assert.True(RunUntil(() => Game.instance.fadeScreenRefrence.state == FadeState.Idle, 10f));
        Assert.Equal(new[] { "Environment2", "Level1000" }, LoadedScenes());
        Assert.Contains(Find("Audio").GetComponents<AudioSource>(), s => Audio.lib.soundtracksGame.Any(t => t.clip == s.clip) && s.isPlaying);
        Assert.DoesNotContain(Debug.history, line => line.StartsWith("Exception") || line.StartsWith("Error"));
    }
}
