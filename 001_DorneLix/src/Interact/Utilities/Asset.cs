/*
 * Queues spawn requests for one prefab and hands out pooled instances once its load request is
 * ready. Update spawns at most one request per call and waits ModelAssetManager.spawnRelaxFrames
 * calls between spawns. ProcessAllRequests drains the whole queue at once and resets that wait.
 * Cancelled requests are skipped, and Dispose cancels a pending load and every queued request
 * before clearing the queue.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using DorneLix.Interact.Utilities;

namespace DorneLix.Interact.Utilities
{

    public class Request
    {
        /// <summary>
        /// Set just before the callback runs; cancel is read before spawning, so a request
        /// cancelled while queued never spawns.
        /// </summary>
        public bool ready;
        public bool cancel;
        public string prefab;
        public Callback callback;

        public delegate void Callback(GameObject go);
    }

    public class Asset
    {
        Request mLoadRequest;
        RequestQueue mSpawnQueue;

        public Asset(Request loadRequest)
        {
            mLoadRequest = loadRequest;
            mSpawnQueue = new RequestQueue();
        }

        public string prefab
        { get { return mLoadRequest.prefab; } }

        public RequestQueue spawnQueue
        { get { return mSpawnQueue; } }

        public void AddRequest(Request req)
        {
            mSpawnQueue.requests.Enqueue(req);
        }

        public void ProcessAllRequests(PathologicalGames.SpawnPool pool)
        {
            if (!mLoadRequest.ready) return;

            while (mSpawnQueue.requests.Count > 0)
            {
                Request req = mSpawnQueue.requests.Dequeue();

                if (req.cancel) continue;

                Transform t = pool.Spawn(prefab);
                req.ready = true;
                req.callback.Invoke(t.gameObject);
            }

            // Zero lets the next Update spawn immediately.
            mSpawnQueue.relaxFrames = 0;
        }

        public void Dispose()
        {
            if (!mLoadRequest.ready) mLoadRequest.cancel = true;
            while (mSpawnQueue.requests.Count > 0) mSpawnQueue.requests.Dequeue().cancel = true;

            mSpawnQueue.Clear();
        }

        public void Update(PathologicalGames.SpawnPool pool)
        {
            if (!mLoadRequest.ready) return;
            if (mSpawnQueue.requests.Count <= 0) return;

            // relaxFrames counts down on each call that has requests pending; a spawn happens only
            // once it drops below zero, after which it is reset.
            if (--mSpawnQueue.relaxFrames >= 0) return;
            mSpawnQueue.relaxFrames = ModelAssetManager.spawnRelaxFrames;

            while (mSpawnQueue.requests.Count > 0)
            {
                Request req = mSpawnQueue.requests.Dequeue();

                if (req.cancel) continue;

                Transform t = pool.Spawn(prefab);
                req.ready = true;
                req.callback.Invoke(t.gameObject);
                // The break limits Update to one spawn, while cancelled entries ahead of it are
                // discarded without using up that spawn.
                break;
            }
        }
    }

    public class RequestQueue
    {
        public int relaxFrames;

        public Queue<Request> requests = new Queue<Request>();

        public void Clear()
        {
            relaxFrames = 0;
            requests.Clear();
        }
    }
}
