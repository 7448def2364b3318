// Stands in for Unity's asset loading: Resources, AssetBundle and TextAsset, read from files under Application.dataPath.
//   Resources.Load(path): the file dataPath/Resources/<path>.<any extension>. Image files (.png .jpg
//   .jpeg .tga .psd .bmp .gif .exr) load as a blank Texture2D (a PNG gets its header's size) or a Sprite
//   over it; any other file loads as a TextAsset of its bytes. No file, or a type it cannot give: null.
//   AssetBundle.LoadFromFile(path): the bundle is that path, either a folder or a zip file; its assets
//   are the files in it (sub-folders too). LoadAsset(name) finds the file whose name equals name, with
//   or without its extension, ignoring case, and loads it as above. No such path: null.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;
        internal TextAsset(byte[] bytes, string name) { m_Bytes = bytes; m_Name = name; }
        public byte[] bytes => (byte[])m_Bytes.Clone();
        public string text => Encoding.UTF8.GetString(m_Bytes);
        public override string ToString() => text;
    }

    public static class Resources
    {
        static readonly string[] s_ImageExtensions = { ".png", ".jpg", ".jpeg", ".tga", ".psd", ".bmp", ".gif", ".exr" };
        internal static bool IsImage(string file) => Array.IndexOf(s_ImageExtensions, Path.GetExtension(file).ToLowerInvariant()) >= 0;

        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        static Object Load(string path, Type type)
        {
            string full = Path.Combine(Application.dataPath, "Resources", path);
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) return null;
            string baseName = Path.GetFileName(full);
            foreach (string file in Directory.GetFiles(dir))
            {
                if (Path.GetFileNameWithoutExtension(file) != baseName) continue;
                Object o = FromBytes(File.ReadAllBytes(file), Path.GetFileName(file), type);
                if (o != null) return o;
            }
            return null;
        }

        public static void UnloadAsset(Object assetToUnload) { }

        internal static Object FromBytes(byte[] data, string fileName, Type type)
        {
            string name = Path.GetFileNameWithoutExtension(fileName);
            Object o;
            if (IsImage(fileName))
            {
                int w = 1, h = 1;
                if (data.Length >= 24 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
                {
                    w = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
                    h = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
                }
                Texture2D tex = new Texture2D(w, h) { name = name };
                o = type == typeof(Sprite) ? (Object)Sprite.Create(tex, new Rect(0, 0, w, h), new Vector2(0.5f, 0.5f)) : tex;
            }
            else o = new TextAsset(data, name);
            return type.IsInstanceOfType(o) ? o : null;
        }
    }

    public class AssetBundle : Object
    {
        readonly string m_Path;
        readonly List<Object> m_Loaded = new List<Object>();
        bool m_Unloaded;

        AssetBundle(string path) { m_Path = path; m_Name = Path.GetFileName(path); }

        public static AssetBundle LoadFromFile(string path)
        {
            if (Directory.Exists(path)) return new AssetBundle(path);
            if (!File.Exists(path)) return null;
            try { using (ZipFile.OpenRead(path)) { } }
            catch (InvalidDataException)
            {
                Debug.LogError("Unable to read header from archive file: " + path);
                return null;
            }
            return new AssetBundle(path);
        }

        static bool Matches(string entry, string name)
            => string.Equals(Path.GetFileName(entry), name, StringComparison.OrdinalIgnoreCase)
            || string.Equals(Path.GetFileNameWithoutExtension(entry), name, StringComparison.OrdinalIgnoreCase);

        public Object LoadAsset(string name)
        {
            if (m_Unloaded) return null;
            byte[] data = null;
            string file = null;
            if (Directory.Exists(m_Path))
            {
                foreach (string f in Directory.GetFiles(m_Path, "*", SearchOption.AllDirectories))
                    if (Matches(f, name)) { file = f; data = File.ReadAllBytes(f); break; }
            }
            else
            {
                using (ZipArchive zip = ZipFile.OpenRead(m_Path))
                    foreach (ZipArchiveEntry e in zip.Entries)
                    {
                        if (e.FullName.EndsWith("/") || !Matches(e.FullName, name)) continue;
                        file = e.Name;
                        using (Stream s = e.Open())
                        using (MemoryStream ms = new MemoryStream()) { s.CopyTo(ms); data = ms.ToArray(); }
                        break;
                    }
            }
            if (data == null) return null;
            Object o = Resources.FromBytes(data, Path.GetFileName(file), typeof(Object));
            if (o != null) m_Loaded.Add(o);
            return o;
        }

        // Unload(true) also destroys the assets loaded from it.
        public void Unload(bool unloadAllLoadedObjects)
        {
            m_Unloaded = true;
            if (unloadAllLoadedObjects) foreach (Object o in m_Loaded) o.m_Destroyed = true;
            m_Loaded.Clear();
            m_Destroyed = true;
        }
    }
}
