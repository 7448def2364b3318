// Stands in for Unity's scene management: SceneManager, Scene, LoadSceneMode and AsyncOperation, over the scenes the host registers.
using UnityEngine.Events;

namespace UnityEngine
{
    // Progress rises to 0.9 over a few frames, waits there while allowSceneActivation is false,
    // and becomes 1 on the frame the scene loads.
    public class AsyncOperation
    {
        internal float m_Progress;
        public bool allowSceneActivation { get; set; } = true;
        public float progress => m_Progress;
        internal void Finish() { m_Progress = 1f; }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene
    {
        readonly SceneData m_Data;
        internal Scene(SceneData data) { m_Data = data; }
        public string name => m_Data?.name;
        public bool isLoaded => m_Data != null && m_Data.loaded;
        public GameObject[] GetRootGameObjects() => m_Data == null ? new GameObject[0] : Engine.RootsOf(m_Data).ToArray();
    }

    // Loads take effect at the start of the next frame (EngineHost.Step).
    public static class SceneManager
    {
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static void LoadScene(string sceneName) { Engine.QueueLoad(sceneName, LoadSceneMode.Single, false); }
        public static void LoadScene(string sceneName, LoadSceneMode mode) { Engine.QueueLoad(sceneName, mode, false); }
        public static AsyncOperation LoadSceneAsync(string sceneName) => Engine.QueueLoad(sceneName, LoadSceneMode.Single, true);
        public static AsyncOperation UnloadSceneAsync(string sceneName) => Engine.QueueUnload(sceneName);
        public static Scene GetActiveScene() => new Scene(Engine.s_ActiveScene);
        public static int sceneCount => Engine.s_Scenes.Count;
        public static Scene GetSceneAt(int index) => new Scene(Engine.s_Scenes[index]);

        internal static void RaiseSceneLoaded(Scene s, LoadSceneMode mode) { sceneLoaded?.Invoke(s, mode); }
        internal static void ClearHandlers() { sceneLoaded = null; }
    }
}
