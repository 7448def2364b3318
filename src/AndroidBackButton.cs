using UnityEngine;
using UnityEngine.UI;

public class AndroidBackButton : MonoBehaviour
{
    /// <summary>
    /// When left unset, Escape always fires the button; when set, only while that object is
    /// inactive, so an open overlay page blocks it.
    /// </summary>
    public GameObject parent;

    void Update()
    {
        // Only trigger back button command if we press it
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Only if we have set a page inside the android back button,
            // or if we have not yet set a parent gameobject
            if (parent == null || parent.active == false)
            {
                // Simulate pressing the button with the 'Escape' key
                GetComponent<Button>().onClick.Invoke();
            }
        }
    }
}
