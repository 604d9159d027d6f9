using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DorneLix.Network;
using DorneLix.UI;
using UnityEngine;
using Xunit;
using static DorneLix.Tests.TestHarness;

namespace DorneLix.Tests
{
    /// <summary>
    /// Explore, arena and single PVE as the game runs them: the UI is started as the
    /// game starts it, with the shipped prefabs and tables in a player folder of its own; the
    /// role's messages and the replies the game-server stand-in lists go through the game's
    /// dispatcher, touches through UICamera, and requests are read where NetworkManager keeps the
    /// last one sent.
    /// </summary>
    [Collection("Engine")]
    public class ExploreArenaAndPveTests : IDisposable
    {
        readonly List<GameObject> roots = new List<GameObject>();
        readonly PlayerFolder folder = new PlayerFolder("explore-arena-and-pve");
        readonly Dispatcher dispatcher = new Dispatcher();
        UIManager ui;

        // The player's folder with the UI started on it (TestHarness), then the managers as at a start.
        void Boot()
        {
            ui = TestHarness.BootPlayerFolder(folder, roots);

            Call(Game("UserManager"), "CleanUp");
            object heroes = Game("HeroManager");
            heroes.GetType().GetField("user_hero_data_", All).SetValue(heroes, null);
            Call(heroes, "CleanUp");
            Call(Game("ExploreManager"), "CleanUp");
            Call(Game("ArenaManager"), "CleanUp");
            RedPackageManager.Instance.CleanUp();
            ItemManager.Instance.CleanUp();
            Connection.CacheMessage = null;
        }

        public void Dispose()
        {
            TestHarness.CloseUI(roots);
            Call(Game("UserManager"), "CleanUp");
            Call(Game("ExploreManager"), "CleanUp");
            Call(Game("ArenaManager"), "CleanUp");
            TestHarness.DeletePlayerFolder(folder);
        }

        // The role's messages as the stand-in pushes them on entry (stubs/GameServer/data.json):
        // chapter 1 finished with 8 stars (its first star award claimed), chapter 2 begun.
        void EnterRole()
        {
            dispatcher.Execute(new proto.MSG_SC_UserInfo { version = 1, name = "Arin", level = 1, energy = 60, gold = 1000, diamond = 100 });
            var heroes = new proto.MSG_SC_HeroInfo { version = 1, is_full = true };
            heroes.heros.Add(new proto.HeroInfo { grid_index = 0, id = 0, level = 1, star = 1 });
            dispatcher.Execute(heroes);
            var lineup = new proto.MSG_SC_LineUpInfo { version = 1 };
            var first = new proto.LineUpInfo { lineup_index = 0 };
            first.heros.Add(new proto.LineUpPosInfo { hero_index = 0 });
            lineup.lineup_infos.Add(first);
            lineup.default_linup_indexs.Add(0);
            dispatcher.Execute(lineup);
            var explore = new proto.MSG_SC_ExploreInfo { version = 1 };
            byte[] normal = new byte[40];
            normal[0] = 0x0F; normal[1] = 0x07; normal[2] = 0x0F; normal[20] = 0x03;
            explore.stage_status.Add(normal);
            explore.stage_status.Add(new byte[40]);
            explore.map_award_flag.Add(new byte[] { 0x01 });
            explore.map_award_flag.Add(new byte[] { 0x00 });
            dispatcher.Execute(explore);
        }

        Panel Get(string panel)
        {
            return ui.GetPanel(GameType("UI." + panel));
        }

        Panel Open(string panel, params object[] args)
        {
            Type type = GameType("UI." + panel);
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => Call(p, "Open", args)));
            Frames(20);
            Panel shown = ui.GetPanel(type);
            Assert.True(shown != null && shown.Show, panel + " shown");
            return shown;
        }

        void Tap(GameObject go)
        {
            UICamera.Click(go);
            Frames(10);
        }

        string Notice()
        {
            return ui.noticePanel.transform.Find("background/text_area").GetComponent<UILabel>().text;
        }

        // Explore: the map opens on the reached chapter with its stars; the chapter's second star
        // award is claimed with MSG_CS_ExploreMapAward, and the stand-in's reply marks it claimed.
        [Fact]
        public void ExploreMapShowsTheChapterAndItsStarAwardIsClaimed()
        {
            Boot();
            EnterRole();
            Panel map = Open("ExploreMapPanel", proto.ExploreMapType.NORMAL);
            Assert.Equal("The Frontier Road", Field<UILabel>(map, "lb_section_name").text);
            Assert.Equal("8/9", Field<UILabel>(map, "starGetNum").text);

            Panel award = Open("ChapterAwardPanel", proto.ExploreMapType.NORMAL, 0);
            var slots = Field<List<SlotChapterAward>>(award, "slotAwardList");
            Assert.True(slots[0].getAwardBtn[2].activeSelf);   // claimed
            Assert.True(slots[1].getAwardBtn[1].activeSelf);   // can be claimed: 8 stars of 6
            Assert.True(slots[2].getAwardBtn[0].activeSelf);   // 9 stars not reached
            Tap(slots[1].getAwardBtn[1]);
            var sent = (proto.MSG_CS_ExploreMapAward)Connection.CacheMessage;
            Assert.Equal(1, sent.award_index);
            Assert.Equal(0, sent.section_index);

            dispatcher.Execute(new proto.MSG_SC_ExploreMapAward { section_index = 0, map_type = 0, award_index = 1, ret_type = proto.MSG_SC_ExploreMapAward.RetType.OK });
            Frames(5);
            Assert.True(slots[1].getAwardBtn[2].activeSelf);
        }

        // With no equipment to mend the bag button stays and only its red point is off.
        [Fact]
        public void ExploreMapKeepsTheBagButtonWithoutEquipmentRedPoint()
        {
            Boot();
            EnterRole();
            Panel map = Open("ExploreMapPanel", proto.ExploreMapType.NORMAL);
            Call(map, "RefreshBagAddHeroBtn");
            Assert.True(Field<GameObject>(map, "equip").activeSelf);
            Assert.False(Field<GameObject>(map, "equipRed").activeSelf);
        }

        // A chapter above the role's level opens the chapter challenge with the level it needs.
        [Fact]
        public void ExploreChapterAboveTheLevelShowsItsChallenge()
        {
            Boot();
            EnterRole();
            Panel map = Open("ExploreMapPanel", proto.ExploreMapType.NORMAL);
            Tap(Field<GameObject>(map, "obj_right_button"));
            Frames(10);
            Panel challenge = Get("ChapterChallengePanel");
            Assert.True(challenge != null && challenge.Show);
            Assert.Equal("Lv.5", Field<UILabel>(challenge, "lb_level").text);
        }

        // Explore on a normal chapter's challenge goes back to the normal map's last open chapter.
        [Fact]
        public void NormalChapterChallengeExploresTheNormalMap()
        {
            Boot();
            EnterRole();
            Panel map = Open("ExploreMapPanel", proto.ExploreMapType.NORMAL);
            Tap(Field<GameObject>(map, "obj_right_button"));
            Frames(10);
            Tap(Field<GameObject>(Get("ChapterChallengePanel"), "btn_explore"));
            Frames(20);
            Assert.Equal(proto.ExploreMapType.NORMAL, Field<proto.ExploreMapType>(map, "map_type_"));
            Assert.Equal("8/9", Field<UILabel>(map, "starGetNum").text);
        }

        // Explore sections: a row per chapter from the second on (the code lists a normal map's
        // chapters from index 1); a row opens its chapter's map.
        [Fact]
        public void ExploreSectionsOpenAChaptersMap()
        {
            Boot();
            EnterRole();
            Panel sections = Open("ExploreSectionPanel", proto.ExploreMapType.NORMAL);
            Transform grid = Field<ContainerScrollView>(sections, "container_scroll_view_").script_grid.transform;
            Assert.Null(grid.Find("000"));
            Tap(grid.Find("001").gameObject);
            Panel challenge = Get("ChapterChallengePanel");
            Assert.True(challenge != null && challenge.Show);
            Assert.Equal("Lv.5", Field<UILabel>(challenge, "lb_level").text);
            challenge.Show = false;
            dispatcher.Execute(new proto.MSG_SC_UserInfo { version = 2, level = 5 });
            Tap(grid.Find("001").gameObject);
            Frames(20);
            Panel map = Get("ExploreMapPanel");
            Assert.True(map != null && map.Show);
            Assert.Equal("The Sunken Keep", Field<UILabel>(map, "lb_section_name").text);
        }

        // A normal chapter's challenge shows the normal difficulty's image and kind.
        [Fact]
        public void NormalChapterChallengeShowsTheNormalImage()
        {
            Boot();
            EnterRole();
            Panel sections = Open("ExploreSectionPanel", proto.ExploreMapType.NORMAL);
            Tap(Field<ContainerScrollView>(sections, "container_scroll_view_").script_grid.transform.Find("001").gameObject);
            Panel challenge = Get("ChapterChallengePanel");
            Assert.True(Field<GameObject>(challenge, "obj_normal_tex").activeSelf);
            Assert.False(Field<GameObject>(challenge, "obj_hard_tex").activeSelf);
            Assert.Equal("Normal", Field<UILabel>(challenge, "lb_explore_type").text);
        }

        // Stage detail: a stage the role can pay for sends MSG_CS_ExploreChallenge for its place on
        // the map; one costing more gold than the role has opens the get-gold panel and sends none.
        [Fact]
        public void StageDetailChallengesOrAsksForGold()
        {
            Boot();
            EnterRole();
            object explore = Game("ExploreManager");
            object stage = Call(explore, "GetStage", proto.ExploreMapType.NORMAL, 0, 1);
            Panel detail = Open("StageDetailPanel", stage, proto.LineUpType.LineUpType_Explore);
            Assert.Equal("Bandit Ridge", Field<UILabel>(detail, "titleName").text);
            Tap(Field<GameObject>(detail, "fightBtn"));
            var sent = (proto.MSG_CS_ExploreChallenge)Connection.CacheMessage;
            Assert.Equal(0, sent.section_index);
            Assert.Equal(1, sent.stage_index);
            Assert.Equal(0, sent.map_type);
            detail.Show = false;

            Connection.CacheMessage = null;
            object costly = Call(explore, "GetStage", proto.ExploreMapType.NORMAL, 0, 2);
            detail = Open("StageDetailPanel", costly, proto.LineUpType.LineUpType_Explore);
            Assert.Equal("-5000", Field<UILabel>(detail, "powerConsume").text);
            Tap(Field<GameObject>(detail, "fightBtn"));
            Frames(10);
            Assert.True(ui.IsPanelVisible<GetGoldPanel>());
            Assert.Null(Connection.CacheMessage);
        }

        // Arena: the open reply fills the panel with the role's rank and its challenges used.
        [Fact]
        public void ArenaOpenReplyShowsRankAndChallenges()
        {
            Boot();
            EnterRole();
            var sync = new proto.MSG_SC_ArenaSynInfo { version = 1, challenge_times = 1, lineup_info = new proto.LineUpInfo { lineup_index = 0 } };
            sync.lineup_info.heros.Add(new proto.LineUpPosInfo { hero_index = 0 });
            dispatcher.Execute(sync);
            var open = new proto.MSG_SC_ArenaOpen { rank = 57, challenge_cooldown = 0 };
            open.challenge_list.Add(new proto.ArenaChallengeInfo { rank = 12, guid = 9001, level = 8, name = "Brannoc", combat_power = 820 });
            dispatcher.Execute(open);
            Frames(20);
            Panel arena = Get("ArenaPanel");
            Assert.True(arena != null && arena.Show);
            Assert.Equal("Rank 57", Field<UILabel>(arena, "lb_rank_num").text);
            Assert.Equal("1/5", Field<UILabel>(arena, "lb_challenge_times").text);
        }

        // Arena red packet: the champion's packet shows the envelope; the grab's reply, with the
        // packet among those taken, hides it.
        [Fact]
        public void ArenaRedEnvelopeHidesOnceItsPacketIsTaken()
        {
            Boot();
            EnterRole();
            var sync = new proto.MSG_SC_ArenaSynInfo { version = 1, challenge_times = 1, lineup_info = new proto.LineUpInfo { lineup_index = 0 } };
            sync.lineup_info.heros.Add(new proto.LineUpPosInfo { hero_index = 0 });
            dispatcher.Execute(sync);
            dispatcher.Execute(new proto.MSG_SC_RedPacketInfo { version = 2, is_full = false, max_redpackets = 5, pvp_guid = 7101, pvp_sender_guid = 9001 });
            dispatcher.Execute(new proto.MSG_SC_ArenaOpen { rank = 57 });
            Frames(20);
            GameObject envelope = Field<UISprite>(Get("ArenaPanel"), "sp_red_envelope").gameObject;
            Assert.True(envelope.activeSelf);
            var taken = new proto.MSG_SC_RedPacketInfo { version = 3, is_full = false, max_redpackets = 5, pvp_guid = 7101, pvp_sender_guid = 9001 };
            taken.guids.Add(7101);
            dispatcher.Execute(taken);
            dispatcher.Execute(new proto.MSG_SC_RedPacketGet { ret = proto.ErrorCode.kNoError });
            Assert.False(envelope.activeSelf);
        }

        // Arena rules: the rule button opens the rules with a line per rank award band.
        [Fact]
        public void ArenaRulesListTheRankAwards()
        {
            Boot();
            EnterRole();
            Panel arena = OpenArena(1);
            Tap(Field<GameObject>(arena, "obj_rule_btn"));
            Panel rules = Get("ArenaRulePanel");
            Assert.True(rules != null && rules.Show);
            ArenaRankAwardItem[] rows = Field<UIGrid>(rules, "awardGrid").GetComponentsInChildren<ArenaRankAwardItem>();
            Assert.Equal(3, rows.Length);
            Assert.Equal("*500,", rows[0].awardCount[0].text);
        }

        // Single PVE: the running activities are listed; a closed one above the role's level gets
        // the game's level message instead of its detail.
        [Fact]
        public void SinglePveListsActivitiesAndRefusesALockedOne()
        {
            Boot();
            EnterRole();
            var info = new proto.MSG_SC_ActivityInfo { version = 1, full = true };
            info.infos.Add(new proto.ActivityInfo { id = 1, display = true, open = true, state = proto.ActivityStateFlag.ASF_STATE_START, times = 1, maxtimes = 3 });
            info.infos.Add(new proto.ActivityInfo { id = 2, display = true, open = false, state = proto.ActivityStateFlag.ASF_STATE_UNKNOWN, maxtimes = 3 });
            dispatcher.Execute(info);
            Panel pve = Open("SinglePvePanel", PveActivityPanelType.Single);
            var container = Field<ContainerScrollView>(pve, "script_slot_container");
            var locked = container.GetElement<SlotActivityPve>("2");
            Assert.Equal("Hero Trial", locked.lb_name.text);
            Assert.NotNull(container.GetElement<SlotActivityPve>("1"));
            Call(pve, "OnSlotActivityClick", locked.gameObject);
            Frames(5);
            Assert.Equal("Opens at level 10.", Notice());
            Panel detail = Get("SinglePveDetailPanel");
            Assert.True(detail == null || !detail.Show);
        }

        // Single PVE: a difficulty dearer than the role's energy (the Gold Trial's Hard, 80, with
        // 60) only buys energy; its start is not sent with the buy.
        [Fact]
        public void SinglePveStartShortOfEnergyOnlyBuysEnergy()
        {
            Boot();
            EnterRole();
            var info = new proto.MSG_SC_ActivityInfo { version = 1, full = true };
            info.infos.Add(new proto.ActivityInfo { id = 1, display = true, open = true, state = proto.ActivityStateFlag.ASF_STATE_START, maxtimes = 3 });
            dispatcher.Execute(info);
            Panel pve = Open("SinglePvePanel", PveActivityPanelType.Single);
            Call(pve, "OnSlotActivityClick", Field<ContainerScrollView>(pve, "script_slot_container").GetElement<SlotActivityPve>("1").gameObject);
            Frames(20);
            Panel detail = Get("SinglePveDetailPanel");
            Assert.True(detail != null && detail.Show);
            Connection.CacheMessage = null;
            Tap(detail.transform.Find("script_pve_diff_scroll_view/grid/slot000000000002/openRoot/obj_start_btn").gameObject);
            Assert.IsType<proto.MSG_CS_ClientQuickBuy>(Connection.CacheMessage);
        }
        // Sweep: the server's MSG_SC_EndStageSweep opens the sweep panel with a row per fight and its
        // awards (prop items in the row, experience as knowledge), then the OK row; fights are
        // numbered in Chinese numerals (ConvertIntToChinese).
        [Fact]
        public void SweepResultShowsARowPerFight()
        {
            Boot();
            EnterRole();
            var sweep = new proto.MSG_SC_EndStageSweep();
            for (int i = 0; i < 2; i++)
            {
                var fight = new proto.StageResultData();
                fight.awards.Add(new proto.StageResultAward { type = 0, id = 0, num = 40 });
                fight.awards.Add(new proto.StageResultAward { type = 4, id = 101, num = i + 1 });
                sweep.stage_result_data.Add(fight);
            }
            dispatcher.Execute(sweep);
            Frames(80);
            Panel panel = Get("SweepPanel");
            Assert.True(panel != null && panel.Show);
            Transform table = Field<UITable>(panel, "table_").transform;
            Assert.Equal("Fight 一", table.Find("slot000000000000/lb_title").GetComponent<UILabel>().text);
            Assert.Equal("+40", table.Find("slot000000000001/lb_knowledge_").GetComponent<UILabel>().text);
            Assert.True(table.Find("slot000000000002").gameObject.activeSelf);
        }

        // Sweep again: the panel, closed and opened by a new result, shows only the new result's
        // rows and the OK row, not the earlier replay's rows as well.
        [Fact]
        public void SweepAgainShowsOnlyTheNewRows()
        {
            Boot();
            EnterRole();
            var first = new proto.MSG_SC_EndStageSweep();
            first.stage_result_data.Add(new proto.StageResultData());
            first.stage_result_data.Add(new proto.StageResultData());
            dispatcher.Execute(first);
            Frames(80);
            Get("SweepPanel").Show = false;
            var again = new proto.MSG_SC_EndStageSweep();
            again.stage_result_data.Add(new proto.StageResultData());
            dispatcher.Execute(again);
            Frames(80);
            Assert.Equal(2, Field<UITable>(Get("SweepPanel"), "table_").transform.childCount);
        }

        // Arena duel: a picked rival's challenge opens the duel set-up with both sides (closed, it
        // opens anew for the next rival), and its start sends MSG_CS_ArenaChallenge for that
        // rival's rank and the role's.
        [Fact]
        public void ArenaDuelPrepareSendsTheChallenge()
        {
            Boot();
            EnterRole();
            Panel arena = OpenArena(1);
            Tap(Field<ArenaRivals>(arena, "rivals").items[0].gameObject);
            Tap(Field<UIButton>(arena, "obj_challenge_btn").gameObject);
            Tap(Get("DuelPreparePanel").panel_close_btn);
            Tap(Field<ArenaRivals>(arena, "rivals").items[1].gameObject);
            Tap(Field<UIButton>(arena, "obj_challenge_btn").gameObject);
            Panel duel = Get("DuelPreparePanel");
            Assert.True(duel != null && duel.Show);
            Assert.Equal("Selwyn", Field<UILabel>(duel, "rivalName").text);
            Assert.Equal("Arin", Field<UILabel>(duel, "myName").text);
            Tap(Field<UIButton>(duel, "start").gameObject);
            var sent = (proto.MSG_CS_ArenaChallenge)Connection.CacheMessage;
            Assert.Equal(30, sent.rank);
            Assert.Equal(57, sent.self_rank);
        }

        // Arena cooldown: once the challenge cooldown (its last second) has run out, the label
        // shows 00:00 and a rival's challenge opens the duel set-up.
        [Fact]
        public void ArenaChallengeOpensTheDuelOnceTheCooldownEnds()
        {
            Boot();
            EnterRole();
            Panel arena = OpenArena(1, 1);
            Assert.Equal("00:00", Field<UILabel>(arena, "lb_cold_down_time").text);
            Tap(Field<ArenaRivals>(arena, "rivals").items[0].gameObject);
            Tap(Field<UIButton>(arena, "obj_challenge_btn").gameObject);
            Panel duel = Get("DuelPreparePanel");
            Assert.True(duel != null && duel.Show);
        }

        // With the day's challenges used, the duel's start asks to buy one (the first purchase's
        // diamonds) and sends nothing until it is bought.
        [Fact]
        public void ArenaChallengeBeyondTheDaysChallengesAsksToBuyOne()
        {
            Boot();
            EnterRole();
            Panel arena = OpenArena(5);
            Tap(Field<ArenaRivals>(arena, "rivals").items[0].gameObject);
            Tap(Field<UIButton>(arena, "obj_challenge_btn").gameObject);
            Panel duel = Get("DuelPreparePanel");
            Connection.CacheMessage = null;
            Tap(Field<UIButton>(duel, "start").gameObject);
            Assert.True(ui.IsPanelVisible<PopupWindowPanel>());
            var texts = new List<string>();
            foreach (UILabel label in ui.GetPanel<PopupWindowPanel>().GetComponentsInChildren<UILabel>())
                texts.Add(label.text);
            Assert.Contains("Buy another challenge for 10 diamonds?", texts);
            Assert.Null(Connection.CacheMessage);
        }

        Panel OpenArena(int challenges_used, int cooldown = 0)
        {
            var sync = new proto.MSG_SC_ArenaSynInfo { version = 1, challenge_times = challenges_used, lineup_info = new proto.LineUpInfo { lineup_index = 0 } };
            sync.lineup_info.heros.Add(new proto.LineUpPosInfo { hero_index = 0 });
            dispatcher.Execute(sync);
            var open = new proto.MSG_SC_ArenaOpen { rank = 57, challenge_cooldown = cooldown };
            open.challenge_list.Add(new proto.ArenaChallengeInfo { rank = 12, guid = 9001, level = 8, name = "Brannoc", combat_power = 820 });
            open.challenge_list.Add(new proto.ArenaChallengeInfo { rank = 30, guid = 9002, level = 6, name = "Selwyn", combat_power = 540 });
            dispatcher.Execute(open);
            Frames(20);
            return Get("ArenaPanel");
        }

        // Colosseum: the gate lists its check points with the phase's stages; a passed stage's bag
        // opens the gate's rewards.
        [Fact]
        public void ColosseumGateListsCheckPointsAndRewards()
        {
            Boot();
            EnterRole();
            var pit = new proto.MSG_SC_PitInfo { version = 1, full = true };
            var gate = new proto.PitGateInfo { gate_id = 1 };
            gate.phases.Add(new proto.PitPhaseInfo { stage_index = 1, award_flag = 0 });
            pit.infos.Add(gate);
            dispatcher.Execute(pit);
            Panel colosseum = Open("ColosseumPanel");
            Tap(Field<GameObject>(colosseum, "obj_gate_btn"));
            Panel points = Get("ColosseumCheckPointPanel");
            Assert.True(points != null && points.Show);
            Transform grid = Field<ContainerScrollView>(points, "SlotContainer").script_grid.transform;
            Assert.Equal("Stage 1", grid.Find("slot000000000000/lb_stage_name").GetComponent<UILabel>().text);
            Assert.Equal("Stage 2", grid.Find("slot000000000001/lb_stage_name").GetComponent<UILabel>().text);
            Tap(grid.Find("slot000000000000/sp_bag").gameObject);
            Panel rewards = Get("ColosseumRewardPanel");
            Assert.True(rewards != null && rewards.Show);
            Assert.Equal("0/2", Field<UILabel>(rewards, "lb_award_count").text);
        }

        // The role's heroes 0 (Arin) and 1 (Mira), level 1.
        static proto.MSG_SC_HeroInfo TwoHeroes()
        {
            var heroes = new proto.MSG_SC_HeroInfo { version = 2, is_full = true };
            heroes.heros.Add(new proto.HeroInfo { grid_index = 0, id = 0, level = 1, star = 1 });
            heroes.heros.Add(new proto.HeroInfo { grid_index = 1, id = 1, level = 1, star = 1 });
            return heroes;
        }

        // Colosseum line-up limit: the gate's third check point (stage 3004) takes swordsmen only;
        // with Mira (another class) in the line-up its challenge shows the limit and opens the
        // challenge line-up with it, and sends nothing.
        [Fact]
        public void ColosseumCheckPointLimitOpensTheChallengeLineUp()
        {
            Boot();
            EnterRole();
            dispatcher.Execute(TwoHeroes());
            var lineup = new proto.MSG_SC_LineUpInfo { version = 2 };
            var first = new proto.LineUpInfo { lineup_index = 0 };
            first.heros.Add(new proto.LineUpPosInfo { hero_index = 0 });
            first.heros.Add(new proto.LineUpPosInfo { hero_index = 1 });
            lineup.lineup_infos.Add(first);
            lineup.default_linup_indexs.Add(0);
            dispatcher.Execute(lineup);
            var pit = new proto.MSG_SC_PitInfo { version = 1, full = true };
            var gate = new proto.PitGateInfo { gate_id = 1 };
            gate.phases.Add(new proto.PitPhaseInfo { stage_index = 2, award_flag = 0 });
            pit.infos.Add(gate);
            dispatcher.Execute(pit);
            Panel colosseum = Open("ColosseumPanel");
            Tap(Field<GameObject>(colosseum, "obj_gate_btn"));
            Transform grid = Field<ContainerScrollView>(Get("ColosseumCheckPointPanel"), "SlotContainer").script_grid.transform;
            Connection.CacheMessage = null;
            Tap(grid.Find("slot000000000002/obj_challenge").gameObject);
            Frames(20);
            Assert.Equal("Only swordsmen may fight in this cage.", Notice());
            Panel challenge = Get("LineUpChallengePanel");
            Assert.True(challenge != null && challenge.Show);
            Assert.Equal("Only swordsmen may fight in this cage.", Field<UILabel>(challenge, "limitLabel").text);
            Assert.Null(Connection.CacheMessage);
        }

        // The challenge line-up starts from the main line-up, the one a challenge sends: its save
        // sends that line-up with its hero.
        [Fact]
        public void ChallengeLineUpSavesTheMainLineUp()
        {
            Boot();
            EnterRole();
            Panel challenge = Open("LineUpChallengePanel", new LineUpChallengePanel.LineUpChanllengeInit(ChanllengeFromFunc.COLOSSEUM, ChanllengeType.PVE, -1, go => { }, null));
            Tap(Field<GameObject>(challenge, "lineUpButton"));
            var sent = (proto.MSG_CS_LineUp_Set)Connection.CacheMessage;
            Assert.Equal(0, sent.lineup_info.heros[0].hero_index);
        }

        // From the arena, with three heroes in the line-up the set reply starts the challenge.
        [Fact]
        public void ArenaChallengeLineUpWithThreeHeroesStartsTheChallenge()
        {
            Boot();
            EnterRole();
            dispatcher.Execute(new proto.MSG_SC_TeamInfo { info = new proto.TeamInfo { id = -1 } });
            var heroes = TwoHeroes();
            heroes.heros.Add(new proto.HeroInfo { grid_index = 2, id = 2, level = 1, star = 1 });
            dispatcher.Execute(heroes);
            var lineup = new proto.MSG_SC_LineUpInfo { version = 2 };
            var first = new proto.LineUpInfo { lineup_index = 0 };
            for (int i = 0; i < 3; i++)
                first.heros.Add(new proto.LineUpPosInfo { hero_index = i });
            lineup.lineup_infos.Add(first);
            dispatcher.Execute(lineup);
            bool started = false;
            Panel challenge = Open("LineUpChallengePanel", new LineUpChallengePanel.LineUpChanllengeInit(ChanllengeFromFunc.ARENA, ChanllengeType.PVP, -1, go => started = true, null));
            Tap(Field<GameObject>(challenge, "challengeButton"));
            dispatcher.Execute(new proto.MSG_SC_LineUp_Set { ret = proto.ErrorCode.kSuccess });
            Frames(10);
            Assert.True(started);
        }

        // Desert island: the reset reply shows the island with its enemies; the first island's chest
        // is claimed with MSG_CS_DesertIslandAward; once open, a tap on it gets the game's message.
        [Fact]
        public void DesertIslandChestIsClaimedOnce()
        {
            Boot();
            EnterRole();
            dispatcher.Execute(IslandInfo(0x01));
            dispatcher.Execute(new proto.MSG_SC_DesertIslandReset { ret = 0, is_reset = false });
            Frames(20);
            Panel island = Get("DesertIslandPanel");
            Assert.True(island != null && island.Show);
            Assert.Equal("0/2", Field<UILabel>(island, "lb_join").text);
            var stages = Field<DesertIslandStage[]>(island, "stages");
            Assert.Equal("Rask", stages[0].EnemyItem[0].lb_name.text);
            Tap(stages[0].obj_building);
            Panel reward = Get("DesertIslandRewardPanel");
            Assert.True(reward != null && reward.Show);
            Tap(Field<GameObject>(reward, "btn_get"));
            Assert.Equal(0, ((proto.MSG_CS_DesertIslandAward)Connection.CacheMessage).award_index);

            dispatcher.Execute(IslandInfo(0x00));
            dispatcher.Execute(new proto.MSG_SC_DesertIslandAward { ret = 0 });
            reward.Show = false;
            Frames(5);
            Tap(stages[0].obj_building);
            Assert.Equal("This chest is already open.", Notice());
        }

        // Desert island equipment: the next enemy's line-up compare opens the island's equipment
        // screen; an item chosen for the first hero goes on it, and closing sends the line-up.
        [Fact]
        public void DesertIslandEquipmentIsChosenAndTheLineUpSentOnClose()
        {
            Boot();
            EnterRole();
            dispatcher.Execute(TwoHeroes());
            var bag = new proto.MSG_SC_ItemInfo { prop_version = 1, prop_grid_cnt = 100, equip_version = 1, equip_grid_cnt = 100 };
            for (int k = 0; k < 9; k++)
                bag.equip_items.Add(new proto.EquipItemInfo { grid_index = (uint)k, equip_item_id = 1001 + k });
            dispatcher.Execute(bag);
            var info = IslandInfo(0x00);
            info.lineup_info.heros.Add(new proto.LineUpPosInfo { hero_index = 0 });
            info.lineup_info.heros.Add(new proto.LineUpPosInfo { hero_index = 1 });
            info.hero_bag.heros.Add(new proto.DesertIslandHeroBag.HeroInfo { grid_index = 1, left_hp_rate = 1f });
            dispatcher.Execute(info);
            dispatcher.Execute(new proto.MSG_SC_DesertIslandReset { ret = 0, is_reset = false });
            Frames(20);
            var stages = Field<DesertIslandStage[]>(Get("DesertIslandPanel"), "stages");
            Tap(stages[1].EnemyItem[1].gameObject);
            Frames(60);
            Panel compare = Get("LineUpComparePanel");
            Assert.True(compare != null && compare.Show);
            Tap(Field<GameObject>(compare, "btn_adjust_equip"));
            Frames(10);
            Panel equip = Get("DesertIslandEquipPanel");
            Assert.True(equip != null && equip.Show);
            Tap(equip.transform.Find("heroInfo/0/grid").GetChild(0).gameObject);
            Frames(10);
            Panel select = Get("DesertIslandSelectEquipPanel");
            Assert.True(select != null && select.Show);
            GameObject choose = null;
            foreach (Transform t in select.transform.Find("equip_scroll_view").GetComponentsInChildren<Transform>())
                if (choose == null && t.name == "btn_choose" && t.gameObject.activeInHierarchy)
                    choose = t.gameObject;
            Tap(choose);
            Frames(10);
            Connection.CacheMessage = null;
            Tap(Field<GameObject>(equip, "btn_close"));
            var sent = Assert.IsType<proto.MSG_CS_LineUp_Set>(Connection.CacheMessage);
            Assert.Equal(6, (int)sent.lineup_info.heros[0].equip_index[0]);
        }

        // Activity 4 (the team copy) running, in the main city where the team screens open; the
        // copy's team custom info.
        proto.TeamCustomInfo TeamCopy()
        {
            var activities = new proto.MSG_SC_ActivityInfo { version = 1, full = true };
            activities.infos.Add(new proto.ActivityInfo { id = 4, display = true, open = true, state = proto.ActivityStateFlag.ASF_STATE_START, maxtimes = 2 });
            dispatcher.Execute(activities);
            GlobalVars.Instance.sceneState = eSceneState.kMain;
            return new proto.TeamCustomInfo { activity_info = new proto.ActivityTeamCustomInfo { activity_id = 4, diff_index = 0 } };
        }

        // The copy's team "Raiders", its leader its one member.
        proto.TeamInfo Raiders(ulong leader)
        {
            var team = new proto.TeamInfo { id = 9, name = "Raiders", team_guid = 7009, custom = TeamCopy(), max_member_cnt = 2 };
            team.members.Add(new proto.TeamMemberInfo { guid = leader, name = "Arin", level = 5 });
            dispatcher.Execute(new proto.MSG_SC_TeamInfo { version = 2, info = team });
            return team;
        }

        // The island at its fifth battle (second island), its bag and enemies, the first chest's flag.
        static proto.MSG_SC_DesertIslandInfo IslandInfo(byte award_flag)
        {
            var info = new proto.MSG_SC_DesertIslandInfo { version = 1, cur_progress = 4, reset_times = 0, table_level_id = 1, award_flag = new byte[] { award_flag } };
            info.lineup_info = new proto.LineUpInfo { lineup_index = 0 };
            info.hero_bag = new proto.DesertIslandHeroBag();
            info.hero_bag.heros.Add(new proto.DesertIslandHeroBag.HeroInfo { grid_index = 0, left_hp_rate = 1f });
            foreach (string name in new[] { "Rask", "Oda", "Tamsin", "Hale", "Brisk", "Corwin" })
                info.enemys.Add(new proto.DesertIslandEnemyInfo { name = name, show_hero = new proto.BasicUserShowHeroInfo { id = 1, star = 1 } });
            return info;
        }
        // Team co-op: the team list reply shows the activity's teams; a team made from the create
        // panel sends MSG_CS_TeamCreate with its name and copy, and the stand-in's reply (the team,
        // then MSG_SC_TeamCreate) opens the invite panel.
        [Fact]
        public void TeamListAndCreateOpenTheInvitePanel()
        {
            Boot();
            EnterRole();
            var custom = TeamCopy();
            dispatcher.Execute(new proto.MSG_SC_TeamInfo { info = new proto.TeamInfo { id = -1 } });
            var list = new proto.MSG_SC_TeamList { custom = custom };
            list.team_list.Add(new proto.TeamInfo { id = 7, name = "Brannoc", team_guid = 7001, custom = custom, max_member_cnt = 2 });
            dispatcher.Execute(list);
            Frames(20);
            Panel detail = Get("TeamDetailPanel");
            Assert.True(detail != null && detail.Show);
            Tap(Field<GameObject>(detail, "creatTeam"));
            Panel create = Get("TeamCreateSelectedPanel");
            Assert.True(create != null && create.Show);
            Field<UILabel>(create, "team_name_").text = "Raiders";
            Tap(Field<UIButton>(create, "btn_team_create_").gameObject);
            var sent = (proto.MSG_CS_TeamCreate)Connection.CacheMessage;
            Assert.Equal("Raiders", sent.team_name);
            Assert.Equal(4u, sent.custom.activity_info.activity_id);

            var team = new proto.TeamInfo { id = 9, name = "Raiders", team_guid = 7009, custom = sent.custom, max_member_cnt = 2 };
            team.members.Add(new proto.TeamMemberInfo { guid = 1, name = "Arin", level = 5 });
            dispatcher.Execute(new proto.MSG_SC_TeamInfo { version = 2, info = team });
            dispatcher.Execute(new proto.MSG_SC_TeamCreate { ret = 0 });
            Frames(20);
            Panel invite = Get("TeamTwoInvitePanel");
            Assert.True(invite != null && invite.Show);
        }

        // Team co-op again: the team list, shown for a copy with difficulties and closed, then shown
        // for a 3V3 activity (19), has no difficulty list, so create sends MSG_CS_TeamCreate at once
        // (the guild-war path) instead of opening the create panel.
        [Fact]
        public void TeamListOfA3V3ActivityCreatesTheTeamAtOnce()
        {
            Boot();
            EnterRole();
            var custom = TeamCopy();
            var activities = new proto.MSG_SC_ActivityInfo { version = 2, full = true };
            activities.infos.Add(new proto.ActivityInfo { id = 4, display = true, open = true, state = proto.ActivityStateFlag.ASF_STATE_START, maxtimes = 2 });
            activities.infos.Add(new proto.ActivityInfo { id = 19, display = true, open = true, state = proto.ActivityStateFlag.ASF_STATE_START, maxtimes = 2 });
            dispatcher.Execute(activities);
            dispatcher.Execute(new proto.MSG_SC_TeamInfo { info = new proto.TeamInfo { id = -1 } });
            dispatcher.Execute(new proto.MSG_SC_TeamList { custom = custom });
            Frames(20);
            Get("TeamDetailPanel").Show = false;
            dispatcher.Execute(new proto.MSG_SC_TeamList { custom = new proto.TeamCustomInfo { activity_info = new proto.ActivityTeamCustomInfo { activity_id = 19 } } });
            Frames(20);
            Connection.CacheMessage = null;
            Tap(Field<GameObject>(Get("TeamDetailPanel"), "creatTeam"));
            Assert.IsType<proto.MSG_CS_TeamCreate>(Connection.CacheMessage);
        }

        // The team's invite panel: its award button shows the copy's first stage awards, and the
        // team chat sends what is typed on the team channel; the stand-in's echo is listed.
        [Fact]
        public void TeamInviteShowsItsAwardsAndTheTeamChat()
        {
            Boot();
            EnterRole();
            BasicUserManager.Instance.CleanUp();
            Call(Game("ChatManager"), "CleanUp");
            var team = Raiders(1);
            Panel invite = Open("TeamTwoInvitePanel");
            Tap(Field<UIButton>(invite, "btn_award_").gameObject);
            Panel awards = Get("TeamFourInviteRewardDetail");
            Assert.True(awards != null && awards.Show);
            Assert.Contains("300", Texts(awards));

            Frames(30);
            Panel chat = Get("SmallChatPanel");
            Field<UILabel>(chat, "inputLabel_1").GetComponent<UIInput>().value = "Ready";
            Tap(Field<GameObject>(chat, "enter"));
            var sent = (proto.MSG_CS_Chat)Connection.CacheMessage;
            Assert.Equal("Ready", sent.msg.content);
            Assert.Equal(proto.ChatType.CHAT_TEAM, sent.msg.type);
            dispatcher.Execute(new proto.MSG_SC_Chat { msg = new proto.ChatMsg { type = sent.msg.type, sequence = 4, chat_time = 1765670180, content = "Ready", src = new proto.ChatUser { guid = 1, name = "Arin" } } });
            Frames(20);
            Assert.Contains(Texts(chat), t => t.Contains("Arin[/u]:[-][/url]Ready"));   // Arin:Ready, the name a link
        }

        // The team's offline-invite label is a link (the locale's "4:2,0"): tapping it asks for the
        // offline list, whose reply opens UserSelectPanel; a player picked there is invited, and
        // the stand-in's reply (the member, then MSG_SC_TeamInvite) closes it.
        [Fact]
        public void TheOfflineInviteLinkOpensUserSelectAndInvitesThePlayerPicked()
        {
            Boot();
            EnterRole();
            BasicUserManager.Instance.CleanUp();
            var team = Raiders(NetworkManager.Instance.Guid);
            Panel invite = Open("TeamTwoInvitePanel");
            var empty = Array.Find(invite.GetComponentsInChildren<SlotTeamInviteItem>(), s => s.name == "01");   // the row after the leader's
            Tap(empty.inviteOffLineBtn.gameObject);
            Assert.False(((proto.MSG_CS_TeamGetInviteList)Connection.CacheMessage).real_time);

            var users = new proto.MSG_SC_BasicUserInfo();
            users.info.Add(new proto.BasicUserInfo { type = (proto.BasicUserInfoType)0, guid = 9003, name = "Dara", level = 7, combat_power = 1500, show_hero = new proto.BasicUserShowHeroInfo { id = 0, star = 1 } });
            dispatcher.Execute(users);
            var list = new proto.MSG_SC_TeamGetInviteList { real_time = false };
            list.invite_users.Add(9003);
            dispatcher.Execute(list);
            Frames(20);
            Panel select = Get("UserSelectPanel");
            Assert.True(select != null && select.Show);
            Assert.Contains("Dara", Texts(select));

            SlotUser row = Array.Find(select.GetComponentsInChildren<SlotUser>(), r => r.UserInfo != null);
            Tap(row.gameObject);
            var sent = (proto.MSG_CS_TeamInviteOffline)Connection.CacheMessage;
            Assert.Equal(9003ul, sent.offline_info.guid);
            dispatcher.Execute(new proto.MSG_SC_TeamMemberInfo { info = new proto.TeamMemberInfo { guid = 9003, name = "Dara", level = 7, ready = true, offline = true } });
            dispatcher.Execute(new proto.MSG_SC_TeamInvite { ret = 0, user_name = "Dara" });
            Frames(20);
            Assert.False(select.Show);
            Assert.Contains("Dara", Texts(invite));
        }

        // A team row bound to an offline member, then to the member back online and ready, shows
        // the ready mark.
        [Fact]
        public void TeamRowShowsTheReadyMarkOfAMemberBackOnline()
        {
            Boot();
            EnterRole();
            BasicUserManager.Instance.CleanUp();
            var team = Raiders(NetworkManager.Instance.Guid);
            team.members.Add(new proto.TeamMemberInfo { guid = 9003, name = "Dara", level = 7, ready = true, offline = true });
            dispatcher.Execute(new proto.MSG_SC_TeamInfo { version = 3, info = team });
            Panel invite = Open("TeamTwoInvitePanel");
            var row = Array.Find(invite.GetComponentsInChildren<SlotTeamInviteItem>(), s => s.name == "01");
            Assert.False(row.ready_flag_.activeSelf);
            team.members[1].offline = false;
            dispatcher.Execute(new proto.MSG_SC_TeamInfo { version = 4, info = team });
            Frames(10);
            Assert.True(row.ready_flag_.activeSelf);
        }

        List<string> Texts(Panel panel)
        {
            var texts = new List<string>();
            foreach (UILabel label in panel.GetComponentsInChildren<UILabel>())
                texts.Add(label.text);
            return texts;
        }

        // The team bubble: a team idle in its copy (TEAM_IDLE, the wire's 0) shows the copy and its
        // members of the copy's players; a member's joining counts up, and a tap opens the team.
        [Fact]
        public void TeamBubbleShowsTheTeamsMembersAndOpensTheTeam()
        {
            Boot();
            EnterRole();
            var team = Raiders(1);
            Frames(10);
            TeamBubblePanel bubble = ui.teamBubblePanel;
            Assert.True(bubble.Show);
            Assert.Equal("(1/2)", bubble.m_lb_member[1].text);
            Assert.Equal("Twin Raid", bubble.m_lb_match_player_activity_names[1].text);

            team.members.Add(new proto.TeamMemberInfo { guid = 9003, name = "Maud", level = 4 });
            dispatcher.Execute(new proto.MSG_SC_TeamInfo { version = 3, info = team });
            Frames(10);
            Assert.Equal("(2/2)", bubble.m_lb_member[1].text);
            // The tap asks the battlefield whether a battle runs (the start-up makes it).
            GameObject managers = new GameObject("managers");
            roots.Add(managers);
            BattlefieldManager.Init(managers);
            Tap(bubble.m_obj_matching[1]);
            Frames(10);
            typeof(BattlefieldManager).GetProperty("Instance").SetValue(null, null);
            Panel invite = Get("TeamTwoInvitePanel");
            Assert.True(invite != null && invite.Show);
        }

        // The transport combat log (pushed with the car's reply): a robbery beaten off, one that
        // took gold and the ship's goods, and one whose goods count is 0 (gold only).
        [Fact]
        public void TransportLogListsEachRobberyOfTheShip()
        {
            Boot();
            EnterRole();
            var open = new proto.MSG_SC_TransportOpen { goods_id = 1, random_award_id = 1 };
            open.carry_info_list.Add(new proto.TransportCarryInfo { id = 1, goods_id = 2, random_award_id = 1 });
            dispatcher.Execute(open);
            var log = new proto.MSG_SC_TransportLog { id = 1 };
            log.log_list.Add(new proto.MSG_SC_TransportLog.LogInfo { create_time = 1765670120, result = 0, guid = 9001, name = "Brannoc" });
            var robbed = new proto.MSG_SC_TransportLog.LogInfo { create_time = 1765670120, result = 1, guid = 9003, name = "Dara", money_robbed_num = 120 };
            robbed.goods_item_robbed_num.Add(1);
            log.log_list.Add(robbed);
            var gold = new proto.MSG_SC_TransportLog.LogInfo { create_time = 1765670120, result = 1, guid = 9004, name = "Eno", money_robbed_num = 60 };
            gold.goods_item_robbed_num.Add(0);
            log.log_list.Add(gold);
            dispatcher.Execute(log);
            Frames(20);

            Panel panel = Get("TransportCombatLogPanel");
            Assert.True(panel != null && panel.Show);
            var rows = new List<string>();
            foreach (TransportCombatLogItem row in panel.GetComponentsInChildren<TransportCombatLogItem>())
                rows.Add(row.lb_innertext.text);
            Assert.Contains("[url=3:1,9001,0]Brannoc[/url] tried to rob your Black Galleon and was beaten off.", rows);
            Assert.Contains("Your Black Galleon was robbed by [url=3:1,9003,0]Dara[/url]: 120 gold, Star Crystal x1", rows);
            Assert.Contains("[url=3:1,9004,0]Eno[/url] robbed your Black Galleon of 60 gold.", rows);

            // Opened again with a shorter log: only its rows show.
            panel.Show = false;
            var shorter = new proto.MSG_SC_TransportLog { id = 1 };
            shorter.log_list.Add(new proto.MSG_SC_TransportLog.LogInfo { create_time = 1765670120, result = 0, guid = 9005, name = "Ysolde" });
            dispatcher.Execute(shorter);
            Frames(20);
            var shown = Array.FindAll(panel.GetComponentsInChildren<TransportCombatLogItem>(), r => r.name.StartsWith("slot"));
            Assert.Single(shown);
            Assert.Equal("[url=3:1,9005,0]Ysolde[/url] tried to rob your Black Galleon and was beaten off.", shown[0].lb_innertext.text);
        }

        // After a won stage: the stand-in's MSG_SC_ExploreSyn gives the stage three stars, and back
        // on the map the chapter's star award that the gain reached opens.
        [Fact]
        public void WonStageReachingAStarAwardOpensTheChapterAward()
        {
            Boot();
            EnterRole();
            object explore = Game("ExploreManager");
            Call(Call(explore, "get_BattleCache"), "Init", proto.ExploreMapType.NORMAL, 1, 0);
            var syn = new proto.MSG_SC_ExploreSyn { version = 2 };
            syn.stages.Add(new proto.ExploreStageSynInfo { section_index = 1, map_type = 0, stage_index = 0, is_finish = true, star_flag = 7 });
            dispatcher.Execute(syn);
            ui.StartCoroutine((System.Collections.IEnumerator)Call(explore, "BackToMap_Finished", (object)null));
            Frames(40);
            Panel award = Get("ChapterAwardPanel");
            Assert.True(award != null && award.Show);
            var slots = Field<List<SlotChapterAward>>(award, "slotAwardList");
            Assert.True(slots[0].getAwardBtn[1].activeSelf);   // 3 stars of 3: can be claimed
        }

        // After a won stage: finishing a chapter's last stage opens the next chapter; its
        // completion shows, and going on to a chapter above the role's level shows its challenge.
        [Fact]
        public void WonLastStageCompletesTheChapterAndShowsTheNextChallenge()
        {
            Boot();
            EnterRole();
            var info = new proto.MSG_SC_ExploreInfo { version = 2 };
            byte[] normal = new byte[60];   // three chapters
            normal[0] = 0x0F; normal[1] = 0x07; normal[2] = 0x0F; normal[20] = 0x03; normal[21] = 0x03;
            info.stage_status.Add(normal);
            info.stage_status.Add(new byte[40]);
            info.map_award_flag.Add(new byte[] { 0x01 });
            info.map_award_flag.Add(new byte[] { 0x00 });
            dispatcher.Execute(info);
            object explore = Game("ExploreManager");
            Call(Call(explore, "get_BattleCache"), "Init", proto.ExploreMapType.NORMAL, 1, 2);
            var syn = new proto.MSG_SC_ExploreSyn { version = 3 };
            syn.stages.Add(new proto.ExploreStageSynInfo { section_index = 1, map_type = 0, stage_index = 2, is_finish = true, star_flag = 7 });
            dispatcher.Execute(syn);
            ui.StartCoroutine((System.Collections.IEnumerator)Call(explore, "BackToMap_Finished", (object)null));
            Frames(40);
            Panel completion = Get("ChapterCompletionPanel");
            Assert.True(completion != null && completion.Show);
            Assert.Equal("The Ashen Pass", Field<UILabel>(completion, "lb_chapter_name").text);
            Tap(Field<GameObject>(completion, "obj_confirm_btn"));
            Frames(10);
            Panel challenge = Get("ChapterChallengePanel");
            Assert.True(challenge != null && challenge.Show);
            Assert.Equal("Lv.10", Field<UILabel>(challenge, "lb_level").text);
        }

        // After an arena battle: the stand-in's MSG_SC_EndBattle for the arena stage (the ranks the
        // challenge sent) fills the victory's arena part and a risen rank opens the rank rise.
        [Fact]
        public void ArenaWinShowsTheNewRankAndItsRise()
        {
            Boot();
            EnterRole();
            GlobalVars.Instance.sceneState = eSceneState.kBattle;
            var end = new proto.MSG_SC_EndBattle { result = proto.BattleResultType.BST_WIN };
            end.stage_result_data = new proto.StageResultData { stage_battle_param = new proto.StageBattleParam { stage_type = proto.StageType.ST_ARENA, arena = new proto.StageBattleParam.ArenaCache { old_rank = 57, new_rank = 30, rank_award_num = 50 } } };
            Panel victory = Open("StageVictoryPanel", end, false);
            Frames(40);
            Assert.Equal("57", Field<UILabel>(victory, "lb_rank_before").text);
            Assert.Equal("30", Field<UILabel>(victory, "lb_rank_after").text);
            Panel rise = Get("ArenaRankRisePanel");
            Assert.True(rise != null && rise.Show);
        }

        // Team co-op: a team with a password asks for it; an empty or short one gets the game's
        // notice, six characters send MSG_CS_TeamApply with it.
        [Fact]
        public void PasswordTeamAsksForItsPassword()
        {
            Boot();
            EnterRole();
            var custom = TeamCopy();
            dispatcher.Execute(new proto.MSG_SC_TeamInfo { info = new proto.TeamInfo { id = -1 } });
            var list = new proto.MSG_SC_TeamList { custom = custom };
            list.team_list.Add(new proto.TeamInfo { id = 8, name = "Maud", need_password = true, team_guid = 7002, custom = custom, max_member_cnt = 2 });
            dispatcher.Execute(list);
            Frames(20);
            Panel detail = Get("TeamDetailPanel");
            Tap(Field<ContainerScrollView>(detail, "containerScrollView").GetElement<SlotTeamSelect>("0")._enter_btn.gameObject);
            Frames(10);
            Panel password = Get("TeamChatPanel");
            Assert.True(password != null && password.Show);
            var input = Field<UIInput>(password, "team_password_input_");
            GameObject confirm = Field<UIButton>(password, "btn_confirm_").gameObject;
            Tap(confirm);
            Assert.Equal("Enter the team password.", Notice());
            input.value = "123";
            Tap(confirm);
            Assert.Equal("The password has six characters.", Notice());
            input.value = "123456";
            Tap(confirm);
            var apply = (proto.MSG_CS_TeamApply)Connection.CacheMessage;
            Assert.Equal(8u, apply.team_id);
            Assert.Equal("123456", apply.team_password);
        }

        // Team co-op matching: the team list's match button sends MSG_CS_TeamAutoMatch; the
        // stand-in's reply (matching started, the matched group, the team waiting for its members'
        // confirmation) opens the waiting panel with its countdown, and confirming sends
        // MSG_CS_TeamStartConfirm, on which the battle starts.
        [Fact]
        public void TeamMatchWaitsForTheConfirmThatStartsTheBattle()
        {
            Boot();
            EnterRole();
            var custom = TeamCopy();
            dispatcher.Execute(new proto.MSG_SC_TeamInfo { info = new proto.TeamInfo { id = -1 } });
            dispatcher.Execute(new proto.MSG_SC_TeamList { custom = custom });
            Frames(20);
            Tap(Field<GameObject>(Get("TeamDetailPanel"), "autoTeamButton"));
            var match = (proto.MSG_CS_TeamAutoMatch)Connection.CacheMessage;
            Assert.Equal(4u, match.custom.activity_info.activity_id);

            Receive(new proto.MSG_SC_TeamAutoMatch { ret = 0 });
            Assert.Equal("Matching started.", Notice());
            var me = new proto.TeamMemberInfo { guid = NetworkManager.Instance.Guid, name = "Arin", level = 5 };
            var group = new proto.MSG_SC_TeamGroupSync();
            group.teams.Add(new proto.MSG_SC_TeamGroupSync.TeamInfo { members = { me } });
            Receive(group);
            var team = new proto.TeamInfo { id = 10, name = "Arin", custom = match.custom, state = proto.TeamState.TS_MARCHING, max_member_cnt = 2, members = { me } };
            Receive(new proto.MSG_SC_TeamInfo { version = 3, match_state = proto.AutoMatchState.MatchSuccess, info = team });
            Frames(20);
            Panel waiting = Get("TeamWaitingPanel");
            Assert.True(waiting != null && waiting.Show);
            Assert.Equal("Confirm within 15 s.", Field<UILabel>(waiting, "lb_counting").text);
            Tap(Field<GameObject>(waiting, "btn_confirm"));
            Assert.True(((proto.MSG_CS_TeamStartConfirm)Connection.CacheMessage).confirm);
        }
    }
    /// <summary>
    /// The revive choice in a battle, on the start-up as BattleTests runs a stage
    /// battle (TestHarness.StartUp): the role and the battle's start as the stand-in sends them for
    /// stage 1002, whose scene group (2) allows revives.
    /// </summary>
    [Collection("Engine")]
    public class BattleReviveTests
    {
        static readonly Dispatcher dispatcher = new Dispatcher();

        // Stage 1002's monster kills both heroes; the revive choice shows the first revive's cost
        // and the revives VIP 0 has, a revive asks to spend the diamonds, and OK sends
        // MSG_CS_BattleRevive for the hero that fell last; giving up (the panel's other button) sends
        // the lost battle's MSG_CS_EndBattle, whose reply shows the fail screen.
        [Fact]
        public void AllHeroesFallenOfferTheReviveThatIsSent()
        {
            using (new StartUp())
            {
                Connection.CacheMessage = null;
                dispatcher.Execute(new proto.MSG_SC_UserInfo { version = 1, name = "Arin", level = 5, energy = 60, gold = 1000, diamond = 100, vip_level = 0 });
                var heroes = new proto.MSG_SC_HeroInfo { version = 1, is_full = true };
                var lineup = new proto.LineUpInfo { lineup_index = 0 };
                var start = new proto.MSG_SC_StartBattle { stage_type = 0, battle_type = 0, sequence = BattlefieldManager.Instance.sequence + 1, randseed = 7 };
                start.init_dat = new proto.BattleInitData { scene_group_id = 2 };
                start.init_dat.scenes.Add(new proto.BattleSceneData { id = 2 });
                start.stage_battle_param = new proto.StageBattleParam { stage_type = 0, stage_id = 1002, explore = new proto.StageBattleParam.ExploreCache { map_type = 0, section_index = 1, stage_index = 1 } };
                var player = new proto.BattlePlayerData { guid = NetworkManager.Instance.Guid, is_host = true, camp = proto.BattleCamp.BC_ATTACK, player_level = 1 };
                int[] attr = new int[62];
                attr[0] = 500; attr[1] = 100; attr[2] = 50; attr[3] = 10;
                attr[14] = attr[15] = attr[17] = attr[19] = attr[56] = attr[59] = attr[61] = 100;
                for (int id = 0; id < 2; id++)
                {
                    heroes.heros.Add(new proto.HeroInfo { grid_index = (uint)id, id = id, level = 1, star = 1 });
                    lineup.heros.Add(new proto.LineUpPosInfo { hero_index = id });
                    var hero = new proto.BattleHeroInfo { hero = new proto.HeroInfo { id = id, level = 1, star = 1, battle_info = new proto.HeroBattleInfo() }, left_hp = 500, left_sp = 0 };
                    hero.hero.battle_info.battle_attr.AddRange(attr);
                    player.heros.Add(hero);
                }
                dispatcher.Execute(heroes);
                var lineups = new proto.MSG_SC_LineUpInfo { version = 1 };
                lineups.lineup_infos.Add(lineup);
                lineups.default_linup_indexs.Add(0);
                dispatcher.Execute(lineups);
                dispatcher.Execute(new proto.MSG_SC_TeamInfo { info = new proto.TeamInfo { id = -1 } });
                start.player_data.Add(player);
                dispatcher.Execute(start);

                Func<Panel> revive = () => UIManager.Instance.GetPanel(GameType("UI.ReviveChoosePanel"));
                Assert.True(TestHarness.RunUntil(() => revive() != null && revive().Show, 120), "revive choice shown");
                Assert.Equal("20", Field<UILabel>(revive(), "lb_cost_diamond").text);
                Assert.Equal("2", Field<UILabel>(revive(), "lb_left_times").text);
                UICamera.Click(Field<GameObject>(revive(), "obj_revive_btn"));
                TestHarness.RunUntil(() => UIManager.Instance.IsPanelVisible<PopupWindowPanel>(), 2);
                UICamera.Click(UIManager.Instance.GetPanel<PopupWindowPanel>().transform.Find("none_title/btns/btn1").gameObject);
                TestHarness.RunUntil(() => Connection.CacheMessage is proto.MSG_CS_BattleRevive, 2);
                Assert.Equal(1, Assert.IsType<proto.MSG_CS_BattleRevive>(Connection.CacheMessage).hero_pos_index);
                UICamera.Click(Field<GameObject>(revive(), "obj_cancel_btn"));
                TestHarness.RunUntil(() => UIManager.Instance.IsPanelVisible<PopupWindowPanel>(), 2);
                UICamera.Click(UIManager.Instance.GetPanel<PopupWindowPanel>().transform.Find("none_title/btns/btn1").gameObject);
                Assert.True(TestHarness.RunUntil(() => Connection.CacheMessage is proto.MSG_CS_EndBattle, 5), "battle given up");
                var end = (proto.MSG_CS_EndBattle)Connection.CacheMessage;
                Assert.Equal(proto.BattleResultType.Lose, end.player_statistics[0].result);
                var lost = new proto.MSG_SC_EndBattle { result = proto.BattleResultType.BST_LOSE, sequence = end.sequence };
                lost.player_statistics.AddRange(end.player_statistics);
                lost.stage_result_data = new proto.StageResultData { stage_battle_param = start.stage_battle_param };
                dispatcher.Execute(lost);
                Assert.True(TestHarness.RunUntil(() => UIManager.Instance.IsPanelVisible<StageFailPanel>(), 30), "fail screen shown");
            }
        }
    }
}
