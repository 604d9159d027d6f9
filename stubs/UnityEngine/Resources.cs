// Stand-in for the Unity engine (UnityEngine): Resources, reading the folder "Resources" under the
// working directory. Text and binary files come back as TextAsset; a prefab written as a
// ".prefab" text file (see PrefabFile) as its object tree; anything else (textures, sounds the
// stand-in can't read, prefabs not written out) as a blank object of the type asked for, named
// after the path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public partial class TextAsset : Object
    {
        byte[] mBytes;

        public TextAsset() : this("") { }

        public TextAsset(string text) { mBytes = Encoding.UTF8.GetBytes(text ?? ""); }

        internal TextAsset(string name, byte[] bytes)
        {
            this.name = name;
            mBytes = bytes;
        }

        public string text
        {
            get
            {
                int skip = mBytes.Length >= 3 && mBytes[0] == 0xEF && mBytes[1] == 0xBB && mBytes[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(mBytes, skip, mBytes.Length - skip);
            }
        }

        /// <summary>
        /// This hands out the stored array itself, so writing into it changes the asset; Unity
        /// returns a new array on each read.
        /// </summary>
        public byte[] bytes { get { return mBytes; } }

        public override string ToString() { return text; }
    }

    public partial class ResourceRequest : AsyncOperation
    {
        internal Object mAsset;

        internal ResourceRequest(Object asset) : base(true) { mAsset = asset; }
    }

    public partial class Resources
    {
        static readonly HashSet<string> sTextExtensions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            ".txt", ".bytes", ".json", ".xml", ".csv", ".html", ".htm", ".yaml", ".fnt", ".lua", ".proto"
        };

        static readonly Dictionary<string, Object> sLoaded = new Dictionary<string, Object>();

        internal static string Root { get { return Path.Combine(Directory.GetCurrentDirectory(), "Resources"); } }

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            string key = systemTypeInstance.FullName + ":" + path;
            Object cached;
            if (sLoaded.TryGetValue(key, out cached) && cached != null) return cached;
            Object asset = LoadFile(FindFile(path), path, systemTypeInstance);
            if (asset != null) sLoaded[key] = asset;
            return asset;
        }

        public static Object LoadAssetAtPath(string assetPath, Type type)
        {
            // Unity's Resources.LoadAssetAtPath takes any project path. This stub only looks in
            // the Resources folder: it keeps what follows the first "Resources/" and drops the
            // extension, so "Assets/Resources/UI/Atlas.prefab" becomes Load("UI/Atlas", type).
            string p = assetPath.Replace('\\', '/');
            int i = p.IndexOf("Resources/", StringComparison.Ordinal);
            if (i >= 0) p = p.Substring(i + "Resources/".Length);
            string ext = Path.GetExtension(p);
            if (ext.Length > 0) p = p.Substring(0, p.Length - ext.Length);
            return Load(p, type);
        }

        public static T LoadAssetAtPath<T>(string assetPath) where T : Object { return LoadAssetAtPath(assetPath, typeof(T)) as T; }

        /// <summary>
        /// Nothing is freed here; Unity's call unloads assets that are no longer referenced. This
        /// one only returns an operation that has already finished.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(true); }

        // Paths are matched without regard to case, as the engine does; the extension is left out.
        static string FindFile(string path)
        {
            string dir = Root;
            string[] parts = path.Replace('\\', '/').Trim('/').Split('/');
            for (int i = 0; i < parts.Length - 1; i++)
            {
                if (!Directory.Exists(dir)) return null;
                string next = null;
                foreach (string d in Directory.GetDirectories(dir))
                    if (string.Equals(Path.GetFileName(d), parts[i], StringComparison.OrdinalIgnoreCase)) { next = d; break; }
                if (next == null) return null;
                dir = next;
            }
            if (!Directory.Exists(dir)) return null;
            string name = parts[parts.Length - 1];
            foreach (string f in Directory.GetFiles(dir))
            {
                if (f.EndsWith(".meta", StringComparison.OrdinalIgnoreCase)) continue;
                if (string.Equals(Path.GetFileName(f), name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)) return f;
            }
            return null;
        }

        static Object LoadFile(string file, string path, Type type)
        {
            string name = Path.GetFileName(path);
            bool textFile = file != null && sTextExtensions.Contains(Path.GetExtension(file));
            if (file != null && (textFile || type == typeof(TextAsset)) && type.IsAssignableFrom(typeof(TextAsset)))
                return new TextAsset(name, File.ReadAllBytes(file));
            if (type == typeof(TextAsset)) return null;
            if (file != null && file.EndsWith(".prefab", StringComparison.OrdinalIgnoreCase))
            {
                if (type.IsAssignableFrom(typeof(GameObject))) return PrefabFile.Read(file, name);
                if (typeof(Component).IsAssignableFrom(type)) return PrefabFile.Read(file, name).GetComponent(type);
            }
            return Placeholder(type, name);
        }

        // A blank object of the asked type: a GameObject kept out of the scene (a prefab), a
        // component on such a GameObject, or a new engine object.
        internal static Object Placeholder(Type type, string name)
        {
            if (type == typeof(Object) || type == typeof(GameObject))
                return GameObject.CreateAsset(name);
            if (typeof(Component).IsAssignableFrom(type))
            {
                if (type.IsAbstract) return null;
                GameObject go = GameObject.CreateAsset(name);
                return go.AddComponent(type);
            }
            if (type.IsAbstract || !typeof(Object).IsAssignableFrom(type)) return null;
            Object o = (Object)Activator.CreateInstance(type, true);
            o.name = name;
            return o;
        }
    }
}
