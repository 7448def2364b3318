// Stands in for Unity's UnityEngine.Rendering.GraphicsDeviceType.
namespace UnityEngine.Rendering
{
    public enum GraphicsDeviceType { OpenGLES2 = 8, OpenGLCore = 17 }
}
