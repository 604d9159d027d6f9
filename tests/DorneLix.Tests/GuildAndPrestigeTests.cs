using System;
using System.Collections.Generic;
using System.Reflection;
using DorneLix.Network;
using DorneLix.UI;
using proto;
using UnityEngine;
using Xunit;
using static DorneLix.Tests.TestHarness;

namespace DorneLix.Tests
{
    /// <summary>
    /// The guild and prestige jobs as the game runs them: the UI started on the
    /// shipped prefabs and tables (TestHarness), the stand-in's replies through the game's handlers,
    /// touches through UICamera, the request read where NetworkManager keeps the last one sent.
    /// </summary>
    [Collection("Engine")]
    public class GuildAndPrestigeTests : IDisposable
    {
        readonly List<GameObject> roots = new List<GameObject>();
        readonly PlayerFolder folder = new PlayerFolder("guild-and-prestige");
        UIManager ui;

        // The UI started on the player's folder, and the role as the stand-in's role_template has it.
        public GuildAndPrestigeTests()
        {
            ui = BootPlayerFolder(folder, roots);
            Call(Game("UserManager"), "CleanUp");
            Call(Game("GuildManager"), "CleanUp");
            Call(Game("ChatManager"), "CleanUp");
            Call(Game("RedPackageManager"), "CleanUp");
            Connection.CacheMessage = null;
            Receive(new MSG_SC_UserInfo { version = 1, name = "Arin", level = 5, energy = 60, gold = 1000, diamond = 100 });
            Receive(new MSG_SC_GuildSynInfo { version = 1 });
            Receive(new MSG_SC_RedPacketInfo { version = 1, is_full = true });
        }

        public void Dispose()
        {
            CloseUI(roots);
            Call(Game("UserManager"), "CleanUp");
            Call(Game("GuildManager"), "CleanUp");
            Call(Game("PrestigeManager"), "CleanUp");
            Call(Game("ActivityManager"), "CleanUp");
            Call(Game("TeamManager"), "CleanUp");
            object heroes = Game("HeroManager");
            heroes.GetType().GetField("user_hero_data_", All).SetValue(heroes, null);
            Call(heroes, "CleanUp");
            DeletePlayerFolder(folder);
        }

        Panel Get(string panel)
        {
            return ui.GetPanel(typeof(Panel).Assembly.GetType("DorneLix.UI." + panel, true));
        }

        bool Shown(string panel)
        {
            Panel p = Get(panel);
            return p != null && p.Show;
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

        static MSG_SC_ALLGuild Guilds()
        {
            var list = new MSG_SC_ALLGuild();
            list.guild_list.Add(new GuildInfo { guild_id = 3, name = "Hearth", level = 3, member_count = 4 });
            list.guild_list.Add(new GuildInfo { guild_id = 7, name = "Dawn", level = 1, member_count = 20 });
            return list;
        }

        // The guild Hearth with the role as its chief, as the stand-in answers MSG_CS_MyGuildInfo.
        static MSG_SC_MyGuildInfo Hearth(int title)
        {
            var info = new MSG_SC_MyGuildInfo { guild_id = 3, guild_guid = 30003, name = "Hearth", level = 3, flourish = 650, bulletin = "Expedition at eight tonight.", member_count = 2, president_name = "Arin" };
            info.member_list.Add(new GuildMemberInfo { player_guid = NetworkManager.Instance.Guid, name = "Arin", level = 5, title = title, show_hero = new BasicUserShowHeroInfo { id = 0, star = 1 } });
            info.member_list.Add(new GuildMemberInfo { player_guid = 9001, name = "Bora", level = 12, title = 2, show_hero = new BasicUserShowHeroInfo { id = 1, star = 2 } });
            return info;
        }

        // A level-3 guild with the expedition (activity 9) running: the daily task's link "1:2,9".
        void ExpeditionLink()
        {
            EnterGuild(3);
            var activities = new MSG_SC_ActivityInfo { version = 1, full = true };
            activities.infos.Add(new ActivityInfo { id = 9, display = true, open = true, state = ActivityStateFlag.AS_on, maxtimes = 3 });
            Receive(activities);
            Receive(new MSG_SC_TeamInfo { info = new TeamInfo { id = -1 } });
            HyperlinkSystem.Instance.Publish("1:2,9");
        }

        void EnterGuild(int title)
        {
            Receive(new MSG_SC_GuildSynInfo { version = 2, guild_guid = 30003, base_info = new MSG_SC_GuildSynInfo.BaseInfo { guild_level = 3 } });
            Receive(Hearth(title));
            Frames(30);
        }

        // The guild list: a row a guild of the reply; its found button opens the form, which sends
        // the name typed and the lowest join level of the popup (function 46's open level).
        [Fact]
        public void GuildListShowsTheGuildsAndTheFormFoundsOne()
        {
            Receive(Guilds());
            Frames(20);
            Panel list = Get("AllGuildListPanel");
            Assert.True(list.Show);
            Transform grid = Field<UIGrid>(list, "grid").transform;
            Assert.Equal(2, grid.childCount);
            Assert.Equal("Dawn", grid.Find("slot000000000001/lb_guild_name").GetComponent<UILabel>().text);
            Assert.Equal("(20/20)", grid.Find("slot000000000001/lb_member_full_count").GetComponent<UILabel>().text);

            Tap(Field<GameObject>(list, "obj_create_btn"));
            Frames(10);
            Panel form = Get("GuildCreatePanel");
            Assert.True(form.Show);
            Field<UIInput>(form, "ip_guild_name").value = "Hearth";
            Tap(Field<GameObject>(form, "obj_create_btn"));
            var sent = Assert.IsType<MSG_CS_GuildCreate>(Connection.CacheMessage);
            Assert.Equal("Hearth", sent.guild_name);
            Assert.Equal(10, sent.join_level_limit);

            // The stand-in's reply: the guild synced, then the role's guild, which closes the list
            // and the form and opens the guild's screens.
            EnterGuild(3);
            Assert.False(Shown("AllGuildListPanel"));
            Assert.False(Shown("GuildCreatePanel"));
            Assert.Equal("Hearth guild", Field<UILabel>(Get("GuildMainPanel"), "lb_guild_name").text);
            Assert.Equal("Welcome back, chief Arin.", Field<UILabel>(Get("GuildMainPanel"), "lb_manager_talk").text);
            Assert.True(Shown("MyGuildPanel"));
        }

        // The form's own checks: no name, a name too long, and too few diamonds send nothing.
        [Fact]
        public void GuildFormRefusesAnEmptyOrLongNameAndTooFewDiamonds()
        {
            Receive(Guilds());
            Frames(20);
            Tap(Field<GameObject>(Get("AllGuildListPanel"), "obj_create_btn"));
            Frames(10);
            Panel form = Get("GuildCreatePanel");
            GameObject create = Field<GameObject>(form, "obj_create_btn");
            Tap(create);
            Assert.Equal("Enter the guild's name.", Notice());
            Field<UIInput>(form, "ip_guild_name").value = "Hearthstone";
            Tap(create);
            Assert.Equal("A guild name has at most 6 characters.", Notice());
            Assert.Null(Connection.CacheMessage);

            Receive(new MSG_SC_UserInfo { version = 2, diamond = 40 });
            Field<UIInput>(form, "ip_guild_name").value = "Hearth";
            Tap(create);
            Assert.True(ui.popupWindowPanel.Show);
            Assert.Null(Connection.CacheMessage);
        }

        // The guild form opened again (as after leaving a guild) is the form already loaded: no
        // copy of it is set up and destroyed, whose popup list's coroutine met it destroyed.
        [Fact]
        public void GuildFormOpenedAgainIsTheLoadedFormAndLogsNoException()
        {
            var exceptions = new List<string>();
            Application.LogCallback onLog = (message, stack, type) => { if (type == LogType.Exception) exceptions.Add(message); };
            Receive(Guilds());
            Frames(20);
            GameObject open = Field<GameObject>(Get("AllGuildListPanel"), "obj_create_btn");
            Tap(open);
            Panel form = Get("GuildCreatePanel");
            form.Show = false;
            Application.logMessageReceived += onLog;
            try { Tap(open); }
            finally { Application.logMessageReceived -= onLog; }
            Assert.Same(form, Get("GuildCreatePanel"));
            Assert.True(form.Show);
            Assert.Empty(exceptions);
        }

        // A sign picked on the form, which is then closed and opened again, is not the one sent:
        // the form opens on the first sign and sends it.
        [Fact]
        public void GuildFormOpenedAgainSendsTheFirstSign()
        {
            Receive(Guilds());
            Frames(20);
            GameObject open = Field<GameObject>(Get("AllGuildListPanel"), "obj_create_btn");
            Tap(open);
            Panel form = Get("GuildCreatePanel");
            Transform signs = Field<UIGrid>(form, "signGrid").transform;
            Tap(signs.GetChild(signs.childCount - 1).gameObject);
            form.Show = false;
            Tap(open);
            Field<UIInput>(form, "ip_guild_name").value = "Hearth";
            Tap(Field<GameObject>(form, "obj_create_btn"));
            Assert.Equal(0u, Assert.IsType<MSG_CS_GuildCreate>(Connection.CacheMessage).sign);
        }

        // My guild: the chief changes the bulletin (the reply shows it) and the join set-up; a
        // member without the right gets the game's notice and sends nothing.
        [Fact]
        public void MyGuildBulletinAndSetUpFollowTheTitle()
        {
            EnterGuild(3);
            Panel mine = Get("MyGuildPanel");
            var detail = Field<MyGuildDetailPage>(mine, "detailPage");
            Assert.Equal("Expedition at eight tonight.", detail.lb_bulletin.text);
            Receive(new MSG_SC_GuildModifyBulletin { bulletin = "Meet at nine." });
            Frames(5);
            Assert.Equal("Meet at nine.", detail.lb_bulletin.text);
            Assert.Equal("Saved.", Notice());

            Tap(detail.obj_set_btn);
            Frames(10);
            Assert.True(Shown("GuildSetUpPanel"));

            // As a member: the guild's screens opened again with the role's title 0.
            Get("GuildSetUpPanel").Show = false;
            mine.Show = false;
            Receive(Hearth(0));
            Frames(20);
            Connection.CacheMessage = null;
            Tap(detail.obj_message_btn);
            Assert.Equal("Your title can't do that.", Notice());
            Assert.Null(Connection.CacheMessage);
        }

        // Member management: a member's guild control (as their information panel opens it) lets
        // the chief remove a lower title after the game's question; the kick's answer takes the
        // member off the list and closes the control. A member's control has no kick.
        [Fact]
        public void GuildControlKicksALowerTitleAfterTheQuestion()
        {
            EnterGuild(3);
            Panel mine = Get("MyGuildPanel");
            GuildMemberInfo bora = Hearth(3).member_list[1];
            ui.StartCoroutine(ui.AsyncGetPanel<GuildControlPanel>(p => ((GuildControlPanel)p).Open(bora)));
            Frames(10);
            var control = ui.GetPanel<GuildControlPanel>();
            GameObject kick = control.transform.Find("slot_member_/obj_kick").gameObject;
            Assert.Equal("Bora", control.transform.Find("slot_member_/lb_name").GetComponent<UILabel>().text);
            Connection.CacheMessage = null;
            Tap(kick);
            Assert.True(ui.popupWindowPanel.Show);
            Assert.Null(Connection.CacheMessage);
            Tap(ui.popupWindowPanel.btns_1[1].gameObject);
            Assert.Equal(9001UL, Assert.IsType<MSG_CS_GuildKick>(Connection.CacheMessage).member_guid);
            Receive(new MSG_SC_GuildKick { kicked_member_guid = 9001 });
            Frames(10);
            Assert.False(control.Show);
            Assert.DoesNotContain(Field<MyGuildPlayerPage>(mine, "playerPage").guild_member_list, m => m.player_guid == 9001);

            mine.Show = false;
            Receive(Hearth(0));
            Frames(20);
            control.Open(Hearth(0).member_list[1]);
            Frames(10);
            Assert.False(kick.activeSelf);
        }

        // The guild's applicants: the chief's apply button asks for the list, which opens a row an
        // applicant and turns the new-applicant dot off; a row's approve takes that applicant into
        // the member list and off the rows.
        [Fact]
        public void GuildApplicantsAreListedAndTheApprovedOneJoins()
        {
            EnterGuild(3);
            object guilds = Game("GuildManager");
            FieldInfo dot = guilds.GetType().GetField("ShowGuildNewApplyDot");
            dot.SetValue(guilds, true);
            Panel mine = Get("MyGuildPanel");
            Tap(Field<MyGuildDetailPage>(mine, "detailPage").obj_apply_btn);
            Assert.IsType<MSG_CS_GuildApplyList>(Connection.CacheMessage);
            var list = new MSG_SC_GuildApplyList { member_count = 2 };
            list.apply_list.Add(new GuildApplyInfo { player_guid = 9004, name = "Eno", level = 15, combat_power = 4800, show_hero = new BasicUserShowHeroInfo { id = 0, star = 1 } });
            list.apply_list.Add(new GuildApplyInfo { player_guid = 9005, name = "Fenn", level = 6, combat_power = 900, show_hero = new BasicUserShowHeroInfo { id = 0, star = 1 } });
            Receive(list);
            Frames(10);
            Assert.False((bool)dot.GetValue(guilds));
            Assert.Equal(new[] { "Eno", "Fenn" }, ApplicantNames().ConvertAll(l => l.text));

            Tap(ApplicantNames()[1].transform.parent.Find("obj_approve").gameObject);
            Assert.Equal(9005UL, Assert.IsType<MSG_CS_GuildApplicantAccept>(Connection.CacheMessage).user_guid);
            var accept = new MSG_SC_GuildApplicantAccept();
            accept.applicant_guid.Add(9005);
            accept.member_info.Add(new GuildMemberInfo { player_guid = 9005, name = "Fenn", level = 6, show_hero = new BasicUserShowHeroInfo { id = 0, star = 1 } });
            Receive(accept);
            Frames(10);
            Assert.Contains(Field<MyGuildPlayerPage>(mine, "playerPage").guild_member_list, m => m.player_guid == 9005);
            Assert.Equal(new[] { "Eno" }, ApplicantNames().ConvertAll(l => l.text));
        }

        List<UILabel> ApplicantNames()
        {
            return new List<UILabel>(Get("GuildApplyHandlePanel").GetComponentsInChildren<UILabel>()).FindAll(l => l.name == "lb_name" && l.gameObject.activeInHierarchy && l.transform.parent.name != "slot_template_");
        }

        // Guild messages: MSG_SC_GuildFreeMessage opens the panel with the messages left; a mail
        // is sent as MAIL (a number the wire has); with none left the game says so and sends none.
        [Fact]
        public void GuildMessageIsSentWhileSomeAreLeft()
        {
            EnterGuild(3);
            Receive(new MSG_SC_GuildFreeMessage { push_remain_time = 0, mail_remain_time = 1 });
            Frames(20);
            Panel send = Get("GuildMessageSendPanel");
            Assert.True(send.Show);
            Assert.Equal("Left today: 1", Field<UILabel>(send, "lb_left_free_time").text);
            Field<UIInput>(send, "ip_message").value = "Expedition tonight";
            Tap(Field<GameObject>(send, "obj_confirm_btn"));
            var sent = Assert.IsType<MSG_CS_GuildBroadCastMsg>(Connection.CacheMessage);
            Assert.Equal(MSG_CS_GuildBroadCastMsg.MsgType.MAIL, sent.type);
            Assert.NotEmpty(new Codec().Encode(sent, 0, EncryptType.encrypt_fixres_key, null));

            Connection.CacheMessage = null;
            Receive(new MSG_SC_GuildFreeMessage { push_remain_time = 0, mail_remain_time = 0 });
            Frames(10);
            Tap(Field<GameObject>(send, "obj_confirm_btn"));
            Assert.Equal("No messages of this kind left today.", Notice());
            Assert.Null(Connection.CacheMessage);
        }

        // The reply to a send refreshes the shown panel: the messages left, and the input emptied.
        [Fact]
        public void GuildMessageReplyRefreshesTheShownPanel()
        {
            EnterGuild(3);
            Receive(new MSG_SC_GuildFreeMessage { push_remain_time = 0, mail_remain_time = 1 });
            Frames(20);
            Panel send = Get("GuildMessageSendPanel");
            Field<UIInput>(send, "ip_message").value = "Meet at eight";
            Receive(new MSG_SC_GuildFreeMessage { push_remain_time = 0, mail_remain_time = 0 });
            Frames(10);
            Assert.Equal("Left today: 0", Field<UILabel>(send, "lb_left_free_time").text);
            Assert.Equal("", Field<UIInput>(send, "ip_message").value);
        }

        // The guild expedition (activity 9): the daily task's link "1:2,9" asks for the guild and
        // its map; the map shows the supply and the stages, a stage above the guild's level is
        // locked with the game's notice, and a stage's rank button opens the two rankings.
        [Fact]
        public void ExpeditionLinkOpensTheMapAndAStagesRanking()
        {
            ExpeditionLink();
            Assert.IsType<MSG_CS_GuildExpeditionMap>(Connection.CacheMessage);
            var map = new MSG_SC_GuildExpeditionMap { guild_level = 3, supply = 1, flourish = 650, unit_value = 3 };
            map.stages.Add(new MSG_SC_GuildExpeditionMap.StageInfo { is_finish = true });
            map.stages.Add(new MSG_SC_GuildExpeditionMap.StageInfo { is_finish = false });
            Receive(map);
            Frames(40);
            Panel expedition = Get("GuildExpeditionPanel");
            Assert.True(expedition.Show);
            Assert.Equal("0/3", Field<UILabel>(expedition, "lb_times").text);
            Func<int, Component> stage = i => Array.Find(expedition.transform.Find("obj_stage_point_array_" + i).GetComponentsInChildren<Component>(), c => c.GetType() == GameType("UI.GuildExpeditionItem"));
            Assert.Equal("Border Camp", Field<UILabel>(stage(0), "lb_name").text);

            Tap(Field<GameObject>(stage(1), "obj_lock"));
            Assert.Equal("Opens at guild level 5.", Notice());
            Tap(Field<GameObject>(stage(0), "obj_point"));
            Tap(Field<GameObject>(stage(0), "obj_rank_btn"));
            Assert.Equal(0, Assert.IsType<MSG_CS_GuildExpeditionRankList>(Connection.CacheMessage).stage_index);
            var ranks = new MSG_SC_GuildExpeditionRankList { stage_index = 0, fastest_finish_time = 754 };
            ranks.fastest_finish_rank_list.Add(new MSG_SC_GuildExpeditionRankList.RankInfo { guild_guid = 30011, guild_name = "Ember", time = 912 });
            ranks.fastest_finish_rank_list.Add(new MSG_SC_GuildExpeditionRankList.RankInfo { guild_guid = 30003, guild_name = "Hearth", time = 754 });
            Receive(ranks);
            Frames(20);
            Panel ranking = Get("GuildExpeditionRankingPanel");
            Assert.Equal("Fastest clear: 12 min 34 s", Field<UILabel>(ranking, "lb_faster_finish_time").text);
            var rows = ranking.transform.Find("page__1").GetComponentsInChildren<UILabel>(true);
            Assert.Contains(rows, l => l.text == "Hearth");
        }

        // The expedition's unit awards: with no award waiting, the map's award button opens the
        // guild's units and the coins they give.
        [Fact]
        public void ExpeditionAwardButtonShowsTheGuildsUnits()
        {
            ExpeditionLink();
            Receive(new MSG_SC_GuildExpeditionMap { guild_level = 3, supply = 1, flourish = 650, unit_value = 3 });
            Frames(40);
            Tap(Field<GameObject>(Get("GuildExpeditionPanel"), "obj_unity_award_btn"));
            Frames(20);
            Panel units = Get("GuildUnitAwardPanel");
            Assert.True(units.Show);
            Assert.Equal("3/5", Field<UILabel>(units, "lb_unit_value").text);
            Assert.Equal("39", Field<UILabel>(units, "lb_guild_coin").text);
        }

        // The role's prestige as the stand-in's role_template has it, and the map's reply.
        void OpenPrestigeMap()
        {
            GlobalVars.Instance.sceneState = eSceneState.kMain;
            Call(Game("PrestigeManager"), "CleanUp");
            // The rank feeds the line-up's values: the role's hero and line-up first.
            object manager = Game("HeroManager");
            manager.GetType().GetField("user_hero_data_", All).SetValue(manager, null);
            Call(manager, "CleanUp");
            var heroes = new MSG_SC_HeroInfo { version = 1, is_full = true };
            heroes.heros.Add(new HeroInfo { grid_index = 0, id = 0, level = 1, star = 1 });
            Receive(heroes);
            var lineup = new MSG_SC_LineUpInfo { version = 1 };
            var first = new LineUpInfo { lineup_index = 0 };
            first.heros.Add(new LineUpPosInfo { hero_index = 0 });
            lineup.lineup_infos.Add(first);
            lineup.default_linup_indexs.Add(0);
            Receive(lineup);
            var info = new MSG_SC_PrestigeInfo { version = 1, world_prestige = 350, prestige = 120, mission_finished_times = 2, have_mission_can_join = true };
            info.force_list.Add(new PrestigeForceInfo { force = 0, prestige = 150 });
            info.force_list.Add(new PrestigeForceInfo { force = 1, prestige = 80 });
            Receive(info);
            // The map opens (as the power panel's prestige function opens it) and asks for its missions.
            ui.StartCoroutine(ui.AsyncGetPanel(typeof(Panel).Assembly.GetType("DorneLix.UI.PrestigeMapPanel", true), p => Call(p, "Open")));
            Frames(20);
            Assert.IsType<MSG_CS_PrestigeOpenMap>(Connection.CacheMessage);
            var map = new MSG_SC_PrestigeOpenMap { mission_refresh_cooldown = 0, force_war_index_of_day = -1 };
            map.acceptable_mission_list.Add(new PrestigeAcceptableMissionInfo { mission = new MissionAcceptableInfo { id = 5001 }, force = 0 });
            map.acceptable_mission_list.Add(new PrestigeAcceptableMissionInfo { mission = new MissionAcceptableInfo { id = 5002 }, force = 1 });
            Receive(map);
            Frames(20);
        }

        // The prestige map: the rank the world prestige reaches and each force's prestige level;
        // the rank opens the military rank list.
        [Fact]
        public void PrestigeMapShowsTheRankAndTheForces()
        {
            OpenPrestigeMap();
            Panel map = Get("PrestigeMapPanel");
            Assert.True(map.Show);
            Assert.Equal("[u]Sergeant[/u]", Field<UILabel>(map, "lb_rank").text);
            Assert.Equal("350/499", Field<UILabel>(map, "lb_world_prestige").text);
            Assert.Equal("2/10", Field<UILabel>(map, "lb_mission_times").text);
            var forces = (Array)map.GetType().GetField("force_list", All).GetValue(map);
            Assert.Equal("Neutral 150", Field<UILabel>(forces.GetValue(0), "lb_level").text);
            Assert.Equal("Hostile 80", Field<UILabel>(forces.GetValue(1), "lb_level").text);

            Tap(Field<UILabel>(map, "lb_rank").gameObject);
            Frames(10);
            Assert.True(Shown("PrestigeMilitaryRankPanel"));
        }

        // The prestige map closed and opened again shows its forces again (before, only its first
        // opening did: the forces stayed hidden).
        [Fact]
        public void PrestigeMapOpenedAgainShowsItsForces()
        {
            OpenPrestigeMap();
            Panel map = Get("PrestigeMapPanel");
            Tap(Field<GameObject>(map, "obj_close_btn"));
            Assert.False(map.Show);
            Call(map, "Open");
            Receive(new MSG_SC_PrestigeOpenMap { mission_refresh_cooldown = 0, force_war_index_of_day = -1 });
            Frames(20);
            var forces = (Array)map.GetType().GetField("force_list", All).GetValue(map);
            Assert.True(Field<GameObject>(forces.GetValue(0), "obj_force").activeSelf);
        }

        // A force's mission: the mission the map's reply offers it, with its goal; going before
        // the mission is accepted gets the game's notice and sends nothing.
        [Fact]
        public void PrestigeMissionShowsTheOfferedMissionAndRefusesAnUnacceptedOne()
        {
            OpenPrestigeMap();
            Connection.CacheMessage = null;
            ui.StartCoroutine(ui.AsyncGetPanel(typeof(Panel).Assembly.GetType("DorneLix.UI.PrestigeMissionPanel", true), p => Call(p, "Open", HeroRace.HERO_RACE_GOBLIN)));
            Frames(20);
            Panel missions = Get("PrestigeMissionPanel");
            Assert.True(missions.Show);
            Assert.Equal("Bring an elixir", Field<UILabel>(missions, "lb_mission_name").text);
            Assert.Equal("0/1", Field<UILabel>(missions, "lb_mission_object").text);
            Tap(Field<GameObject>(missions, "obj_go_button"));
            Assert.Equal("The mission is not finished yet.", Notice());
            Assert.Null(Connection.CacheMessage);
        }

        // A force's accepted mission completed by the server: the panel reads the new accepted
        // mission, so its count and the hand-in button show (before, it kept the old one: 0/1, Go).
        [Fact]
        public void PrestigeMissionCompletedShowsTheNewCountAndSubmit()
        {
            OpenPrestigeMap();
            var info = new MSG_SC_PrestigeInfo { version = 2, world_prestige = 350, prestige = 120 };
            for (int force = 2; force < 5; force++)
                info.force_list.Add(new PrestigeForceInfo { force = force, prestige = 40 });
            info.accepted_mission_list.Add(new PrestigeAcceptedMissionInfo { mission = new MissionAcceptedInfo { id = 5002, state = MissionState.MISSION_STATE_RUNING, objects = { 0 } }, force = 1 });
            Receive(info);
            ui.StartCoroutine(ui.AsyncGetPanel(typeof(Panel).Assembly.GetType("DorneLix.UI.PrestigeMissionPanel", true), p => Call(p, "Open", HeroRace.HERO_RACE_GOBLIN)));
            Frames(20);
            Panel missions = Get("PrestigeMissionPanel");
            Assert.Equal("0/1", Field<UILabel>(missions, "lb_mission_object").text);
            var done = new MSG_SC_PrestigeInfo { version = 3, world_prestige = 350, prestige = 120 };
            done.accepted_mission_list.Add(new PrestigeAcceptedMissionInfo { mission = new MissionAcceptedInfo { id = 5002, state = MissionState.MISSION_STATE_COMPLETED, objects = { 1 } }, force = 1 });
            Receive(done);
            Receive(new MSG_SC_MissionComplete { type = MissionType.MISSION_TYPE_PRESTIGE, id = 5002 });
            Frames(10);
            Assert.Equal("1/1", Field<UILabel>(missions, "lb_mission_object").text);
            Assert.Equal("Hand in", Field<GameObject>(missions, "obj_go_button").GetComponentInChildren<UILabel>().text);
        }

        // A force's package: the gift of a level the force reached is listed; taking it sends the
        // force and level, and once the server marks it taken the list has none left.
        [Fact]
        public void PrestigePackageGiftIsTakenAndLeavesTheList()
        {
            OpenPrestigeMap();
            ui.StartCoroutine(ui.AsyncGetPanel(GameType("UI.PrestigePackagePanel"), p => Call(p, "Open", (HeroRace)0)));
            Frames(20);
            Panel package = Get("PrestigePackagePanel");
            Func<Component[]> rows = () => Array.FindAll(package.GetComponentsInChildren<Component>(), c => c.GetType() == GameType("UI.SlotPrestigePackageItem") && Call(c, "get_ForceLevelRecord") != null);
            Assert.Single(rows());
            Tap(Field<GameObject>(rows()[0], "obj_get_reward_btn"));
            var sent = Assert.IsType<MSG_CS_PrestigeGiftGet>(Connection.CacheMessage);
            Assert.Equal(0, sent.force);
            Assert.Equal(1, sent.level);

            var info = new MSG_SC_PrestigeInfo { version = 2, world_prestige = 350, prestige = 120 };
            info.force_list.Add(new PrestigeForceInfo { force = 0, prestige = 150, gift_get_flag = new byte[] { 2 } });
            Receive(info);
            Receive(new MSG_SC_PrestigeGiftGet { force = 0, level = 1 });
            Frames(10);
            Assert.Empty(rows());
        }

        // The dawn meeting: the map's exchange button asks for the grids; each shows its
        // prestige_exchange_item row, taken or locked; a grid dearer than the role's prestige is
        // refused, an affordable one is asked for and shows taken once the server gives it.
        [Fact]
        public void DawnMeetingExchangesAnAffordableGridAndRefusesADearOne()
        {
            OpenPrestigeMap();
            Panel map = Get("PrestigeMapPanel");
            Tap(Field<GameObject>(map, "obj_shop_btn"));
            Assert.IsType<MSG_CS_PrestigeExchangeInfo>(Connection.CacheMessage);
            var grids = new MSG_SC_PrestigeExchangeInfo { exchange_get_flag = new byte[] { 8 } };
            foreach (int id in new[] { 0, 1, 2, 3, 7 })
                grids.exchange_grid_list.Add(new PrestigeExchangeGrid { exchange_id = id });
            Receive(grids);
            Frames(20);
            Panel meeting = Get("PrestigeDawnMeettingPanel");
            Assert.True(meeting.Show);
            Func<string, Transform> grid = path => Array.Find(meeting.GetComponentsInChildren<Transform>(), t => t.name == path.Split('/')[0]).Find(path.Split('/')[1] + "/item_template(Clone)");
            Assert.Equal("Small EXP Potion", grid("item0000/pos_0").Find("lb_name").GetComponent<UILabel>().text);
            Assert.Equal("300", grid("item0000/pos_2").Find("obj_cost_prestige/lb_prestige_num").GetComponent<UILabel>().text);
            Assert.True(grid("item0001/pos_0").Find("obj_had_exchanged").gameObject.activeSelf);
            Assert.True(grid("item0001/pos_1").Find("obj_lock").gameObject.activeSelf);

            Connection.CacheMessage = null;
            Tap(grid("item0000/pos_2").Find("obj_exchange_btn").gameObject);
            Assert.Equal("Not enough prestige.", Notice());
            Assert.Null(Connection.CacheMessage);
            Tap(grid("item0000/pos_0").Find("obj_exchange_btn").gameObject);
            Assert.Equal(0, Assert.IsType<MSG_CS_PrestigeExchangeGet>(Connection.CacheMessage).grid_index);
            Receive(new MSG_SC_PrestigeExchangeGet { grid_index = 0 });
            Frames(10);
            Assert.True(grid("item0000/pos_0").Find("obj_had_exchanged").gameObject.activeSelf);
            Assert.False(grid("item0000/pos_0").Find("obj_exchange_btn").gameObject.activeSelf);
        }

        // Guild wars' ranking tab: the best members of the chosen guild (MSG_SC_GuildWarBestMember)
        // fill the page's hero rows; a guild with none empties them.
        [Fact]
        public void TheGuildWarsRankingShowsTheChosenGuildsBestMembers()
        {
            var activities = new MSG_SC_ActivityInfo { version = 1, full = true };
            activities.infos.Add(new ActivityInfo { id = 19, display = true, open = true, state = ActivityStateFlag.AS_on, maxtimes = 1 });
            Receive(activities);
            Game("GuildManager").GetType().GetProperty("IFGuildWarOpen").SetValue(Game("GuildManager"), true);
            EnterGuild(3);
            var wars = ui.GetPanel<GuildWarsMainPanel>();
            Assert.True(wars.Show);
            wars.SetPage(1);
            var best = new MSG_SC_GuildWarBestMember();
            best.member_info.Add(new GuildMemberInfo { player_guid = 9001, name = "Bora", level = 12, war_point = 420, show_hero = new BasicUserShowHeroInfo { id = 1, star = 2 } });
            Receive(best);
            Frames(10);
            GuildWarsStateGuildHeroItem[] rows = wars.statePage.playerItems;
            Assert.Equal("Bora", rows[0].playerName.text);
            Assert.Equal("420", rows[0].score.text);
            Assert.False(rows[1].detailRoot.activeSelf);
            Receive(new MSG_SC_GuildWarBestMember());
            Assert.False(rows[0].detailRoot.activeSelf);
        }
    }
}
