// Stands in for Unity's Camera: perspective projection from fieldOfView, the pixel size (Screen or targetTexture) and the camera's transform.
namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, Color = 2 }

    public sealed class Camera : Behaviour
    {
        [SerializeField] float m_FieldOfView = 60f;
        [SerializeField] float m_Near = 0.3f;
        [SerializeField] float m_Far = 1000f;
        [SerializeField] CameraClearFlags m_ClearFlags = CameraClearFlags.Skybox;
        [SerializeField] RenderTexture m_TargetTexture;
        bool m_CustomProjection;
        Matrix4x4 m_Projection;

        // The first enabled camera tagged MainCamera; null if there is none (as in the engine).
        public static Camera main
        {
            get
            {
                foreach (GameObject go in Engine.LiveObjectsDepthFirst())
                {
                    if (!go.activeInHierarchy || go.tag != "MainCamera") continue;
                    Camera c = go.GetComponent<Camera>();
                    if (c != null && c.enabled) return c;
                }
                return null;
            }
        }

        public float fieldOfView { get { return m_FieldOfView; } set { m_FieldOfView = value; } }
        public float nearClipPlane => m_Near;
        public float farClipPlane => m_Far;
        public CameraClearFlags clearFlags { get { return m_ClearFlags; } set { m_ClearFlags = value; } }
        public RenderTexture targetTexture { get { return m_TargetTexture; } set { m_TargetTexture = value; } }
        public int pixelWidth => m_TargetTexture != null ? m_TargetTexture.width : Screen.width;
        public int pixelHeight => m_TargetTexture != null ? m_TargetTexture.height : Screen.height;
        public float aspect => (float)pixelWidth / pixelHeight;

        public Matrix4x4 projectionMatrix
        {
            get { return m_CustomProjection ? m_Projection : Matrix4x4.Perspective(m_FieldOfView, aspect, m_Near, m_Far); }
            set { m_Projection = value; m_CustomProjection = true; }
        }

        // Camera space looks down -z, as in the engine.
        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                Matrix4x4 m = Matrix4x4.TRS(transform.position, transform.rotation, new Vector3(1, 1, -1));
                return m.inverse;
            }
        }
        public Matrix4x4 cameraToWorldMatrix => worldToCameraMatrix.inverse;

        // Pixels from the bottom left; the ray starts on the near plane.
        public Ray ScreenPointToRay(Vector3 pos)
        {
            float nx = 2f * pos.x / pixelWidth - 1f, ny = 2f * pos.y / pixelHeight - 1f;
            Matrix4x4 inv = projectionMatrix.inverse, toWorld = cameraToWorldMatrix;
            Vector3 near = toWorld.MultiplyPoint3x4(inv.MultiplyPoint(new Vector3(nx, ny, -1f)));
            Vector3 far = toWorld.MultiplyPoint3x4(inv.MultiplyPoint(new Vector3(nx, ny, 1f)));
            return new Ray(near, far - near);
        }

        // x, y in pixels from the bottom left, z the distance in front of the camera.
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 c = worldToCameraMatrix.MultiplyPoint3x4(position);
            Matrix4x4 p = projectionMatrix;
            float w = p.m30 * c.x + p.m31 * c.y + p.m32 * c.z + p.m33;
            float x = (p.m00 * c.x + p.m01 * c.y + p.m02 * c.z + p.m03) / w;
            float y = (p.m10 * c.x + p.m11 * c.y + p.m12 * c.z + p.m13) / w;
            return new Vector3((x + 1f) * 0.5f * pixelWidth, (y + 1f) * 0.5f * pixelHeight, -c.z);
        }
    }
}
