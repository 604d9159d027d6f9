/*
 * Builds one Root per battle scene the first time StartBattle runs. Each Root is filled from
 * serialized scene data, given its own block of rig ids, parked inactive in mRootDict under its
 * scene id, and has its events merged into one manager-level event set whose result changes reach
 * the caller's callback. After setup, StartBattle picks the current scene's root; ActivateRigs and
 * DeactivateRigs act only on that root, while Sync, ForEach, TrueForAll, HostChanged and the
 * statistics methods walk every root. Clear despawns and destroys everything and resets the flags,
 * so the next StartBattle rebuilds from scratch.
 */
using DorneLix.Evteno.BattleEvents;
using PathologicalGames;
using proto;
using swc;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
    // The sync messages here are proto.SyncObject, not the character component of that name.
    using SyncObject = proto.SyncObject;

    public class SceneWidgetManager : MonoBehaviour
    {
        /// <summary>
        /// NonSerialized, so Unity does not save it with the component; Clear resets it to null,
        /// and InfiniteControllerStatistic writes nothing while it is null.
        /// </summary>
        [NonSerialized]
        public InfiniteStageController infiniteController;

        /// <summary>
        /// Root whose key matches BattleSceneManager.GetSceneID(-1); it is null before StartBattle,
        /// after Clear, or when that id has no root.
        /// </summary>
        Root mCurrentRoot;
        /// <summary>
        /// Set only after every scene loads; it keeps later StartBattle calls from rebuilding
        /// roots, so they only reselect the current root.
        /// </summary>
        bool mInitialized;

        /// <summary>
        /// Component added to this GameObject by StartBattle and destroyed by Clear; battleResult
        /// reads through it, so that property needs StartBattle to have run first.
        /// </summary>
        EventSetObject mEventSet;

        /// <summary>
        /// Scene id to Root; Dictionary.Add throws if GetSceneID yields the same id twice.
        /// </summary>
        Dictionary<int, Root> mRootDict = new Dictionary<int, Root>();

        public static SceneWidgetManager Instance { get; private set; }


        /// <summary>
        /// Does nothing while this GameObject is inactive in the hierarchy; the first active call
        /// builds all roots, and every call reselects mCurrentRoot.
        /// </summary>
        public void StartBattle(EventNode.OnResultChanged onResultChanged)
        {
            if (gameObject.activeInHierarchy)
            {
                BattleSceneManager mgr = BattleSceneManager.Instance;
                if (!mInitialized)
                {
                    mEventSet = gameObject.AddComponent<EventSetObject>();
                    // The two delegates are combined so the caller's callback and
                    // OnBattleResultChanged both run; a null onResultChanged leaves only
                    // OnBattleResultChanged.
                    mEventSet.Init(mgr.battleConfig.battleEvents, onResultChanged + OnBattleResultChanged);
                    mEventSet.Active();

                    // Offset handed to each Root.Initialize; after each scene it grows by the
                    // highest rig id rounded up to a multiple of 100.
                    int rigIdBase = 0;
                    for (int i = 0, in_ = mgr.GetSceneNum(); i < in_; i++)
                    {
                        int sceneId = mgr.GetSceneID(i);
                        global::swc.Root data = LoadData(sceneId);
                        if (data == null)
                        {
                            // When a scene has no data, Clear undoes this setup (its roots and
                            // event set, mCurrentRoot null), so setup stops with mInitialized
                            // still false and a later call starts clean.
                            Clear();
                            return;
                        }

                        GameObject obj = new GameObject("Root_" + sceneId, typeof(Root));
                        obj.transform.parent = transform;
                        obj.transform.localPosition = Vector3.zero;
                        obj.transform.localRotation = Quaternion.identity;
                        obj.transform.localScale = Vector3.one;

                        Root root = obj.GetComponent<Root>();
                        root.Deserialize(data);
                        root.Initialize(rigIdBase);

                        int maxId = 0;
                        root.rigs.ForEach((r) => { maxId = Mathf.Max(maxId, r.id); });
                        // maxId is read after Initialize. For example, a highest id of 237 gives
                        // CeilToInt(2.37) = 3, so the base grows by 300; a root with no rigs adds
                        // 0, so the next scene gets the same base.
                        rigIdBase += Mathf.CeilToInt(maxId / 100f) * 100;

                        table.BattlesceneResRecord res = TableManager.Instance.battlescene_res_.GetRecord(sceneId);
                        // The root's own event set gets the scene's table events and no callback,
                        // then its inner set is added to the manager's set.
                        root.eventSet.Init(res.battle_events, null);
                        mEventSet.eventSet.Add(root.eventSet.eventSet);

                        // Every root starts inactive; the manager picks which one is current only
                        // after the loop ends.
                        obj.SetActive(false);
                        mRootDict.Add(sceneId, root);
                    }
                    mInitialized = true;
                }

                // GetSceneID(-1) gives the current scene id; on a miss TryGetValue leaves
                // mCurrentRoot null, so ActivateRigs and DeactivateRigs do nothing.
                if (!mRootDict.TryGetValue(mgr.GetSceneID(-1), out mCurrentRoot))
                {
                    UnityEngine.Debug.LogError("Root_" + mgr.GetSceneID(-1) + " doesn't exist");
                }
            }
        }

        public static global::swc.Root LoadData(int sceneId)
        {
            return IO.sw.Read<global::swc.Root>(sceneId.ToString(), false);
        }

        /// <summary>
        /// Passes each incoming message to SyncObjectSystem.SyncIn in list order.
        /// </summary>
        public void Sync(List<SyncObject> syncRigs)
        {
            for (int i = 0; i < syncRigs.Count; ++i)
            {
                SyncObject sync = syncRigs[i];
                SyncObjectSystem.Instance.SyncIn(sync);
            }
        }

        /// <summary>
        /// Gathers a full-state message from every rig of every root; rigs whose FullSync returns
        /// null are left out.
        /// </summary>
        public List<SyncObject> Sync()
        {
            List<SyncObject> syncObjects = new List<SyncObject>();

            var itDic = mRootDict.GetEnumerator();
            while (itDic.MoveNext())
            {
                Root root = itDic.Current.Value;
                for (int i = 0; i < root.rigs.Count; ++i)
                {
                    Rig rig = root.rigs[i];
                    SyncObject sync = rig.syncObject.FullSync();
                    if (sync != null)
                    {
                        syncObjects.Add(sync);
                    }
                }
            }

            return syncObjects;
        }

        public Root root { get { return mCurrentRoot; } }

        /// <summary>
        /// A sceneId of -1 means every root; an id with no root is ignored silently.
        /// </summary>
        public void ForEach<T>(Action<T> action, int sceneId = -1) where T : Widget
        {
            if (sceneId == -1)
            {
                var it = mRootDict.GetEnumerator();
                while (it.MoveNext())
                {
                    it.Current.Value.ForEach(action);
                }
            }
            else if (mRootDict.ContainsKey(sceneId))
            {
                mRootDict[sceneId].ForEach(action);
            }
        }

        /// <summary>
        /// With -1 this is true when there are no roots at all; an unknown sceneId gives false,
        /// unlike ForEach, which just does nothing.
        /// </summary>
        public bool TrueForAll<T>(Predicate<T> pred, int sceneId = -1) where T : Widget
        {
            if (sceneId == -1)
            {
                var it = mRootDict.GetEnumerator();
                while (it.MoveNext())
                {
                    if (!it.Current.Value.TrueForAll(pred))
                    {
                        return false;
                    }
                }

                return true;
            }

            return mRootDict.ContainsKey(sceneId) && mRootDict[sceneId].TrueForAll(pred);
        }

        /// <summary>
        /// Returns null when the scene id has no root.
        /// </summary>
        public Root FindRoot(int sceneId)
        {
            Root root;
            mRootDict.TryGetValue(sceneId, out root);
            return root;
        }

        public void ActivateRigs()
        {
            if (null != mCurrentRoot)
            {
                mCurrentRoot.Active();
            }
        }

        public void DeactivateRigs()
        {
            if (null != mCurrentRoot)
            {
                mCurrentRoot.Deactive();
            }
        }

        /// <summary>
        /// Each root and each of its rigs is set active before rigs that have a prefab are returned
        /// to swPool; root objects go through Destroy, and Unity defers that to the end of the
        /// frame.
        /// </summary>
        public void Clear()
        {
            SpawnPool mgr = SpawnPoolManager.Instance.swPool;
            var it = mRootDict.GetEnumerator();
            while (it.MoveNext())
            {
                Root root = it.Current.Value;
                root.gameObject.SetActive(true);
                for (int j = 0; j < root.rigs.Count; j++)
                {
                    Rig rig = root.rigs[j];
                    rig.gameObject.SetActive(true);
                    if (rig.prefab != null)
                    {
                        mgr.DespawnToPool(rig.transform);
                    }
                }
                Destroy(root.gameObject);
            }
            mRootDict.Clear();

            if (null != mEventSet)
            {
                mEventSet.Deactive();
                Destroy(mEventSet);
                mEventSet = null;
            }

            // Resetting these lets the next StartBattle rebuild roots and the event set, and
            // reselect the current root.
            mCurrentRoot = null;
            mInitialized = false;
            infiniteController = null;
        }

        public BattleResult battleResult { get { return mEventSet.eventSet.battleResult; } }

        /// <summary>
        /// TrueForAll over every root, so this is also true when no chest exists.
        /// </summary>
        public bool allTreasureChestOpened { get { return TrueForAll<TreasureChestReward>((tcr) => { return tcr.rewardDispatched; }); } }

        /// <summary>
        /// Targets outside the Blue or Self camps always pass; a target in those camps passes only
        /// when its Health attribute is above zero and its targetObject is disabled.
        /// </summary>
        public bool allCombatTargetDestroyed { get { return TrueForAll<CombatTarget>((ct) => { return !Relation.Is((int)ct.camp, Camp.Blue, Camp.Self) || (ct.combatBase.attr.GetAttr(Attr.Health) > 0 && !ct.targetObject.enabled); }); } }

        public bool allMonstersDead { get { return TrueForAll<MonsterSpawnpoint>((sp) => { return sp.allDead; }); } }

        /// <summary>
        /// Wired in by StartBattle; any result other than NONE deactivates the manager's event set.
        /// </summary>
        void OnBattleResultChanged(BattleResult battleResult, EventNode keyNode)
        {
            if (battleResult != BattleResult.NONE)
            {
                mEventSet.Deactive();
            }
        }

        public void HostChanged(bool isHost)
        {
            var iter = mRootDict.GetEnumerator();
            while (iter.MoveNext())
            {
                for (int i = 0; i < iter.Current.Value.rigs.Count; ++i)
                {
                    Rig rig = iter.Current.Value.rigs[i];
                    rig.ChangeHost(isHost);
                }
            }
        }

        public void InfiniteControllerStatistic(BattleStatisticalData battleStatisticData)
        {
            if (infiniteController == null)
            {
                return;
            }
            battleStatisticData.infinite_data = new BattleStatisticalData.InfiniteData();
            battleStatisticData.infinite_data.boss_kill_num = infiniteController.bossKillNum;
            battleStatisticData.infinite_data.common_kill_num = infiniteController.commonKillNum;
            // Building kills are always recorded as 0; the other three counts come from the
            // controller.
            battleStatisticData.infinite_data.building_kill_num = 0;
            battleStatisticData.infinite_data.wave_num = infiniteController.waveNum;
        }

        /// <summary>
        /// Appends one SceneStatistical per scene, in BattleSceneManager's scene order; a scene
        /// with no root or no chests gets an entry with no flags. allChestOpened covers every
        /// chest, including those whose rewardIndex is negative.
        /// </summary>
        public void TreasureChestStatistic(BattleStatisticalData battleStatisticData)
        {
            var mgr = BattleSceneManager.Instance;
            bool allChestOpened = true;
            for (int i = 0, in_ = mgr.GetSceneNum(); i < in_; ++i)
            {
                var sceneId = mgr.GetSceneID(i);
                Dictionary<int, bool> open = new Dictionary<int, bool>();
                ForEach<TreasureChestReward>((tcr) =>
                {
                    if (tcr.rewardIndex >= 0)
                    {
                        // A duplicated index keeps the first chest's flag and logs an error; later
                        // chests with that index still count toward allChestOpened.
                        if (!open.ContainsKey(tcr.rewardIndex))
                        {
                            open.Add(tcr.rewardIndex, tcr.rewardDispatched);
                        }
                        else
                        {
                            UnityEngine.Debug.LogError("reward index duplicated, check widget configuration, scene:" + sceneId);
                        }
                    }
                    allChestOpened &= tcr.rewardDispatched;
                }, sceneId);
                var sceneStatistical = new BattleStatisticalData.SceneStatistical();
                if (open.Count > 0)
                {
                    // The array has one slot per distinct index. For indices 0, 1 and 3 its length
                    // is 3, so index 3 is skipped and slot 2 stays false.
                    bool[] rewardDispatched = new bool[open.Count];

                    Dictionary<int, bool>.Enumerator iter = open.GetEnumerator();
                    while (iter.MoveNext())
                    {
                        KeyValuePair<int, bool> kv = iter.Current;

                        int index = kv.Key;
                        bool value = iter.Current.Value;
                        if (index < 0 || index >= rewardDispatched.Length)
                        {
                            continue;
                        }
                        rewardDispatched[index] = value;
                    }

                    sceneStatistical.chest_open_flags.AddRange(rewardDispatched);
                }
                battleStatisticData.scenes.Add(sceneStatistical);
            }

            battleStatisticData.is_open_all_chest = allChestOpened;
        }


        /// <summary>
        /// The last SceneWidgetManager to wake becomes Instance; its transform is reset to the
        /// world origin with unit scale.
        /// </summary>
        private void Awake()
        {
            Instance = this;

            transform.position = Vector3.zero;
            transform.rotation = Quaternion.identity;
            transform.localScale = Vector3.one;
        }
    }
}
