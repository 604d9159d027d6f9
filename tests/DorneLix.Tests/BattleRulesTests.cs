using System.Collections;
using System.Collections.Generic;
using DorneLix.Evteno;
using DorneLix.Evteno.Motion;
using DorneLix.Evteno.Preload;
using DorneLix.Evteno.XInput;
using UnityEngine;
using Xunit;

namespace DorneLix.Tests
{
    /// <summary>
    /// The rules a battle rests on, on whole characters as a stage battle makes them:
    /// the shipped tables, the battle's managers, the preloader putting the shipped models (hero 0,
    /// monster 1) in the spawn pools as Characters, each spawned and initialised with its
    /// configuration from the shipped rows (hero 0's active skill 0: 20 SP, 2 s cooldown; monster
    /// 1's skill 1 and AI 1; perception 0: a sight of 10; behaviour 0: idle, walk, run, die),
    /// stepped by the battle's updater.
    /// </summary>
    [Collection("Engine")]
    public class BattleRulesTests : System.IDisposable
    {
        private readonly PlayerFolder mPlayer = new PlayerFolder("battle-rules");
        private readonly List<GameObject> mRoots = new List<GameObject>();
        private readonly Character mHero;
        private readonly Character mMonster;

        private class Input : IPreloadInput
        {
            public List<BattlePlayer.CacheConfig> heroConfigs { get; set; }
            public List<int> scenes { get { return new List<int>(); } }
        }

        public BattleRulesTests()
        {
            TestHarness.BootPlayerFolder(mPlayer, mRoots);
            // The battle reads its models raw from the resources (no bundles extracted); the
            // effects' pools are made once (as in SkillHitsGoalsAndSyncTests).
            GlobalVars.Instance.ExtractResources = false;
            if (ObjectPoolManager.Instance == null)
                UnityEngine.Object.DontDestroyOnLoad(new GameObject("object_pools").AddComponent<ObjectPoolManager>().gameObject);
            GameObject bars = new GameObject("status_bars") { tag = "UIStatusBar" };
            bars.transform.parent = UnityEngine.Object.FindObjectOfType<UIRoot>().transform;
            GameObject managers = new GameObject("managers");
            mRoots.Add(managers);
            mRoots[0].GetComponent<MainRoot>().StartCoroutine(HeroCommonAnimations.Init(managers));
            CameraManager.Init(managers);
            SpawnPoolManager.Init(managers);
            BattlefieldManager.Init(managers);
            // The player's input goes straight to the battle (as in the interact scene).
            InputSystem.Create(new[] { DorneLix.Network.NetworkManager.Instance.Guid }, managers.transform, SinkType.DirectSink, SourceType.DirectSource);
            // No local player's camp to colour the status bars by: the profiler's switch leaves
            // them out.
            EvtenoProfiler.Instance.Set(EvtenoProfiler.Switch.disableIndicators);
            TestHarness.Frames(2);
            CameraManager.Instance.Use("battle");

            Character.Configuration hero = Config(0, 1, AOAttr.Build(Attr.Health, 500, Attr.Mana, 100, Attr.Attack, 100, Attr.Defence, 50), 0);
            hero.ais = new List<int>(TableManager.Instance.hero_.GetRecord(0).ais);
            Character.Configuration monster = Config(1, 2, AOAttr.Build(Attr.Health, 100, Attr.Attack, 10, Attr.Defence, 10), 1);
            monster.ais = new List<int> { 1 };
            var configs = new List<BattlePlayer.CacheConfig>
            {
                new BattlePlayer.CacheConfig(TableManager.Instance.motion_anim_.GetRecord(0), TableManager.Instance.hero_.GetRecord(0), hero),
                new BattlePlayer.CacheConfig(TableManager.Instance.motion_anim_.GetRecord(1), null, monster),
            };
            Preloader.Instance.input = new Input { heroConfigs = configs };
            Preloader.Instance.Scan();
            Preloader.Instance.Load();
            IEnumerator loading = Preloader.Instance.CompleteLoading();
            mRoots[0].GetComponent<MainRoot>().StartCoroutine(loading);
            for (int i = 0; i < 100 && !Preloader.Instance.completed; i++)
                TestHarness.Frames(1);
            Assert.True(Preloader.Instance.completed);

            mHero = Spawn(configs[0], "Player", Vector3.zero);
            mMonster = Spawn(configs[1], "Monster", new Vector3(0f, 0f, 8f));
        }

        public void Dispose()
        {
            EvtenoProfiler.Instance.Set(EvtenoProfiler.Switch.disableIndicators, false);
            BattlefieldManager.Instance.battleUpdater.Clear();
            Preloader.Instance.Clear();
            // The models the preloader has made Characters are kept across battles, with their
            // pools; the next test's pools are new.
            Preloader.Instance.blackboard.characterPrefabConfigs.Clear();
            // The next battle's preload scans the game's battle again (its heroes and scenes).
            Preloader.Instance.input = new PreloadInputInGame();
            TestHarness.CloseUI(mRoots);
            TestHarness.DeletePlayerFolder(mPlayer);
        }

        private static Character.Configuration Config(int tableId, int camp, int[] attrs, int skill)
        {
            var config = new Character.Configuration
            {
                tableId = tableId, camp = camp, baseAttr = attrs, level = 1, perceptionId = 0, behaviourId = 0,
                bodyScale = 1f, bodyHeight = 2f, bodyRadius = 0.5f, colliderYOffset = 1f, strikeFactor = 1f,
            };
            config.baseScale.Add(Attr.MoveSpeedRate, 1f);
            CharacterUtil.AddSkill(config.skills, config.skillGrowths, skill, 1);
            return config;
        }

        private static Character Spawn(BattlePlayer.CacheConfig config, string tag, Vector3 position)
        {
            Transform t = SpawnPoolManager.Instance.characterPool.Spawn(config.prefab, (Transform)null);
            t.tag = tag;
            Character character = Character.Init(t.gameObject, config.config);
            t.position = position;
            return character;
        }

        // Battle steps of the updater (fixed steps), the engine's frames going with them.
        private static void Steps(int n)
        {
            for (int i = 0; i < n; i++)
            {
                BattlefieldManager.Instance.battleUpdater.CFixedUpdate();
                TestHarness.Frames(1);
            }
        }

        // Monster 1's AI (behaviour tree AI/monster) at 8 m from the hero: it sees the hero, runs
        // up to it, and its skill's hits take the hero's HP down once every cooldown.
        [Fact]
        public void TheMonstersAIRunsUpToTheHeroAndHitsIt()
        {
            mMonster.controller.controller = new AIController();
            Steps((int)(1f / Time.fixedDeltaTime));
            Assert.Equal(MotionType.Run, mMonster.motion.type);
            Assert.InRange(mMonster.position.z, 2f, 7f);

            Steps((int)(3f / Time.fixedDeltaTime));
            Assert.InRange(Vector3.Distance(mMonster.position, mHero.position), 0f, 2.5f);
            Assert.Equal(mHero.targetObject, mMonster.ai.target);
            Assert.InRange(mHero.status.hp, 1, 499);
        }

        // A hero the player does not lead (its AI in the slot ControllerInitializer gives such
        // heroes: hero 0's AI 2, behaviour tree AI/hero) casts its skill at the monster it sees,
        // and again once the cooldown allows.
        [Fact]
        public void AHeroNotLedByThePlayerFightsTheMonster()
        {
            mHero.controller.controller = new AIController(AIController.Type.Monster);
            mHero.status.sp = 100;
            Steps((int)(1f / Time.fixedDeltaTime));
            Assert.Equal(mMonster.targetObject, mHero.ai.target);
            int hp = mMonster.status.hp;
            Assert.InRange(hp, 1, 99);
            Assert.Equal(80, mHero.status.sp);

            Steps((int)(2.2f / Time.fixedDeltaTime));
            Assert.InRange(mMonster.status.hp, 0, hp - 1);
            Assert.Equal(60, mHero.status.sp);
        }

        // Skill 0 costs 20 SP and has a 2 s cooldown: with 30 SP it casts once; it is refused
        // within the cooldown, and after it for want of SP, which stays as it was.
        [Fact]
        public void ASkillCostsItsSpAndWaitsForItsCooldown()
        {
            Skill skill = mHero.skill.GetSkill(0, 1);
            mHero.status.sp = 30;

            Assert.True(skill.Cast(mMonster.targetObject, false));
            Assert.Equal(10, mHero.status.sp);
            Assert.False(skill.cdOk);
            Steps((int)(1f / Time.fixedDeltaTime));
            Assert.False(skill.Cast(mMonster.targetObject, false));

            Steps((int)(1.1f / Time.fixedDeltaTime));
            Assert.True(skill.cdOk);
            Assert.False(skill.enoughSp);
            Assert.False(skill.Cast(mMonster.targetObject, false));
            Assert.Equal(10, mHero.status.sp);
        }

        // Damage makes the hurt one angry at its source, the most hurtful source first; a banned
        // source leaves the list and gets no more aggro.
        [Fact]
        public void AggroGoesToWhoeverHurtMost()
        {
            Character other = Spawn(new BattlePlayer.CacheConfig(TableManager.Instance.motion_anim_.GetRecord(0), null,
                Config(0, 1, AOAttr.Build(Attr.Health, 500, Attr.Attack, 100), 0)), "Player", new Vector3(2f, 0f, 0f));

            mMonster.status.Damage(mHero.targetObject, 5, false, Vector3.forward);
            mMonster.status.Damage(other.targetObject, 20, false, Vector3.forward);
            Assert.Equal(new[] { other.targetObject, mHero.targetObject }, mMonster.aggro.aggroList.ConvertAll(a => a.targetObject));

            mMonster.aggro.Ban(other.targetObject);
            mMonster.status.Damage(other.targetObject, 20, false, Vector3.forward);
            Assert.Equal(new[] { mHero.targetObject }, mMonster.aggro.aggroList.ConvertAll(a => a.targetObject));
        }

        // The monster's AI takes the angriest enemy it can fight: with the angriest one in stealth
        // (a stealth effect's flag), it turns to the next of its list.
        [Fact]
        public void WithItsAngriestEnemyInStealthTheMonstersAITakesTheNext()
        {
            Character other = Spawn(new BattlePlayer.CacheConfig(TableManager.Instance.motion_anim_.GetRecord(0), null,
                Config(0, 1, AOAttr.Build(Attr.Health, 500, Attr.Attack, 100), 0)), "Player", new Vector3(2f, 0f, 0f));
            mMonster.status.Damage(other.targetObject, 20, false, Vector3.forward);
            mMonster.status.Damage(mHero.targetObject, 5, false, Vector3.forward);
            other.status.SetFlag(CharacterStatus.Flag.Stealth, true);

            mMonster.controller.controller = new AIController();
            Steps(5);
            Assert.Equal(mHero.targetObject, mMonster.ai.target);
        }

        // Perception 0 sees enemies within 10 m: the hero at 8 m, not at 12 m.
        [Fact]
        public void TheMonsterSeesTheHeroOnlyWithinItsSight()
        {
            Assert.True(mMonster.perception.TargetInSight(mHero.targetObject));
            Assert.Equal(new[] { mHero.targetObject }, mMonster.perception.Targets(PerceptionSystem.Type.Sight));

            mHero.cachedTransform.position = new Vector3(0f, 0f, -4f);
            Assert.False(mMonster.perception.TargetInSight(mHero.targetObject));
            Assert.Empty(mMonster.perception.Targets(PerceptionSystem.Type.Sight));
        }

        // The run motion (behaviour 0) turns the hero to the input direction and moves it 4 m a
        // second; idle stops it.
        [Fact]
        public void TheRunMotionMovesTheHeroAlongTheInput()
        {
            mHero.controller.inputFrame.direction = Vector3.right;
            Assert.True(mHero.action.Act(MotionType.Run));
            Steps((int)(1f / Time.fixedDeltaTime));
            Assert.Equal(MotionType.Run, mHero.motion.type);
            Assert.InRange(mHero.position.x, 3f, 4.2f);

            Assert.True(mHero.action.Act(MotionType.Idle));
            Steps(5);
            float x = mHero.position.x;
            Steps(10);
            Assert.Equal(x, mHero.position.x);
        }

        // A hit beyond the monster's HP kills it: it is dying and dead, and plays its die motion.
        [Fact]
        public void AMortalHitKillsTheMonster()
        {
            var heard = new List<CharacterEvents.Event>();
            mMonster.events.Subscribe(CharacterEvents.Event.OnDying, (t, p) => heard.Add(CharacterEvents.Event.OnDying));
            mMonster.events.Subscribe(CharacterEvents.Event.OnDead, (t, p) => heard.Add(CharacterEvents.Event.OnDead));

            mMonster.status.Damage(mHero.targetObject, 150, false, Vector3.forward);
            Steps((int)(1.5f / Time.fixedDeltaTime));

            Assert.False(mMonster.status.alive);
            Assert.Equal(0, mMonster.status.hp);
            Assert.Equal(MotionType.Die, mMonster.motion.type);
            Assert.Contains(CharacterEvents.Event.OnDying, heard);
            Assert.Contains(CharacterEvents.Event.OnDead, heard);
        }
    }
}
