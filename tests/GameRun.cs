using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Every test starts the game as the player does: a fresh engine, an empty save folder, the game's
// statics as on first load, the build's scenes (Scenes.Register) and the first scene loading.
public abstract class GameRun : IDisposable
{
    protected readonly string saveFolder = Path.Combine(Path.GetTempPath(), "game-run-" + Guid.NewGuid().ToString("N"));

    protected GameRun()
    {
        Directory.CreateDirectory(saveFolder);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", saveFolder);
        StartAgain();
    }

    // A new start of the program (the app closed and opened again): the save folder is kept.
    protected static void StartAgain()
    {
        EngineHost.Reset();
        ResetStatics();
        Scenes.Register();
        SceneManager.LoadScene("Loading");
    }

    public void Dispose()
    {
        Directory.Delete(saveFolder, true);
    }

    // The game keeps its state in statics: each one back to its default, then the type
    // initializers run again (called through IL: TypeInitializer.Invoke would not rerun them).
    static void ResetStatics()
    {
        Type[] types = typeof(Game).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters && !t.IsEnum).ToArray();
        foreach (Type t in types)
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (!f.IsInitOnly && !f.IsLiteral) f.SetValue(null, null);
        foreach (Type t in types.Where(t => t.TypeInitializer != null))
        {
            DynamicMethod rerun = new DynamicMethod("cctor", null, Type.EmptyTypes, t.Module, true);
            ILGenerator il = rerun.GetILGenerator();
            il.Emit(OpCodes.Call, t.TypeInitializer);
            il.Emit(OpCodes.Ret);
            ((Action)rerun.CreateDelegate(typeof(Action)))();
        }
    }

    // Runs frames until cond holds, for at most the given game time; returns cond.
    protected static bool RunUntil(Func<bool> cond, float seconds = 30f)
    {
        for (float t = 0; t < seconds && !cond(); t += EngineHost.fixedDeltaTime) EngineHost.Step();
        return cond();
    }

    protected static void Run(float seconds) => EngineHost.Run((int)Math.Ceiling(seconds / EngineHost.fixedDeltaTime));
    protected static GameObject Find(string name) => GameObject.Find(name);
    protected static T Get<T>() where T : UnityEngine.Object => UnityEngine.Object.FindObjectOfType<T>();
    protected static string[] LoadedScenes() => Enumerable.Range(0, SceneManager.sceneCount).Select(i => SceneManager.GetSceneAt(i).name).ToArray();

    protected static IEnumerable<Element> Elements() => LevelBase.elements.Take(LevelBase.elementCount);

    protected static void NoErrors() =>
        Assert.DoesNotContain(Debug.history, line => line.StartsWith("Exception") || line.StartsWith("Error"));

    // The scenes loaded from now on, by name in order (until the next start).
    protected static List<string> ScenesLoaded()
    {
        List<string> loaded = new List<string>();
        SceneManager.sceneLoaded += (scene, mode) => loaded.Add(scene.name);
        return loaded;
    }

    // A save written by the game's own save code before the start reads it.
    protected static void Save(Action<PlayerSave> fill)
    {
        PlayerSave.current = new PlayerSave();
        fill(PlayerSave.current);
        PlayerSave.flush();
        PlayerSave.current = null;
    }

    // What the save file holds now, read by the game's own code.
    protected static PlayerSave Saved()
    {
        PlayerSave playing = PlayerSave.current;
        PlayerSave.current = null;
        PlayerSave.init();
        PlayerSave saved = PlayerSave.current;
        PlayerSave.current = playing;
        return saved;
    }

    // A purchase as the player makes it, approved by the test at the stand-in store: purchase is the
    // press or the game's own entry (a locked pack picked in the menu, Menu.buyGems/buyVip/buyNoAds,
    // the hint screen's buyNoAds/buyVip). Frames run until Menu.Update or hintAdScreen.Update has
    // applied it and the menu's fades are over.
    protected static void Buy(Action purchase)
    {
        StandInStore.ApproveNextPurchase();
        purchase();
        Assert.True(RunUntil(() => Products.update().Count == 0 && Find("fadeOverlay") == null, 5f));
    }

    // Menu.FadeToScreen's index order (Menu.Start).
    protected static readonly string[] screens = { "startScreen", "levelSelectScreen", "gameModeScreen", "optionsScreen", "settingsScreen",
        "moreGamesScreen", "creditsScreen", "noCameraScreen", "buyNoAdsScreen", "notesScreen", "crossPromoScreen", "rateNowScreen" };

    // The menu shows this screen alone, its fade over.
    protected static bool OnScreen(string name) =>
        Find("fadeOverlay") == null && screens.Where(s => Find(s) != null).SequenceEqual(new[] { name });

    protected static void WaitForMenu(float seconds = 30f) => Assert.True(RunUntil(() => OnScreen("startScreen"), seconds));

    // A press of the shown button at this path (a name, or "parent/name").
    protected static void Press(string path) => Find(path).GetComponent<Button>().onClick.Invoke();

    // From the start screen: its button to the screen, pressed, until the screen shows alone.
    protected static void Open(string screen)
    {
        Press("startScreen/" + screen + "Button");
        Assert.True(RunUntil(() => OnScreen(screen)));
    }

    // In a level: the options screen's menu button.
    protected static void BackToMenu(float seconds = 30f)
    {
        Game.instance.ShowOptionsScreen();
        Press("optionsScreen/menuButton");
        WaitForMenu(seconds);
    }

    // Pack p's button on level select (opened from the start screen if it isn't showing).
    protected static void PressPack(int p)
    {
        if (Find("levelSelectScreen") == null) Open("levelSelectScreen");
        Press("levelSelectScreen/packButton" + p);
    }

    // Level n (1-25) from its pack's level dialog.
    protected static void PickLevel(int n)
    {
        PressPack((n - 1) / 5);
        Press("levelButton" + ((n - 1) % 5 + 1));
    }

    // Level n (as its cage is named: 1-25, 1000 the tutorial, 1001 the epilogue) is in play: its cage
    // and bird (eagle, dove) are in, the fade and the camera's intro are over. With blank art a level
    // may find a puzzle solved at once and zoom to it (level 4 and the epilogue): the intro goes on
    // only while the camera is not zoomed, so the back key returns to it.
    protected static void WaitForLevel(int n, float seconds)
    {
        Assert.True(RunUntil(() => Game.instance != null && Game.currentSelectedLevel == n - 1 && Game.instance.cage.name == "Cage_" + n
            && (Game.bird != null || Game.eagle != null || Game.dove != null) && Game.instance.fadeScreenRefrence.state == FadeState.Idle
            && (!Game.instance.isCamInIntroMode() || Game.cameraZoomed), seconds));
        if (Game.cameraZoomed) PressBack();
        Assert.True(RunUntil(() => !Game.instance.isCamInIntroMode() && !Game.hideHud, seconds));
    }

    protected static void PressBack()
    {
        EngineHost.PressKey(KeyCode.Escape);
        EngineHost.Step();
    }

    // Where an object shows on screen through the level's camera (touches are screen pixels).
    protected static Vector2 ScreenPoint(GameObject g) =>
        (Vector2)Game.instance.sceneCamera.WorldToScreenPoint(g.transform.position) / CustomSizeRenderTarget.screenPercentage;

    // Blank art sits at the cage's origin: the element is moved in front of the camera, off the
    // line through the middle of the screen (at distance along the ray through that point).
    // Returns where it shows on screen.
    protected static Vector2 PlaceInFront(Element e, float right = 0.3f, float up = 0f, float distance = 0f)
    {
        Transform cam = Game.instance.sceneCamera.transform;
        Vector3 offset = cam.forward * 1.2f + cam.right * right + cam.up * up;
        e.gameObject.transform.position = cam.position + (distance > 0f ? offset.normalized * distance : offset);
        return ScreenPoint(e.gameObject);
    }

    // One finger down at from, moved to to in steps, lifted there: a frame each, then a frame without.
    protected static void Drag(Vector2 from, Vector2 to, int steps = 10)
    {
        Touch(TouchPhase.Began, from);
        for (int i = 1; i <= steps; i++)
            Touch(TouchPhase.Moved, Vector2.Lerp(from, to, (float)i / steps), (to - from) / steps);
        Lift(to);
    }

    protected static void Tap(Vector2 at) => Drag(at, at, 0);
    protected static void Tap(Element e) => Tap(ScreenPoint(e.gameObject));
    protected static void Drag(Element e, Vector2 by, int steps = 10) => Drag(ScreenPoint(e.gameObject), ScreenPoint(e.gameObject) + by, steps);

    // One finger, a frame.
    protected static void Touch(TouchPhase phase, Vector2 at, Vector2 delta = default(Vector2))
    {
        EngineHost.SetTouches(new Touch { fingerId = 0, position = at, deltaPosition = delta, phase = phase });
        EngineHost.Step();
    }

    protected static void Lift(Vector2 at)
    {
        Touch(TouchPhase.Ended, at);
        EngineHost.Step();
    }

    // A finger down at a point, then lifted: whether e took hold of it (Game focuses on the press).
    protected static bool Holds(Vector2 at, Element e)
    {
        Touch(TouchPhase.Began, at);
        bool held = e.focused;
        Lift(at);
        return held;
    }
}
