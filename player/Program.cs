using UnityEngine;
using UnityEngine.SceneManagement;

// The start: registers the build's scenes, loads the first one and runs the player loop, printing
// the log. usage: dotnet run --project player [frames]   (default: 20 s of game time)
public static class Program
{
    public static void Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : (int)System.Math.Ceiling(20f / EngineHost.fixedDeltaTime);
        Scenes.Register();
        SceneManager.LoadScene("Loading");
        EngineHost.Run(frames);
        Debug.Log("player: " + Time.frameCount + " frames, " + Time.time.ToString("0.0") + " s, active scene " + SceneManager.GetActiveScene().name);
    }
}
