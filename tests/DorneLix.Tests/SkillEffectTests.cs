using System.Collections.Generic;
using System.IO;
using DorneLix.Evteno;
using DorneLix.Evteno.SkillEffect;
using DorneLix.Table;
using DorneLix.Util;
using UnityEngine;
using Xunit;

namespace DorneLix.Tests
{
    /// <summary>
    /// Skill effects through the game's effect code: effects made from skill_effect rows
    /// (written here through the game's table model), accepted by the target objects of a battle.
    /// The damage and attribute effects, which need whole characters, ran in a stage battle.
    /// </summary>
    [Collection("Engine")]
    public class SkillEffectTests : System.IDisposable
    {
        private readonly List<GameObject> mObjects = new List<GameObject>();
        private readonly Dictionary<string, byte[]> mSaved = new Dictionary<string, byte[]>();

        public SkillEffectTests()
        {
            System.GC.KeepAlive(typeof(TableSerializer0).Assembly);
            System.GC.KeepAlive(typeof(TableSerializer1).Assembly);
            TableManager.Instance.serializerHelper = new SerializerHelper("DorneLix.TableSerializer");
            string dir = ResourceHelper.embedPath + "/Tables";
            Directory.CreateDirectory(dir);
            Keep(dir + "/selector.dat");
            File.WriteAllBytes(dir + "/selector.dat", File.ReadAllBytes(System.AppContext.BaseDirectory + "StreamingAssets/Tables/selector.bytes"));
            // Selector 1 of the shipped rows is a circle of 12 m. Effect 13 lasts 10 s (a stealth,
            // which a target object without a character keeps with no behaviour): to enemies of
            // the sender, and 15 to its own camp.
            var effects = new table.SkillEffect();
            effects.records.Add(Row(11, "DispatchOnSelection", Relation.ENEMY, 0, "{\"selector\":1,\"effects\":[13]}"));
            effects.records.Add(Row(12, "Explode", Relation.ENEMY, 5, "{\"selector\":1,\"effects\":[13]}"));
            effects.records.Add(Row(13, "Stealth", Relation.ENEMY, 10, ""));
            effects.records.Add(Row(14, "DispatchByTeamTag", Relation.SELF, 0, "{\"tag\":\"Asst\",\"effects\":[15]}"));
            effects.records.Add(Row(15, "Stealth", Relation.SELF, 10, ""));
            Keep(dir + "/skill_effect.dat");
            using (var file = File.Create(dir + "/skill_effect.dat"))
                TableManager.Instance.serializerHelper.Serialize(file, effects);
            ReloadTables();
            EffectCustomDataQueryer.Instance.dontUseCache = true;
            // The effects' pools are made once, on the pool manager there is then (it outlives the
            // tests, as in SkillHitsGoalsAndSyncTests).
            if (ObjectPoolManager.Instance == null)
                Object.DontDestroyOnLoad(new GameObject("object_pools").AddComponent<ObjectPoolManager>().gameObject);
            mObjects.Add(new GameObject("target_objects"));
            mObjects[0].AddComponent<TargetObjectSystem>();
        }

        public void Dispose()
        {
            EffectCustomDataQueryer.Instance.dontUseCache = false;
            TargetObjectSystem.Instance.Clear();
            foreach (GameObject go in mObjects) Object.DestroyImmediate(go);
            foreach (var kv in mSaved)
            {
                if (kv.Value == null) File.Delete(kv.Key);
                else File.WriteAllBytes(kv.Key, kv.Value);
            }
            ReloadTables();
        }

        // The selection goes round the receiver: its enemies within the selector get the effect
        // (the receiver itself), not its own camp's, nor those out of reach; an explosion goes out
        // when it ends.
        [Fact]
        public void DispatchesGoToTheSelectorsPicksOfTheirRelation()
        {
            TargetObject hero = Target("hero", 1, "Player", 0f);
            TargetObject near = Target("monster_near", 2, "Monster", 3f);
            TargetObject far = Target("monster_far", 2, "Monster", 30f);

            Send(hero, 11, near);
            Assert.True(Has(near, 13));
            Assert.False(Has(hero, 13));
            Assert.False(Has(far, 13));

            Send(hero, 12, far);
            Assert.True(Has(far, 12));
            Assert.False(Has(far, 13));
            far.ers.Remove(12);
            Assert.True(Has(far, 13));
            Assert.False(Has(near, 12));
        }

        // The team's members with the tag, of the receiver's camp only.
        [Fact]
        public void DispatchByTeamTagReachesTheTaggedMembersOfTheCamp()
        {
            TargetObject hero = Target("hero", 1, "Player", 0f);
            TargetObject asst = Target("asst", 1, "Asst", 20f);
            TargetObject enemy = Target("enemy_asst", 2, "Asst", 1f);

            Send(hero, 14, hero);
            Assert.True(Has(asst, 15));
            Assert.False(Has(hero, 15));
            Assert.False(Has(enemy, 15));
        }

        private TargetObject Target(string name, int camp, string tag, float z)
        {
            var go = new GameObject(name);
            mObjects.Add(go);
            go.tag = tag;
            go.transform.position = new Vector3(0f, 0f, z);
            go.AddComponent<SyncObject>();
            TargetObject t = go.AddComponent<TargetObject>();
            t.cachedTransform = go.transform;
            t.Init(camp, 2f, 0.5f);
            return t;
        }

        // The effect id sent by sender to target, as a skill sends it.
        private static void Send(TargetObject sender, int id, TargetObject target)
        {
            EffectBase e = EffectBase.CreateEffect(id);
            e.ctx.Capture(sender);
            target.Accept(e);
        }

        private static bool Has(TargetObject t, int id)
        {
            foreach (TimeChannel channel in new[] { TimeChannel.WhenActive, TimeChannel.Always })
                foreach (EffectRunner r in t.ers.RList(channel))
                    if (r.id == id && r.alive) return true;
            return false;
        }

        private static table.SkillEffectRecord Row(int id, string type, int relation, float linger, string data)
        {
            return new table.SkillEffectRecord { record_key = id, id = id, type = type, target_relation = relation, linger_time = linger, custom_data = data, stack = 1, interval = -1, vfx = -1 };
        }

        private void Keep(string file)
        {
            mSaved[file] = File.Exists(file) ? File.ReadAllBytes(file) : null;
        }

        private static void ReloadTables()
        {
            TableManager.Instance.selector_ = new ProtoBufMap<table.Selector, table.SelectorRecord, int>();
            TableManager.Instance.skill_effects_ = new ProtoBufMap<table.SkillEffect, table.SkillEffectRecord, int>();
        }
    }
}
