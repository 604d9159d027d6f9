using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using PathologicalGames;
using UnityEngine;

namespace DorneLix.Evteno.Preload
{
    /// <summary>
    /// Loads what a battle needs before it starts. Scan fills the blackboard from the preload
    /// input (the battle players' heroes, the monsters of the battle's scenes, their AIs and skills, the effects;
    /// the skills' effects have their custom data parsed into EffectCustomDataQueryer's cache, which the battle's
    /// effects are made from); Load starts reading the prefab files on worker threads
    /// (BundleManager counts each finished file in threadLoadedPrefabNum); CompleteLoading waits
    /// for them and registers every prefab of the blackboard in its spawn pool. completed stays
    /// true until Clear, so the next battle of the same session does not preload again.
    /// </summary>
    public class Preloader
    {
        private static Preloader s_instance;

        public static Preloader Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new Preloader();
                }
                return s_instance;
            }
        }

        public Blackboard blackboard = new Blackboard();

        public IPreloadInput input = new PreloadInputInGame();

        public bool completed { get; private set; }

        /// <summary>
        /// Raised by the loader threads (Interlocked) for every prefab file read.
        /// </summary>
        public int threadLoadedPrefabNum;

        /// <summary>
        /// Seconds CompleteLoading waits for the loader threads before it goes on.
        /// </summary>
        public float threadLoadTimeout = 30f;

        private int mThreadLoadPrefabTotal;

        /// <summary>
        /// Throws a ScanException naming every hero that could not be scanned.
        /// </summary>
        public void Scan()
        {
            blackboard.Clear();
            completed = false;

            ScanException error = null;
            List<BattlePlayer.CacheConfig> heroConfigs = input.heroConfigs;
            for (int i = 0; i < heroConfigs.Count; i++)
            {
                try
                {
                    ScanHero(heroConfigs[i]);
                }
                catch (Exception e)
                {
                    if (error == null)
                    {
                        error = ScanException.Cvt(e);
                    }
                    else
                    {
                        error.AddMessage("{0}", e.Message);
                    }
                }
            }
            // The effects a battle shows (visual and UI: aim marks, floating texts and the like).
            foreach (table.VfxResRecord vfx in TableManager.Instance.vfx_res_.RecordList)
            {
                blackboard.AddVfxPrefab(vfx.prefab);
            }
            foreach (table.UifxResRecord uifx in TableManager.Instance.uifx_res_.RecordList)
            {
                blackboard.AddUiPrefab(uifx.prefab);
            }
            foreach (table.FloatingTextRecord word in TableManager.Instance.floating_text_.RecordList)
            {
                blackboard.AddUiPrefab(word.prefab);
            }

            List<int> scenes = input.scenes;
            for (int i = 0; i < scenes.Count; i++)
            {
                try
                {
                    ScanScene(scenes[i]);
                }
                catch (Exception e)
                {
                    if (error == null)
                    {
                        error = ScanException.Cvt(e);
                    }
                    else
                    {
                        error.AddMessage("{0}", e.Message);
                    }
                }
            }
            if (error != null)
            {
                throw error;
            }
        }

        /// <summary>
        /// The rigs' prefabs (the scene widgets pool spawns them) and the models of the monsters
        /// the scene's spawn points name (their npc group's monsters).
        /// </summary>
        private void ScanScene(int sceneId)
        {
            swc.Root data = SceneWidgets.SceneWidgetManager.LoadData(sceneId);
            if (data == null)
            {
                return;
            }
            for (int i = 0; i < data.rigs.Count; i++)
            {
                if (data.rigs[i].prefabSpecified)
                {
                    blackboard.swPrefabs.current.Add(new Blackboard.Prefab(data.rigs[i].prefab, ResourceManager.GetTypeByPath(data.rigs[i].prefab)));
                }
                foreach (swc.Widget widget in data.rigs[i].widgets)
                {
                    if (SceneWidgets.WidgetType.types[widget.type].widgetType != typeof(SceneWidgets.MonsterSpawnpoint) || !widget.dataSpecified)
                    {
                        continue;
                    }
                    swc.WidgetMonsterSpawnpoint spawnpoint;
                    using (MemoryStream ms = new MemoryStream(widget.data))
                    {
                        spawnpoint = (swc.WidgetMonsterSpawnpoint)IO.serializer.Deserialize(ms, null, typeof(swc.WidgetMonsterSpawnpoint));
                    }
                    table.BattlesceneNpcgroupRecord group = TableManager.Instance.battlescene_npcgroup_.GetRecord(spawnpoint.group_id);
                    if (group == null)
                    {
                        continue;
                    }
                    foreach (int monsterId in group.npc)
                    {
                        table.MonstersReferenceRecord reference;
                        if (!SceneWidgets.MonsterSpawnpoint.MonsterRecord(monsterId, out reference))
                        {
                            throw new ScanException("scene {0}: monster {1} has no record", sceneId, monsterId);
                        }
                        table.AnimRecord anim = TableManager.Instance.motion_anim_.GetRecord(reference.anim_id);
                        if (anim == null || string.IsNullOrEmpty(anim.prefab))
                        {
                            throw new ScanException("scene {0}: monster {1} has no prefab", sceneId, monsterId);
                        }
                        AddCharacter(anim.prefab, anim.anim_prefix);
                        // The monster's skills as its spawn point gives them.
                        var growths = new List<table.BattleSkillGrowthRecord>();
                        Motion.CharacterUtil.AddSkills(new List<table.BattleSkillRecord>(), growths, reference.base_skills);
                        Motion.CharacterUtil.AddSkills(new List<table.BattleSkillRecord>(), growths, reference.active_skills);
                        AddSkills(growths);
                        table.MonsterAiGroupsRecord ais = TableManager.Instance.monster_ai_groups.GetRecord(reference.id);
                        if (ais != null && group.ai_group < ais.ai.Count)
                        {
                            AddAI(ais.ai[group.ai_group]);
                        }
                    }
                }
            }
        }

        private void AddCharacter(string prefab, string animPrefix)
        {
            string name = Path.GetFileNameWithoutExtension(prefab);
            if (!blackboard.characterPrefabConfigs.ContainsKey(name))
            {
                blackboard.AddCharacterPrefab(prefab);
                blackboard.characterPrefabConfigs[name] = new Blackboard.CharacterPrefabConfig { animPrefix = animPrefix };
            }
        }

        private void ScanHero(BattlePlayer.CacheConfig config)
        {
            if (config.animRecord == null || string.IsNullOrEmpty(config.prefab))
            {
                throw new ScanException("hero {0} has no prefab", config.heroRecord == null ? -1 : config.heroRecord.id);
            }
            // Keyed by the name the instantiated prefab carries. Motions not listed here are
            // created when the character first uses them.
            AddCharacter(config.prefab, config.animRecord.anim_prefix);
            if (config.config != null)
            {
                AddSkills(config.config.skillGrowths);
            }
            if (config.config != null && config.config.ais != null)
            {
                foreach (int ai in config.config.ais)
                {
                    AddAI(ai);
                }
            }
        }

        /// <summary>
        /// Each skill once, its effects' custom data parsed now (CreateEffect finds it cached).
        /// </summary>
        private void AddSkills(List<table.BattleSkillGrowthRecord> growths)
        {
            foreach (table.BattleSkillGrowthRecord growth in growths)
            {
                if (blackboard.skills.Add(growth))
                {
                    foreach (table.BattleSkillGrowthStruct.Effects effect in growth.effects)
                    {
                        SkillEffect.EffectCustomDataQueryer.Instance.Query(effect.eid, false);
                    }
                }
            }
        }

        /// <summary>
        /// The AI prefab (its rig and behaviour tree) of a battle AI id; a negative id has none.
        /// </summary>
        private void AddAI(int id)
        {
            table.BattleAiRecord record = id >= 0 ? TableManager.Instance.battle_ai_.GetRecord(id) : null;
            if (record != null && !string.IsNullOrEmpty(record.prefab) && blackboard.ais.Add(id))
            {
                blackboard.aiPrefabs.current.Add(new Blackboard.Prefab(record.prefab, ResourceManager.GetTypeByPath(record.prefab)));
            }
        }

        /// <summary>
        /// Hands the prefab files of the blackboard to the loader threads (only when resources
        /// are extracted and the type is read from bundles; otherwise they come from the
        /// resources in CompleteLoading).
        /// </summary>
        public void Load()
        {
            threadLoadedPrefabNum = 0;
            mThreadLoadPrefabTotal = 0;
            if (!GlobalVars.Instance.ExtractResources)
            {
                return;
            }
            List<string> files = new List<string>();
            for (int i = 0; i < blackboard.prefabs.Length; i++)
            {
                foreach (Blackboard.Prefab prefab in blackboard.prefabs[i].current)
                {
                    // A type read raw from Resources has no bundle file for the threads.
                    if (prefab.type < ResourceManager.AssetType.Num && !GlobalVars.Instance.loadAssetMode[(int)prefab.type].raw)
                    {
                        files.Add(prefab.path);
                    }
                }
            }
            mThreadLoadPrefabTotal = files.Count;
            if (files.Count > 0)
            {
                BundleManager.PreLoadResInThread(files);
            }
        }

        /// <summary>
        /// Throws a PreloadException (through the coroutine's error) when a prefab cannot be
        /// loaded.
        /// </summary>
        public IEnumerator CompleteLoading()
        {
            float deadline = Time.realtimeSinceStartup + threadLoadTimeout;
            while (threadLoadedPrefabNum < mThreadLoadPrefabTotal && Time.realtimeSinceStartup < deadline)
            {
                yield return null;
            }

            List<string> failed = new List<string>();
            for (int i = 0; i < blackboard.prefabs.Length; i++)
            {
                // Each set is registered in the spawn pool of its index, the battle spawning from
                // there; a character model is made a Character with its components and motions
                // (ProcessPrefab).
                SpawnPool pool = SpawnPoolManager.Instance.GetPool((SpawnPoolManager.PoolType)i);
                foreach (Blackboard.Prefab prefab in new List<Blackboard.Prefab>(blackboard.prefabs[i].current))
                {
                    SpawnPoolManager.ProcessPrefab processor = prefab.processor;
                    if (blackboard.prefabs[i] == blackboard.characterPrefabs)
                    {
                        processor = go => CharacterComponent.ProcessPrefab(go, this);
                    }
                    IEnumerator preload = SpawnPoolManager.Instance.Preload(pool, prefab.path, prefab.type, processor);
                    if (preload != null)
                    {
                        yield return SpawnPoolManager.Instance.StartCoroutine(preload);
                    }
                    if (!pool.prefabs.ContainsKey(prefab.path))
                    {
                        failed.Add(prefab.path);
                    }
                }
            }
            if (failed.Count > 0)
            {
                throw new PreloadException("preload failed: " + string.Join(", ", failed.ToArray()));
            }
            completed = true;
        }

        public void Clear()
        {
            blackboard.Clear();
            completed = false;
            threadLoadedPrefabNum = 0;
            mThreadLoadPrefabTotal = 0;
            BundleManager.ClearPreloadResData();
        }

        /// <summary>
        /// Debug console: spawns amount instances of every AI in the battle AI table from the AI
        /// pool and returns them, so the pool holds that many of each.
        /// </summary>
        public static void PreloadAllAIs(int amount)
        {
            var pool = SpawnPoolManager.Instance.aiPool;
            List<table.BattleAiRecord> records = TableManager.Instance.battle_ai_.RecordList;
            List<Transform> spawned = new List<Transform>();
            for (int i = 0; i < records.Count; i++)
            {
                if (string.IsNullOrEmpty(records[i].prefab))
                {
                    continue;
                }
                for (int n = 0; n < amount; n++)
                {
                    Transform t = pool.Spawn(records[i].prefab, (Transform)null);
                    if (t != null)
                    {
                        spawned.Add(t);
                    }
                }
            }
            for (int i = 0; i < spawned.Count; i++)
            {
                pool.DespawnToPool(spawned[i]);
            }
        }
    }
}
