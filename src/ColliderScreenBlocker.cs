using UnityEngine;

/// <summary>
/// Sits on a level's inside collider (the "#area|insidecollider" object). While the scene camera
/// is inside that collider, Game does no world raycasts.
/// </summary>
public class ColliderScreenBlocker : MonoBehaviour
{

    public bool isBlocking()
    {
        return GetComponent<Collider>().bounds.Contains(Game.instance.sceneCamera.transform.position);
    }

}
