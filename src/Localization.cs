using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// English texts by key, read once from Resources/Localization/English.txt: one "key=value" per
/// line, the key running up to the first '='. A key that is not in the dictionary comes back
/// unchanged. init must have run (in this or an earlier scene) before the other calls.
/// </summary>
public static class Localization
{

    private static Dictionary<string, string> dictionary;

    public static void init()
    {
        if (dictionary != null)
        {
            return;
        }

        dictionary = new Dictionary<string, string>();
        TextAsset file = Resources.Load<TextAsset>("Localization/English");
        foreach (string line in file.text.Split('\n'))
        {
            int separator = line.IndexOf('=');
            if (separator > 0)
            {
                dictionary[line.Substring(0, separator)] = line.Substring(separator + 1).TrimEnd('\r');
            }
        }
    }

    /// <summary>
    /// Every Text in the loaded scenes, active or not, whose whole text is a key gets that key's
    /// value. Other texts, and texts already translated, are left as they are, so scenes loaded
    /// earlier can be passed again.
    /// </summary>
    public static void translateCurrentScene()
    {
        for (int i = 0; i < SceneManager.sceneCount; i++)
        {
            Scene scene = SceneManager.GetSceneAt(i);
            if (!scene.isLoaded)
            {
                continue;
            }

            foreach (GameObject root in scene.GetRootGameObjects())
            {
                foreach (Text text in root.GetComponentsInChildren<Text>(true))
                {
                    string value;
                    if (dictionary.TryGetValue(text.text, out value))
                    {
                        text.text = value;
                    }
                }
            }
        }
    }

    public static string lookupInDictionary(string key)
    {
        string value;
        return dictionary.TryGetValue(key, out value) ? value : key;
    }

    /// <summary>
    /// The callers pass a whole key (SyncPrice.baseText), so this is a lookup. A "\n" in the value
    /// is kept as written; SyncPrice turns it into a line break.
    /// </summary>
    public static string translate(string text)
    {
        return lookupInDictionary(text);
    }

}
