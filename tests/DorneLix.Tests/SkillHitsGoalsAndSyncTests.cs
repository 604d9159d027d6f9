using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DorneLix.Evteno;
using DorneLix.Evteno.BattleEval;
using DorneLix.Evteno.SkillEffect;
using DorneLix.Evteno.XInput;
using DorneLix.Network;
using DorneLix.Util;
using UnityEngine;
using Xunit;

namespace DorneLix.Tests
{
    /// <summary>
    /// The battle engine (Evteno): hits and their damage, HP status, lingering effects, skill
    /// areas, game events and the battle goals and objectives, lock-step sync, routines and input.
    /// </summary>
    [Collection("Engine")]
    public class SkillHitsGoalsAndSyncTests : System.IDisposable
    {
        private const int PlainHit = 1;     // skill effect: physical damage only
        private const int ElementHit = 2;   // skill effect: damage of the attacker's element
        private const int Poison = 3;       // skill effect: damage every second for 3 s, 2 stacks
        private const int WeakWard = 4;     // skill effects 4 and 5: lingering, one mutex group,
        private const int StrongWard = 5;   // priorities 1 and 2
        private const int TwoHits = 6;      // skill effect: activates two plain hits on its receiver

        private readonly List<GameObject> mObjects = new List<GameObject>();

        // The tables these battles read, written where TableManager reads them, and the
        // pool manager the effects are allocated from (it outlives the tests, as the effect pools
        // are registered in it once).
        static SkillHitsGoalsAndSyncTests()
        {
            System.GC.KeepAlive(typeof(TableSerializer0).Assembly);
            System.GC.KeepAlive(typeof(TableSerializer1).Assembly);
            if (ObjectPoolManager.Instance == null)
                Object.DontDestroyOnLoad(new GameObject("object_pools").AddComponent<ObjectPoolManager>().gameObject);

            var effects = new table.SkillEffect { max_index = TwoHits };
            effects.records.Add(new table.SkillEffectRecord { record_key = PlainHit, id = PlainHit, type = "Damage", aspect = 1, custom_data = "" });
            effects.records.Add(new table.SkillEffectRecord { record_key = ElementHit, id = ElementHit, type = "Damage", aspect = 1, custom_data = "{\"ele\":\"ET_HERO\"}" });
            effects.records.Add(new table.SkillEffectRecord { record_key = Poison, id = Poison, type = "Damage", aspect = 1, custom_data = "", linger_time = 3f, interval = 1f, stack = 2 });
            for (int id = WeakWard; id <= StrongWard; id++)
            {
                var ward = new table.SkillEffectRecord { record_key = id, id = id, type = "Damage", custom_data = "", linger_time = 10f, interval = -1f, stack = 1 };
                ward.mutex.AddRange(new[] { 7, id - WeakWard + 1 });
                effects.records.Add(ward);
            }
            effects.records.Add(new table.SkillEffectRecord { record_key = TwoHits, id = TwoHits, type = "ActivateEffect", custom_data = "{\"effects\":[1,1]}" });
            WriteTable("skill_effect", effects);

            // Fire against water: 1.5.
            var chart = new table.ElementVsChart { max_index = 1 };
            var fire = new table.ElementVsChartRecord { record_key = (int)proto.ElementType.ET_FIRE };
            fire.ele.AddRange(new[] { 1.5f, 1f, 1f, 1f, 1f });
            chart.records.Add(fire);
            WriteTable("element_vs_chart", chart);

            // Stage 10: won when all objectives are won, lost when any is lost; objective 11
            // (survive 1 s) wins, objective 12 (a 2 s limit) loses.
            var events = new table.BattleEvents { max_index = 12 };
            events.records.Add(BattleEventRecord(10, "EventSet", "None", 1, 0, 11, 12));
            events.records.Add(BattleEventRecord(11, "Timeout", "Victory", 1));
            events.records.Add(BattleEventRecord(12, "Timeout", "Failure", 2));
            WriteTable("battle_events", events);

            // Selector 1: a 90° sector of radius 3 in front of the caster.
            var selectors = new table.Selector { max_index = 1 };
            var sector = new table.SelectorRecord { record_key = 1, id = 1, shape = "sector", detect_relax = -1f };
            sector.float_param.Add(new table.SelectorStruct.Float_param { value = 3f });
            sector.float_param.Add(new table.SelectorStruct.Float_param { value = 90f });
            selectors.records.Add(sector);
            WriteTable("selector", selectors);
        }

        private static table.BattleEventsRecord BattleEventRecord(int id, string type, string result, params int[] ints)
        {
            var record = new table.BattleEventsRecord { record_key = id, id = id, type = type, expected_result = result };
            record.int_params.AddRange(ints);
            return record;
        }

        private static void WriteTable(string name, object table)
        {
            Directory.CreateDirectory(ResourceHelper.embedPath + "/Tables");
            using (var file = File.Create(ResourceHelper.embedPath + "/Tables/" + name + ".dat"))
            {
                Assert.True(new SerializerHelper("DorneLix.TableSerializer").Serialize(file, table));
            }
        }

        public void Dispose()
        {
            foreach (GameObject go in mObjects) Object.DestroyImmediate(go);
        }

        // A fighter as the battle spawns it from its pool: attributes, status, damage calculator
        // and a target object registered with the battle's target system.
        private TargetObject Fighter(string tag, int[] attrs, proto.ElementType element, Dictionary<Attr, float> scale = null, int camp = 0)
        {
            if (null == TargetObjectSystem.Instance)
                mObjects.Add(new GameObject("target_objects").AddComponent<TargetObjectSystem>().gameObject);
            var go = new GameObject(tag) { tag = tag };
            mObjects.Add(go);
            AOAttr attr = go.AddComponent<AOAttr>();
            go.AddComponent<AOStatus>();
            go.AddComponent<AODmgCalc>();
            go.AddComponent<SyncObject>();
            TargetObject to = go.AddComponent<TargetObject>();
            to.cachedTransform = go.transform;
            go.SendMessage("OnSpawned", SendMessageOptions.DontRequireReceiver);
            attr.Init(attrs, scale, 1, default(table.HeroClass), element);
            to.Init(camp, 1f, 0.5f);
            return to;
        }

        private static Damage Hit(int effectId, TargetObject attacker)
        {
            var e = (Damage)EffectBase.CreateEffect(effectId);
            e.ctx.Capture(attacker);
            return e;
        }

        // A monster with attack 100 hits a water hero with defence 100:
        // physical 0.5·100²/(100+3·100) = 12.5, times the bonuses (element 1 · class 1);
        // element (fire attack 40 · chart 1.5) = 60, reported as fire.
        [Fact]
        public void MonsterHitDealsThePhysicalAndElementDamageOfTheFormula()
        {
            TargetObject monster = Fighter("Monster", AOAttr.Build(Attr.Attack, 100, Attr.ElementAtkFire, 40), proto.ElementType.ET_FIRE);
            TargetObject hero = Fighter("Player", AOAttr.Build(Attr.Health, 1000, Attr.Defence, 100), proto.ElementType.ET_WATER);

            AODmgCalc calc = hero.GetComponent<AODmgCalc>();
            calc.CalculateDamage(Hit(ElementHit, monster), hero);

            Assert.Equal(12.5f, calc.dmg, 3);
            Assert.Equal(60f, calc.edmg, 3);
            Assert.Equal(proto.ElementType.ET_FIRE, calc.eleType);
        }

        // A sure critical adds the critical factor to the revise rate and scales the element
        // share by (1 + factor); a hit that armour swallows still deals 1.
        [Fact]
        public void CriticalHitAndArmourFloor()
        {
            var sureCrit = new Dictionary<Attr, float> { { Attr.BasicCrt, 1f } };
            TargetObject monster = Fighter("Monster", AOAttr.Build(Attr.Attack, 100, Attr.ElementAtkFire, 40), proto.ElementType.ET_FIRE, sureCrit);
            TargetObject hero = Fighter("Player", AOAttr.Build(Attr.Health, 1000, Attr.Defence, 100), proto.ElementType.ET_WATER);
            AODmgCalc calc = hero.GetComponent<AODmgCalc>();

            calc.CalculateDamage(Hit(ElementHit, monster), hero);
            Assert.Equal(1f, calc.crt);
            Assert.Equal(25f, calc.dmg, 3);
            Assert.Equal(120f, calc.edmg, 3);

            TargetObject weakling = Fighter("Monster", AOAttr.Build(Attr.Attack, 1), proto.ElementType.ET_FIRE);
            hero.aoAttr.SetBaseAttr(Attr.Defence, 100000);
            calc.CalculateDamage(Hit(PlainHit, weakling), hero);
            Assert.Equal(1f, calc.dmg);
            Assert.Equal(0f, calc.edmg);
        }

        // A buff to max HP raises current HP by the same amount and its end takes it back; a
        // large cut never kills (HP stays 1); a dead unit is not revived by a buff.
        [Fact]
        public void MaxHpBuffsCarryCurrentHpAlong()
        {
            AOAttr attr = Fighter("Player", AOAttr.Build(Attr.Health, 1000), proto.ElementType.ET_WATER).aoAttr;
            AOStatus status = attr.GetComponent<AOStatus>();
            status.Init(500);
            object buff = new object(), curse = new object();

            attr.AddModifier(buff, Attr.Health, 200, 0f);
            Assert.Equal(700, status.hp);
            attr.RemoveModifier(buff, Attr.Health);
            Assert.Equal(500, status.hp);

            attr.AddModifier(curse, Attr.Health, 0, -0.9f);
            Assert.Equal(1, status.hp);
            attr.RemoveModifier(curse, Attr.Health);

            status.hp = -5;
            Assert.Equal(0, status.hp);
            attr.AddModifier(buff, Attr.Health, 500, 0f);
            Assert.Equal(0, status.hp);
        }

        // The hero-HP battle goal's watch: a callback each time HP falls under 30%, not again
        // while HP stays there.
        [Fact]
        public void HpThresholdCallbackFiresOnTheWayDown()
        {
            AOStatus status = Fighter("Player", AOAttr.Build(Attr.Health, 1000), proto.ElementType.ET_WATER).GetComponent<AOStatus>();
            status.Init();
            int fired = 0;
            status.values[(int)Status.HP].Subscribe(StatusEvent.Less, 30, () => fired++, -1);

            status.hp = 500;
            Assert.Equal(0, fired);
            status.hp = 250;
            Assert.Equal(1, fired);
            status.hp = 100;
            Assert.Equal(1, fired);
            status.hp = 800;
            status.hp = 200;
            Assert.Equal(2, fired);
        }

        // A stage's goals are made from its stage_evalute rows' type, a rule's number (0 no hero
        // killed, 2 a time limit, 4 a hero count limit, 8 finishing the stage, 11 destroying the
        // rigs): each gets its goal, none is left out.
        [Fact]
        public void StageEvaluteRowTypesMakeTheirGoals()
        {
            MethodInfo make = typeof(BattleEvaluation).GetMethod("New", BindingFlags.Static | BindingFlags.NonPublic);
            System.Func<int, object> goal = type => make.Invoke(null, new object[] { (table.StageEvaluteType)type });
            Assert.IsType<NoHeroKilled>(goal(0));
            Assert.IsType<TimeLimit>(goal(2));
            Assert.IsType<HeroNumLimit>(goal(4));
            Assert.IsType<FinishStage>(goal(8));
            Assert.IsType<DestroyAllAttackableRigs>(goal(11));
        }

        // GameEvent: a trap's negative effect accepted by the player's hero is published, and the
        // "avoid all traps" goal hears it; a monster's hit does not count, and once the goal is
        // gone from the battle it hears nothing.
        [Fact]
        public void TrapHitOnThePlayerLosesTheAvoidAllTrapsGoal()
        {
            TargetObject hero = Fighter("Player", AOAttr.Build(Attr.Health, 1000), proto.ElementType.ET_WATER);
            TargetObject monster = Fighter("Monster", AOAttr.Build(Attr.Attack, 10), proto.ElementType.ET_FIRE);
            TargetObject trap = Fighter("AtkRig", AOAttr.Build(Attr.Attack, 10), proto.ElementType.ET_FIRE);
            var goal = new AvoidAllTraps();
            var sd = new proto.BattleStatisticalData();

            goal.Start();
            try
            {
                Assert.True(hero.Accept(Hit(PlainHit, monster)));
                goal.Fill(sd);
                Assert.True(sd.is_avoid_all_trap);

                Assert.True(hero.Accept(Hit(PlainHit, trap)));
                goal.Fill(sd);
                Assert.False(sd.is_avoid_all_trap);
            }
            finally
            {
                goal.OnDestroy();
            }

            var later = new AvoidAllTraps();
            later.Start();
            later.OnDestroy();
            hero.Accept(Hit(PlainHit, trap));
            Assert.True(later.conditionMet);
        }

        // A lingering debuff: each stack starts the handler and restarts the timers; it ticks once
        // a second and ends every stack after its linger time; a stack beyond the maximum is
        // refused. The hero's "no negative condition" goal is lost with it.
        [Fact]
        public void PoisonTicksEverySecondAndWearsOff()
        {
            TargetObject hero = Fighter("Player", AOAttr.Build(Attr.Health, 1000), proto.ElementType.ET_WATER);
            TargetObject monster = Fighter("Monster", AOAttr.Build(Attr.Attack, 10), proto.ElementType.ET_FIRE);
            int starts = 0, ticks = 0, ends = 0;
            hero.Handler<Damage>().Setup(e => starts++, e => { ticks++; return true; }, e => ends++);
            var goal = new NoNegativeCondition();
            float step = Time.fixedDeltaTime;
            Time.fixedDeltaTime = 0.25f;
            goal.Start();
            try
            {
                Assert.True(hero.Accept(Hit(Poison, monster)));
                for (int i = 0; i < 3; i++) hero.CFixedUpdate();
                Assert.True(hero.Accept(Hit(Poison, monster)));
                Assert.False(hero.Accept(Hit(Poison, monster)));
                Assert.Equal(2, starts);

                for (int i = 0; i < 11; i++) hero.CFixedUpdate();
                Assert.Equal(2, ticks);
                Assert.Equal(0, ends);
                hero.CFixedUpdate();
                Assert.Equal(3, ticks);
                Assert.Equal(2, ends);
                Assert.Empty(hero.ers.RList(TimeChannel.WhenActive));
                Assert.False(goal.conditionMet);
            }
            finally
            {
                goal.OnDestroy();
                Time.fixedDeltaTime = step;
            }
        }

        // An ActivateEffect from the table hands its receiver the effects its data lists, each
        // carrying the sender's context.
        [Fact]
        public void ActivateEffectSendsItsListedEffectsToTheReceiver()
        {
            TargetObject hero = Fighter("Player", AOAttr.Build(Attr.Health, 1000), proto.ElementType.ET_WATER);
            TargetObject monster = Fighter("Monster", AOAttr.Build(Attr.Attack, 10), proto.ElementType.ET_FIRE);
            var from = new List<TargetObject>();
            hero.Handler<Damage>().Setup(e => from.Add(e.ctx.targetObject));

            var activate = EffectBase.CreateEffect(TwoHits);
            activate.ctx.Capture(monster);
            Assert.True(hero.Accept(activate));
            Assert.Equal(new[] { monster, monster }, from);
        }

        private class EnemiesOf : TargetObjectSystem.ITargetPredicate
        {
            public int camp { get; set; }
            public int targetRelation { get { return Relation.ENEMY; } }
            public bool IsTarget(TargetObject t) { return true; }
        }

        // A skill's area (selector row 1) picks, among the battle's target objects, the enemies
        // whose bodies touch it as laid out from the caster (here facing +x): not those behind,
        // out of reach, of the caster's own camp or out of play.
        [Fact]
        public void SectorAreaPicksTheEnemiesInFront()
        {
            mObjects.Add(new GameObject("target_objects").AddComponent<TargetObjectSystem>().gameObject);
            Transform caster = new GameObject("caster").transform;
            mObjects.Add(caster.gameObject);
            caster.position = new Vector3(10f, 0f, 10f);
            caster.rotation = Quaternion.Euler(0f, 90f, 0f);
            System.Func<string, int, float, float, TargetObject> at = (tag, camp, x, z) =>
            {
                TargetObject t = Fighter(tag, AOAttr.Build(Attr.Health, 100), proto.ElementType.ET_FIRE, null, camp);
                t.cachedTransform.position = new Vector3(x, 0f, z);
                return t;
            };
            TargetObject front = at("Monster", 2, 12f, 10.5f);
            at("Monster", 2, 8f, 10f);                          // behind
            TargetObject reach = at("Monster", 2, 13.4f, 10f);  // its body just touches the edge
            at("Monster", 2, 13.6f, 10f);                       // too far
            at("Monster", 2, 10f, 12f);                         // at the caster's side
            at("Player", 1, 11f, 10f);                          // a friend
            at("Monster", 2, 11f, 10f).gameObject.SetActive(false);
            var picked = new List<TargetObject>();

            int count = TargetObjectSystem.Instance.Select(Selector.Create(1), new EnemiesOf { camp = 1 }, caster, picked);

            Assert.Equal(2, count);
            Assert.Equal(new[] { front, reach }, picked);
        }

        // A character's events (kills, hits, deaths) reach its listeners with the numbers fired:
        // a one-shot listener (a count of 0 means one) hears the first only, an unsubscribed one
        // nothing more, and listeners of other events nothing.
        [Fact]
        public void CharacterEventsReachTheirListeners()
        {
            var go = new GameObject("hero");
            mObjects.Add(go);
            CharacterEvents events = go.AddComponent<CharacterEvents>();
            var heard = new List<string>();
            CharacterEvents.OnEventD always = (t, p) => heard.Add("always" + p[0]);
            events.Subscribe(CharacterEvents.Event.OnKill, (t, p) => heard.Add("once" + p[0]), 0);
            events.Subscribe(CharacterEvents.Event.OnKill, always);
            events.Subscribe(CharacterEvents.Event.OnDead, (t, p) => heard.Add("dead"));

            events.Fire(CharacterEvents.Event.OnKill, null, 5);
            events.Fire(CharacterEvents.Event.OnKill, null, 6);
            events.Unsubscribe(CharacterEvents.Event.OnKill, always);
            events.Fire(CharacterEvents.Event.OnKill, null, 7);

            Assert.Equal(new[] { "once5", "always5", "always6" }, heard);
        }

        // A stage's objectives decide the battle: the objective set, read from the battle-event
        // table, follows its countdowns on the battle clock; the UI clock hears the seconds left;
        // the survived objective alone does not win (all are needed), the lost one loses.
        [Fact]
        public void StageObjectivesDecideTheBattle()
        {
            mObjects.Add(new GameObject("battle_time").AddComponent<BattleTimeManager>().gameObject);
            var root = (Evteno.BattleEvents.EventSet)Evteno.BattleEvents.EventNode.Create("EventSet");
            root.Init(10, null);
            var results = new List<Evteno.BattleEvents.BattleResult>();
            root.onResultChanged += (result, key) => results.Add(result);
            int secondsLeft = -1;
            GameEvent.Handler onClock = (e, p) => secondsLeft = (int)p[0];
            GameEvent.Subscribe(GameEvent.ID_ON_BATTLE_TIME_UPDATE_GENERAL, onClock);
            float step = Time.fixedDeltaTime;
            Time.fixedDeltaTime = 0.25f;
            try
            {
                root.Active();
                for (int i = 0; i < 4; i++) BattleTimeManager.Instance.CFixedUpdate();
                Assert.Equal(Evteno.BattleEvents.BattleResult.Victory, root.eventNodes[0].battleResult);
                Assert.Equal(Evteno.BattleEvents.BattleResult.None, root.battleResult);
                Assert.Equal(1, secondsLeft);
                for (int i = 0; i < 4; i++) BattleTimeManager.Instance.CFixedUpdate();
                Assert.Equal(Evteno.BattleEvents.BattleResult.Failure, root.battleResult);
                Assert.Equal(new[] { Evteno.BattleEvents.BattleResult.None, Evteno.BattleEvents.BattleResult.Failure }, results);
            }
            finally
            {
                root.Deactive();
                GameEvent.Unsubscribe(GameEvent.ID_ON_BATTLE_TIME_UPDATE_GENERAL, onClock);
                Time.fixedDeltaTime = step;
            }
        }

        // Effects of one mutex group exclude each other: a stronger one ends the weaker running
        // one, and a weaker one is refused while the stronger runs.
        [Fact]
        public void StrongerWardDisplacesTheWeakerOne()
        {
            TargetObject hero = Fighter("Player", AOAttr.Build(Attr.Health, 1000), proto.ElementType.ET_WATER);
            List<EffectRunner> running = hero.ers.RList(TimeChannel.WhenActive);

            Assert.True(hero.Accept(Hit(WeakWard, hero)));
            Assert.True(hero.Accept(Hit(StrongWard, hero)));
            hero.CFixedUpdate();
            Assert.Equal(new[] { StrongWard }, running.ConvertAll(r => r.id));

            Assert.False(hero.Accept(Hit(WeakWard, hero)));
            hero.CFixedUpdate();
            Assert.Equal(new[] { StrongWard }, running.ConvertAll(r => r.id));
        }

        // The engine's own GameEvent checks (TestGameEvent's context menu): argument arrays come
        // back to the pool, nested fires, removal during dispatch, throwing handlers.
        [Fact]
        public void GameEventPassesItsOwnFunctionTest()
        {
            var failures = new List<string>();
            Application.LogCallback onLog = (text, stack, type) => { if (text == "Assert") failures.Add(text); };
            Application.logMessageReceived += onLog;
            var go = new GameObject("game_event_test");
            mObjects.Add(go);
            try
            {
                System.Type type = typeof(GameEvent).Assembly.GetType("DorneLix.Evteno.TestGameEvent");
                Component test = go.AddComponent(type);
                type.GetMethod("FunctionTest", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(test, null);
                // It leaves its two throwing handlers on event 0.
                GameEvent.Unsubscribe(0, (GameEvent.Handler)System.Delegate.CreateDelegate(typeof(GameEvent.Handler), test, "HandlerThrowException"));
                GameEvent.Unsubscribe(0, (GameEvent.Handler)System.Delegate.CreateDelegate(typeof(GameEvent.Handler), type, "StaticHandlerThrowException"));
            }
            finally
            {
                Application.logMessageReceived -= onLog;
            }
            Assert.Empty(failures);
        }

        // Lock-step sync: the server's frames for an object are queued and applied one per tick;
        // an entry of an unknown message is skipped, the rest of its frame still applies; frames
        // for an id nobody holds are dropped.
        [Fact]
        public void SyncFramesFromTheServerApplyOnePerTick()
        {
            var sysGo = new GameObject("sync_objects");
            mObjects.Add(sysGo);
            SyncObjectSystem system = sysGo.AddComponent<SyncObjectSystem>();
            var go = new GameObject("rig");
            mObjects.Add(go);
            SyncObject obj = go.AddComponent<SyncObject>();
            obj.Init(false, 7);
            var applied = new List<int>();
            obj.RegisterSync<proto.MSG_CC_SyncCounter>(m => applied.AddRange(((proto.MSG_CC_SyncCounter)m).count));

            var message = new proto.SyncObject { sync_id = 7 };
            message.sync_frames.Add(Frame(new proto.SyncFrame.Data { message_id = 999999, data = new byte[] { 1 } }, Counter(3)));
            message.sync_frames.Add(Frame(Counter(4)));
            message.sync_frames.Add(Frame(Counter(5)));
            system.SyncIn(message);
            system.SyncIn(new proto.SyncObject { sync_id = 8 });

            obj.SyncUpdate();
            Assert.Equal(new[] { 3 }, applied);
            Assert.Equal(2, obj.maxLinger);
            obj.SyncUpdate();
            obj.SyncUpdate();
            Assert.Equal(new[] { 3, 4, 5 }, applied);
            system.Clear();
        }

        private static proto.SyncFrame Frame(params proto.SyncFrame.Data[] data)
        {
            var frame = new proto.SyncFrame();
            frame.data.AddRange(data);
            return frame;
        }

        private static proto.SyncFrame.Data Counter(int count)
        {
            var msg = new proto.MSG_CC_SyncCounter();
            msg.count.Add(count);
            var stream = new MemoryStream();
            new Serializer().Serialize(stream, msg);
            return new proto.SyncFrame.Data { message_id = MessageMapping.Query(typeof(proto.MSG_CC_SyncCounter)), data = stream.ToArray() };
        }

        // Lock-step input: each player's sample (NetSink's proto.InputData) comes back from the
        // server in one frame for all players, matched to the players by guid; play waits until
        // two frames are cached; a player missing from a frame has no input that frame (no skill,
        // no switch, no motion), and a round with no frame gives nothing.
        [Fact]
        public void ServerInputFramesReachEachPlayer()
        {
            var provider = new InputProvider(new ulong[] { 11, 22 }, SourceType.Net);
            var net = (NetSource)provider.source;
            InputData a = InputData.Default, b = InputData.Default;
            a.direction = new Vector2(0.6f, -0.8f);
            a.skillKey = 2;
            a.motion = Evteno.Motion.MotionType.Run;
            b.switchIndex = 1;

            net.ReceiveInputData(Packet(new ulong[] { 22, 11 }, b, a));
            Assert.False(provider.Update());
            net.ReceiveInputData(Packet(new ulong[] { 11, 33 }, a, b));

            InputData got;
            Assert.True(provider.Update());
            provider.Current(11, out got);
            Assert.Equal(a.direction, got.direction);
            Assert.Equal(2, got.skillKey);
            Assert.Equal(Evteno.Motion.MotionType.Run, got.motion);
            provider.Current(22, out got);
            Assert.Equal(1, got.switchIndex);
            Assert.Equal(-1, got.skillKey);

            Assert.True(provider.Update());
            provider.Current(22, out got);
            Assert.Equal(-1, got.skillKey);
            Assert.Equal(-1, got.switchIndex);
            Assert.Equal(-1, got.callPartnerIndex);
            Assert.Equal(Evteno.Motion.MotionType.Num, got.motion);

            Assert.False(provider.Update());
        }

        // One server frame as NetSource reads it after the type tag: length, then the message.
        private static Lidgren.Network.NetIncomingMessage Packet(ulong[] guids, params InputData[] samples)
        {
            var msg = new proto.MSG_SC_InputData { input_frame = 1 };
            msg.player_guids.AddRange(guids);
            foreach (InputData sample in samples) msg.input_data.Add(sample.Serialize());
            var body = new MemoryStream();
            new Serializer().Serialize(body, msg);
            var data = new MemoryStream();
            data.Write(System.BitConverter.GetBytes((int)body.Length), 0, 4);
            body.WriteTo(data);
            byte[] bytes = data.ToArray();
            return (Lidgren.Network.NetIncomingMessage)typeof(Lidgren.Network.NetIncomingMessage)
                .GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic)[0]
                .Invoke(new object[] { Lidgren.Network.NetIncomingMessageType.Data, null, bytes, 0, bytes.Length });
        }

        // The lag a multiplayer battle estimates from its ticks is the mean of the last ten
        // samples, from the first sample on.
        [Fact]
        public void ServerLagIsTheMeanOfTheLastTenTicks()
        {
            var go = new GameObject("battle_connectivity");
            mObjects.Add(go);
            BattleConnectivity connectivity = go.AddComponent<BattleConnectivity>();

            Assert.Equal(0f, connectivity.svrLag);
            connectivity.svrLag = 0.1f;
            connectivity.svrLag = 0.3f;
            Assert.Equal(0.2f, connectivity.svrLag, 4);
            for (int i = 1; i <= 12; i++) connectivity.svrLag = i;
            Assert.Equal(7.5f, connectivity.svrLag, 4);
        }

        private class Owner : IUpdate
        {
            public bool activeInHierarchy { get { return true; } }
            public bool enabled { get { return true; } }
            public void CFixedUpdate() { }
        }

        private static System.Collections.IEnumerator Steps(List<string> log, string name, object wait)
        {
            log.Add(name + "1");
            yield return wait;
            log.Add(name + "2");
        }

        private static System.Collections.IEnumerator Forever(List<string> log)
        {
            while (true)
            {
                log.Add("c");
                yield return null;
            }
        }

        // The battle's lock-step routines (BattleUpdater.StartRoutine): a routine yielding seconds
        // waits that many fixed steps, one yielding another routine waits for its end, and
        // stopping an owner stops its routines.
        [Fact]
        public void BattleRoutinesWaitStepsAndEachOther()
        {
            float step = Time.fixedDeltaTime;
            Time.fixedDeltaTime = 0.25f;
            try
            {
                var routines = new SimpleRoutine();
                var log = new List<string>();
                var owner = new Owner();
                SRoutine b = routines.Start(null, Steps(log, "b", 1f));
                routines.Start(null, Steps(log, "a", b));
                routines.Start(owner, Forever(log));

                for (int i = 0; i < 4; i++) routines.CFixedUpdate();
                Assert.Equal(new[] { "b1", "a1", "c", "c", "c", "c" }, log);
                routines.Stop(owner);
                routines.CFixedUpdate();
                Assert.Equal(new[] { "b1", "a1", "c", "c", "c", "c", "b2", "a2" }, log);
                Assert.Equal(0, routines.count);
            }
            finally
            {
                Time.fixedDeltaTime = step;
            }
        }

        // A battle replay feeds the recorded input frame by frame: each player gets its own entry,
        // a player not in the battle gets none, the replay speeds up while frames pile up, and it
        // reports no input once it has run out.
        [Fact]
        public void ReplayFeedsRecordedInputPerPlayerUntilItRunsOut()
        {
            var provider = new InputProvider(new ulong[] { 11, 22 }, SourceType.RecordSource);
            var record = (RecordSource)provider.source;
            for (int frame = 0; frame < 25; frame++)
            {
                InputData a = InputData.Default, b = InputData.Default;
                a.skillKey = frame;
                b.switchIndex = frame;
                record.Add(new[] { a, b });
            }
            Assert.Equal(3f, provider.simulateSpeed);

            InputData got;
            for (int frame = 0; frame < 25; frame++) Assert.True(provider.Update());
            Assert.True(provider.Current(11, out got));
            Assert.Equal(24, got.skillKey);
            Assert.True(provider.Current(22, out got));
            Assert.Equal(24, got.switchIndex);
            Assert.Equal(-1, got.skillKey);
            Assert.False(provider.Current(33, out got));

            Assert.False(provider.Update());
            provider.Current(11, out got);
            Assert.Equal(-1, got.skillKey);
        }
    }
}
