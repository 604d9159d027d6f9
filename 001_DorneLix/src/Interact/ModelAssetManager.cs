/*
 * Loads character model prefabs into a PathologicalGames SpawnPool and passes spawn requests on to
 * one Asset per prefab. OnSceneStart checks that the last scene was fully torn down and creates
 * the pool. SpawnModel records requests and queues one load per distinct prefab. InitDaemon first
 * loads every queued prefab in parallel through LoadAll, throwing if any fail, and lets the assets
 * process their requests; it then starts DaemonRoutine, which loads prefabs requested later one at
 * a time. Update lets every Asset act on the pool each frame, and OnSceneEnd undoes everything so
 * the checks in OnSceneStart pass again.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using PathologicalGames;
using DorneLix;
using DorneLix.Interact.Utilities;

namespace DorneLix.Interact
{

    public class ModelAssetManager : MonoBehaviour
    {
        /// <summary>
        /// Frames the daemon counts down between loads while requests are pending.
        /// </summary>
        public static int loadRelaxFrames = 1;
        public static int spawnRelaxFrames = 1;

        private SpawnPool mModelPool;
        private List<Asset> mAssets = new List<Asset>();
        private RequestQueue mLoadQueue = new RequestQueue();
        private CoroutineEx mLoadAllRoutine;
        private CoroutineEx mDaemonRoutine;

        public static ModelAssetManager Instance { get; private set; }

        public void OnSceneStart()
        {
            // Each check throws unless OnSceneEnd cleared the previous scene's state.
            if (null != mModelPool) {
                throw new Exception("null != mModelPool");
            }
            if (mAssets.Count > 0) {
                throw new Exception("mAssets.Count > 0");
            }
            if (mLoadQueue.requests.Count > 0) {
                throw new Exception("mLoadQueue.requests.Count > 0");
            }
            if (mLoadAllRoutine != null) {
                throw new Exception("null != mLoadAllRoutine");
            }
            if (mDaemonRoutine != null) {
                throw new Exception("null != mDaemonRoutine");
            }
            InitPool();
        }

        public void OnSceneEnd()
        {
            // Expects OnSceneStart to have created the pool.
            mModelPool.DespawnAll();
            Destroy(mModelPool.gameObject);
            for (int i = 0; i < mAssets.Count; i++) {
                mAssets[i].Dispose();
            }
            mAssets.Clear();
            mLoadQueue.Clear();
            // Stops LoadAll, the daemon and any loads started on this component; the fields are
            // nulled so the next OnSceneStart checks pass.
            base.StopAllCoroutines();
            mDaemonRoutine = null;
            mLoadAllRoutine = null;
        }

        public CoroutineEx InitDaemon()
        {
            return this.StartCoroutineEx(InitDaemonRoutine());
        }

        public void SpawnModel(Request request)
        {
            // Linear search by prefab name.
            Asset assetByPrefab = FindAsset(request.prefab);
            if (null == assetByPrefab)
            {
                // The first request for a prefab queues a separate load request; later requests
                // for the same prefab only join the existing Asset.
                Request loadRequest = new Request {
                    prefab = request.prefab
                };
                mLoadQueue.requests.Enqueue(loadRequest);
                assetByPrefab = new Asset(loadRequest);
                mAssets.Add(assetByPrefab);
            }
            assetByPrefab.AddRequest(request);
        }

        public void DespawnModel(Transform xform)
        {
            mModelPool.DespawnToPool(xform);
        }

        private void Awake()
        {
            Instance = this;
        }

        private void Update()
        {
            for (int i = 0; i < mAssets.Count; i++)
            {
                mAssets[i].Update(mModelPool);
            }
        }

        private void InitPool()
        {
            GameObject obj = new GameObject("Interact.Models", typeof(SpawnPool));
            obj.transform.parent = transform;
            obj.transform.Reset();
            mModelPool = obj.GetComponent<SpawnPool>();
        }

        private Asset FindAsset(string prefab)
        {
            for (int i = 0; i < mAssets.Count; i++)
            {
                if (string.Compare(mAssets[i].prefab, prefab) == 0)
                {
                    return mAssets[i];
                }
            }
            return null;
        }

        private System.Collections.IEnumerator InitDaemonRoutine()
        {
            mLoadAllRoutine = this.StartCoroutineEx(LoadAll());
            // The daemon starts only after LoadAll has finished, so the two never read the queue
            // at the same time.
            yield return mLoadAllRoutine.coroutine;
            mLoadAllRoutine.CheckError();
            mLoadAllRoutine = null;
            mDaemonRoutine = this.StartCoroutineEx(DaemonRoutine());
        }

        private System.Collections.IEnumerator DaemonRoutine()
        {
            while(true)
            {
                // Each pass yields one frame while the queue is empty or the relax counter is
                // still non-negative after its decrement, then resets the counter and goes on to
                // load.
                if (mLoadQueue.requests.Count == 0 || --mLoadQueue.relaxFrames >= 0) {
                    yield return null;
                }
                mLoadQueue.relaxFrames = loadRelaxFrames;
                while(mLoadQueue.requests.Count > 0) {
                    Request req = mLoadQueue.requests.Dequeue();
                    // Cancelled requests are dropped; the break after the first live load means
                    // each pass loads at most one prefab, and waits for it to finish.
                    if (!req.cancel) {
                        yield return StartCoroutine(
                            ResourceManager.LoadAsset(
                                req.prefab,
                                ResourceManager.AssetType.Player,
                                (p, o) =>
                                { 
                                    if (!OnLoadFinish(req, o)) {
                                        Debug.LogError("failed to load: " + p);
                                    }
                                },
                                null,
                                null,
                                true));
                        break;
                    }
                }
            }
        }

        private System.Collections.IEnumerator LoadAll()
        {
            // Snapshot of the pending requests; each callback removes its own entry, and the wait
            // below lasts until every callback has fired.
            HashSet<Request> loading = new HashSet<Request>(mLoadQueue.requests);
            List<string> failed = new List<string>();
            while (mLoadQueue.requests.Count > 0)
            {
                Request req = mLoadQueue.requests.Dequeue();
                // All loads are started at once without waiting for each other.
                StartCoroutine(
                    ResourceManager.LoadAsset(
                        req.prefab,
                        ResourceManager.AssetType.Player, 
                        (p, o) =>
                        {
                            if (!OnLoadFinish(req, o)) {
                                failed.Add(p);
                            }
                            loading.Remove(req);
                        },
                        null, 
                        null, 
                        true));
            }
            while (loading.Count > 0) {
                yield return null;
            }
            // Failures are reported together, with names joined as "a, b".
            if (failed.Count > 0)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder("some prefabs are failed to load: ");
                for (int i = 0; i < failed.Count; i++) {
                    sb.Append(failed[i]);
                    if (i < failed.Count - 1)
                        sb.Append(", ");
                }
                throw new Exception(sb.ToString());
            }
            // Requests are processed only after every prefab has loaded.
            for (int i = 0; i < mAssets.Count; i++) {
                mAssets[i].ProcessAllRequests(mModelPool);
            }
        }

        /// <summary>
        /// load finished
        /// </summary>
        /// <param name="req"></param>
        /// <param name="o"></param>
        /// <returns> return true if this prefab is loaded successfully, otherwise return false</returns>
        private bool OnLoadFinish(Request req, UnityEngine.Object o)
        {
            // A cancelled request registers nothing but still counts as a success.
            if(!req.cancel) 
            {
                var prefab = (GameObject)o;
                // A missing object means the load failed, and false is returned.
                if (null == prefab) 
                {
                    return false;
                }
                // The pool entry is registered under the request's prefab name, and the request is
                // then marked ready.
                var poolPrefab = new PrefabPool(prefab.transform, req.prefab);
                mModelPool.CreatePrefabPool(poolPrefab);
                req.ready = true;
            }
            return true;
        }

    }
}
