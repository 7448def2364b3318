using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using UnityEngine;
using UnityEngine.SceneManagement;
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

    // Where an object shows on screen through the level's camera (touches are screen pixels).
    protected static Vector2 ScreenPoint(GameObject g) =>
        (Vector2)Game.instance.sceneCamera.WorldToScreenPoint(g.transform.position) / CustomSizeRenderTarget.screenPercentage;

    // One finger down at from, moved to to in steps, lifted there: a frame each, then a frame without.
    protected static void Drag(Vector2 from, Vector2 to, int steps = 10)
    {
        Touch(from, Vector2.zero, TouchPhase.Began);
        for (int i = 1; i <= steps; i++)
            Touch(Vector2.Lerp(from, to, (float)i / steps), (to - from) / steps, TouchPhase.Moved);
        Touch(to, Vector2.zero, TouchPhase.Ended);
        EngineHost.Step();
    }

    protected static void Tap(Vector2 at) => Drag(at, at, 0);
    protected static void Tap(Element e) => Tap(ScreenPoint(e.gameObject));
    protected static void Drag(Element e, Vector2 by, int steps = 10) => Drag(ScreenPoint(e.gameObject), ScreenPoint(e.gameObject) + by, steps);

    static void Touch(Vector2 at, Vector2 delta, TouchPhase phase)
    {
        EngineHost.SetTouches(new Touch { fingerId = 0, position = at, deltaPosition = delta, phase = phase });
        EngineHost.Step();
    }
}
