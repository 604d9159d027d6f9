/*
 * Runs an endless wave stage. Initialize subscribes once to each distinct spawn point's
 * monster-dead and group-all-dead events. OnStartBattle resets the score and wave index and spawns
 * the first batch, and each time the count of outstanding spawns drops to zero, the wave index
 * advances and the next batch spawns. Batches cycle through dataList by index, while per-wave
 * attribute factors come from attrList, which LoadAttrsTable fills from a table keyed by tableID.
 * DeserializeData rebuilds dataList from saved rig ids, and SerializeData writes those ids back.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using proto;

namespace DorneLix.Evteno.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW InfiniteStage")]
    public class InfiniteStageController : Widget
    {
        public enum StageType
        {
            Score,
            Batch,
        }

        /// <summary>
        /// Zero-based wave counter, also exposed as waveNum. It grows without bound; SpawnMonster
        /// wraps it onto dataList and clamps it onto attrList.
        /// </summary>
        public int currentBatchIndex = 0;
        public StageType stageType = StageType.Score;

        private int mCommonKillNum = 0;
        private int mBossKillNum = 0;
        /// <summary>
        /// Number of spawns issued in the current wave that have not yet reported
        /// OnGroupMonstersAllDead. OnBatchFinish moves to the next wave only when this reaches
        /// zero.
        /// </summary>
        private int mBatchCount = 0;

        public float score
        {
            get;
            private set;
        }

        public int commonKillNum
        {
            get { return mCommonKillNum; }
        }

        public int bossKillNum
        {
            get { return mBossKillNum; }
        }

        public int waveNum
        {
            get { return currentBatchIndex; }
        }

        /// <summary>
        /// One attribute factor set per wave, in wave order. Waves beyond the end of the list reuse
        /// its last entry.
        /// </summary>
        public List<MonsterSpawnpoint.AttrFactor> attrList = new List<MonsterSpawnpoint.AttrFactor>();

        /// <summary>
        /// One batch definition: up to active_count distinct points are picked at random from
        /// spawn_points when the batch spawns.
        /// </summary>
        public class InfiniteStageData
        {
            public int active_count = 0;
            public List<MonsterSpawnpoint> spawn_points = new List<MonsterSpawnpoint>();
            public string name;
        }
        public List<InfiniteStageData> dataList = new List<InfiniteStageData>();
        public int tableID = -1;

        public override void Initialize()
        {
            base.Initialize();

            SceneWidgetManager.Instance.infiniteController = this;

            // Several batches may share a spawn point, so this list removes duplicates and each
            // point gets its handlers subscribed only once.
            List<MonsterSpawnpoint> mspList = new List<MonsterSpawnpoint>();
            for (int j = 0; j < dataList.Count; j++)
            {
                for (int i = 0; i < dataList[j].spawn_points.Count; i++)
                {
                    if (!mspList.Contains(dataList[j].spawn_points[i]))
                    {
                        mspList.Add(dataList[j].spawn_points[i]);
                        ///死亡计数
                        dataList[j].spawn_points[i].rig.InternalSubscribe(Rig.Event.OnMonsterDead, OnMonsterDead, -1);
                        //一批怪死完
                        dataList[j].spawn_points[i].rig.InternalSubscribe(Rig.Event.OnGroupMonstersAllDead, OnBatchFinish, -1);
                    }
                }
            }
        }

        public void LoadAttrsTable()
        {
            // Reads rows (tableID, 0), (tableID, 1) and so on until the first missing key, so rows
            // must be numbered contiguously from 0. If row 0 is missing, the existing attrList is
            // left untouched instead of cleared.
            int index = 0;
            table.InfiniteAttrFactorsRecord fRecord = TableManager.Instance.infinite_attr_factors_.GetRecord(DorneLix.TableMetaInfo.InfiniteAttrFactorsMeta.get_map_key(tableID, index));
            if (fRecord != null)
            {
                attrList.Clear();
            }

            while (fRecord != null)
            {
                MonsterSpawnpoint.AttrFactor attr = new MonsterSpawnpoint.AttrFactor();
                attr.level = fRecord.level;
                attr.hp = fRecord.hp_factor;
                attr.atk = fRecord.atk_factor;
                attr.def = fRecord.def_factor;
                attr.crt = fRecord.crt_factor;
                attr.tou = fRecord.tou_factor;
                attrList.Add(attr);

                ++index;
                fRecord = TableManager.Instance.infinite_attr_factors_.GetRecord(DorneLix.TableMetaInfo.InfiniteAttrFactorsMeta.get_map_key(tableID, index));
            }
        }

        [EventMethod]
        public void OnStartBattle(Rig sourceRig, Rig.Event e, params object[] p)
        {
            score = 0;
            currentBatchIndex = 0;
            SpawnMonster();
        }

        private void SpawnMonster()
        {
			// dataList must not be empty, or the modulo divides by zero. Example: with 3 batches,
			// wave 4 uses batch 1.
			int index = currentBatchIndex % dataList.Count;
			InfiniteStageData batch = dataList[index];
            // attrList must hold at least one entry. Example: with 3 entries, wave 5 uses
            // attrList[2], the last one.
            MonsterSpawnpoint.AttrFactor attr = attrList.Count <= currentBatchIndex ? attrList[attrList.Count - 1] : attrList[currentBatchIndex];
            //刷怪
            List<MonsterSpawnpoint> mspList = new List<MonsterSpawnpoint>();
            // Works on a copy without null entries, so picked points can be removed without
            // changing the batch definition.
            for (int i = 0; i < batch.spawn_points.Count; i++)
            {
                if (batch.spawn_points[i] != null)
                {
                    mspList.Add(batch.spawn_points[i]);
                }
            }

            //从怪物池子中随机选
            for (int num = batch.active_count; num > 0; num--)
            {
                if (mspList.Count == 0)
                {
                    break;
                }

                int randNum = SRand.Range(0, mspList.Count);
                MonsterSpawnpoint msp = mspList[randNum];
                msp.Spawn(0, attr);
                mBatchCount++;

                //删除本次刷怪的点
                mspList.Remove(msp);
            }
        }

        /// <summary>
        /// Each group-all-dead event retires one spawn. Only the last one of the wave advances the
        /// index and spawns the next batch.
        /// </summary>
        private void OnBatchFinish(Rig sourceRig, Rig.Event e, params object[] p)
        {
            mBatchCount--;
            if (mBatchCount == 0)
            {
                if (stageType == StageType.Batch)
                {
                    UpdateBatchData();
                }

                currentBatchIndex++;

                //继续刷怪
                SpawnMonster();
            }
        }

        private void OnMonsterDead(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Kills earn points only in Score mode, and only when both the dying Character (p[0])
            // and the battle config's infinite cache exist.
            if (stageType == StageType.Score)
            {
                Character sourceCharacter = (Character)p[0];
                StageBattleParam.InfiniteCache battleCache = BattleSceneManager.Instance.battleConfig.infiniteCache;
                if (null != sourceCharacter && battleCache != null)
                {
                    float targetScore;
                    if (!sourceCharacter.indicator.boss)
                    {
                        mCommonKillNum++;
                        // Example: common_score 10 and score_factor 1.5 add 15 per common kill;
                        // boss kills use boss_score instead.
                        targetScore = battleCache.common_score * battleCache.score_factor;
                    }
                    else
                    {
                        mBossKillNum++;
                        targetScore = battleCache.boss_score * battleCache.score_factor;
                    }
                    // Fired before the score is added, so listeners receive the pre-kill total
                    // together with the increment.
                    rig.Fire(Rig.Event.OnScoreChange, sourceCharacter, score, targetScore);

                    UpdateScoreData(targetScore);
                }
            }
        }

        private void UpdateBatchData()
        {
        }

        private void UpdateScoreData(float delta)
        {
            score += delta;
        }

        /// <summary>
        /// Spawn points are stored as their rig ids; null entries are skipped.
        /// </summary>
        protected override ProtoBuf.IExtensible SerializeData()
        {
            swc.WidgetInfiniteStage data = new swc.WidgetInfiniteStage();
            data.stage_type = (int)stageType;
            data.attrs_table_id = tableID;
            for (int j = 0; j < dataList.Count; j++)
            {
                swc.WidgetInfiniteStage.InfiniteStageData d = new swc.WidgetInfiniteStage.InfiniteStageData();
                d.active_count = dataList[j].active_count;
                d.name = dataList[j].name;
                for (int i = 0; i < dataList[j].spawn_points.Count; i++)
                {
                    if (dataList[j].spawn_points[i] != null)
                    {
                        d.spawn_points.Add(dataList[j].spawn_points[i].rig.id);
                    }
                }
                data.datas.Add(d);
            }

            return data;
        }

        protected override void DeserializeData(ProtoBuf.IExtensible d)
        {
            var data = (swc.WidgetInfiniteStage)d;
            stageType = (StageType)data.stage_type;
            tableID = data.attrs_table_id;
            // Runs right after tableID is assigned, so attrList matches the loaded table id.
            LoadAttrsTable();

            dataList.Clear();

            for (int j = 0; j < data.datas.Count; j++)
            {
                InfiniteStageData dData = new InfiniteStageData();
                dData.active_count = data.datas[j].active_count;
                dData.name = data.datas[j].name;

                for (int i = 0; i < data.datas[j].spawn_points.Count; i++)
                {
                    // Resolves the saved id against the root rig. A rig whose widgets are not
                    // collected yet has its widgets collected, so that FindWidget can see its
                    // MonsterSpawnpoint.
                    var hisRig = rig.root.FindRig(data.datas[j].spawn_points[i]);

                    if (null != hisRig && hisRig.widgets.Count == 0)
                    {
                        hisRig.CollectWidgets();
                    }

                    MonsterSpawnpoint hisMSP;
                    if (null == hisRig || null == (hisMSP = hisRig.FindWidget<MonsterSpawnpoint>()))
                    {
                        // Unresolvable points are logged and skipped, so a batch can end up with
                        // fewer points than were saved.
                        UnityEngine.Debug.LogError("monster spawn point doesn't exist:" + data.datas[j].spawn_points[i]);
                        continue;
                    }
                    dData.spawn_points.Add(hisMSP);
                }
                dataList.Add(dData);
            }
        }
    }
}
