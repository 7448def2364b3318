// Stands in for Unity's rendering state (nothing is drawn): Renderer, MeshRenderer, SkinnedMeshRenderer, MeshFilter, Mesh, Material, Texture(2D), Sprite, RenderTexture, SystemInfo, QualitySettings, RenderSettings, Animator, ParticleSystem, Canvas, CanvasGroup.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Renderer : Component
    {
        [SerializeField] bool m_Enabled = true;
        [SerializeField] Material[] m_Materials = new Material[0];

        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }

        public Material sharedMaterial
        {
            get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
            set { if (m_Materials.Length == 0) m_Materials = new Material[1]; m_Materials[0] = value; }
        }
        public Material[] sharedMaterials
        {
            get { return (Material[])m_Materials.Clone(); }
            set { m_Materials = (Material[])value.Clone(); }
        }
        // As in the engine: reading material(s) gives this renderer its own copy of each shared material.
        public Material material => m_Materials.Length > 0 ? Own(0) : null;
        public Material[] materials
        {
            get
            {
                for (int i = 0; i < m_Materials.Length; i++) Own(i);
                return (Material[])m_Materials.Clone();
            }
        }
        Material Own(int i)
        {
            Material m = m_Materials[i];
            if (m == null || m.m_Owner == this) return m;
            Material copy = new Material(m) { name = m.name + " (Instance)" };
            copy.m_Owner = this;
            m_Materials[i] = copy;
            return copy;
        }
    }

    public class MeshRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer
    {
        [SerializeField] List<float> m_BlendShapeWeights = new List<float>();
        public void SetBlendShapeWeight(int index, float value)
        {
            while (m_BlendShapeWeights.Count <= index) m_BlendShapeWeights.Add(0f);
            m_BlendShapeWeights[index] = value;
        }
    }

    public class MeshFilter : Component
    {
        [SerializeField] Mesh m_Mesh;
        public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; } }
    }

    // A blank mesh: no vertices; its bounds are the unit box, the size a default collider gets.
    public sealed class Mesh : Object
    {
        public Mesh() { m_Name = ""; }
        /// <summary>
        /// A new mesh here starts with unit-size bounds, unlike Unity, where a new empty mesh's
        /// bounds have zero size.
        /// </summary>
        public Bounds bounds { get; set; } = new Bounds(Vector3.zero, Vector3.one);
    }

    // Properties are stored by name; color is "_Color" and mainTexture is "_MainTex".
    public class Material : Object
    {
        internal Renderer m_Owner;
        readonly Dictionary<string, Color> m_Colors = new Dictionary<string, Color>();
        readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();
        readonly Dictionary<string, Texture> m_Textures = new Dictionary<string, Texture>();

        internal Material() { }
        public Material(Material source)
        {
            m_Name = source.m_Name;
            m_Colors = new Dictionary<string, Color>(source.m_Colors);
            m_Floats = new Dictionary<string, float>(source.m_Floats);
            m_Textures = new Dictionary<string, Texture>(source.m_Textures);
        }

        public Color color { get { return m_Colors.TryGetValue("_Color", out Color c) ? c : Color.white; } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public void SetColor(string name, Color value) { m_Colors[name] = value; }
        public Color GetColor(string name) => m_Colors.TryGetValue(name, out Color c) ? c : default(Color);
        public void SetFloat(string name, float value) { m_Floats[name] = value; }
        public void SetTexture(string name, Texture value) { m_Textures[name] = value; }
        public Texture GetTexture(string name) => m_Textures.TryGetValue(name, out Texture t) ? t : null;
        /// <summary>
        /// This gives true only after a value has been set under the name, unlike Unity, which
        /// answers from the shader's properties whether they were set or not.
        /// </summary>
        public bool HasProperty(string name) => m_Colors.ContainsKey(name) || m_Floats.ContainsKey(name) || m_Textures.ContainsKey(name);
    }

    public class Texture : Object
    {
        internal int m_Width, m_Height;
        public virtual int width => m_Width;
        public virtual int height => m_Height;
    }

    // Blank: sizes only, no pixels.
    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height) { m_Width = width; m_Height = height; }
    }

    // Blank: a name only, no pixels.
    public sealed class Sprite : Object
    {
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
            => new Sprite { m_Name = texture != null ? texture.name : "" };
    }

    public enum RenderTextureFormat { ARGB32 = 0, Default = 7 }

    public enum TextureFormat { ARGB32 = 5, RGBAHalf = 17 }

    public class RenderTexture : Texture
    {
        bool m_Created;
        /// <summary>
        /// This stub ignores depth and format, unlike Unity, which keeps them on the texture.
        /// </summary>
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            m_Width = width; m_Height = height;
        }
        public int antiAliasing { get; set; } = 1;
        public bool Create() { m_Created = true; return true; }
        public void Release() { m_Created = false; }
    }

    // A plain device: every format supported, shader level 30, not OpenGL ES 2.
    public static class SystemInfo
    {
        /// <summary>
        /// This value is fixed whatever the machine, unlike Unity, which reports the device in use.
        /// </summary>
        public static GraphicsDeviceType graphicsDeviceType => GraphicsDeviceType.OpenGLCore;
        public static int graphicsShaderLevel => 30;
        public static int supportsMultisampledTextures => 1;
        public static bool SupportsTextureFormat(TextureFormat format) => true;
        public static bool SupportsBlendingOnRenderTextureFormat(RenderTextureFormat format) => true;
    }

    public static class QualitySettings
    {
        internal static int s_Level;
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_Level = index; }
        public static int GetQualityLevel() => s_Level;
    }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
    }

    // Parameters are stored; a trigger reads as a set bool until reset, as in the engine.
    public class Animator : Behaviour
    {
        readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();
        readonly Dictionary<string, bool> m_Bools = new Dictionary<string, bool>();
        public void SetFloat(string name, float value) { m_Floats[name] = value; }
        public bool GetBool(string name) => m_Bools.TryGetValue(name, out bool b) && b;
        /// <summary>
        /// Nothing in this stub clears a trigger, so GetBool keeps reading it as true. In Unity, a
        /// transition that uses the trigger resets it.
        /// </summary>
        public void SetTrigger(string name) { m_Bools[name] = true; }
    }

    public class ParticleSystem : Component { }

    public sealed class Canvas : Behaviour { }

    public sealed class CanvasGroup : Behaviour
    {
        [SerializeField] float m_Alpha = 1f;
        public float alpha { get { return m_Alpha; } set { m_Alpha = Mathf.Clamp01(value); } }
    }
}
