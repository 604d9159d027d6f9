// Stand-in for the Unity engine (UnityEngine): WWW downloads over HTTP(S) (HttpClient) and reads
// file:// URLs; a coroutine that yields it goes on when it is done. AssetBundle holds a
// downloaded bundle. A bundle file is written in the prefab text form (see PrefabFile) and holds
// the objects it names: with a root object (".") that is the bundle's main asset, named after the
// bundle file; each top-level object is an asset loaded by its name. A file that is not in that
// form gives no bundle, as the engine gives none for a damaged one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public sealed partial class WWWForm
    {
        readonly List<KeyValuePair<string, string>> mFields = new List<KeyValuePair<string, string>>();

        public byte[] data
        {
            get
            {
                var parts = new List<string>();
                foreach (var f in mFields) parts.Add(Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value ?? ""));
                return System.Text.Encoding.UTF8.GetBytes(string.Join("&", parts));
            }
        }

        public Dictionary<string, string> headers
        {
            get { return new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } }; }
        }
    }

    public sealed partial class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient sClient = new HttpClient();
        readonly Task mTask;
        byte[] mBytes;
        string mError;
        AssetBundle mBundle;
        Texture2D mTexture;

        public WWW(string url) : this(url, null, null) { }

        public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }

        public WWW(string url, byte[] postData) : this(url, postData, null) { }

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            responseHeaders = new Dictionary<string, string>();
            mTask = Fetch(url, postData, headers);
        }

        async Task Fetch(string url, byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                Uri uri;
                if (Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.IsFile)
                {
                    mBytes = await File.ReadAllBytesAsync(LocalPath(url)).ConfigureAwait(false);
                    return;
                }
                if (uri == null || (uri.Scheme != "http" && uri.Scheme != "https"))
                {
                    mError = "Unsupported URL: " + url;
                    return;
                }
                var request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, uri);
                if (postData != null) request.Content = new ByteArrayContent(postData);
                if (headers != null)
                    foreach (var h in headers)
                    {
                        if (request.Content != null && h.Key.StartsWith("Content-", StringComparison.OrdinalIgnoreCase))
                            request.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        else request.Headers.TryAddWithoutValidation(h.Key, h.Value);
                    }
                using (HttpResponseMessage response = await sClient.SendAsync(request).ConfigureAwait(false))
                {
                    var received = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    foreach (var h in response.Headers) received[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                    foreach (var h in response.Content.Headers) received[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                    received["STATUS"] = "HTTP/" + response.Version + " " + (int)response.StatusCode + " " + response.ReasonPhrase;
                    responseHeaders = received;
                    mBytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode) mError = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                mError = e.GetBaseException().Message;
            }
        }

        // The file a file:// URL names. The engine takes "file:///" + an absolute path
        // ("file:////home/…") as that path, where Uri would read a network share.
        static string LocalPath(string url)
        {
            string path = Uri.UnescapeDataString(url.Substring("file://".Length)).TrimStart('/');
            return OperatingSystem.IsWindows() ? path : "/" + path;
        }

        public string url { get; private set; }

        public bool isDone { get { return mTask.IsCompleted; } }

        /// <summary>
        /// Progress stays at 0 until the request completes and then jumps to 1, unlike Unity, whose
        /// WWW reports intermediate download progress between 0 and 1.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }

        public Dictionary<string, string> responseHeaders { get; private set; }

        public override bool keepWaiting { get { return !isDone; } }

        public string error
        {
            get
            {
                if (!isDone) return null;
                return mError;
            }
        }

        public byte[] bytes
        {
            get
            {
                if (!isDone) return new byte[0];
                return mBytes ?? new byte[0];
            }
        }

        public string text
        {
            get
            {
                byte[] b = bytes;
                int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                return System.Text.Encoding.UTF8.GetString(b, skip, b.Length - skip);
            }
        }

        public AssetBundle assetBundle
        {
            get
            {
                if (mBundle == null && isDone && mError == null) mBundle = AssetBundle.Read(Path.GetFileNameWithoutExtension(url), bytes, url);
                return mBundle;
            }
        }

        public Texture2D texture
        {
            get
            {
                // The texture is a fresh 2x2 texture that ignores the downloaded bytes, whereas
                // Unity's WWW decodes the downloaded image data into the texture it returns.
                if (mTexture == null) mTexture = new Texture2D(2, 2);
                return mTexture;
            }
        }

        public void Dispose() { }
    }

    public partial class AssetBundleRequest : AsyncOperation
    {
        internal AssetBundleRequest(Object asset) : base(true) { this.asset = asset; }

        public Object asset { get; private set; }
    }

    public partial class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundleCreateRequest(AssetBundle bundle) : base(true) { assetBundle = bundle; }

        public AssetBundle assetBundle { get; private set; }
    }

    public sealed partial class AssetBundle : Object
    {
        GameObject mRoot;
        bool mHasMainAsset;

        internal AssetBundle() { name = ""; }

        // The bundle written in the bytes, or null (logged) when they are not a prefab text.
        internal static AssetBundle Read(string name, byte[] data, string source)
        {
            int skip = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
            string[] lines = Encoding.UTF8.GetString(data, skip, data.Length - skip).Replace("\r", "").Split('\n');
            var bundle = new AssetBundle();
            bundle.name = name;
            try
            {
                bundle.mRoot = PrefabFile.Read(lines, source, name);
            }
            catch (InvalidDataException e)
            {
                Debug.LogError("not an asset bundle: " + e.Message);
                return null;
            }
            bundle.mHasMainAsset = Array.Exists(lines, l => l.TrimEnd() == ".");
            return bundle;
        }

        public static AssetBundle CreateFromFile(string path)
        {
            return File.Exists(path) ? Read(Path.GetFileNameWithoutExtension(path), File.ReadAllBytes(path), path) : null;
        }

        public static AssetBundle LoadFromFile(string path) { return CreateFromFile(path); }

        public Object mainAsset
        {
            get { return mHasMainAsset && mRoot != null ? mRoot : null; }
        }

        // The main asset by the bundle's name, or a top-level object by its own; a component of
        // the asked type on it.
        public Object Load(string name, Type type)
        {
            if (mRoot == null) return null;
            GameObject go = null;
            if (mHasMainAsset && name == mRoot.name) go = mRoot;
            else
                foreach (Transform child in mRoot.transform)
                    if (child.name == name) { go = child.gameObject; break; }
            return go == null ? null : As(go, type);
        }

        public Object[] LoadAll(Type type)
        {
            var list = new List<Object>();
            if (mRoot == null) return list.ToArray();
            if (mHasMainAsset) list.Add(As(mRoot, type));
            else
                foreach (Transform child in mRoot.transform) list.Add(As(child.gameObject, type));
            list.RemoveAll(o => o == null);
            return list.ToArray();
        }

        static Object As(GameObject go, Type type)
        {
            if (type.IsInstanceOfType(go)) return go;
            return typeof(Component).IsAssignableFrom(type) ? go.GetComponent(type) : null;
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects && mRoot != null) DestroyImmediate(mRoot);
            mRoot = null;
            mDestroyed = true;
        }
    }

    public sealed partial class Caching
    {
        // Bundles are not cached by the stand-in, so there is nothing to clean.
        public static bool CleanCache() { return true; }
    }
}
