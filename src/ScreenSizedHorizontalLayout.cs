using UnityEngine;

/// <summary>
/// Makes each child as wide as the screen. Setting dirty asks every layout to do it again, for
/// example after children were added.
/// </summary>
public class ScreenSizedHorizontalLayout : MonoBehaviour
{

    public static bool dirty;

    void Update()
    {
        if (dirty)
        {
            for (int i = 0; i < transform.childCount; i++)
            {
                RectTransform child = (RectTransform)transform.GetChild(i);
                child.sizeDelta = new Vector2(Screen.width, child.sizeDelta.y);
            }
            dirty = false;
        }
    }

}
