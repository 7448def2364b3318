// Stands in for the Post Processing Stack v2 (UnityEngine.Rendering.PostProcessing): components that keep their enabled state only.
namespace UnityEngine.Rendering.PostProcessing
{
    public class PostProcessVolume : MonoBehaviour
    {
    }

    public class PostProcessLayer : MonoBehaviour
    {
    }
}
