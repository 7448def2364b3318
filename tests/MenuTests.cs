using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

// The menu and the flow around the levels, each from the start through the build's scenes.
// Saves are written by the game's own save code before the start reads them.
public class MenuTests : GameRun
{
    readonly List<string> loaded;

    public MenuTests()
    {
        loaded = ScenesLoaded();
    }

    // Scene levelScene is running in its environment, past its intro.
    static bool Playing(string levelScene) =>
        LoadedScenes().Length == 2 && LoadedScenes()[1] == levelScene && Game.instance != null && Game.instance.fadeScreenRefrence.state == FadeState.Idle;

    static float Mixer(string value)
    {
        float v;
        Find("Audio").GetComponents<AudioSource>().First(s => s.outputAudioMixerGroup != null).outputAudioMixerGroup.audioMixer.GetFloat(value, out v);
        return v;
    }

    static string Text(string name) => Find(name).GetComponent<Text>().text;

    // The haptic row, its button and label, is hidden at start (Menu.Start, Game.Start): no player
    // can press it, so the test presses it where it is hidden; its label is set all the same.
    static Transform Haptic() => Find("Canvas").transform.Find("hapticRow/hapticFeedback");
    static string HapticText() => Haptic().GetComponent<Text>().text;

    // The start screen, each menu screen faded to by index, the notes browser paged by
    // swipes, the cross-promotion link.
    [Fact]
    public void MenuScreensFadeInTurnAndTheNotesBrowserPages()
    {
        Save(s => s.notesCollected[1] = 1);
        WaitForMenu();
        Menu menu = Get<Menu>();
        for (int i = screens.Length - 1; i >= 0; i--)
        {
            menu.FadeToScreen(i);
            EngineHost.Step();
            Assert.True(Find("fadeOverlay").GetComponent<Image>().color.a > 0);
            Assert.True(RunUntil(() => OnScreen(screens[i]), 2f), screens[i]);
        }

        Open("notesScreen");
        Assert.Equal(20, Find("Content").transform.childCount);
        Assert.Equal("1 / 20", Text("scrollPages"));
        Assert.Equal("This note has not been found yet.", Text("noteText"));
        NotePageScroll pager = Get<NotePageScroll>();
        pager.OnBeginDrag(new PointerEventData(EventSystem.current));
        pager.OnDrag(new PointerEventData(EventSystem.current) { delta = new Vector2(-600, 0) });
        pager.OnEndDrag(new PointerEventData(EventSystem.current));
        Assert.True(RunUntil(() => Text("scrollPages") == "2 / 20", 2f));
        Assert.Equal("Note from level 2", Text("noteText"));
        pager.MoveBackPage();
        Assert.True(RunUntil(() => Text("scrollPages") == "1 / 20", 2f));
        menu.FadeToScreen(10);
        Assert.True(RunUntil(() => OnScreen("crossPromoScreen")));
        Press("crossPromoScreen/linkButton");
        Assert.StartsWith("Application.OpenURL: ", Debug.history.Last());
        NoErrors();
    }

    // Packs 3-5 locked (the purchase a pick starts is answered unpaid), the epilogue behind
    // 75 gems (the gems dialog, its purchase unpaid), the tutorial before any pick.
    [Fact]
    public void PicksPassTheLocksTheGemsDialogAndTheTutorial()
    {
        Save(s => { for (int i = 0; i < 74; i++) s.gemsCollected[i] = 1; });
        WaitForMenu();
        Menu menu = Get<Menu>();
        Open("levelSelectScreen");

        for (int pack = 2; pack <= 4; pack++)
        {
            PressPack(pack);
            Assert.Contains("OnPurchaseFailed " + Products.ProductBonusBase + (pack - 1) + " PaymentDeclined", Debug.history);
            Assert.True(RunUntil(() => OnScreen("levelSelectScreen")));
            Assert.Null(Find("levelDialog"));
            Assert.NotNull(Find("bonusButtonOverlays" + (pack - 2)));
            Assert.Null(Find("bonusButtonOverlaysPlay" + (pack - 2)));
        }
        Assert.All(new[] { PlayerSave.current, Saved() }, s => Assert.Equal(new byte[3], s.bonusUnlocked.Take(3)));

        menu.levelButtonClick(1000);
        Assert.NotNull(Find("gemsDialog"));
        Press("gemsDialog/buyButton");
        Run(1f);
        Assert.False(PlayerSave.current.gemsUnlocked);
        Assert.Equal(new[] { "Loading", "LevelSelect" }, loaded);

        Game.registerGemPickup(24, 2); // the 75th gem
        Press("gemsDialog/closeButton");
        menu.levelButtonClick(1000);
        Assert.Null(Find("gemsDialog"));
        Assert.Equal(1000, Game.levelAfterTutorial);
        Assert.True(RunUntil(() => Playing("Level1000")));
        Assert.Equal(new[] { "Loading", "LevelSelect", "Ads", "Environment2", "Level1000", "Bird" }, loaded);
        NoErrors();
    }

    // Finishing saves the level; the fade loads the next one through Ads (after the tutorial
    // the level picked first); past a pack's end the next pack is locked and the menu shows the
    // pack's dialog.
    [Fact]
    public void FinishedLevelsAreSavedAndTheNextLoadsThroughAds()
    {
        Save(s => { for (int i = 5; i < 8; i++) s.levelsFinished[i] = 1; });
        WaitForMenu();
        PickLevel(9);
        Assert.True(RunUntil(() => Playing("Level1000")));

        loaded.Clear();
        LevelBase.finishLevel();
        Assert.True(Saved().tutorialFinished);
        Assert.Equal(FadeState.ToBlack, Game.instance.fadeScreenRefrence.state);
        Assert.True(RunUntil(() => Playing("Level9")));
        Assert.Equal(new[] { "Ads", "Environment3", "Level9", "Bird" }, loaded);

        loaded.Clear();
        LevelBase.finishLevel();
        Assert.Equal(1, Saved().levelsFinished[8]);
        Assert.Equal(-1, Game.gameToMenu.packFinishDialog);
        Assert.True(RunUntil(() => Playing("Level10")));
        Assert.Equal(new[] { "Ads", "Environment1", "Level10", "Bird" }, loaded);

        loaded.Clear();
        LevelBase.finishLevel();
        Assert.Equal(1, Saved().levelsFinished[9]);
        Assert.True(RunUntil(() => OnScreen("levelSelectScreen")));
        Assert.Equal(new[] { "Ads", "LevelSelect" }, loaded);
        Assert.NotNull(Find("packFinishDialog1"));
        Assert.NotNull(Find("packChecks1"));
        NoErrors();
    }

    // The game's last level and the epilogue end in their menu dialogs; BackToMainMenu returns
    // to the start screen. VIP is bought (the test approves the purchase): pack 5 and the epilogue
    // open.
    [Fact]
    public void TheGameAndTheEpilogueEndInTheirDialogsAndBackToMainMenuReturns()
    {
        Save(s => { s.tutorialFinished = true; for (int i = 0; i < 24; i++) s.levelsFinished[i] = 1; });
        WaitForMenu();
        StandInStore.ApproveNextPurchase();
        Get<Menu>().buyVip();
        Assert.True(RunUntil(() => OnScreen("levelSelectScreen")));
        PickLevel(25);
        Assert.True(RunUntil(() => Playing("Level25")));
        LevelBase.finishLevel();
        Assert.Equal(1, Saved().levelsFinished[24]);
        Assert.True(RunUntil(() => OnScreen("levelSelectScreen")));
        Assert.NotNull(Find("packFinishDialog4"));
        Assert.Null(Find("gameFinishDialog"));
        Press("packFinishDialog4/closeButton");
        Assert.NotNull(Find("gameFinishDialog"));
        Assert.NotNull(Find("crossPromoScreen"));

        Get<Menu>().levelButtonClick(1000);
        Assert.True(RunUntil(() => Playing("Level1001")));
        LevelBase.finishLevel();
        Assert.True(Saved().secretFinished);
        Assert.True(RunUntil(() => OnScreen("levelSelectScreen")));
        Assert.NotNull(Find("epilogueFinishDialog"));
        Assert.Null(Find("packFinishDialog4"));

        PickLevel(1);
        Assert.True(RunUntil(() => Playing("Level1")));
        BackToMenu();
        Assert.Equal(new[] { "LevelSelect" }, LoadedScenes());
        Assert.Empty(new[] { "packFinishDialog4", "gameFinishDialog", "epilogueFinishDialog" }.Where(d => Find(d) != null));
        NoErrors();
    }

    // Music, sound, quality and haptics from the menu's options and the game's; each saved.
    [Fact]
    public void OptionsInTheMenuAndTheGameAreAppliedAndSaved()
    {
        Save(s => s.tutorialFinished = true);
        WaitForMenu();
        Open("optionsScreen");
        foreach (string button in new[] { "music", "sound", "quality", "quality" }) Press("optionsScreen/" + button + "Button");
        Haptic().GetComponent<Button>().onClick.Invoke();
        EngineHost.Step();
        Assert.Equal(-144f, Mixer("SoundtrackVolume"));
        Assert.Equal(-144f, Mixer("SfxVolume"));
        Assert.Equal(new[] { "\uF026", "\uF026", "Quality: Low", "Haptic feedback: Off" }, new[] { Text("MusicIcon"), Text("SoundIcon"), Text("QualityText"), HapticText() });
        Assert.Equal(0, QualitySettings.GetQualityLevel());
        PlayerSave saved = Saved();
        Assert.Equal(new object[] { false, false, (short)0, false }, new object[] { saved.musicEnabled, saved.soundEnabled, saved.qualityLevel, saved.hapticFeedback });

        PressBack();
        WaitForMenu();
        PickLevel(1);
        Assert.True(RunUntil(() => Playing("Level1")));
        Assert.Equal(-144f, Mixer("SoundtrackVolume"));
        Game game = Game.instance;
        game.ShowOptionsScreen();
        foreach (string button in new[] { "music", "quality" }) Press("optionsScreen/" + button + "Button");
        Haptic().GetComponent<Button>().onClick.Invoke();
        EngineHost.Step();
        Assert.Equal(0f, Mixer("SoundtrackVolume"));
        Assert.Equal(new[] { "\uF028", "\uF026", "Quality: Medium", "Haptic feedback: On" }, new[] { Text("MusicIcon"), Text("SoundIcon"), Text("qualityText"), HapticText() });
        Assert.Equal(1, QualitySettings.GetQualityLevel());
        Assert.True(game.postProcessVolumes[1].enabled && !game.postProcessVolumes[0].enabled);
        saved = Saved();
        Assert.Equal(new object[] { true, false, (short)1, true }, new object[] { saved.musicEnabled, saved.soundEnabled, saved.qualityLevel, saved.hapticFeedback });
        NoErrors();
    }

    // A second start reads what the first saved: levels, gems, notes, settings.
    [Fact]
    public void ASecondStartReadsWhatTheFirstSaved()
    {
        WaitForMenu();
        Assert.Contains("Save file not found: " + Path.Combine(saveFolder, PlayerSave.SAVE_FILE_NAME), Debug.history);
        Assert.True(Audio.soundtrackOn);
        Open("optionsScreen");
        Press("optionsScreen/musicButton");
        Press("optionsScreen/qualityButton");
        PressBack();
        WaitForMenu();
        PickLevel(1);
        Assert.True(RunUntil(() => Playing("Level1000")));
        LevelBase.finishLevel();
        Assert.True(RunUntil(() => Playing("Level1")));
        Game.registerGemPickup(0, 1);
        Game.registerNotePickup(0);
        LevelBase.finishLevel();

        StartAgain();
        WaitForMenu();
        Assert.DoesNotContain(Debug.history, line => line.StartsWith("Save file"));
        Assert.False(Audio.soundtrackOn);
        Assert.Equal(-144f, Mixer("SoundtrackVolume"));
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        Assert.Equal(1, Find("treeBirds").transform.Cast<Transform>().Count(t => t.gameObject.activeSelf));
        PressPack(0);
        Assert.NotNull(Find("Canvas/levelDialog/levelButton1/check"));
        Assert.Equal(new[] { true, false, false }, Enumerable.Range(0, 3).Select(i => Find("Canvas/levelDialog/levelButton1/gems" + i) != null));
        Assert.Null(Find("Canvas/levelDialog/levelButton2/check"));
        Press("levelDialog/closeButton");
        PressBack();
        WaitForMenu();
        Open("notesScreen");
        Assert.Equal("Note from level 1", Text("noteText"));
        PressBack();
        WaitForMenu();
        PickLevel(2);
        Assert.True(RunUntil(() => Playing("Level2")));
        NoErrors();
    }

    // A save of an older version is read as it is; a newer one is read after a logged
    // mismatch.
    [Fact]
    public void SavesOfAnotherVersionAreRead()
    {
        foreach (int version in new[] { 0, 2 })
        {
            Save(s => s.levelsFinished[3] = 1);
            string path = Path.Combine(saveFolder, PlayerSave.SAVE_FILE_NAME);
            byte[] bytes = File.ReadAllBytes(path);
            BitConverter.GetBytes(version).CopyTo(bytes, 0);
            File.WriteAllBytes(path, bytes);
            StartAgain();
            WaitForMenu();
            Assert.Equal(1, PlayerSave.current.levelsFinished[3]);
            Assert.Equal(version == 2, Debug.history.Contains("Save file version mismatch disk: v2 engine v1"));
            NoErrors();
        }
    }

    // J17: Escape unzooms in a level, leaves the level select for the start screen and quits from it.
    [Fact]
    public void EscapeUnzoomsStepsBackAndQuits()
    {
        Save(s => s.tutorialFinished = true);
        WaitForMenu();
        PickLevel(1);
        Assert.True(RunUntil(() => Playing("Level1")));
        Game.switchZoomCamera(LevelBase.zoomCameras[0]);
        Run(1f);
        Assert.True(Game.cameraZoomed);
        PressBack();
        Assert.False(Game.cameraZoomed);
        Game.instance.ShowOptionsScreen();
        PressBack();
        Assert.Null(Find("optionsScreen"));
        Assert.Equal(new[] { "Environment1", "Level1" }, LoadedScenes());

        BackToMenu();
        Open("levelSelectScreen");
        PressBack();
        Assert.False(EngineHost.quitRequested);
        WaitForMenu();
        PressBack();
        Assert.True(EngineHost.quitRequested);
        NoErrors();
    }

    // The tree scene from the menu plays a game track; its back button returns to the menu.
    [Fact]
    public void TheTreeSceneOpensFromTheMenuAndGoesBack()
    {
        WaitForMenu();
        Open("levelSelectScreen");
        Press("levelSelectScreen/treeButton");
        Assert.True(RunUntil(() => LoadedScenes().SequenceEqual(new[] { "Level0" })));
        Run(5f);
        AudioSource[] playing = Find("Audio").GetComponents<AudioSource>().Where(s => s.isPlaying).ToArray();
        Assert.Single(playing);
        Assert.Contains(Audio.lib.soundtracksGame, t => t.clip == playing[0].clip);
        Assert.Null(Find("winScreen"));
        Find("backButton").GetComponent<Button>().onClick.Invoke();
        WaitForMenu();
        Assert.Contains(Find("Audio").GetComponents<AudioSource>(), s => s.clip == Audio.lib.soundtrackMenu.clip && s.isPlaying);
        NoErrors();
    }
}
