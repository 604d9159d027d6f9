/*
 * Locates, loads and releases Unity asset bundles for scenes, UI and effects, and preloads bundle
 * bytes on worker threads. Most bundle URLs come from GetBundleLoadUrl, which prefers a copy under
 * the persistent data folder and otherwise falls back to the streaming-assets copy shipped with
 * the app. A scene load first opens a shared common bundle, whose folder comes from the scene_maps
 * table, and then the scene's prefab bundle. Each prefab bundle goes through ProcessLoad, which
 * takes out the asset, unloads the bundle and reports through a callback. UI font, common and main
 * bundles are cached in static dictionaries so they load once. PreLoadResInThread fills a locked
 * dictionary that LoadResFunc drains on the thread pool, and ClearPreloadResData stops that work
 * by nulling the lock object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using DorneLix.Evteno;
using DorneLix.Util;
using System.Xml;
using DorneLix.Evteno.Preload;

namespace DorneLix
{
    public class BundleManager
    {
        /// <summary>
        /// Callback types for the public loaders; LoadModelFinish and GetResourceObjectFinish also
        /// pass back the requested name.
        /// </summary>
        public delegate void LoadModelFinish(string modelName, GameObject resObj);
        public delegate void GetResourceObjectFinish(string modelName, UnityEngine.Object resObj);
        public delegate void LoadSingleFinish(UnityEngine.Object retObj);

        //assetbundle package name
        public static string ParticleDependXML = "ParticleDep.xml";
        /// <summary>
        /// Bundle file names under PathUICommon; each also serves as the key in its cache
        /// dictionary.
        /// </summary>
        public static string UIFontName = "font.data";
        public static string UILoginName = "uilogin.data";
        public static string UIMainName = "uimain.data";
        public static string UICommonName = "uicommon.data";
        // assetbundle res path
        public static string PathUICommon = "/Prefabs_UI/CommonData";
        public static string PathUIPrefab = "/Prefabs_UI";
        public static string PathPlayerPrefab = "/Prefabs_Player";
        public static string PathMonsterPrefab = "/Prefabs_Monster";
        public static string PathScenePrefab = "/Prefabs_Scene";
        public static string PathSceneBundle = "/Scenes";
        public static string PathSystemPrefab = "/Prefabs_System";
        public static string PathEffectPrefab = "/Prefabs_Effect";
        public static string PathSoundPrefab = "/Prefabs_Sound";
        public static string PathTablesData = "/Tables";
        public static string PathSceneWidgetsData = "/SceneWidgets";
        public static string PathBattleGameplayData = "/BattleGameplay";

        public static List<string> SupportExtractFileDir =
            new List<string>() {
            PathSceneWidgetsData,
            PathBattleGameplayData,
            PathTablesData,
            PathUIPrefab
        };

        /// <summary>
        /// Read-only fallback root; LocalPathRoot below is tried first by GetBundleLoadUrl.
        /// </summary>
        public static string AppOutputPath = Application.streamingAssetsPath;
        public static string UpdateOutputPath = Application.dataPath + "/../ResData/";
        public static string LocalPathRoot = Application.persistentDataPath;
        /// <summary>
        /// Prefixed onto local paths to form WWW URLs, and stripped again to get a plain file path
        /// for File.Exists and the thread loader.
        /// </summary>
        static string m_loadUrlHead = "file:///";
        static string m_androidStreamloadUrlHead = "jar:file:/";

        static List<string> m_BundleUIGroupLoadingList = new List<string>();
        static List<string> m_BundleSceneCommonLoadingList = new List<string>();

        /// <summary>
        /// Scene bundles keyed by bundle name; ReleaseSceneDataBundle picks entries by "battle_" or
        /// "main_" in the name.
        /// </summary>
        public static Dictionary<string, AssetBundle> sceneBundles = new Dictionary<string, AssetBundle>();
        /// <summary>
        /// Each of these three caches holds at most one bundle, keyed by its file name, and its
        /// Count check makes the load happen once.
        /// </summary>
        static Dictionary<string, AssetBundle> m_BundleListFont = new Dictionary<string, AssetBundle>();
        static Dictionary<string, AssetBundle> m_BundleListCommon = new Dictionary<string, AssetBundle>();
        static Dictionary<string, AssetBundle> m_BundleListMain = new Dictionary<string, AssetBundle>();

        public static Dictionary<string, List<string>> ParticleDependList = new Dictionary<string, List<string>>();

        /// <summary>
        /// Runs _LoadScene on MainRoot so callers can yield on it; the callback gets resName and
        /// the loaded object, which is null when loading failed.
        /// </summary>
        public static IEnumerator LoadScene(string resName, LoadModelFinish cbOnLoadFinish)
        {
            GameObject loaded_object = null;
            // A coroutine cannot return a value, so the lambda writes the result into a captured
            // local.
            yield return MainRoot.Instance.StartCoroutine(_LoadScene(resName, delegate(GameObject dLoadedObj)
            {
                loaded_object = dLoadedObj;
            }
            ));
            if (cbOnLoadFinish != null)
            {
                cbOnLoadFinish(resName, loaded_object);
            }
        }

        private static IEnumerator _LoadScene(string modelName, System.Action<GameObject> cbOnLoadFinish)
        {
            // If, for example, a record had prefix "main_" and dir "main", then "main_town" would
            // load "/Prefabs_Scene/main.data" and then
            // "/Prefabs_Scene/main/main_town_prefab.data"; with no match the folder is empty.
            string relativePath = GetSceneCommonPath(modelName);
            string loadPath = GetBundleLoadUrl(PathScenePrefab, relativePath + ".data");
            WWW wwwCommon = new WWW(loadPath);
            yield return wwwCommon;
            // The common bundle stays loaded until the scene prefab has been taken out below, and
            // is unloaded only after that.
            AssetBundle ab = wwwCommon.assetBundle;
            GameEvent.Fire(EventID.UpdateLoadingStep, 3f / 100, 0.5f);
            loadPath = GetBundleLoadUrl(PathScenePrefab + "/" + relativePath, modelName + "_prefab.data");
            WWW www = new WWW(loadPath);
            yield return www;
            GameEvent.Fire(EventID.UpdateLoadingStep, 3f / 100, 0.5f);
            GameObject sceneObj = null;
            // addCatch is false; ProcessLoad falls back to looking up modelName by name when the
            // bundle has no main asset.
            ProcessLoad(www, loadPath, modelName, delegate(UnityEngine.Object retObj)
            {
                sceneObj = retObj as GameObject;
            }, null, null, null, false);
            if (cbOnLoadFinish != null)
                cbOnLoadFinish(sceneObj);
            // ab is null when the common download produced no bundle, so the unload is skipped;
            // Unload(false) leaves assets already loaded from it in place.
            if (ab != null)
                ab.Unload(false);
            // Only the common request is disposed here; ProcessLoad disposes the prefab request
            // when that download succeeded.
            wwwCommon.Dispose();
            wwwCommon = null;
            GameEvent.Fire(EventID.UpdateLoadingStep, 3f / 100, 0.5f);
        }

        /// <summary>
        /// Loads a bundle given by a path relative to the bundle root, with ".data" appended.
        /// </summary>
        public static IEnumerator LoadSceneOther(string resName, GetResourceObjectFinish cbOnLoadFinish, bool cache = false)
        {
            UnityEngine.Object loaded_object = null;
            yield return MainRoot.Instance.StartCoroutine(_LoadSceneOther(resName, delegate(UnityEngine.Object dLoadedObj)
            {
                loaded_object = dLoadedObj;
            }));
            if (cbOnLoadFinish != null)
            {
                cbOnLoadFinish(resName, loaded_object);
            }
        }

        private static IEnumerator _LoadSceneOther(string assetName, System.Action<UnityEngine.Object> cbOnLoadFinish, bool cache = false)
        {
            string loadPath = GetBundleLoadUrl(string.Empty, assetName + ".data");
            WWW www = new WWW(loadPath);
            yield return www;
            UnityEngine.Object sceneOtherObj = null;
            // The full URL is passed as both path and name, so the by-name fallback in ProcessLoad
            // looks up an asset named by that URL.
            ProcessLoad(www, loadPath, loadPath, delegate(UnityEngine.Object retObj)
            {
                sceneOtherObj = retObj;
            }, null, null, null, false);
            if (cbOnLoadFinish != null)
                cbOnLoadFinish(sceneOtherObj);
        }

        /// <summary>
        /// Does nothing when IsLoadUIPrefab is set or ExtractResources is false; otherwise loads
        /// the font and common UI bundles once each and keeps them loaded.
        /// </summary>
        public static IEnumerator LoadCommonAsset()
        {
            if (GlobalVars.Instance.IsLoadUIPrefab || GlobalVars.Instance.ExtractResources == false)
                yield break;
            if (m_BundleListFont.Count <= 0)
            {
                using (WWW www = new WWW(GetBundleLoadUrl(PathUICommon, UIFontName)))
                {
                    yield return www;
                    // Only downloads that produced bytes are cached; otherwise the dictionary
                    // stays empty and the next call tries again.
                    if (www.bytes != null)
                    {
                        // The Count check runs before the yield, so two overlapping calls can both
                        // download; this ContainsKey check stops the second Add from throwing on a
                        // duplicate key.
                        if (!m_BundleListFont.ContainsKey(UIFontName))
                        {
                            AssetBundle ab = www.assetBundle;
                            m_BundleListFont.Add(UIFontName, ab);
                        }
                    }
                }
            }

            if (m_BundleListCommon.Count == 0)
            {
                using (WWW www = new WWW(GetBundleLoadUrl(PathUICommon, UICommonName)))
                {
                    yield return www;
                    if (www.bytes != null)
                    {
                        if (!m_BundleListCommon.ContainsKey(UICommonName))
                        {
                            AssetBundle ab = www.assetBundle;
                            m_BundleListCommon.Add(UICommonName, ab);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same one-time pattern as LoadCommonAsset, for the main UI bundle.
        /// </summary>
        public static IEnumerator LoadMainAsset()
        {
            if (GlobalVars.Instance.IsLoadUIPrefab || GlobalVars.Instance.ExtractResources == false)
                yield break;
            if (m_BundleListMain.Count <= 0)
            {
                using (WWW www = new WWW(GetBundleLoadUrl(PathUICommon, UIMainName)))
                {
                    yield return www;
                    if (www.bytes != null)
                    {
                        if (!m_BundleListMain.ContainsKey(UIMainName))
                        {
                            AssetBundle ab = www.assetBundle;
                            m_BundleListMain.Add(UIMainName, ab);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// return the bundle file path 
        /// </summary>
        /// <param name="localName"></param>
        /// <returns></returns> 
        static public string GetBundleLoadPath(string subFolder, string localName)
        {
            // Plain concatenation, so subFolder must be empty or start with "/": "/Tables" and
            // "a.data" give persistentDataPath + "/Tables/a.data".
            return LocalPathRoot + subFolder + "/" + localName;
        }
        /// <summary>
        /// return the bundle file URL 
        /// </summary>
        /// <param name="localName"></param>
        /// <returns></returns>
        static public string GetBundleLoadUrl(string subFolder, string localName)
        {
            // Adds a missing leading slash, so "Scenes" becomes "/Scenes"; a null or empty folder
            // puts the file directly under the root.
            if (subFolder != null && subFolder != string.Empty)
            {
                if (subFolder.Substring(0, 1) != "/")
                    subFolder = "/" + subFolder;
            }
            var path = string.Format("{0}{1}", m_loadUrlHead, GetBundleLoadPath(subFolder, localName));
            if (File.Exists(path.Replace(m_loadUrlHead, string.Empty)))
                return path;
            // No downloaded copy exists, so the packaged streaming-assets copy is used.
            return GetReadOnlyBundleLoadUrl(subFolder, localName);
        }

        static public string GetReadOnlyBundleLoadPath(string subFolder, string localName)
        {
            return AppOutputPath + subFolder + "/" + localName;
        }
        /// <summary>
        /// return the bundle file URL 
        /// </summary>
        /// <param name="localName"></param>
        /// <returns></returns>
        static public string GetReadOnlyBundleLoadUrl(string subFolder, string localName)
        {
            if (subFolder != null && subFolder != string.Empty)
            {
                if (subFolder.Substring(0, 1) != "/")
                    subFolder = "/" + subFolder;
            }
            if (Application.platform == RuntimePlatform.Android)
                return string.Format("{0}{1}", string.Empty, GetReadOnlyBundleLoadPath(subFolder, localName));
            else
                return string.Format("{0}{1}", m_loadUrlHead, GetReadOnlyBundleLoadPath(subFolder, localName));
        }
        /// <summary>
        /// Main 和Battle 场景都依赖Scene_common
        /// </summary>
        /// <param name="resPath"></param>
        /// <returns></returns>
        static public string GetSceneCommonPath(string resPath)
        {
            // The first record whose prefix occurs anywhere in resPath wins, so record order
            // matters; the result is empty when the table is null or nothing matches.
            string toReturn = string.Empty;

            List<table.SceneMapsRecord> tableScenePath = TableManager.Instance.scene_maps_.RecordList;

            if (tableScenePath != null)
            {
                for (int i = 0; i < tableScenePath.Count; ++i)
                {
                    if (resPath.Contains(tableScenePath[i].prefix))
                    {
                        toReturn = tableScenePath[i].dir;
                        break;
                    }
                }
            }

            return toReturn;
        }

        /// <summary>
        /// Same matching as GetSceneCommonPath but returns "dir/resPath", for example
        /// "battle/battle_01" for a record with prefix "battle_" and dir "battle"; unmatched names
        /// come back unchanged.
        /// </summary>
        static public string GetSceneSinglePath(string resPath)
        {
            string toReturn = resPath;

            List<table.SceneMapsRecord> tableScenePath = TableManager.Instance.scene_maps_.RecordList;

            if (tableScenePath != null)
            {
                for (int i = 0; i < tableScenePath.Count; ++i)
                {
                    if (resPath.Contains(tableScenePath[i].prefix))
                    {
                        toReturn = string.Format("{0}/{1}", tableScenePath[i].dir, resPath);
                        break;
                    }
                }
            }

            return toReturn;
        }
        
        /// <summary>
        /// Always reads from streaming assets, never the persistent folder, and expects
        /// DependList/par elements, each with one name and any number of tex children. Results
        /// accumulate in ParticleDependList, so a repeated name is logged and the first list is
        /// kept.
        /// </summary>
        public static IEnumerator ReadParticleDependencyXML()
        {
            string path = Application.streamingAssetsPath + PathEffectPrefab + "/Texture/" + ParticleDependXML;

            WWW www = null;
            if (Application.platform == RuntimePlatform.Android)
            {
                www = new WWW(path);
            }
            else
            {
                www = new WWW("file:///" + path);
            }
            yield return www;
            if (www.error != null)
            {
                Debug.LogError("ReadParticleDependencyXML error = " + www.error);
                yield break;
            }

            string xmlstr = Encoding.UTF8.GetString(www.bytes);
            XmlDocument xml = new XmlDocument();
            // With no resolver the parser does not fetch external DTDs or entities.
            xml.XmlResolver = null;
            xml.LoadXml(xmlstr);

            XmlNodeList particle_dep_list = xml.SelectNodes("DependList/par");
            foreach (XmlNode elemPath in particle_dep_list)
            {
                List<string> texlist = new List<string>();
                XmlNode particlenameNode = elemPath.SelectSingleNode("name");
                string particlename = particlenameNode.InnerText;
                XmlNodeList dep_tex_list = elemPath.SelectNodes("tex");
                foreach (XmlNode texPath in dep_tex_list)
                {
                    texlist.Add(texPath.InnerText);
                }
                if (ParticleDependList.ContainsKey(particlename))
                {
                    Debug.LogError("ParticleDependList already have " + particlename);
                }
                else
                {
                    ParticleDependList.Add(particlename, texlist);
                }
            }

            // Logs the texture count for every particle now in the map, including entries from
            // earlier calls.
            foreach (string name in ParticleDependList.Keys)
            {
                Debug.Log(name + "list count =" + ParticleDependList[name].Count);
            }
        }

        /// <summary>
        /// Finishes in one step even though it is a coroutine. Leaving a battle removes "battle_"
        /// bundles, leaving the main scene removes "main_" bundles, and any other state removes
        /// none. A bundle survives if its name contains the target scene name: going to
        /// "battle_02", "battle_01_a" is removed and "battle_02_a" is kept.
        /// </summary>
        public static IEnumerator ReleaseSceneDataBundle()
        {
            List<string> removeScenes = new List<string>();
            if (MainRoot.Instance.loading_param.src_scene_state == eSceneState.kBattle)
            {
                foreach (string bundlename in sceneBundles.Keys)
                {
                    if (bundlename.Contains("battle_") && !bundlename.Contains(MainRoot.Instance.loading_param.target_scene_name))
                    {
                        removeScenes.Add(bundlename);
                    }
                }
            }
            else if (MainRoot.Instance.loading_param.src_scene_state == eSceneState.kMain)
            {
                foreach (string bundlename in sceneBundles.Keys)
                {
                    if (bundlename.Contains("main_") && !bundlename.Contains(MainRoot.Instance.loading_param.target_scene_name))
                    {
                        removeScenes.Add(bundlename);
                    }
                }
            }

            // Names are gathered first because removing from a Dictionary while enumerating its
            // keys throws InvalidOperationException.
            foreach (string scenename in removeScenes)
            {
                // Unload(true) also destroys objects that were loaded from the bundle.
                sceneBundles[scenename].Unload(true);
                sceneBundles[scenename] = null;
                sceneBundles.Remove(scenename);
            }

            removeScenes.Clear();
            yield break;
        }

        /// <summary>
        /// Walks obj and all its descendants, re-fetching each material's shader by name with
        /// Shader.Find and assigning it back; shaders that cannot be found are logged and left as
        /// they are. Reading materials gives each renderer its own material instances.
        /// </summary>
        public static void ChangeShader(Transform obj)
        {
            if (obj == null)
            {
                Debug.Log("ChangeShader: obj is null!");
                return;
            }
            Renderer renderer = obj.GetComponent<Renderer>();
            if (renderer != null && renderer.material != null)
            {
                for (int m_index = 0; m_index < renderer.materials.Length; m_index++)
                {
                    Material material = renderer.materials[m_index];
                    string name = material.shader.name;
                    if (!string.IsNullOrEmpty(name))
                    {
                        Shader shader = Shader.Find(name);
                        if (shader != null)
                            material.shader = shader;
                        else
                        {
                            Debug.LogWarning("unable to refresh shader: " + name + " in material " + material.name);
                        }
                    }
                }
            }
            SkinnedMeshRenderer skinnedMeshRenderer = obj.GetComponent<SkinnedMeshRenderer>();
            if (skinnedMeshRenderer != null && skinnedMeshRenderer.material != null)
            {
                for (int m_index = 0; m_index < skinnedMeshRenderer.materials.Length; m_index++)
                {
                    Material material = skinnedMeshRenderer.materials[m_index];
                    string name = material.shader.name;
                    if (!string.IsNullOrEmpty(name))
                    {
                        Shader shader = Shader.Find(name);
                        if (shader != null)
                            material.shader = shader;
                        else
                        {
                            Debug.LogWarning("unable to refresh shader: " + name + " in material " + material.name);
                        }
                    }
                }
            }
            for (int i = 0; i < obj.childCount; i++)
            {
                ChangeShader(obj.GetChild(i));
            }
        }

        /// <summary>
        /// 载入指定的bundle
        /// </summary>
        /// <param name="www"></param>
        /// <param name="bundlePath"></param>
        /// <param name="bundleName"></param>
        /// <param name="delFinish"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="addCatch"></param>
        static private void ProcessLoad(WWW www, string bundlePath, string bundleName, LoadSingleFinish delFinish, object param1, object param2, object param3, bool addCatch = true)
        {
            // Prefers the bundle's main asset and otherwise loads bundleName as an object. The
            // bundle is then unloaded with false, so the asset stays usable. delFinish is always
            // invoked, with null when the download failed or nothing was found.
            UnityEngine.Object assetObj = null;
            if (www != null && www.error == null && www.bytes != null)
            {
                AssetBundle bundle = www.assetBundle;
                assetObj = bundle.mainAsset;
                if (assetObj == null)
                {
                    assetObj = bundle.Load(bundleName, typeof(UnityEngine.Object));
                }
                if (assetObj == null)
                {
                    Debug.LogWarning("Loading Fail:" + www.url);
                }
                bundle.Unload(false);
                www.Dispose();
            }
            else
            {
                Debug.LogWarning("load single assetbundle none :" + bundleName);
            }

            if (delFinish != null)
            {
                delFinish(assetObj);
            }
        }

        /// <summary>
        /// One preload slot: key is the bundle path without extension, data receives the decrypted
        /// bytes, loading marks that a worker has claimed it, and exception keeps any failure.
        /// </summary>
        class ThreadRefValue
        {
            public string key;
            public byte[] data;
            public bool loading;
            public System.Exception exception;

            public ThreadRefValue(string key)
            {
                this.key = key;
            }
        }
        /// <summary>
        /// Also serves as the running flag: null means no preload queue exists or it has been
        /// cleared.
        /// </summary>
        static object threadLoadLock = null;
        static Dictionary<string, ThreadRefValue> threadLoadResDic = null;

        /// <summary>
        /// Adds only keys not yet queued, then queues one more worker per call; workers share the
        /// dictionary, and the loading flag set under the lock lets only one worker claim each
        /// entry.
        /// </summary>
        public static void PreLoadResInThread(List<string> resList)
        {
            if (threadLoadLock == null)
            {
                threadLoadLock = new object();
            }

            lock (threadLoadLock)
            {
                if (threadLoadResDic == null)
                {
                    threadLoadResDic = new Dictionary<string, ThreadRefValue>();
                }

                for (int i = 0; i < resList.Count; i++)
                {
                    if (!threadLoadResDic.ContainsKey(resList[i]))
                    {
                        threadLoadResDic.Add(resList[i], new ThreadRefValue(resList[i]));
                    }
                }

                System.Threading.ThreadPool.QueueUserWorkItem(LoadResFunc);
            }
        }

        /// <summary>
        /// Repeats: claims every unclaimed entry under the lock, reads and decrypts them outside
        /// it, and stops when nothing is left to claim or the lock has been cleared or replaced.
        /// </summary>
        static void LoadResFunc(object state)
        {
            List<ThreadRefValue> loadList = new List<ThreadRefValue>();
            while (true)
            {
                loadList.Clear();

                //遍历字典，搜索处于未加载状态的
                object lockObj = threadLoadLock;
                if (lockObj == null)
                    break;
                lock (lockObj)
                {
                    // Checked again under the lock in case the queue was cleared and rebuilt after
                    // the field was read.
                    if (threadLoadLock != lockObj || threadLoadResDic == null)
                        break;
                    foreach (var keyvalue in threadLoadResDic)
                    {
                        if (!keyvalue.Value.loading)
                        {
                            keyvalue.Value.loading = true;
                            loadList.Add(keyvalue.Value);
                        }
                    }
                }

                if (loadList.Count <= 0)
                {
                    //无待加载内容，退出线程
                    break;
                }

                for (int i = 0; i < loadList.Count; i++)
                {
                    try
                    {
                        string filepath = GetBundleLoadUrl(string.Empty, loadList[i].key + ".data").Replace(m_loadUrlHead, string.Empty);
                        //加载指定的prefab
                        loadList[i].data = FileSystem.Decryption(FileSystem.ReadAssetDataFile(filepath));
                        // Interlocked because several workers can finish files at the same time.
                        System.Threading.Interlocked.Increment(ref DorneLix.Evteno.Preload.Preloader.Instance.threadLoadedPrefabNum);
                    }
                    catch (System.Exception exp)
                    {
                        loadList[i].exception = exp;
                    }
                }
            }
        }

        public static void ClearPreloadResData()
        {
            // The queue is made only under the lock, so without a lock there is nothing to clear.
            object lockObj = threadLoadLock;
            if (lockObj == null)
                return;
            // Once the lock is nulled, running workers stop at their next pass; a worker already
            // reading a file still fills in its slot, which is no longer in any dictionary.
            lock (lockObj)
            {
                if (threadLoadLock != null)
                {
                    threadLoadLock = null;
                }

                if (threadLoadResDic != null)
                {
                    threadLoadResDic.Clear();
                    threadLoadResDic = null;
                }
            }
        }

    }
}
