/*
 * Checks a fresh start from a save whose first five levels are finished: the menu plays looping
 * music, shows five active tree birds and marks only the first pack, and picking level 1 opens the
 * tutorial with its scenes, bird and timeline elements in place. It then waits for the intro fade
 * to end and a game track to play, and checks that no errors were logged.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests : GameRun
{
    [Fact]
    public void LoadingLeadsToTheStartScreenAndTheFirstLevelToTheTutorial()
    {
        // A save with the first pack finished.
        Save(s => { for (int i = 0; i < 5; i++) s.levelsFinished[i] = 1; });
        // The list is taken before the menu loads, so it collects every scene loaded from here on.
        List<string> loaded = ScenesLoaded();

        WaitForMenu();
        AudioClip menuMusic = Audio.lib.soundtrackMenu.clip;
        Assert.Contains(Find("Audio").GetComponents<AudioSource>(), s => s.clip == menuMusic && s.isPlaying && s.loop);
        Assert.Equal(5, Find("treeBirds").transform.Cast<Transform>().Count(t => t.gameObject.activeSelf));
        // Only packChecks0 may exist, matching the one finished pack.
        Assert.Equal(new[] { true, false, false, false, false }, Enumerable.Range(0, 5).Select(i => Find("packChecks" + i) != null));

        // Level 1 of the first pack: the tutorial comes first.
        PickLevel(1);
        Assert.True(RunUntil(() => Game.bird != null));
        Assert.Equal(new[] { "Loading", "LevelSelect", "Ads", "Environment2", "Level1000", "Bird" }, loaded);
        // Picking level 1 leaves 999 selected, which loads as the Level1000 scene.
        Assert.Equal(999, Game.currentSelectedLevel);
        Assert.Equal(Game.instance.cageRotationBase.transform, Game.bird.transform.parent);
        Assert.True(LevelBase.elementCount > 40);
        Assert.All(Elements(), e => Assert.NotEqual(-1, e.timelineIndex));

        // The game runs: its intro fades in and a game track plays.
        Assert.True(RunUntil(() => Game.instance.fadeScreenRefrence.state == FadeState.Idle, 10f));
        // After the fade, only these two of the six loaded scenes are still loaded.
        Assert.Equal(new[] { "Environment2", "Level1000" }, LoadedScenes());
        Assert.Contains(Find("Audio").GetComponents<AudioSource>(), s => Audio.lib.soundtracksGame.Any(t => t.clip == s.clip) && s.isPlaying);
        NoErrors();
    }
}
