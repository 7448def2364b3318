using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Times the work between startTiming and stopTiming each frame and shows it in milliseconds,
/// in the Text on the same object if there is one.
/// </summary>
public class FpsDisplay : MonoBehaviour
{

    private Text display;
    private Stopwatch stopwatch = new Stopwatch();
    private double frameMilliseconds;

    void Awake()
    {
        display = GetComponent<Text>();
    }

    public void startTiming()
    {
        stopwatch.Start();
    }

    public void stopTiming()
    {
        stopwatch.Stop();
        frameMilliseconds = stopwatch.Elapsed.TotalMilliseconds;
    }

    public void updateDisplay()
    {
        if (display != null)
        {
            display.text = frameMilliseconds.ToString("0.0") + " ms";
        }
    }

    public void resetTimer()
    {
        stopwatch.Reset();
    }

}
