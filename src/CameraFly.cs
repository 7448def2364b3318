using UnityEngine;

/// <summary>
/// Marks the free-fly camera referenced by Game.flyCamera.
/// </summary>
public class CameraFly : MonoBehaviour
{
}
