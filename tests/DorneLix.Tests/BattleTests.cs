using System;
using System.Linq;
using DorneLix.Evteno;
using DorneLix.Network;
using DorneLix.UI;
using DorneLix.UI.Battle;
using UnityEngine;
using Xunit;

namespace DorneLix.Tests
{
    /// <summary>
    /// A stage battle as the game runs it, after the start-up (TestHarness.StartUp), on
    /// the shipped tables, prefabs and battle data; the role's messages and the battle's start go
    /// through the game's dispatcher, touches through UICamera, and the battle's end is read where
    /// NetworkManager keeps the last request sent.
    /// </summary>
    [Collection("Engine")]
    public class BattleTests
    {
        static readonly Dispatcher dispatcher = new Dispatcher();

        static void Tap(Type panel, string name)
        {
            Panel shown = UIManager.Instance.GetPanel(panel);
            UICamera.Click(shown.GetComponentsInChildren<Transform>().First(t => t.name == name).gameObject);
        }

        // The role as the stand-in makes it (stubs/GameServer/data.json): heroes 0 and 1, both in
        // the line-up; then stage 1001's battle as the stand-in starts it (scene 1, its monster 1),
        // the line-up's heroes with their battle attributes.
        static void StartStage1001()
        {
            var explore = new proto.StageBattleParam { stage_type = 0, stage_id = 1001, explore = new proto.StageBattleParam.ExploreCache { map_type = 0, section_index = 0, stage_index = 0 } };
            dispatcher.Execute(BattleStart(0, explore));
        }

        static proto.MSG_SC_StartBattle BattleStart(proto.StageType stage_type, proto.StageBattleParam param)
        {
            dispatcher.Execute(new proto.MSG_SC_UserInfo { version = 1, name = "Arin", level = 5, energy = 60, gold = 1000, diamond = 100 });
            var heroes = new proto.MSG_SC_HeroInfo { version = 1, is_full = true };
            heroes.heros.Add(new proto.HeroInfo { grid_index = 0, id = 0, level = 1, star = 1 });
            heroes.heros.Add(new proto.HeroInfo { grid_index = 1, id = 1, level = 1, star = 1 });
            dispatcher.Execute(heroes);
            var lineup = new proto.MSG_SC_LineUpInfo { version = 1 };
            var first = new proto.LineUpInfo { lineup_index = 0 };
            first.heros.Add(new proto.LineUpPosInfo { hero_index = 0 });
            first.heros.Add(new proto.LineUpPosInfo { hero_index = 1 });
            lineup.lineup_infos.Add(first);
            lineup.default_linup_indexs.Add(0);
            dispatcher.Execute(lineup);
            dispatcher.Execute(new proto.MSG_SC_TeamInfo { info = new proto.TeamInfo { id = -1 } });

            var start = new proto.MSG_SC_StartBattle { stage_type = stage_type, battle_type = 0, sequence = BattlefieldManager.Instance.sequence + 1, randseed = 7 };
            start.init_dat = new proto.BattleInitData { scene_group_id = 1 };
            start.init_dat.scenes.Add(new proto.BattleSceneData { id = 1 });
            start.stage_battle_param = param;
            var player = new proto.BattlePlayerData { guid = NetworkManager.Instance.Guid, is_host = true, camp = proto.BattleCamp.BC_ATTACK, player_level = 1 };
            int[] attr = new int[62];
            attr[0] = 500; attr[1] = 100; attr[2] = 50; attr[3] = 10;
            attr[14] = attr[15] = attr[17] = attr[19] = attr[56] = attr[59] = attr[61] = 100;
            for (int id = 0; id < 2; id++)
            {
                var hero = new proto.BattleHeroInfo { hero = new proto.HeroInfo { id = id, level = 1, star = 1, battle_info = new proto.HeroBattleInfo() }, left_hp = 500, left_sp = 0 };
                hero.hero.battle_info.battle_attr.AddRange(attr);
                player.heros.Add(hero);
            }
            start.player_data.Add(player);
            return start;
        }

        // MSG_SC_StartBattle loads the battle scene with the line-up's two heroes (hero 0 leading,
        // hero 1 waiting to be switched in) and the stage's monster, each from its table rows and
        // its model prefab; the stage aim pauses the battle until closed; the battle panel's skill
        // button casts hero 0's skill until the monster falls (its effect's data parsed by the
        // preloader, not at the hit), and the kill rule's win sends MSG_CS_EndBattle with the win,
        // both heroes' statistics and the battle's time.
        [Fact]
        public void StageBattleFromStartToEndWithTheLineUpAndTheStageMonster()
        {
            using (var startUp = new StartUp())
            {
                Connection.CacheMessage = null;
                StartStage1001();
                Assert.True(TestHarness.RunUntil(() => UIManager.Instance.IsPanelVisible<StageAimPanel>(), 60), "stage aim shown");
                Assert.Equal(0f, Time.timeScale);
                BattlePlayer mine = BattlefieldManager.Instance.player.mine;
                Assert.Equal(new[] { 0, 1 }, mine.heros.Select(h => h.tableId));
                Assert.Equal("Prefabs_Player/hero_1", mine.heros[1].name.Substring(0, 21));

                Tap(typeof(StageAimPanel), "btnClose");
                Assert.Equal(1f, Time.timeScale);
                Func<Character> monster = () => UnityEngine.Object.FindObjectsOfType<Character>().SingleOrDefault(c => !mine.heros.Contains(c));
                Assert.True(TestHarness.RunUntil(() => monster() != null, 30), "monster spawned");
                Assert.Equal(1, monster().tableId);
                Assert.StartsWith("Prefabs_Monster/monster_0", monster().name);
                for (int i = 0; i < 10 && !(Connection.CacheMessage is proto.MSG_CS_EndBattle); i++)
                {
                    Tap(typeof(BattlePanel), "anchor");
                    TestHarness.RunUntil(() => Connection.CacheMessage is proto.MSG_CS_EndBattle, 3);
                }
                var end = Assert.IsType<proto.MSG_CS_EndBattle>(Connection.CacheMessage);
                Assert.Equal(proto.BattleResultType.Win, end.player_statistics[0].result);
                Assert.Equal(2, end.player_statistics[0].heros.Count);
                Assert.True(end.player_statistics[0].total_damage >= 100);
                Assert.InRange(end.statistical_data.battle_time, 1, 30);
                lock (startUp.log) Assert.DoesNotContain(startUp.log, l => l.Contains("parsing custom data in runtime"));
            }
        }

        // Leaving a battle scene hides the partners (CallPartner.DisposeAll): the idle call slots
        // stay free for the next call, so the full sync lists no callout (it listed each idle slot,
        // left leaving with no partner).
        [Fact]
        public void LeavingTheSceneLeavesTheIdlePartnerSlotsFree()
        {
            using (new StartUp())
            {
                StartStage1001();
                Assert.True(TestHarness.RunUntil(() => UIManager.Instance.IsPanelVisible<StageAimPanel>(), 60), "stage aim shown");
                Tap(typeof(StageAimPanel), "btnClose");
                BattlePlayer mine = BattlefieldManager.Instance.player.mine;
                Assert.True(TestHarness.RunUntil(() => mine.heroReady, 30), "heroes spawned");
                BattlefieldManager.Instance.OnLeaveScene();
                var callouts = new System.Collections.Generic.List<proto.BattlePlayer.Callout>();
                mine.callPartner.FullSync(callouts);
                Assert.Empty(callouts);
            }
        }

        // The Gold Trial's easy difficulty as the stand-in starts it: MSG_SC_StartBattle of the
        // activity stage type, in the bytes the game reads; the handler keeps the activity and the
        // battle loads the trial's stage with the line-up's heroes.
        [Fact]
        public void ActivityBattleStartsThroughTheHandlerWithTheTrialStage()
        {
            using (new StartUp())
            {
                var trial = new proto.StageBattleParam { stage_type = proto.StageType.kActivity, stage_id = 3001, activity = new proto.StageBattleParam.ActivityCache { activity_id = 1 } };
                var stream = new System.IO.MemoryStream();
                new Serializer().Serialize(stream, BattleStart(proto.StageType.kActivity, trial));
                stream.Position = 0;
                dispatcher.Execute((proto.MSG_SC_StartBattle)new Serializer().Deserialize(stream, null, typeof(proto.MSG_SC_StartBattle)));
                Assert.Equal(1, ActivityManager.Instance.ActivityCacheID);
                Assert.True(TestHarness.RunUntil(() => UIManager.Instance.IsPanelVisible<StageAimPanel>(), 60), "stage aim shown");
                Assert.Equal(proto.StageType.kActivity, BattlefieldManager.Instance.stageType);
                Assert.Equal(3001, BattleSceneManager.Instance.battleConfig.stage.TBStage.id);
                Assert.Equal(new[] { 0, 1 }, BattlefieldManager.Instance.player.mine.heros.Select(h => h.tableId));
            }
        }
    }
}
