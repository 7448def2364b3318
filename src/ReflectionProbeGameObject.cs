using UnityEngine;
using UnityEngine.XR.iOS;

/// <summary>
/// The AR environment reflection probe. AR mode is off in this build, so updates change nothing.
/// </summary>
public class ReflectionProbeGameObject : MonoBehaviour
{

    public void UpdateEnvironmentProbe(AREnvironmentProbeAnchor environmentProbeAnchor)
    {
    }

}
