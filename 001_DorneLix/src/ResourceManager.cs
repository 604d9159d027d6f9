/*
 * Loads Unity assets either directly through Resources or from asset bundle files named
 * "<path>.data". LoadAssetSync and LoadAsset check the AssetType, use GlobalVars to choose raw
 * Resources mode or bundle mode, and build the load path and asset name with ProcessLoadPath.
 * Bundle loads produce LoadInfo records, kept in m_loadInfoDic by bundle path when caching is
 * allowed. ProcessAssetBundle fills each record and marks it finished; FindObject then serves
 * assets by name, and UnLoadAsset or ReleaseAssetBundle release them. The coroutine loader limits
 * concurrent bundle reads through loading_list and retries, while the sync loader reads the file
 * directly.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using DorneLix;
using DorneLix.Evteno;

using Object = UnityEngine.Object;


namespace DorneLix
{
    /// <summary>
    /// resource management
    /// </summary>
    public class ResourceManager
    {
        /// <summary>
        /// Bundle paths being read by _LoadAssetBundle; a new read waits while more than 30 are
        /// listed or while its own path is already listed, and the path is removed once processing
        /// ends.
        /// </summary>
        public static List<string> loading_list = new List<string>();

        /// <summary>
        /// When false, every load path turns caching off, whatever the asset type.
        /// </summary>
        public static bool enableUICache = true;

        #region public function

        /// <summary>
        /// load resource
        /// </summary>
        /// <param name="resPath">resource path</param>
        /// <param name="systemTypeInstance">resource type</param>
        /// <returns></returns>
        public static Object LoadResource(string resPath, System.Type systemTypeInstance = null)
        {
            // Only one leading slash is removed, since Resources paths are relative.
            if (resPath.StartsWith("/"))
            {
                resPath = resPath.Remove(0, 1);
            }

            Object targetObject = null;

            if (null == systemTypeInstance)
            {
                targetObject = Resources.Load(resPath);
            }
            else
            {
                targetObject = Resources.Load(resPath, systemTypeInstance);
            }

            return targetObject;
        }

        /// <summary>
        /// instantiate parent resource
        /// </summary>
        /// <param name="resPath"></param>
        /// <returns></returns>
        public static Object InstantiateResource(string resPath)
        {
            if (resPath.StartsWith("/"))
            {
                resPath = resPath.Remove(0, 1);
            }

            Object gameObjectInstance = Resources.Load(resPath);

            if (null != gameObjectInstance)
            {
                // The clone is cast to GameObject, so null is returned unless the loaded asset
                // instantiates as a GameObject.
                Object parentObject = Object.Instantiate(gameObjectInstance) as GameObject;

                if (null == parentObject)
                {
                    return null;
                }

                return parentObject;
            }
            else
            {
                Debug.LogError("resObject=null");
                return null;
            }
        }

        /// <summary>
        /// instantiate parent resource
        /// </summary>
        /// <param name="resObject"></param>
        /// <returns></returns>
        public static Object InstantiateResource(Object resObject)
        {
            // A null argument is returned unchanged; otherwise the caller gets the clone, not the
            // original.
            if (null != resObject)
            {
                resObject = Object.Instantiate(resObject);
            }

            return resObject;
        }

        /// <summary>
        /// destroy resource
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="bImmediate"></param>
        public static void DestroyResource(ref GameObject obj, bool bImmediate = false)
        {
            // The ref overload also clears the caller's variable. The immediate branch passes
            // allowDestroyingAssets = true, so it can destroy asset objects.
            if (null != obj)
            {
                if (!bImmediate)
                {
                    Object.Destroy(obj);
                }
                else
                {
                    Object.DestroyImmediate(obj, true);
                }

                obj = null;
            }
        }

        /// <summary>
        /// destroy resource
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="bImmediate"></param>
        public static void DestroyResource(GameObject obj, bool bImmediate = false)
        {
            if (null != obj)
            {
                if (!bImmediate)
                {
                    Object.Destroy(obj);
                }
                else
                {
                    Object.DestroyImmediate(obj, true);
                }
            }
        }

        /// <summary>
        /// get asset type by path
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static AssetType GetTypeByPath(string path)
        {
            // Returns the first entry whose pathRoot appears anywhere in path, so array order
            // decides ties; for example "Prefabs_Effect/hit" gives Effect (index 1), and no match
            // gives Num.
            for (int i = 0; i < assetConfig.Length; i++)
            {
                if (path.Contains(assetConfig[i].pathRoot))
                {
                    return (AssetType)i;
                }
            }
            return AssetType.Num;
        }
        #endregion

        #region assetbundle load
        /// <summary>
        /// asset type
        /// </summary>
        public enum AssetType
        {
            /// <summary>
            /// Each value is an index into assetConfig and GlobalVars.loadAssetMode; Num is the
            /// count and also marks an invalid type.
            /// </summary>
            UI = 0,
            Effect = 1,
            Sound = 2,
            Player = 3,
            Monster = 4,
            Scene = 5,
            Num = 6,
        }

        public delegate void OnLoadAsset(string path, Object obj);
        public delegate void OnLoadAssetBundle(Object obj);

        /// <summary>
        /// asset config
        /// </summary>
        public class AssetConfigInfo
        {
            public string pathRoot;
            public bool cache;

            public AssetConfigInfo(string path_root, bool cache)
            {
                pathRoot = path_root;
                this.cache = cache;
            }
        }

        /// <summary>
        /// Entries must stay in AssetType order. Each cache flag is ANDed with the caller's cache
        /// argument, so only UI and Effect bundles can be kept in m_loadInfoDic.
        /// </summary>
        public static AssetConfigInfo[] assetConfig = new AssetConfigInfo[]
            {
                new AssetConfigInfo("Prefabs_UI", true),
                new AssetConfigInfo("Prefabs_Effect", true),
                new AssetConfigInfo("Prefabs_Sound", false),
                new AssetConfigInfo("Prefabs_Player", false),
                new AssetConfigInfo("Prefabs_Monster", false),
                new AssetConfigInfo("Prefabs_Scene", false),
            };

        /// <summary>
        /// load info
        /// </summary>
        public class LoadInfo
        {
            /// <summary>
            /// main holds the bundle's main asset when it has one, otherwise groups holds its
            /// GameObjects; loadFinish is set by ProcessAssetBundle, and coroutines wait on it.
            /// </summary>
            public string abPath;          // the path tag
            public AssetBundle ab;
            public Object main;
            public List<Object> groups;
            public bool loadFinish;

            public LoadInfo()
            {

            }

            /// <summary>
            /// Looks in main, then in groups, by exact name; only when both miss and ab is set does
            /// it load from the bundle, storing the result in main if that is empty, otherwise
            /// appending it to groups.
            /// </summary>
            public Object FindObject(string name)
            {
                if (main != null && main.name.Equals(name))
                {
                    return main;
                }

                if (groups != null)
                {
                    for (int i=0;i<groups.Count;i++)
                    {
                        if (groups[i].name.Equals(name))
                        {
                            return groups[i];
                        }
                    }
                }

                if (ab != null)
                {
                    Object retObj = ab.Load(name, typeof(GameObject));

                    if (main == null)
                    {
                        main = retObj;
                    }
                    else
                    {
                        if (groups == null) groups = new List<Object>();
                        groups.Add(retObj);
                    }
                    return retObj;
                }

                return null;
            }

            /// <summary>
            /// release info 
            /// </summary>
            public void Release(bool destroy = false)
            {
                // With destroy true, held objects are destroyed with DestroyImmediate (assets
                // allowed) and the bundle unloads its loaded objects; with false, references are
                // just dropped. loadFinish is not reset.
                if (main != null)
                {
                    if (destroy)
                    {
                        Object.DestroyImmediate(main, true);
                    }
                    main = null;
                }
                if (groups != null)
                {
                    for (int i = 0; i < groups.Count; i++)
                    {
                        if (groups[i] != null)
                        {
                            if (destroy)
                            {
                                Object.DestroyImmediate(groups[i], true);
                            }
                            groups[i] = null;
                        }
                    }
                    groups.Clear();
                    groups = null;
                }
                if (ab != null)
                {
                    ab.Unload(destroy);
                }
                ab = null;
            }
        }
        /// <summary>
        /// Cached LoadInfo records keyed by bundle path; an entry is added before loading starts,
        /// so concurrent requests for that path reuse it.
        /// </summary>
        private static Dictionary<string, LoadInfo> m_loadInfoDic = new Dictionary<string, LoadInfo>();

        /// <summary>
        /// load asset bundle
        /// </summary>
        /// <param name="path"></param>
        /// <param name="type"></param>
        /// <param name="cb"></param>
        /// <param name="subPath"></param>
        /// <param name="groupName"></param>
        /// <param name="cache"></param>
        public static void LoadAssetSync(string path, AssetType type, OnLoadAsset cb, string subPath = null, string groupName = null, bool cache = true)
        {
            cache = !enableUICache ? false : cache;

            // Unlike LoadAsset there is no GetTypeByPath fallback; an invalid type invokes the
            // callback with null and returns.
            if ((int)type < 0 || (int)type >= (int)AssetType.Num)
            {
                Debug.LogError(string.Format("load asset invalid type : {0}", type));
                if (cb != null) cb(path, null);
                return;
            }

            AssetConfigInfo assetInfo = assetConfig[(int)type];
            // Raw mode is used when the type is marked raw or resources are not extracted;
            // ProcessLoadPath repeats this test, so the path always matches the mode.
            bool raw = GlobalVars.Instance.loadAssetMode[(int)type].raw || !GlobalVars.Instance.ExtractResources;

            string asset_name;
            string asset_bundle_path;
            ProcessLoadPath(type, ref path, ref subPath, ref groupName, out asset_name, out asset_bundle_path);

            if (raw)
            {
                var ret = LoadResource(asset_bundle_path, null);
                if (cb != null) cb(path, ret);
            }
            else
            {
                // _LoadAssetBundleSync runs the callback before returning, so cb has already fired
                // when LoadAssetSync returns.
                _LoadAssetBundleSync(asset_bundle_path, (LoadInfo info)=> {
                    if (cb != null) cb(path, info.FindObject(asset_name));
                    info = null;
                },
                cache && assetInfo.cache);
            }
        }

        /// <summary>
        /// Returns an enumerator that the caller must run as a coroutine. For an out-of-range type
        /// it first tries GetTypeByPath; if that fails too it invokes cb with null and returns null
        /// instead of an enumerator.
        /// </summary>
        public static IEnumerator LoadAsset(string path, AssetType type, OnLoadAsset cb, string subPath = null, string groupName = null, bool cache = true)
        {
            cache = !enableUICache ? false : cache;

            if ((int)type < 0 || (int)type >= (int)AssetType.Num)
            {
                type = GetTypeByPath(path);
                if ((int)type < 0 || (int)type >= (int)AssetType.Num)
                {
                    Debug.LogError(string.Format("load asset invalid type : {0}", type));
                    if (cb != null) cb(path, null);
                    return null;
                }
            }

            AssetConfigInfo assetInfo = assetConfig[(int)type];
            bool raw = GlobalVars.Instance.loadAssetMode[(int)type].raw || !GlobalVars.Instance.ExtractResources;

            string asset_name;
            string asset_bundle_path;
            ProcessLoadPath(type, ref path, ref subPath, ref groupName, out asset_name, out asset_bundle_path);

            Evteno.GameEvent.Fire(100, asset_bundle_path);

            if (raw)
            {
                return LoadResourceAsset(asset_bundle_path, (Object obj) => {
                    if (cb != null) cb(path, obj);
                    obj = null;
                });
            }
            else
            {
                return LoadAssetBundle(asset_bundle_path, asset_name, (Object retObj) => {
                    if (cb != null) cb(path, retObj);
                    retObj = null;
                }, cache && assetInfo.cache);
            }
        }

        /// <summary>
        /// unload the assetbundle
        /// </summary>
        /// <param name="path"></param>
        /// <param name="type"></param>
        /// <param name="subPath"></param>
        /// <param name="groupName"></param>
        public static void UnLoadAsset(string path, AssetType type, string subPath, string groupName)
        {
            // Uses the same path normalization as the loaders, so the key matches; a path that was
            // never cached, or was loaded with caching off, is a no-op.
            if ((int)type < 0 || (int)type >= (int)AssetType.Num)
            {
                type = GetTypeByPath(path);
                if ((int)type < 0 || (int)type >= (int)AssetType.Num)
                {
                    Debug.LogError(string.Format("load asset invalid type : {0}", type));
                    return;
                }
            }

            string asset_name;
            string asset_bundle_path;
            ProcessLoadPath(type, ref path, ref subPath, ref groupName, out asset_name, out asset_bundle_path);

            LoadInfo info = null;
            if (m_loadInfoDic.TryGetValue(asset_bundle_path, out info))
            {
                info.Release(true);
                m_loadInfoDic.Remove(asset_bundle_path);
            }
            info = null;
        }

        /// <summary>
        /// load assetbundle
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name"></param>
        /// <param name="cb"></param>
        /// <param name="cache"></param>
        /// <returns></returns>
        public static IEnumerator LoadAssetBundle(string path, string name = null, OnLoadAssetBundle cb = null, bool cache = true)
        {
            // When no name is given, the last path segment is used; for example
            // "Prefabs_UI/login/Panel" gives "Panel", and a path with no slash after index 0 is
            // used whole.
            cache = !enableUICache ? false : cache;

            if (name == null)
            {
                int lastPathPos = path.LastIndexOf('/');
                if (lastPathPos > 0)
                {
                    name = path.Substring(lastPathPos + 1);
                }
                else
                {
                    name = path;
                }
            }

            Object obj = null;
            // Waits for _LoadAssetBundle to finish; the object is looked up by name inside its
            // callback, because non-cached records are released right after that callback returns.
            yield return MainRoot.Instance.StartCoroutine(_LoadAssetBundle(path, (LoadInfo ret_info) => {
                if (ret_info != null) obj = ret_info.FindObject(name);
                ret_info = null;
            }, cache));

            if (cb != null) cb(obj);
            obj = null;
        }


        /// <summary>
        /// 释放所有已加载完成的AssetBundle
        /// </summary>
        public static void ReleaseAssetBundle()
        {
            // Only finished records are released and removed; keys are collected first because a
            // Dictionary cannot be changed during foreach. Records still loading stay in place.
            List<string> rm_keys = new List<string>();

            foreach (var pair in m_loadInfoDic)
            {
                if (pair.Value.loadFinish)
                {
                    pair.Value.Release(true);
                    rm_keys.Add(pair.Key);
                }
            }
            for (int i = 0; i < rm_keys.Count; i++)
            {
                m_loadInfoDic.Remove(rm_keys[i]);
            }
        }

        /// <summary>
        /// processload
        /// </summary>
        /// <param name="type"></param>
        /// <param name="path"></param>
        /// <param name="subPath"></param>
        /// <param name="groupName"></param>
        /// <param name="asset_name"></param>
        /// <param name="asset_bundle_path"></param>
        private static void ProcessLoadPath(AssetType type, ref string path, ref string subPath, ref string groupName, out string asset_name, out string asset_bundle_path)
        {
            // Slashes at either end of path, subPath or groupName are logged and trimmed.
            // asset_name is the last segment of path. The bundle path is
            // [pathRoot/]subPath/groupName, [pathRoot/]groupName, [pathRoot/]subPath/path or
            // [pathRoot/]path, with pathRoot prefixed only when not already contained.
            AssetConfigInfo assetInfo = assetConfig[(int)type];
            bool raw = GlobalVars.Instance.loadAssetMode[(int)type].raw || !GlobalVars.Instance.ExtractResources;
            if (path.StartsWith("/") || path.EndsWith("/"))
            {
                Debug.LogError("path format false, need remove [/]");
                path = path.Trim("/".ToCharArray());
            }
            if (subPath != null)
            {
                if (subPath.StartsWith("/") || subPath.EndsWith("/"))
                {
                    Debug.LogError("subPath format false, need remove [/]");
                    subPath = subPath.Trim("/".ToCharArray());
                }
            }
            if (groupName != null)
            {
                if (groupName.StartsWith("/") || groupName.EndsWith("/"))
                {
                    Debug.LogError("groupName format false, need remove [/]");
                    groupName = groupName.Trim("/".ToCharArray());
                }
            }

            asset_name = path;
            int lastPathPos = path.LastIndexOf('/');
            // Index 0 cannot occur after the trim, so the check only rules out paths with no
            // slash.
            if (lastPathPos > 0)
            {
                asset_name = path.Substring(lastPathPos + 1);
            }

            // path
            asset_bundle_path = path;
            if (groupName != null)
            {
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.Remove(0, strBuilder.Length);
                if (subPath != null)
                {
                    if (!subPath.Contains(assetInfo.pathRoot))
                    {
                        strBuilder.Append(assetInfo.pathRoot).Append("/").Append(subPath);
                    }
                    else
                    {
                        strBuilder.Append(subPath);
                    }
                    strBuilder.Append("/").Append(groupName);
                }
                else
                {
                    if (!groupName.Contains(assetInfo.pathRoot))
                    {
                        strBuilder.Append(assetInfo.pathRoot).Append("/").Append(groupName);
                    }
                    else
                    {
                        strBuilder.Append(groupName);
                    }

                }
                // With groupName "login" and path "LoginPanel" for UI, raw mode gives
                // "Prefabs_UI/login/LoginPanel" for Resources.Load, while bundle mode gives
                // "Prefabs_UI/login", a shared bundle searched by asset_name.
                if (raw)
                {
                    strBuilder.Append("/").Append(asset_name);
                }
                asset_bundle_path = strBuilder.ToString();
            }
            else
            {
                StringBuilder path_builder = new StringBuilder();
                path_builder = path_builder.Remove(0, path_builder.Length);
                if (subPath != null)
                {
                    if (!subPath.Contains(assetInfo.pathRoot))
                    {
                        path_builder.Append(assetInfo.pathRoot).Append("/").Append(subPath);
                    }
                    else
                    {
                        path_builder.Append(subPath);
                    }
                    path_builder.Append("/").Append(path);
                }
                else
                {
                    if (!path.Contains(assetInfo.pathRoot))
                    {
                        path_builder.Append(assetInfo.pathRoot).Append("/").Append(path);
                    }
                    else
                    {
                        path_builder.Append(path);
                    }
                }
                asset_bundle_path = path_builder.ToString();
            }
        }

        /// <summary>
        /// load resource assets
        /// </summary>
        /// <param name="path"></param>
        /// <param name="cb"></param>
        /// <returns></returns>
        private static IEnumerator LoadResourceAsset(string path, System.Action<Object> cb = null)
        {
            // Loads and calls back on the first MoveNext; the enumerator exists only so both modes
            // share the coroutine interface.
            var obj = LoadResource(path);
            if (cb != null) cb(obj);
            obj = null;
            yield break;
        }

        /// <summary>
        /// load assetbundle
        /// </summary>
        /// <param name="path"></param>
        /// <param name="cb"></param>
        /// <param name="cache"></param>
        /// <returns></returns>
        private static IEnumerator _LoadAssetBundle(string path, System.Action<LoadInfo> cb, bool cache)
        {
            // A cached, registered path skips straight to waiting on loadFinish, which also covers
            // another coroutine that is still loading the same path.
            LoadInfo info = null;

            if (!cache || !m_loadInfoDic.TryGetValue(path, out info))
            {
                // info is always null here because of short-circuiting, so a fresh record is made;
                // it is registered before any yield so concurrent callers find it.
                if (info == null)
                {
                    info = new LoadInfo();
                    info.abPath = path;
                    if (cache) m_loadInfoDic.Add(path, info);
                }

                bool ret_download = false;
                // Asks for the optional "<path>.data" file; only a Finish state lets the read go
                // ahead, otherwise ProcessAssetBundle gets a null bundle and the record finishes
                // empty.
                yield return MainRoot.Instance.StartCoroutine(ManifestManager.Instance.CheckOptionalResFiles(new List<string>() { string.Format("{0}.data", path) }, (dfg)=> {
                    ret_download = dfg.downloadingStatus == DownloadManager.DownloadFileState.Finish;            
                },false, false));
    
                while (loading_list.Count > 30 || loading_list.Contains(path))
                {
                    yield return null;
                }

                loading_list.Add(path);

                AssetBundle assetBundle = null;
                if (ret_download)
                {
                    bool abort_quit = false;
                    int try_times = 0;
                    // Makes up to three WWW attempts until a bundle is obtained; an exception in
                    // any attempt sets abort_quit, so the quit popup appears even if a later
                    // attempt succeeds.
                    while (assetBundle == null && try_times < 3)
                    {
                        try_times += 1;
                        if (try_times > 1)
                        {
                            Debug.LogWarning(new StringBuilder().AppendFormat("load assetbundle ({0}) failed, try_times = {1}", path, try_times));
                        }

                        using (var www = new WWW(GetAssetUrl(path)))
                        {
                            yield return www;
                            if (www.error == null && www.bytes != null)
                            {
                                try
                                {
                                    assetBundle = www.assetBundle;
                                }
                                catch (Exception e)
                                {
                                    Debug.LogException(e);
                                    Debug.LogError(new StringBuilder().AppendFormat("load ({0}) failed", path));
                                    assetBundle = null;
                                    abort_quit = true;
                                }
                            }
                            else
                            {
                                Debug.LogError(new StringBuilder().AppendFormat("load ({0}) failed : {1}", path, www.error));
                            }
                        }
                    }

                    if (abort_quit)
                    {
                        UI.UIManager.Instance.PopupQuitGameWindow(Locale.Text.s_LoadAssetFailedQuit);
                        // Waiting float.MaxValue seconds suspends this coroutine indefinitely, so
                        // processing, removal from loading_list and the callback never run.
                        yield return new WaitForSeconds(float.MaxValue);
                    }
                    else if (assetBundle == null)
                    {
                        Debug.LogError(new StringBuilder().AppendFormat("load assetbundle ({0}) failed, try_times = {1}", path, try_times));
                    }
                }

                ProcessAssetBundle(path, assetBundle, ref info, cache);
                // Unload(false) frees the bundle data but keeps the objects already stored in
                // info.
                if (assetBundle != null) assetBundle.Unload(false);
                assetBundle = null;
                loading_list.Remove(path);
            }

            while (!info.loadFinish)
            {
                yield return null;
            }

            if (cb != null) cb(info);
            if (!cache)
            {
                // Non-cached records are released right after the callback, so cb must take what
                // it needs during the call.
                info.Release(false);
            }
            info = null;
        }

        /// <summary>
        /// load assetbundle sync
        /// </summary>
        /// <param name="path"></param>
        /// <param name="cb"></param>
        /// <param name="cache"></param>
        /// <returns></returns>
        private static void _LoadAssetBundleSync(string path, System.Action<LoadInfo> cb, bool cache)
        {
            LoadInfo info = null;
            // Unlike the coroutine loader, this also reads again when a cached record exists but
            // is not yet finished; in that case info is the existing record, not a new one.
            if (!cache || !m_loadInfoDic.TryGetValue(path, out info) || !info.loadFinish)
            {
                if (info == null)
                {
                    info = new LoadInfo();
                    info.abPath = path;
                    if (cache) m_loadInfoDic.Add(path, info);
                }

                AssetBundle assetBundle = null;
                try
                {
                    // Strips the URL scheme to get a file path; an Android streaming-assets result
                    // already lacks the scheme, so Replace leaves it unchanged.
                    var ab_file = GetAssetUrl(path).Replace("file:///", string.Empty);
                    assetBundle = Util.FileSystem.ReadAssetBundleFile(ab_file);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Debug.LogError(new StringBuilder().AppendFormat("load ({0}) failed", path));
                    assetBundle = null;
                }

                ProcessAssetBundle(path, assetBundle, ref info, cache);
                if (assetBundle != null) assetBundle.Unload(false);
                assetBundle = null;
            }

            if (cb != null) cb(info);
            if (!cache)
            {
                info.Release(false);
            }
            info = null;
        }

        /// <summary>
        /// 获取Assetbundle资源的URL路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetAssetUrl(string path)
        {
            if (path.StartsWith("/"))
            {
                path = path.Remove(0, 1);
            }

            string ret = "";

            StringBuilder assetPath = new StringBuilder();

            assetPath.Remove(0, assetPath.Length);

            assetPath.Append("file:///");

            assetPath.Append(Application.persistentDataPath);
            assetPath.Append("/");
            assetPath.Append(path);
            assetPath.Append(".data");

            ret = assetPath.ToString();

            if (System.IO.File.Exists(ret.Replace("file:///", string.Empty)))
            {
                return ret;
            }
            else
            {
                if (Application.platform == RuntimePlatform.Android)
                {
                    assetPath = assetPath.Replace("file:///", string.Empty);
                }

                assetPath = assetPath.Replace(Application.persistentDataPath, Application.streamingAssetsPath);
            }
          
            return assetPath.ToString();
        }

        /// <summary>
        /// 解析assetbundle
        /// </summary>
        /// <param name="path"></param>
        /// <param name="assetBundle"></param>
        /// <param name="info"></param>
        /// <param name="cache"></param>
        private static void ProcessAssetBundle(string path, AssetBundle assetBundle, ref LoadInfo info, bool cache)
        {
            // A null bundle is only logged; the records are still marked finished, so waiters are
            // released and later lookups find nothing in main or groups.
            if (assetBundle == null)
            {
                Debug.LogWarning(string.Format("asset bundle is null|path={0}|[ProcessAssetBundle]", path));
            }

            LoadInfo orgInfo = info;
            // An unfinished caller record is cleared first. With caching on, info is then swapped
            // for the dictionary entry; if that entry has been removed meanwhile, info becomes
            // null and falls back to orgInfo below, finished but empty.
            if (!orgInfo.loadFinish) orgInfo.Release(true);
            if (!cache || m_loadInfoDic.TryGetValue(path, out info))
            {
                if (!info.loadFinish && assetBundle != null)
                {
                    info.Release(true);
                    // If the bundle has no main asset, all of its GameObjects are loaded into
                    // groups, and FindObject picks them by name.
                    info.main = assetBundle.mainAsset;
                    if (info.main == null)
                    {
                        Object[] retObj = assetBundle.LoadAll(typeof(GameObject));
                        info.groups = new List<Object>();
                        info.groups.AddRange(retObj);
                    }
                }
                info.loadFinish = true;
            }

            // The caller's record is always marked finished, which ends the loadFinish wait loop
            // in _LoadAssetBundle.
            orgInfo.loadFinish = true;
            if (info == null) info = orgInfo;
            orgInfo = null;
        }

        #endregion

    }
}
