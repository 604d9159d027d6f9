/*
 * Spawns groups of monsters at authored points and tracks them until they die, keeping peers in a
 * multiplayer battle in step. LoadTableData reads a group row, gives each point its monster id and
 * attribute factors, and caches character configurations. Each Spawn trigger creates a
 * SpawnSession on the master, which spawns one monster per point, either at once or a few frames
 * apart. Other peers build matching sessions from sync messages. Dying monsters are counted and
 * removed from their session, and rig events report single deaths, an emptied session and a
 * finished spawn wave.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using UnityEngine;
using DorneLix.Evteno.Motion;
using PathologicalGames;

using proto;
using ProtoBuf;
using swc;
using table;

using DorneLix;
using DorneLix.Evteno;
using DorneLix.Evteno.Sync;
using DorneLix.UI;
using FloatingText = DorneLix.UI.FloatingText;

namespace DorneLix.Evteno.SceneWidgets
{
	[AddComponentMenu("Scene Widgets/SW MonsterSpawnpoint")]
	public class MonsterSpawnpoint : Widget
	{
		/// <summary>
		/// One authored spawn location. It is serialized in the scene, but its monster id is filled
		/// in later from the group table.
		/// </summary>
		[Serializable]
		public class Point
		{
			/// <summary>
			/// Read as a local position under this widget. Only x and z are used at spawn time; y
			/// is replaced by the ground altitude.
			/// </summary>
			public Vector3 position;
            public float facing;

            [NonSerialized]
            public GameObject demoModel;

			/// <summary>
			/// Set by LoadTableData; -1 marks an empty point, which SpawnOne skips.
			/// </summary>
			public int monsterId = -1;

            public Point(Vector3 pos) { position = pos; }
		}

		public int groupId;
        public bool playSound = true;
        public bool playEffect = true;
        public MiniMap.Icon minimapIcon = MiniMap.Icon.Monster;
		public List<Point> points = new List<Point>();
        public DorneLix.UI.TopMark.Type topMark;

        /// <summary>
        /// Configurations cached by table id, so each monster type reads the tables only once until
        /// OnDespawned clears the cache.
        /// </summary>
        private List<Character.Configuration> mCfgs = new List<Character.Configuration>();
        /// <summary>
        /// Index into the monster's AI group row, choosing which AI id each spawned monster gets.
        /// </summary>
        private int mAiGroup;

        /// <summary>
        /// Multipliers from the group row that scale base stats and choose the debuff-resist row by
        /// level; the defaults leave stats unchanged.
        /// </summary>
        public class AttrFactor
        {
            public int level = 1;
            public float hp = 1;
            public float atk = 1;
            public float def = 1;
            public float crt = 1;
            public float tou = 1;
        }
        private AttrFactor mAttrFactor;

		/// <summary>
		/// Every live wave; CFixedUpdate prunes sessions once they have finished spawning and are
		/// empty.
		/// </summary>
		private List<SpawnSession> mSpawnSessions = new List<SpawnSession>();
		private List<Character> mMonsters = new List<Character>();

        /// <summary>
        /// Remembered so that monsters spawned later get the same peace state that Peace gave
        /// existing ones.
        /// </summary>
        private bool mPeaceFlag;

        /// <summary>
        /// Frames waited before each point spawns when a wave comes from the event method or from a
        /// sync.
        /// </summary>
        private static int spawnInterval = 2;

        private static Rig.Event[] s_emitEvents = new Rig.Event[] {
            Rig.Event.OnMonsterDead,
            Rig.Event.OnGroupMonstersAllDead,
            Rig.Event.OnAllMonsterSpawed,
        };
		public override Rig.Event[] emitEvents { get { return s_emitEvents; } }

		public List<Character> monsters { get { return mMonsters; } }

        /// <summary>
        /// Expected total over all triggers, not the live count; it becomes Int32.MaxValue when
        /// spawning is endless.
        /// </summary>
        public int monsterCount { get; private set; }
        public int bossCount { get; private set; }
        /// <summary>
        /// Endless when any OnSpawnMonsters delegate has a negative trigger count (see SpawnCount).
        /// </summary>
        public bool endless { get { return spawnCount == Int32.MaxValue; } }

		public int killedCount { get; private set; }
		/// <summary>
		/// Incremented by each locally started SpawnSession and used as that session's ordinal when
		/// computing its id base.
		/// </summary>
		public int spawnIndex { get; private set; }
		public int spawnCount { get; private set; }
		/// <summary>
		/// triggerSeq counts triggers seen on this peer, and syncTriggerSeq counts those already
		/// turned into sessions here. ChangeHost uses the gap between them to replay missed waves.
		/// </summary>
		public int triggerSeq { get; private set; }
		public int syncTriggerSeq { get; private set; }

		public List<SpawnSession> spawnSessions { get { return mSpawnSessions; } }

		/// <summary>
		/// True only once every expected trigger has produced a session and each session has
		/// finished spawning and emptied, so it stays false forever when spawning is endless.
		/// </summary>
		public bool allDead
		{
			get
			{
				if (!endless && spawnIndex >= spawnCount)
				{
					for (int i = 0; i < mSpawnSessions.Count; ++i)
					{
						if (!mSpawnSessions[i].allDead) return false;
					}
					return true;
				}
				else
				{
					return false;
				}
			}
		}

        /// <summary>
        /// Returns true only when both the monster row and its reference row exist; when the
        /// monster row is missing, reference is set to null before returning.
        /// </summary>
        public static bool MonsterRecord(int id, out MonstersRecord record, out MonstersReferenceRecord reference)
        {
            record = TableManager.Instance.monsters_.GetRecord(id);
            if (record == null)
            {
                reference = null;
                return false;
            }
            reference = TableManager.Instance.monsters_reference_.GetRecord(record.reference);
            if (reference == null) return false;
            return true;
        }
        /// <summary>
        /// Convenience overload for callers that only need the reference row.
        /// </summary>
        public static bool MonsterRecord(int id, out MonstersReferenceRecord reference)
        {
            MonstersRecord record = null;
            return MonsterRecord(id, out record, out reference);
        }

		/// <summary>
		/// Event entry point wired through event delegates; its triggers are also counted by
		/// SpawnCount.
		/// </summary>
		[EventMethod]
		public void OnSpawnMonsters(Rig sourceRig, Rig.Event e, params object[] p)
		{
			Spawn(spawnInterval);
		}

        /// <summary>
        /// Applies to living monsters now and, through mPeaceFlag, to monsters spawned later.
        /// </summary>
        public void Peace(bool on)
        {
            mPeaceFlag = on;
            for (int i = 0; i < mMonsters.Count; ++i)
            {
                mMonsters[i].status.peace = on;
            }
        }

        public void SetTopMark(DorneLix.UI.TopMark.Type topMark)
        {
            this.topMark = topMark;
            for (int i = 0; i < mMonsters.Count; ++i)
            {
                mMonsters[i].indicator.SetTopMark(topMark);
            }
        }

		/// <summary>
		/// Every peer counts the trigger, but only the master builds a session. A passed AttrFactor
		/// replaces the table factors for this and later spawns, because BuildConfiguration
		/// reapplies mAttrFactor each time.
		/// </summary>
		public void Spawn(int interval = 0, AttrFactor attrFactor = null)
		{
            if (attrFactor != null) mAttrFactor = attrFactor;
			++triggerSeq;
			if (isMasterObject)
			{
				syncTriggerSeq = triggerSeq;

				SpawnSession s = new SpawnSession(this);
				s.Spawn(interval);
				mSpawnSessions.Add(s);

				// Incrementing the synced counter lets other peers create the same number of
				// sessions in ApplySpawnSync.
				if (syncSpawn != null) ++syncSpawn.trigger_count;
			}
		}

        /// <summary>
        /// Builds a configuration from the monster, reference, animation, debuff-resist and
        /// AI-group tables. It returns null if a lookup fails, and caches the result in mCfgs.
        /// </summary>
        private Character.Configuration SetupConfiguration(int monsterId)
        {
            MonstersRecord record = null;
            MonstersReferenceRecord reference = null;
            if (!MonsterSpawnpoint.MonsterRecord(monsterId, out record, out reference))
            {
                Debug.LogError("monster record isn't found: " + monsterId);
                return null;
            }
            AnimRecord anim = TableManager.Instance.motion_anim_.GetRecord(reference.anim_id);
            if (anim == null) { return null; }
            
            Character.Configuration cfg = new Character.Configuration();

            cfg.tableId = monsterId;
            cfg.boss = record.is_boss != 0;
            int[] attr = new int[AOAttr.AttrCount];

            // Scaled stats are truncated toward zero, for example hp 999 with factor 1.5 gives
            // 1498.5, stored as 1498.
            float hp = reference.hp * mAttrFactor.hp;
            attr[(int)(Attr.Health)] = (int)hp;

            float atk = reference.atk* mAttrFactor.atk;
            attr[(int)(Attr.Attack)] = (int)atk;

            float def = reference.def * mAttrFactor.def;
            attr[(int)(Attr.Defence)] = (int)def;

            // The resist row is keyed by the reference's resist id together with the group level,
            // so the same monster resists differently at different levels.
            DebuffResistRecord debuffResist = TableManager.Instance.debuff_resist_.GetRecord(TableMetaInfo.DebuffResistMeta.get_map_key(reference.debuff_resist, mAttrFactor.level));
            if (debuffResist == null)
            {
                Debug.LogError("Invalid resistRecordID");
                return null;
            }

            for (int i = 0; i < debuffResist.resist_level.Count; ++i)
            {
                attr[(int)AOAttr.DebuffType(i)] = debuffResist.resist_level[i];
            }
            // Element attacks go into the flat attributes, while element defences and class
            // bonuses below go into baseScale.
            for (int i = 0; i < 4; ++i)
            {
                attr[(int)AOAttr.EleAtk(i)] = reference.ele_atk[i];
            }
            cfg.baseAttr = attr;

            for (int i = 0; i < 4; ++i)
            {
                cfg.baseScale.Add(AOAttr.EleDef(i), reference.ele_def[i]);
            }
            for (int i = 0; i < 7; ++i)
            {
                cfg.baseScale.Add(AOAttr.ClassBonus(i), reference.class_atk_resist[i]);
            }
            cfg.baseScale.Add(Attr.GainSPScale, reference.gain_sp_scale);
            // Crit and toughness are table percentages, so base_crt 5 with crt factor 2 gives 0.1.
            cfg.baseScale.Add(Attr.BasicCrt, reference.base_crt * mAttrFactor.crt * 0.01f);
            cfg.baseScale.Add(Attr.BasicTou, reference.base_tou * mAttrFactor.tou * 0.01f);

            cfg.elementType = (proto.ElementType)reference.element_type;
            cfg.heroClass = (HeroClass)reference.klass;
            cfg.level = mAttrFactor.level;
            cfg.comboLevel = reference.combo_level;
            cfg.camp = reference.camp;
            cfg.strikeFactor = anim.strike_factor;
            cfg.name = DorneLix.Table.StringTable.getValue(record.name);
            cfg.perceptionId = anim.perception;
            
            cfg.behaviourId = reference.behaviour;

            cfg.bodyScale = anim.body_scale;
            cfg.bodyHeight = anim.body_height;
            cfg.bodyRadius = anim.body_radius;
            cfg.colliderYOffset = anim.collider_y_offset;

            CharacterUtil.AddSkills(cfg.skills, cfg.skillGrowths, reference.base_skills);
            CharacterUtil.AddSkills(cfg.skills, cfg.skillGrowths, reference.active_skills);

            CharacterUtil.AddPassiveSkills(cfg.passiveSkills, reference.base_passive_skills);
            CharacterUtil.AddPassiveSkills(cfg.passiveSkills, reference.passive_skills);

            cfg.minimapIcon = minimapIcon;
            cfg.bubbleOffset = new Vector2(anim.bubble_offset.x, anim.bubble_offset.y);

            cfg.weapon = reference.weapon;

            // The AI row is looked up by the reference id, and mAiGroup picks one entry from it.
            MonsterAiGroupsRecord mar = TableManager.Instance.monster_ai_groups.GetRecord(reference.id);
            cfg.ais = new List<int>() { mar.ai[mAiGroup] };
            cfg.sightMask = 0x0200;

            mCfgs.Add(cfg);

            return cfg;
        }

        /// <summary>
        /// Linear search of the cache by table id, falling back to SetupConfiguration; the result
        /// is null when the tables are incomplete.
        /// </summary>
        private Character.Configuration BuildConfiguration(int monsterId)
        {
            Character.Configuration hitCfg = null;
            for (int i = 0; i < mCfgs.Count; ++i)
            {
                if (mCfgs[i].tableId == monsterId)
                {
                    hitCfg = mCfgs[i];
                    break;
                }
            }
            if (hitCfg == null)
            {
                hitCfg = SetupConfiguration(monsterId);
            }

            return hitCfg;
        }
        /// <summary>
        /// Adapts the shared cached configuration for one spawn. Master status and controller
        /// follow the current host, and scaled stats, resists and level are recomputed so a newer
        /// mAttrFactor takes effect even for cached entries.
        /// </summary>
        private Character.Configuration BuildConfiguration(int monsterId, int syncIdHint)
        {
            Character.Configuration cfg = BuildConfiguration(monsterId);
            cfg.isMasterObject = BattlefieldManager.Instance.isHost;
            cfg.controller = cfg.isMasterObject ? new AIController() : null;
            cfg.syncIdHint = syncIdHint;

            MonstersRecord record = null;
            MonstersReferenceRecord reference = null;
            if (!MonsterSpawnpoint.MonsterRecord(monsterId, out record, out reference))
            {
                Debug.LogError("monster record isn't found: " + monsterId);
                return null;
            }
            float hp = reference.hp * mAttrFactor.hp;
            cfg.baseAttr[(int)(Attr.Health)] = (int)hp;
            float atk = reference.atk * mAttrFactor.atk;
            cfg.baseAttr[(int)(Attr.Attack)] = (int)atk;
            float def = reference.def * mAttrFactor.def;
            cfg.baseAttr[(int)(Attr.Defence)] = (int)def;
            cfg.baseScale[Attr.BasicCrt] = reference.base_crt * mAttrFactor.crt * 0.01f;
            cfg.baseScale[Attr.BasicTou] = reference.base_tou * mAttrFactor.tou * 0.01f;
            DebuffResistRecord debuffResist = TableManager.Instance.debuff_resist_.GetRecord(TableMetaInfo.DebuffResistMeta.get_map_key(reference.debuff_resist, mAttrFactor.level));
            if (debuffResist == null)
            {
                Debug.LogError("Invalid resistRecordID");
                return null;
            }
            for (int i = 0; i < debuffResist.resist_level.Count; ++i)
            {
                cfg.baseAttr[(int)AOAttr.DebuffType(i)] = debuffResist.resist_level[i];
            }
            cfg.level = mAttrFactor.level;

            return cfg;
        }
        /// <summary>
        /// Creates one live monster from the pool. It returns null on bad table data, and callers
        /// add the result to the monster lists themselves.
        /// </summary>
        private Character CreateMonster(int monsterId, int syncIdHint = -1)
		{
            MonstersRecord record = null;
            MonstersReferenceRecord reference = null;
            if (!MonsterSpawnpoint.MonsterRecord(monsterId, out record, out reference))
            {
                Debug.LogError("monster record isn't found: " + monsterId);
                return null;
            }
            AnimRecord anim = TableManager.Instance.motion_anim_.GetRecord(reference.anim_id);
            if (anim == null) { return null; }

            SpawnPool pool = SpawnPoolManager.Instance.characterPool;

            // Pooled under this widget's transform, which is why point positions are applied as
            // local coordinates.
            Transform xform = pool.Spawn(anim.prefab, transform);
            xform.tag = "Monster";
            Character character = Character.Init(xform.gameObject, BuildConfiguration(monsterId, syncIdHint));
            
            // watch monster dying & dead
            // dying fires earlier than dead, dying doesn't mean we can remove him from battlefield that safely, give him a chance to die completely
            character.events.Subscribe(CharacterEvents.Event.OnDying, (TargetObject t, int[] p) =>
            {
                MonsterDying(character, t);
            }, -1);
            character.events.Subscribe(CharacterEvents.Event.OnDead, (TargetObject t, int[] p) =>
            {
                MonsterDead(character);
            }, -1);

            character.events.Subscribe(CharacterEvents.Event.OnTargetInSight, (TargetObject tar, int[] p) =>
            {
                character.indicator.floatingText.Add(FloatingText.TextFlag.TakenAback);
            }, -1);

			// Every monster receives the spawnpoint's shared live list as its AI group.
			character.ai.SetAIGroup(monsters);

            character.layer = Layers.Monster;

            // setup event bubble
            if (record.event_bubble >= 0)
            {
                EventBubblesRecord ebRecord = TableManager.Instance.event_bubbles_.GetRecord(record.event_bubble);
                if (ebRecord != null && ebRecord.rnd_bubble_list.Count > 0)
                {
                    // Fires ebRecord.trigger_count times on the parsed event. Each firing shows a
                    // random bubble only if a roll of Random.value is at most prob.
                    TriggerParser.GeneralizeEventD triggerFunc = (TargetObject t) =>
                    {
                        if (UnityEngine.Random.value <= ebRecord.prob)
                        {
                            int idx = UnityEngine.Random.Range(0, ebRecord.rnd_bubble_list.Count);
                            character.indicator.AddBubble(ebRecord.rnd_bubble_list[idx]);
                        }
                    };
                    TriggerParser tParser = new TriggerParser(ebRecord.ev);
                    tParser.Subscribe(character, triggerFunc, ebRecord.trigger_count);
                }
            }

            character.indicator.SetTopMark(topMark);

			// Fired before activation so listeners see the spawn before the monster acts.
			character.events.Fire(CharacterEvents.Event.OnSpawned, character.targetObject);
            character.SetActive(true);

            return character;
		}

		/// <summary>
		/// Removes a monster at once, doing the bookkeeping of MonsterDying plus the despawn of
		/// MonsterDead. It is used to force out monsters of a lingering session.
		/// </summary>
		public void ReclaimMonster(Character character)
		{
			++killedCount;
			bool lastSession = RemoveFromSession(character);
			rig.Fire(Rig.Event.OnMonsterDead, character, null, groupId);
			if (lastSession)
			{
				rig.Fire(Rig.Event.OnGroupMonstersAllDead, character, null, groupId);
			}

			SpawnPoolManager.Instance.characterPool.DespawnToPool(character.transform);
			mMonsters.Remove(character);
		}

		/// <summary>
		/// Runs on OnDying, before OnDead, so kills and group-death events are reported as soon as
		/// the monster starts dying. The body stays until MonsterDead.
		/// </summary>
		private void MonsterDying(Character character, TargetObject attacker)
		{
			++killedCount;
			bool lastSession = RemoveFromSession(character);

			rig.Fire(Rig.Event.OnMonsterDead, character, attacker, groupId);
			if (lastSession)
			{
				rig.Fire(Rig.Event.OnGroupMonstersAllDead, character, null, groupId);
			}
		}

		/// <summary>
		/// Runs on OnDead. Counting already happened in MonsterDying, so this only adds the death
		/// effect and sound, returns the body to the pool and drops it from the live list.
		/// </summary>
		private void MonsterDead(Character character)
		{
			character.effects.Add(23, 1);

			SfxManager.Instance.Add(5016);

			SpawnPoolManager.Instance.characterPool.DespawnToPool(character.transform);
			mMonsters.Remove(character);
		}

		/// <summary>
		/// Removes the character from the first session that holds it. It returns true only if that
		/// session has stopped spawning and is now empty, so a death during a timed spawn never
		/// reports the group as dead.
		/// </summary>
		private bool RemoveFromSession(Character character)
		{
			bool lastSession = false;
			for (int i = 0; i < mSpawnSessions.Count; ++i)
			{
				SpawnSession s = mSpawnSessions[i];
				int idx = s.monsters.IndexOf(character);
				if (idx != -1)
				{
					s.monsters.RemoveAt(idx);
					lastSession = s.allDead;
					break;
				}
			}
			return lastSession;
		}

        private void Awake()
        {
            cachedSyncWhenInactive = true;
        }

		/// <summary>
		/// Removes finished sessions in place, advancing the index only when nothing was removed,
		/// then lets the master publish session status.
		/// </summary>
		public override void CFixedUpdate()
        {
			for (int i = 0; i < mSpawnSessions.Count; )
			{
				SpawnSession s = mSpawnSessions[i];
				if (s.allDead)
				{
					mSpawnSessions.RemoveAt(i);
				}
				else
				{
					++i;
				}
			}

			SyncSpawnSessionStatus();
        }

        /// <summary>
        /// Stops coroutines, despawns every live monster and zeroes all counters and the
        /// configuration cache, so the widget can be reused from a fresh state.
        /// </summary>
        void OnDespawned()
        {
			for (int i = 0; i < mSpawnSessions.Count; ++i)
			{
				mSpawnSessions[i].StopSpawning();
			}
			mSpawnSessions.Clear();

            for (int i = 0; i < mMonsters.Count; ++i)
            {
                mMonsters[i].SetActive(true);
                SpawnPoolManager.Instance.characterPool.DespawnToPool(mMonsters[i].transform);
            }
            mMonsters.Clear();

            monsterCount = 0;
            bossCount = 0;
            killedCount = 0;
            spawnIndex = 0;
            spawnCount = 0;
			syncTriggerSeq = triggerSeq = 0;

            mCfgs.Clear();
        }

		/// <summary>
		/// Sums the trigger counts of OnSpawnMonsters delegates. For example, counts 1 and 2 give
		/// 3, while any negative count makes the result Int32.MaxValue.
		/// </summary>
		private int SpawnCount()
		{
			int count = 0;
			List<EventDelegate> eds = eventDelegates;
			for (int i = 0; i < eds.Count; ++i)
			{
				if (String.Compare(eds[i].methodName, "OnSpawnMonsters") == 0)
				{
                    if (eds[i].triggerCount < 0) { count = Int32.MaxValue; break; }
					count += eds[i].triggerCount;
				}
			}
			return count;
		}

        /// <summary>
        /// Counts points with a valid monster row and multiplies by the trigger count. For example,
        /// 4 valid points with 1 boss and 3 triggers give monsterCount 12 and bossCount 3.
        /// </summary>
        private void InitCounts()
        {
            monsterCount = 0;
            bossCount = 0;

            for (int i = 0; i < points.Count; ++i)
            {
                MonstersRecord record = TableManager.Instance.monsters_.GetRecord(points[i].monsterId);
                if (record == null) continue;
                ++monsterCount;
                if (record.is_boss != 0) ++bossCount;
            }

            spawnCount = SpawnCount();

            if (spawnCount == Int32.MaxValue)
            {
                monsterCount = bossCount = Int32.MaxValue;
            }
            else
            {
                monsterCount *= spawnCount;
                bossCount *= spawnCount;
            }
        }

		/// <summary>
		/// Registers three sync channels: trigger counts, full state with FullSync as its producer,
		/// and periodic session status.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
            InitCounts();
			this.RegisterSync<MSG_CC_SyncMonsterSpawn>(ApplySpawnSync);
			this.RegisterSync<MSG_CC_SyncMonsterSpawnpoint>(ApplySync, FullSync);
			this.RegisterSync<MSG_CC_SyncSpawnSessionStatus>(ApplySpawnSessionStatus);
		}

		/// <summary>
		/// Point monster ids are not written, because DeserializeData rebuilds them from the group
		/// table.
		/// </summary>
		protected override IExtensible SerializeData()
		{
			WidgetMonsterSpawnpoint msp = new WidgetMonsterSpawnpoint();
			msp.group_id = groupId;
            msp.play_sound = playSound;
            msp.play_effect = playEffect;
            msp.minimap_icon = (int)minimapIcon;
            // Zero is left unset, so deserialization keeps the current topMark when the field is
            // not specified.
            if (topMark != 0) msp.top_mark = (int)topMark;
            for (int i = 0; i < points.Count; ++i)
			{
				WidgetMonsterSpawnpoint.Point p;
				msp.points.Add(p = new WidgetMonsterSpawnpoint.Point());
				p.position = new V3() { x = points[i].position.x, y = points[i].position.y, z = points[i].position.z };
                p.facing = points[i].facing;
			}
			return msp;
		}

		protected override void DeserializeData(IExtensible d)
		{
			WidgetMonsterSpawnpoint msp = (WidgetMonsterSpawnpoint)d;
			groupId = msp.group_id;
            playSound = msp.play_sound;
            playEffect = msp.play_effect;
            minimapIcon = (MiniMap.Icon)msp.minimap_icon;
            if (msp.top_markSpecified) topMark = (DorneLix.UI.TopMark.Type)msp.top_mark;
			points.Clear();
			for (int i = 0; i < msp.points.Count; ++i)
			{
				V3 v = msp.points[i].position;
				points.Add(new Point(new Vector3() { x = v.x, y = v.y, z = v.z }));
                points[i].facing = msp.points[i].facing;
			}
			// Runs after points are rebuilt, because it assigns monster ids to those points by
			// index.
			LoadTableData();
		}

        /// <summary>
        /// Loads the group row, attribute factors and AI group, assigns monster ids to points in
        /// order, and warms the configuration cache.
        /// </summary>
        private void LoadTableData()
        {
            BattlesceneNpcgroupRecord record = TableManager.Instance.battlescene_npcgroup_.GetRecord(groupId);
            if (record == null)
            {
                // A negative groupId counts as no group and is skipped silently; only a
                // non-negative id without a row is reported.
                if (groupId >= 0)
                {
                    Debug.LogError("group doesn't exist in table: " + groupId);
                }
                return;
            }
            if (record.npc.Count > points.Count)
            {
                Debug.LogError(string.Format("{0}.{1}: number of monsters in npc group is greater than the number of spawn points", rig.root.sceneId, rig.id));
            }

            mAiGroup = record.ai_group;
            mAttrFactor = new AttrFactor()
            {
                level = record.level,
                hp = record.hp_factor,
                atk = record.atk_factor,
                def = record.def_factor,
                crt = record.crt_factor,
                tou = record.tou_factor,
            };
            int i;
            // Extra npc entries beyond the point count are dropped, after the error above.
            for (i = 0; i < record.npc.Count && i < points.Count; ++i)
            {
                points[i].monsterId = record.npc[i];
                BuildConfiguration(points[i].monsterId);
            }
            // Points left over after the npc list become empty.
            for (; i < points.Count; ++i)
            {
                points[i].monsterId = -1;
            }
        }

        /// <summary>
        /// Hands monster control to the new host. On becoming host, it spawns sessions for triggers
        /// counted locally but never received by sync; for example, triggerSeq 3 and syncTriggerSeq
        /// 1 create two sessions.
        /// </summary>
        public override void ChangeHost(bool isHost)
        {
            for (int i = 0; i < mMonsters.Count; ++i)
            {
                Character monster = mMonsters[i];
                monster.syncObject.isMasterObject = isHost;
                monster.controller.controller = isHost ? new AIController() : null;
            }

            if (isHost)
            {
                // only host can spawn monster
                while (syncTriggerSeq < triggerSeq)
                {
					SpawnSession s = new SpawnSession(this);
					s.Spawn(spawnInterval);
					mSpawnSessions.Add(s);
                    syncTriggerSeq += 1;
                }

                // Aligns both counters so the same triggers are not replayed again.
                triggerSeq = syncTriggerSeq;
            }
        }

		private MSG_CC_SyncSpawnSessionStatus syncSessionStatus { get { return SyncMsg<MSG_CC_SyncSpawnSessionStatus>(); } }

		float mSyncS3Timer;
		/// <summary>
		/// About once per second on the master in multiplayer, it marks the status message for
		/// sending and lists sessions that have finished spawning but still hold monsters.
		/// </summary>
		private void SyncSpawnSessionStatus()
		{
			if (multiplayer && isMasterObject)
			{
				if ((mSyncS3Timer += BattleUpdater.deltaTime) >= 1)
				{
					mSyncS3Timer = 0;

					syncSessionStatus.sync = true;
					for (int i = 0; i < mSpawnSessions.Count; ++i)
					{
						SpawnSession s = mSpawnSessions[i];
						// Sessions still spawning are left out, so receivers can treat as
						// lingering any session they hold that is absent here.
						if (!s.spawning && !s.allDead)
                    	{
                    	    syncSessionStatus.active_sessions.Add(s.index);
                    	}
                    }
                }
            }
        }

		/// <summary>
		/// On receivers, a session that is not empty and missing from the master's list is first
		/// stamped with the time, since lingerDetected is 0 until then. If it is still missing more
		/// than 5 seconds later, it is finished and cleared locally.
		/// </summary>
		private void ApplySpawnSessionStatus(IExtensible msg)
		{
			MSG_CC_SyncSpawnSessionStatus sync = (MSG_CC_SyncSpawnSessionStatus)msg;
			for (int i = 0; i < mSpawnSessions.Count; ++i)
			{
				SpawnSession s = mSpawnSessions[i];
				if (!s.allDead)
				{
					bool continuing = sync.active_sessions.Contains(s.index);
					if (!continuing)
					{
						if (s.lingerDetected == 0)
						{
							s.lingerDetected = BattleUpdater.time;
						}
						else if (BattleUpdater.time - s.lingerDetected > 5)
						{
                            // ReclaimMonster removes entries from s.monsters, so a copy is
                            // iterated to avoid skipping monsters.
                            s.FinishSpawningNow();

							// force finish this session
							List<Character> monstersCopy = new List<Character>(s.monsters);
							for (int j = 0; j < monstersCopy.Count; ++j)
							{
                                ReclaimMonster(monstersCopy[j]);
                            }

							Debug.LogWarning(string.Format("{0}.{1} linger spawn session {2} reclaimed", rig.root.sceneId, rig.id, s.index));
                        }
					}
				}
			}
		}

		private MSG_CC_SyncMonsterSpawn syncSpawn { get { return SyncMsg<MSG_CC_SyncMonsterSpawn>(); } }

		/// <summary>
		/// Builds one local session per trigger reported by the master and advances syncTriggerSeq
		/// to match.
		/// </summary>
		private void ApplySpawnSync(IExtensible msg)
		{
			int count = ((MSG_CC_SyncMonsterSpawn)msg).trigger_count;
			for (int i = 0; i < count; ++i)
			{
				SpawnSession s = new SpawnSession(this);
				s.Spawn(spawnInterval);
				mSpawnSessions.Add(s);
			}
			syncTriggerSeq += count;
		}
		
		/// <summary>
		/// Replaces all local state with the master's snapshot. It stops and clears sessions,
		/// despawns monsters, copies counters, then recreates each session with monsters restored
		/// from their synced state.
		/// </summary>
		private void ApplySync(IExtensible sd)
		{
			MSG_CC_SyncMonsterSpawnpoint sync = (MSG_CC_SyncMonsterSpawnpoint)sd;

			for (int i = 0; i < mSpawnSessions.Count; ++i)
			{
				mSpawnSessions[i].StopSpawning();
			}
			mSpawnSessions.Clear();

            for (int i = 0; i < mMonsters.Count; ++i)
            {
                SpawnPoolManager.Instance.characterPool.DespawnToPool(mMonsters[i].transform);
            }
            mMonsters.Clear();

			spawnIndex = sync.spawn_index;
			killedCount = sync.killed_count;
			syncTriggerSeq = triggerSeq = sync.trigger_seq;

			for (int i = 0; i < sync.spawn_sessions.Count; ++i)
			{
				MSG_CC_SyncMonsterSpawnpoint.SpawnSession s = sync.spawn_sessions[i];
				mSpawnSessions.Add(new SpawnSession(this, s));
			}
		}

		/// <summary>
		/// Only sessions that still matter are sent; finished and empty ones are omitted.
		/// </summary>
		private IExtensible FullSync()
		{
			MSG_CC_SyncMonsterSpawnpoint sync = new MSG_CC_SyncMonsterSpawnpoint();
			sync.spawn_index = spawnIndex;
			sync.killed_count = killedCount;
			sync.trigger_seq = triggerSeq;
			for (int i = 0; i < mSpawnSessions.Count; ++i)
			{
				SpawnSession s = mSpawnSessions[i];
				if (!s.allDead)
				{
					sync.spawn_sessions.Add(s.Sync());
				}
			}
			return sync;
		}

		/// <summary>
		/// One wave: a monster for each non-empty point, tracked until all are gone.
		/// </summary>
		public class SpawnSession
		{
			public int index;
			public MonsterSpawnpoint msp;
			public List<Character> monsters;
			/// <summary>
			/// Time when the session was first seen missing from the master's status; 0 means not
			/// yet seen.
			/// </summary>
			public float lingerDetected;

			private SRoutine mSpawnRoutine;
			/// <summary>
			/// Shared by the coroutine and FinishSpawningNow. While the coroutine waits, it names
			/// the next unspawned point, so finishing early resumes there without duplicates.
			/// </summary>
			private int mSpawningIndex;

            public SpawnSession(MonsterSpawnpoint msp)
			{
				this.msp = msp;
				// The id base for this wave. For example, the third session with 4 points gets
				// index 8.
				index = (msp.spawnIndex++) * msp.points.Count;
				monsters = new List<Character>(msp.points.Count);
			}

			/// <summary>
			/// Used by ApplySync. It takes the master's index and does not advance spawnIndex,
			/// which ApplySync sets directly.
			/// </summary>
			public SpawnSession(MonsterSpawnpoint msp, MSG_CC_SyncMonsterSpawnpoint.SpawnSession sync)
			{
				this.msp = msp;
				this.index = sync.index;
				this.monsters = new List<Character>(msp.points.Count);
				Sync(sync);
			}

			/// <summary>
			/// A session cannot count as dead while its coroutine is still placing monsters.
			/// </summary>
			public bool allDead { get { return !spawning && monsters.Count == 0; } }

			public bool spawning { get { return null != mSpawnRoutine; } }

			/// <summary>
			/// A non-positive value spawns every point now and finishes. Otherwise it starts the
			/// Spawning coroutine with spawnInterval frames between spawns.
			/// </summary>
			public void Spawn(int spawnInternal)
			{
				if (spawnInternal <= 0)
				{
					for (int i = 0; i < msp.points.Count; ++i)
					{
						SpawnOne(i);
					}
					FinishSpawn();
				}
				else
				{
					mSpawnRoutine = BattleUpdater.StartRoutine(Spawning(spawnInterval));
				}
			}

			/// <summary>
			/// Only acts while the coroutine runs. It spawns the remaining points immediately so
			/// the wave matches the master.
			/// </summary>
			public void FinishSpawningNow()
			{
				if (spawning)
				{
					StopSpawning();
					while (mSpawningIndex < msp.points.Count)
					{
						SpawnOne(mSpawningIndex);
						mSpawningIndex++;
					}
					FinishSpawn();
				}
			}

			public void StopSpawning()
			{
				if (mSpawnRoutine != null) BattleUpdater.StopRoutine(ref mSpawnRoutine);
			}

			/// <summary>
			/// Snapshots only monsters that are alive with hp above zero, with their table id, full
			/// character state and sync id.
			/// </summary>
			public MSG_CC_SyncMonsterSpawnpoint.SpawnSession Sync()
			{
				MSG_CC_SyncMonsterSpawnpoint.SpawnSession sync = new MSG_CC_SyncMonsterSpawnpoint.SpawnSession();
				sync.index = index;
				for (int i = 0; i < monsters.Count; ++i)
				{
					Character m = monsters[i];
					if (m.status.alive && m.status.hp > 0)
					{
						MSG_CC_SyncMonsterSpawnpoint.Monster tmp = new MSG_CC_SyncMonsterSpawnpoint.Monster()
						{
							id = m.tableId,
							character = m.FullSync(),
							sync_id = m.syncObject.id,
						};
						sync.monsters.Add(tmp);
					}
				}
				return sync;
			}

			/// <summary>
			/// Recreates monsters using the master's sync ids and applies their state. Entries with
			/// bad ids are logged and skipped.
			/// </summary>
			private void Sync(MSG_CC_SyncMonsterSpawnpoint.SpawnSession sync)
			{
				for (int i = 0; i < sync.monsters.Count; ++i)
				{
					MSG_CC_SyncMonsterSpawnpoint.Monster t = sync.monsters[i];
					Character m = msp.CreateMonster(t.id, t.sync_id);
					if (null == m)
					{
						Debug.LogError("sync invalid monsterId: " + t.id);
						continue;
					}

					m.FullSync(t.character);
					m.movement.Warp();
					msp.mMonsters.Add(m);
					monsters.Add(m);
				}
			}

			/// <summary>
			/// Waits the given number of frames before each point. For example, 4 points with
			/// interval 2 place the last monster after 8 frames. The routine field is cleared at
			/// the end so spawning becomes false.
			/// </summary>
			private IEnumerator Spawning(int spawnInterval)
			{
				for (mSpawningIndex = 0; mSpawningIndex < msp.points.Count; mSpawningIndex++)
				{
					for (int frames = spawnInterval; frames > 0; frames--)
					{
						yield return null;
					}
					SpawnOne(mSpawningIndex);
				}

				FinishSpawn();
				mSpawnRoutine = null;
			}

			/// <summary>
			/// Places one monster at its point with the configured facing in degrees around Y, then
			/// registers it in both the spawnpoint's list and this session's list.
			/// </summary>
			private void SpawnOne(int i)
			{
				int id = msp.points[i].monsterId;
				if (id < 0) return;

				Vector3 pos = msp.points[i].position;
                float facing = msp.points[i].facing;
				// For example, rig sync id 7, session index 8 and point 1 give 7009.
				int syncIdHint = msp.rig.syncObject.id * 1000 + (index + i);	// MonsterGenerator push 1000 * rig.syncObject.id + index 
				Character m = msp.CreateMonster(id, syncIdHint);
				if (null == m)
				{
					Debug.LogError("invalid monsterId: " + id);
					return;
				}

				// Warp moves the movement state straight to the new transform instead of
				// travelling there.
				m.transform.localPosition = new Vector3(pos.x, MovementSystem.groundAlt, pos.z);
				m.transform.localRotation = Quaternion.Euler(0, facing, 0);
				m.movement.Warp();

				if (msp.playEffect) m.effects.Add(22, 1);

                m.status.peace = msp.mPeaceFlag;
                msp.mMonsters.Add(m);
                monsters.Add(m);
			}

			/// <summary>
			/// Fires once per session, after the last point.
			/// </summary>
			private void FinishSpawn()
			{
                msp.rig.Fire(Rig.Event.OnAllMonsterSpawed);

				if (msp.playSound)
				{
					SfxManager.Instance.Add(5017);
				}
			}
		}
	}
}
