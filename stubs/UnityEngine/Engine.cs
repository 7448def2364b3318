// Stands in for the engine's player loop and object bookkeeping: EngineHost (the host API) and the lifecycle, destroy and instantiate machinery.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    // The host side: the start program and tests drive the engine through this.
    public static class EngineHost
    {
        public static float fixedDeltaTime = 1f / 60f;
        public static bool quitRequested;

        public static void Reset() { Engine.Reset(); }
        public static void RegisterScene(string name, Action build) { Engine.RegisterScene(name, build); }
        public static void Step() { Engine.Step(); }
        public static void Run(int frames)
        {
            for (int i = 0; i < frames && !quitRequested; i++) Step();
        }
        public static void SetTouches(params Touch[] touches) { Input.s_QueuedTouches = (Touch[])touches.Clone(); }
        public static void PressKey(KeyCode key) { Input.s_QueuedKeys.Add(key); }
        // Marks a placeholder art root: Transform.Find under it creates missing path segments as blank art.
        public static void MarkPlaceholder(GameObject root) { root.m_Placeholder = true; }
    }

    internal sealed class SceneData
    {
        internal string name;
        internal bool loaded;
    }

    internal static class Engine
    {
        internal static GameObject s_Constructing;
        static readonly List<GameObject> s_Objects = new List<GameObject>();
        static readonly List<Behaviour> s_Behaviours = new List<Behaviour>();
        static readonly List<Object> s_PendingDestroy = new List<Object>();
        static int s_Suspend;
        static SceneData s_Building;

        internal static readonly List<SceneData> s_Scenes = new List<SceneData>();
        internal static SceneData s_ActiveScene;
        internal static SceneData s_DontDestroy;
        static readonly Dictionary<string, Action> s_Registered = new Dictionary<string, Action>();
        static readonly List<PendingLoad> s_PendingLoads = new List<PendingLoad>();

        sealed class PendingLoad
        {
            internal string name;
            internal LoadSceneMode mode;
            internal AsyncOperation op;
            internal bool unload;
        }

        // ---------------------------------------------------------------- objects

        internal static void RegisterObject(GameObject go)
        {
            s_Objects.Add(go);
            go.m_Scene = s_Building ?? s_ActiveScene;
        }

        internal static IEnumerable<GameObject> LiveObjects()
        {
            foreach (GameObject go in s_Objects.ToArray())
                if (!go.m_Destroyed) yield return go;
        }

        // Scene by scene, roots in creation order, each root's hierarchy depth first.
        internal static IEnumerable<GameObject> LiveObjectsDepthFirst()
        {
            List<GameObject> r = new List<GameObject>();
            List<SceneData> scenes = new List<SceneData>(s_Scenes);
            if (s_DontDestroy != null) scenes.Add(s_DontDestroy);
            scenes.Add(null);
            foreach (SceneData s in scenes)
                foreach (GameObject go in s_Objects)
                    if (!go.m_Destroyed && go.m_Scene == s && go.m_Transform.m_Parent == null) AddTree(go, r);
            return r;
        }
        static void AddTree(GameObject go, List<GameObject> r)
        {
            r.Add(go);
            foreach (Transform c in go.m_Transform.m_Children) AddTree(c.m_GameObject, r);
        }

        internal static List<GameObject> RootsOf(SceneData s)
        {
            List<GameObject> r = new List<GameObject>();
            foreach (GameObject go in s_Objects)
                if (!go.m_Destroyed && go.m_Scene == s && go.m_Transform.m_Parent == null) r.Add(go);
            return r;
        }

        internal static void SetScene(GameObject go, SceneData s)
        {
            go.m_Scene = s;
            foreach (Transform c in go.m_Transform.m_Children) SetScene(c.m_GameObject, s);
        }

        internal static Component AddComponentInternal(GameObject go, Type type, bool lifecycle)
        {
            if (type == typeof(Transform) && go.m_Transform != null) return go.m_Transform;
            if (type == typeof(RectTransform) && go.m_Transform is RectTransform) return go.m_Transform;
            GameObject prev = s_Constructing;
            s_Constructing = go;
            Component c;
            try { c = (Component)Activator.CreateInstance(type, true); }
            finally { s_Constructing = prev; }
            c.m_GameObject = go;
            if (c is Transform t)
            {
                Transform old = go.m_Transform;
                if (old != null) ReplaceTransform(old, t);
                else go.m_Components.Add(t);
                go.m_Transform = t;
            }
            else go.m_Components.Add(c);
            if (c is Behaviour b) s_Behaviours.Add(b);
            if (c is Collider col) col.OnAdded();
            if (lifecycle && c is Behaviour bb) RefreshBehaviour(bb);
            return c;
        }

        // Adding a RectTransform replaces the plain Transform, keeping pose, parent and children.
        static void ReplaceTransform(Transform old, Transform t)
        {
            t.m_LocalPosition = old.m_LocalPosition;
            t.m_LocalRotation = old.m_LocalRotation;
            t.m_LocalScale = old.m_LocalScale;
            t.m_Parent = old.m_Parent;
            if (old.m_Parent != null) old.m_Parent.m_Children[old.m_Parent.m_Children.IndexOf(old)] = t;
            foreach (Transform c in old.m_Children) { c.m_Parent = t; t.m_Children.Add(c); }
            old.m_Children.Clear();
            old.m_Parent = null;
            old.m_Destroyed = true;
            old.m_GameObject.m_Components[old.m_GameObject.m_Components.IndexOf(old)] = t;
        }

        // ---------------------------------------------------------------- lifecycle

        sealed class Messages
        {
            /// <summary>
            /// Only these eight messages are looked up. FixedUpdate is not among them, so a
            /// behaviour's FixedUpdate never runs here, while Unity calls it on its fixed time
            /// step.
            /// </summary>
            internal MethodInfo Awake, Start, Update, LateUpdate, OnEnable, OnDisable, OnGUI, OnDestroy;
        }
        static readonly Dictionary<Type, Messages> s_Messages = new Dictionary<Type, Messages>();
        static readonly Dictionary<(Type, string), MethodInfo> s_Methods = new Dictionary<(Type, string), MethodInfo>();

        static MethodInfo FindMessage(Type type, string name, int args)
        {
            if (s_Methods.TryGetValue((type, name), out MethodInfo found)) return found;
            MethodInfo m = null;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(ScriptableObject) && t != typeof(Object); t = t.BaseType)
            {
                foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (mi.Name == name && mi.GetParameters().Length == args && !mi.IsGenericMethodDefinition) { m = mi; break; }
                if (m != null) break;
            }
            s_Methods[(type, name)] = m;
            return m;
        }

        static Messages MessagesOf(Type type)
        {
            if (s_Messages.TryGetValue(type, out Messages m)) return m;
            m = new Messages
            {
                Awake = FindMessage(type, "Awake", 0),
                Start = FindMessage(type, "Start", 0),
                Update = FindMessage(type, "Update", 0),
                LateUpdate = FindMessage(type, "LateUpdate", 0),
                OnEnable = FindMessage(type, "OnEnable", 0),
                OnDisable = FindMessage(type, "OnDisable", 0),
                OnGUI = FindMessage(type, "OnGUI", 0),
                OnDestroy = FindMessage(type, "OnDestroy", 0),
            };
            s_Messages[type] = m;
            return m;
        }

        // Calls a message; an exception is logged and the frame goes on, as in the engine.
        static void Call(Object target, MethodInfo m)
        {
            if (m == null) return;
            // The value the message returns is dropped. A Start declared as an IEnumerator
            // therefore only builds an iterator, and none of its body runs. Unity runs such a
            // Start as a coroutine.
            try { m.Invoke(target, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
        }

        internal static void SendMessage(Object target, string name) { Call(target, FindMessage(target.GetType(), name, 0)); }

        // Brings every behaviour under go in line with its active/enabled state: Awake and OnEnable
        // when it becomes active, OnDisable when it stops being active. Held back during a scene build.
        internal static void Refresh(GameObject go)
        {
            if (s_Suspend > 0 || go.m_Destroyed) return;
            foreach (Component c in go.m_Components.ToArray())
                if (c is Behaviour b) RefreshBehaviour(b);
            foreach (Transform child in go.m_Transform.m_Children.ToArray())
                Refresh(child.m_GameObject);
        }

        internal static void RefreshBehaviour(Behaviour b)
        {
            if (s_Suspend > 0 || b.m_Destroyed) return;
            Messages m = MessagesOf(b.GetType());
            if (!b.m_Awoken && b.m_GameObject.activeInHierarchy)
            {
                b.m_Awoken = true;
                Call(b, m.Awake);
                if (b.m_Destroyed) return;
            }
            bool on = b.m_Awoken && b.m_Enabled && b.m_GameObject.activeInHierarchy;
            if (on && !b.m_EnableCalled) { b.m_EnableCalled = true; Call(b, m.OnEnable); }
            else if (!on && b.m_EnableCalled) { b.m_EnableCalled = false; Call(b, m.OnDisable); }
        }

        static void StartIfNeeded(Behaviour b)
        {
            if (b.m_Started) return;
            b.m_Started = true;
            Call(b, MessagesOf(b.GetType()).Start);
        }

        // ---------------------------------------------------------------- destroy

        internal static void DestroyDeferred(Object o)
        {
            if (Object.IsNull(o) || s_PendingDestroy.Contains(o)) return;
            s_PendingDestroy.Add(o);
        }

        static void ProcessDestroys()
        {
            while (s_PendingDestroy.Count > 0)
            {
                Object[] list = s_PendingDestroy.ToArray();
                s_PendingDestroy.Clear();
                foreach (Object o in list) DestroyNow(o);
            }
        }

        internal static void DestroyNow(Object o)
        {
            if (Object.IsNull(o)) return;
            if (o is GameObject go)
            {
                if (go.m_Transform.m_Parent != null) go.m_Transform.m_Parent.m_Children.Remove(go.m_Transform);
                go.m_Transform.m_Parent = null;
                DestroyTree(go);
            }
            else if (o is Transform)
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            else if (o is Component c)
            {
                DestroyComponent(c);
                c.m_GameObject.m_Components.Remove(c);
            }
            else o.m_Destroyed = true;
        }

        static void DestroyTree(GameObject go)
        {
            foreach (Component c in go.m_Components.ToArray())
                if (c is Behaviour b && b.m_EnableCalled) { b.m_EnableCalled = false; Call(b, MessagesOf(b.GetType()).OnDisable); }
            foreach (Transform child in go.m_Transform.m_Children.ToArray()) DestroyTree(child.m_GameObject);
            foreach (Component c in go.m_Components.ToArray()) DestroyComponent(c);
            go.m_Destroyed = true;
            s_Objects.Remove(go);
        }

        static void DestroyComponent(Component c)
        {
            if (c.m_Destroyed) return;
            if (c is Behaviour b)
            {
                Messages m = MessagesOf(b.GetType());
                if (b.m_EnableCalled) { b.m_EnableCalled = false; Call(b, m.OnDisable); }
                if (b.m_Awoken) Call(b, m.OnDestroy);
                s_Behaviours.Remove(b);
            }
            c.m_Destroyed = true;
        }

        internal static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.m_GameObject;
            if (go == null) return;
            if (s_DontDestroy == null) s_DontDestroy = new SceneData { name = "DontDestroyOnLoad", loaded = true };
            // The whole hierarchy of the object's root is moved, even when target is a child
            // object. Unity accepts only root objects here and logs a warning for a child.
            SetScene(go.m_Transform.root.m_GameObject, s_DontDestroy);
        }

        // ---------------------------------------------------------------- instantiate

        internal static Object Instantiate(Object original, Transform parent)
        {
            if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original as Component)?.m_GameObject;
            if (srcGo == null)
            {
                Object copy;
                if (original is Material mat) copy = new Material(mat);
                else
                {
                    copy = (Object)Activator.CreateInstance(original.GetType(), true);
                    CopyFields(original, copy, new Dictionary<Object, Object>(), 0);
                }
                copy.m_Name = original.name + "(Clone)";
                return copy;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            List<Component> sources = new List<Component>();
            s_Suspend++;
            GameObject clone;
            try
            {
                clone = CloneTree(srcGo, map, sources);
                clone.m_Name = srcGo.m_Name + "(Clone)";
                foreach (Component src in sources) CopyFields(src, map[src], map, 0);
                if (parent != null) clone.m_Transform.SetParent(parent, false);
            }
            finally { s_Suspend--; }
            Refresh(clone);
            return original is GameObject ? (Object)clone : map[original];
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map, List<Component> sources)
        {
            GameObject go = new GameObject(src.m_Name);
            go.m_ActiveSelf = src.m_ActiveSelf;
            go.tag = src.tag;
            go.m_Placeholder = src.m_Placeholder;
            map[src] = go;
            if (src.m_Transform is RectTransform) AddComponentInternal(go, typeof(RectTransform), false);
            Transform st = src.m_Transform, dt = go.m_Transform;
            dt.m_LocalPosition = st.m_LocalPosition;
            dt.m_LocalRotation = st.m_LocalRotation;
            dt.m_LocalScale = st.m_LocalScale;
            map[st] = dt;
            if (st is RectTransform) sources.Add(st);
            foreach (Component c in src.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                map[c] = AddComponentInternal(go, c.GetType(), false);
                sources.Add(c);
            }
            foreach (Transform child in st.m_Children)
            {
                GameObject cc = CloneTree(child.m_GameObject, map, sources);
                cc.m_Transform.m_Parent = dt;
                dt.m_Children.Add(cc.m_Transform);
            }
            return go;
        }

        // The fields the engine serializes: public or [SerializeField], not [NonSerialized], static,
        // readonly or const, of a serializable type. The engine's own types keep all their state.
        static void CopyFields(object src, object dst, Dictionary<Object, Object> map, int depth)
        {
            bool engineType = src.GetType().Assembly == typeof(Object).Assembly;
            for (Type t = src.GetType(); t != null && t != typeof(object) && t != typeof(Object) && t != typeof(Component) && t != typeof(Transform); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsLiteral || f.IsNotSerialized) continue;
                    if (t == typeof(Behaviour) && f.Name != "m_Enabled") continue;
                    if (!engineType && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    if (!Serializable(f.FieldType)) continue;
                    f.SetValue(dst, CopyValue(f.GetValue(src), map, depth));
                }
            }
        }

        static bool Serializable(Type t)
        {
            // Every value type counts as serializable here, so a custom struct field is copied
            // even without [Serializable]. Unity requires that attribute before it serializes such
            // a struct.
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t.IsValueType) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && Serializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
            if (t.IsAbstract || t.IsInterface || typeof(Delegate).IsAssignableFrom(t)) return false;
            return t.IsSerializable && t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null;
        }

        static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
        {
            if (v == null) return null;
            if (v is Object o) return map.TryGetValue(o, out Object mapped) ? mapped : o;
            Type t = v.GetType();
            if (t.IsValueType || v is string) return v;
            if (v is Array a)
            {
                Array r = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) r.SetValue(CopyValue(a.GetValue(i), map, depth), i);
                return r;
            }
            if (v is IList list && t.IsGenericType)
            {
                IList r = (IList)Activator.CreateInstance(t);
                foreach (object e in list) r.Add(CopyValue(e, map, depth));
                return r;
            }
            if (depth >= 10) return null;
            // The copy takes the value's runtime type, so a derived class held in a base-typed
            // field stays derived. Unity's serializer uses the field's declared type for such a
            // field, unless it is marked [SerializeReference].
            object copy = Activator.CreateInstance(t, true);
            CopyFields(v, copy, map, depth + 1);
            return copy;
        }

        // ---------------------------------------------------------------- placeholder art

        internal static bool IsPlaceholder(GameObject go)
        {
            for (Transform t = go.m_Transform; t != null; t = t.m_Parent)
                if (t.m_GameObject.m_Placeholder) return true;
            return false;
        }

        internal static Transform CreatePlaceholderChild(Transform parent, string name)
        {
            GameObject go = new GameObject(name);
            go.m_Transform.m_Parent = parent;
            parent.m_Children.Add(go.m_Transform);
            go.m_Scene = parent.m_GameObject.m_Scene;
            go.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = name };
            go.AddComponent<MeshRenderer>().sharedMaterial = new Material { name = "Blank" };
            return go.m_Transform;
        }

        // ---------------------------------------------------------------- scenes

        internal static void RegisterScene(string name, Action build) { s_Registered[name] = build; }
        internal static bool IsRegistered(string name) => name != null && s_Registered.ContainsKey(name);

        internal static AsyncOperation QueueLoad(string name, LoadSceneMode mode, bool async)
        {
            if (!IsRegistered(name))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.");
                return null;
            }
            AsyncOperation op = new AsyncOperation();
            if (!async) op.m_Progress = 0.9f;
            s_PendingLoads.Add(new PendingLoad { name = name, mode = mode, op = op });
            return op;
        }

        internal static AsyncOperation QueueUnload(string name)
        {
            SceneData s = s_Scenes.Find(x => x.name == name);
            if (s == null) return null;
            AsyncOperation op = new AsyncOperation();
            s_PendingLoads.Add(new PendingLoad { name = name, op = op, unload = true });
            return op;
        }

        static void ProcessSceneOps()
        {
            foreach (PendingLoad p in s_PendingLoads.ToArray())
            {
                if (p.unload)
                {
                    s_PendingLoads.Remove(p);
                    SceneData s = s_Scenes.Find(x => x.name == p.name);
                    if (s != null) UnloadScene(s);
                    p.op.Finish();
                    continue;
                }
                if (p.op.m_Progress < 0.9f) { p.op.m_Progress = Math.Min(0.9f, p.op.m_Progress + 0.3f); continue; }
                if (!p.op.allowSceneActivation) continue;
                s_PendingLoads.Remove(p);
                LoadNow(p.name, p.mode);
                p.op.Finish();
            }
        }

        static void LoadNow(string name, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single)
            {
                foreach (GameObject go in s_Objects.ToArray())
                    if (!go.m_Destroyed && go.m_Transform.m_Parent == null && go.m_Scene != s_DontDestroy) DestroyNow(go);
                foreach (SceneData old in s_Scenes) old.loaded = false;
                s_Scenes.Clear();
            }
            SceneData s = new SceneData { name = name, loaded = true };
            s_Scenes.Add(s);
            if (mode == LoadSceneMode.Single || s_ActiveScene == null) s_ActiveScene = s;
            SceneData prev = s_Building;
            s_Building = s;
            s_Suspend++;
            try { s_Registered[name](); }
            catch (Exception e) { Debug.LogException(e); }
            finally { s_Suspend--; s_Building = prev; }
            foreach (GameObject root in RootsOf(s)) Refresh(root);
            SceneManager.RaiseSceneLoaded(new Scene(s), mode);
        }

        static void UnloadScene(SceneData s)
        {
            foreach (GameObject go in RootsOf(s)) DestroyNow(go);
            s.loaded = false;
            s_Scenes.Remove(s);
            if (s_ActiveScene == s) s_ActiveScene = s_Scenes.Count > 0 ? s_Scenes[0] : null;
        }

        // ---------------------------------------------------------------- frame

        internal static void Step()
        {
            // Each frame sets deltaTime to the fixed EngineHost.fixedDeltaTime (1/60 s by default)
            // and advances time by the same amount, whatever wall time has passed. In Unity,
            // deltaTime is measured per frame. This loop also has no physics step and no coroutine
            // scheduling.
            Time.s_DeltaTime = EngineHost.fixedDeltaTime;
            ProcessSceneOps();
            Input.BeginFrame();
            foreach (Behaviour b in s_Behaviours.ToArray())
                if (!b.m_Destroyed && b.m_EnableCalled) StartIfNeeded(b);
            foreach (Behaviour b in s_Behaviours.ToArray())
            {
                if (b.m_Destroyed || !b.m_EnableCalled) continue;
                StartIfNeeded(b);
                if (b.m_Destroyed || !b.m_EnableCalled) continue;
                Call(b, MessagesOf(b.GetType()).Update);
            }
            foreach (Behaviour b in s_Behaviours.ToArray())
                if (!b.m_Destroyed && b.m_EnableCalled && b.m_Started) Call(b, MessagesOf(b.GetType()).LateUpdate);
            // OnGUI is called once per frame here. Unity calls it once per GUI event, which is
            // usually more than once a frame.
            foreach (Behaviour b in s_Behaviours.ToArray())
                if (!b.m_Destroyed && b.m_EnableCalled && b.m_Started) Call(b, MessagesOf(b.GetType()).OnGUI);
            ProcessDestroys();
            Input.EndFrame();
            Time.s_Time += EngineHost.fixedDeltaTime;
            Time.s_FrameCount++;
        }

        internal static void Reset()
        {
            foreach (GameObject go in s_Objects)
            {
                go.m_Destroyed = true;
                foreach (Component c in go.m_Components) c.m_Destroyed = true;
            }
            s_Objects.Clear();
            s_Behaviours.Clear();
            s_PendingDestroy.Clear();
            s_PendingLoads.Clear();
            foreach (SceneData s in s_Scenes) s.loaded = false;
            s_Scenes.Clear();
            s_ActiveScene = null;
            s_DontDestroy = null;
            s_Building = null;
            s_Suspend = 0;
            s_Registered.Clear();
            SceneManager.ClearHandlers();
            Time.s_Time = 0f;
            Time.s_FrameCount = 0;
            Time.s_DeltaTime = EngineHost.fixedDeltaTime;
            Input.Clear();
            EngineHost.quitRequested = false;
            Screen.width = 1280;
            Screen.height = 720;
            Screen.sleepTimeout = SleepTimeout.SystemSetting;
            Application.targetFrameRate = -1;
            QualitySettings.s_Level = 0;
            RenderSettings.fog = false;
            Cursor.lockState = CursorLockMode.None;
            Debug.history.Clear();
        }
    }
}
