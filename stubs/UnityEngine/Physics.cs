// Stands in for Unity's physics queries: Collider, BoxCollider, SphereCollider, MeshCollider, RaycastHit and Physics.RaycastNonAlloc, with real ray geometry.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct RaycastHit
    {
        internal Collider m_Collider;
        internal float m_Distance;
        internal Vector3 m_Point;
        public Collider collider => m_Collider;
        public float distance => m_Distance;
        public Vector3 point => m_Point;
    }

    public abstract class Collider : Component
    {
        // World-space box around the collider.
        public abstract Bounds bounds { get; }

        // Distance along the (normalized) ray to the first surface hit, from outside only.
        internal abstract bool Intersect(Ray ray, out float distance);

        internal virtual void OnAdded() { }

        internal Mesh MeshOfObject()
        {
            MeshFilter f = GetComponent<MeshFilter>();
            return f != null ? f.sharedMesh : null;
        }

        // A local box (center, size) in the object's transform: slab test in local space, where
        // the ray parameter stays the world distance because the mapping is affine.
        internal bool IntersectLocalBox(Ray ray, Vector3 center, Vector3 size, out float distance)
        {
            distance = 0f;
            Matrix4x4 w2l = transform.worldToLocalMatrix;
            Vector3 o = w2l.MultiplyPoint3x4(ray.origin) - center;
            Vector3 d = w2l.MultiplyVector(ray.direction);
            Vector3 e = size * 0.5f;
            float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
            for (int i = 0; i < 3; i++)
            {
                float ext = Math.Abs(e[i]);
                if (Math.Abs(d[i]) < 1e-12f)
                {
                    if (o[i] < -ext || o[i] > ext) return false;
                    continue;
                }
                float t1 = (-ext - o[i]) / d[i], t2 = (ext - o[i]) / d[i];
                if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
                tmin = Math.Max(tmin, t1);
                tmax = Math.Min(tmax, t2);
                if (tmin > tmax) return false;
            }
            if (tmin < 0f) return false;
            distance = tmin;
            return true;
        }

        internal Bounds LocalBoxBounds(Vector3 center, Vector3 size)
        {
            Matrix4x4 l2w = transform.localToWorldMatrix;
            Vector3 e = size * 0.5f;
            Bounds b = new Bounds(l2w.MultiplyPoint3x4(center), Vector3.zero);
            for (int i = 0; i < 8; i++)
                b.Encapsulate(l2w.MultiplyPoint3x4(center + new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z)));
            return b;
        }
    }

    // A collider added to an object with a mesh takes the mesh bounds (a blank mesh: the unit box).
    public class BoxCollider : Collider
    {
        [SerializeField] Vector3 m_Center = Vector3.zero;
        [SerializeField] Vector3 m_Size = Vector3.one;
        public Vector3 size { get { return m_Size; } set { m_Size = value; } }
        internal override void OnAdded()
        {
            Mesh m = MeshOfObject();
            if (m != null) { m_Center = m.bounds.center; m_Size = m.bounds.size; }
        }
        public override Bounds bounds => LocalBoxBounds(m_Center, m_Size);
        internal override bool Intersect(Ray ray, out float distance) => IntersectLocalBox(ray, m_Center, m_Size, out distance);
    }

    public class SphereCollider : Collider
    {
        [SerializeField] Vector3 m_Center = Vector3.zero;
        [SerializeField] float m_Radius = 0.5f;
        internal override void OnAdded()
        {
            Mesh m = MeshOfObject();
            if (m != null)
            {
                Vector3 e = m.bounds.extents;
                m_Center = m.bounds.center;
                m_Radius = Math.Max(e.x, Math.Max(e.y, e.z));
            }
        }
        Vector3 WorldCenter => transform.TransformPoint(m_Center);
        float WorldRadius
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return m_Radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
            }
        }
        public override Bounds bounds { get { float r = WorldRadius; return new Bounds(WorldCenter, new Vector3(2 * r, 2 * r, 2 * r)); } }
        internal override bool Intersect(Ray ray, out float distance)
        {
            distance = 0f;
            Vector3 oc = ray.origin - WorldCenter;
            float r = WorldRadius;
            float b = Vector3.Dot(oc, ray.direction), c = oc.sqrMagnitude - r * r;
            if (c <= 0f) return false;
            float disc = b * b - c;
            if (disc < 0f) return false;
            float t = -b - (float)Math.Sqrt(disc);
            if (t < 0f) return false;
            distance = t;
            return true;
        }
    }

    // Tested by its mesh's bounds (a blank mesh: the unit box); no mesh, no hit.
    public class MeshCollider : Collider
    {
        [SerializeField] Mesh m_Mesh;
        [SerializeField] bool m_Convex;
        public bool convex { get { return m_Convex; } set { m_Convex = value; } }
        internal override void OnAdded() { m_Mesh = MeshOfObject(); }
        public override Bounds bounds => m_Mesh == null ? new Bounds(transform.position, Vector3.zero) : LocalBoxBounds(m_Mesh.bounds.center, m_Mesh.bounds.size);
        /// <summary>
        /// This stub only tests the box around the mesh, so a ray that passes through that box but
        /// misses the mesh still hits. Unity tests the mesh's own triangles.
        /// </summary>
        internal override bool Intersect(Ray ray, out float distance)
        {
            distance = 0f;
            return m_Mesh != null && IntersectLocalBox(ray, m_Mesh.bounds.center, m_Mesh.bounds.size, out distance);
        }
    }

    public static class Physics
    {
        // Every collider on an active object; returned nearest first.
        static List<RaycastHit> Cast(Ray ray, float maxDistance)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (GameObject go in Engine.LiveObjects())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.m_Components)
                {
                    if (!(c is Collider col) || col.m_Destroyed) continue;
                    if (col.Intersect(ray, out float d) && d <= maxDistance)
                        hits.Add(new RaycastHit { m_Collider = col, m_Distance = d, m_Point = ray.GetPoint(d) });
                }
            }
            hits.Sort((a, b) => a.m_Distance.CompareTo(b.m_Distance));
            return hits;
        }

        public static int RaycastNonAlloc(Ray ray, RaycastHit[] results) => RaycastNonAlloc(ray, results, Mathf.Infinity);
        /// <summary>
        /// The hits are sorted nearest first, so a results array that is too short keeps the
        /// nearest hits. Unity gives hits in no set order, so which ones fit there is not defined.
        /// </summary>
        public static int RaycastNonAlloc(Ray ray, RaycastHit[] results, float maxDistance)
        {
            List<RaycastHit> hits = Cast(ray, maxDistance);
            int n = Math.Min(hits.Count, results.Length);
            for (int i = 0; i < n; i++) results[i] = hits[i];
            return n;
        }
    }
}
