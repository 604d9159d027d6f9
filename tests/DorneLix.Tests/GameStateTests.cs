/*
 * Checks the game's managers as server messages reach them through `Receive`, using tables that
 * the static constructor writes to the embedded resource folder before any test runs. The tests
 * cover explore progress, chat, mail, heroes, functions, activities, daily tasks, the bag and its
 * disk save. A few tests also cover helpers such as combat power, Chinese numerals, bit flags, the
 * test camera, the particle binder and the object pool. Managers are mostly reached by name
 * through `Call`, and each test cleans up the ones it uses before feeding them messages. Shared
 * static state, such as the combat power factors, the blacklist and the network singleton, is put
 * back in `finally` blocks.
 */
using System.IO;
using System.Linq;
using DorneLix;
using DorneLix.Network;
using DorneLix.Shared;
using DorneLix.Util;
using proto;
using Xunit;
using static DorneLix.Tests.TestHarness;

namespace DorneLix.Tests
{
    /// <summary>
    /// The managers, `TableManager` and `Calculation.combat_power_factor` are process-wide, so this
    /// class joins the xUnit "Engine" collection and does not run in parallel with other classes in
    /// that collection.
    /// </summary>
    [Collection("Engine")]
    public class GameStateTests : System.IDisposable
    {
        // The start-up puts GlobalVars and UIManager on the engine's objects before any message
        // arrives; here they stand alone for each test and are taken away after it.
        private readonly UnityEngine.GameObject root_;
        /// <summary>
        /// Whatever `StandAlone` returns is kept here and handed back unchanged to `TakeAway` in
        /// `Dispose`.
        /// </summary>
        private readonly bool own_globals_;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own root object.
        /// </summary>
        public GameStateTests()
        {
            root_ = new UnityEngine.GameObject("game-state");
            own_globals_ = StandAlone(root_);
        }

        /// <summary>
        /// xUnit calls this after every test, including a failed one.
        /// </summary>
        public void Dispose()
        {
            TakeAway(root_, own_globals_);
        }

        /// <summary>
        /// Counts its `Dispose` calls so the pool test can see that handing an object back disposes
        /// it exactly once.
        /// </summary>
        private class Pooled : IPooling
        {
            public int disposed;
            public void Dispose() { disposed++; }
        }

        // Tables the tests read, written as the game's table files (Tables/<name>.dat under the
        // embedded resources) through the table models; TableManager loads each on first use.
        static GameStateTests()
        {
            // Touching a type from each serializer assembly makes both assemblies load before the
            // helper below is created, and that helper is given only a namespace name.
            System.GC.KeepAlive(typeof(TableSerializer0).Assembly);
            System.GC.KeepAlive(typeof(TableSerializer1).Assembly);
            TableManager.Instance.serializerHelper = new SerializerHelper("DorneLix.TableSerializer");

            // Two sections; each map has two main stages, star awards at 2 and 4 stars.
            var sections = new table.ExploreSection { max_index = 1 };
            // `max_index` matches the highest map id written below: normal maps 100 and 101, hard
            // maps 200 and 201.
            var maps = new table.ExploreMap { max_index = 201 };
            // When i is 0, section 0 gets normal map 100 and hard map 200; when i is 1, section 1
            // gets 101 and 201.
            for (int i = 0; i < 2; i++)
            {
                sections.records.Add(new table.ExploreSectionRecord { record_key = i, normal_map_conf_id = 100 + i, hard_map_conf_id = 200 + i });
                foreach (int id in new[] { 100 + i, 200 + i })
                {
                    var map = new table.ExploreMapRecord { record_key = id, id = id };
                    // Stage ids come from the map id, so map 100 holds stages 1000 and 1001.
                    map.stage.Add(new table.ExploreMapStruct.Stage { id = id * 10, type = (int)ExploreStageType.EXPLORE_STAGE_MAIN });
                    map.stage.Add(new table.ExploreMapStruct.Stage { id = id * 10 + 1, type = (int)ExploreStageType.EXPLORE_STAGE_MAIN });
                    // These two thresholds are the map's award indexes 0 and 1 that the explore
                    // tests claim.
                    map.start_award.Add(new table.ExploreMapStruct.Start_award { star_num = 2 });
                    map.start_award.Add(new table.ExploreMapStruct.Start_award { star_num = 4 });
                    maps.records.Add(map);
                }
            }
            WriteTable("explore_section", sections);
            WriteTable("explore_map", maps);
            // The stage table is written with no records.
            WriteTable("stage", new table.Stage());

            // Settings and texts are keyed by name.
            var globals = new table.Global();
            var world_cap = new table.GlobalRecord { record_key = "G_MAX_CACHE_WORLD_MSG", id = "G_MAX_CACHE_WORLD_MSG" };
            // This world chat cap of 2 is what the chat test trims to.
            world_cap.r_int.Add(2);
            globals.records.Add(world_cap);
            WriteTable("global", globals);
            var texts = new table.Utf8Dictionary();
            var locked = new table.Utf8DictionaryRecord { record_key = "D_MAP_UNLOCK_01", id = "D_MAP_UNLOCK_01" };
            locked.text.Add("locked");
            texts.records.Add(locked);
            WriteTable("utf8_dictionary", texts);

            // Heroes 0 to 3; hero 3: health 100 (+20 a level), attack 20, defence 10 with no star.
            var heroes = new table.Hero { max_index = 3 };
            for (int i = 0; i <= 3; i++)
                heroes.records.Add(new table.HeroRecord { record_key = i, id = i, base_skill_conf_id = -1 });
            WriteTable("hero", heroes);
            var hero_attrs = new table.HeroBattleAttr();
            // The key pairs hero 3 with 0, the only attribute record, which
            // `HeroGivenByTheServer...` reads.
            hero_attrs.records.Add(new table.HeroBattleAttrRecord { record_key = DorneLix.TableMetaInfo.HeroBattleAttrMeta.get_map_key(3, 0), id = 3, health = 100, attack = 20, defence = 10, hp_inc = 20 });
            WriteTable("hero_battle_attr", hero_attrs);
            WriteTable("hero_base_skill", new table.HeroBaseSkill());
            WriteTable("hero_fate", new table.HeroFate());
            WriteTable("hero_wake_new", new table.HeroWakeNew());
            WriteTable("hero_talent_new", new table.HeroTalentNew());
            WriteTable("hero_skills", new table.HeroSkills());
            WriteTable("anim", new table.Anim());
            WriteTable("battle_leader_skill", new table.BattleLeaderSkill());

            var props = new table.PropItem();
            // Item ids 11 and 12 are the only props in the table, and the bag tests count them.
            props.records.Add(new table.PropItemRecord { record_key = 11, id = 11, type = 1 });
            props.records.Add(new table.PropItemRecord { record_key = 12, id = 12, type = 1 });
            WriteTable("prop_item", props);

            // Function 1 opens at level 5 after section 0, 2 at level 20, 3 after section 1.
            var functions = new table.FunctionConfig { max_index = 3 };
            functions.records.Add(new table.FunctionConfigRecord { record_key = 1, id = 1, open_level = 5, open_section = 0 });
            functions.records.Add(new table.FunctionConfigRecord { record_key = 2, id = 2, open_level = 20, open_section = -1 });
            functions.records.Add(new table.FunctionConfigRecord { record_key = 3, id = 3, open_level = 5, open_section = 1 });
            WriteTable("function_config", functions);

            // Activities: 5 a single PvE battle, 7 a lottery paid with item 99, 12 the daily missions.
            var activities = new table.Activity { max_index = 12 };
            // `config_id` links each activity to a record in its config table: activity 5 to
            // battle config 0, activity 7 to draw config 3, and activity 12 to normal config 0.
            activities.records.Add(new table.ActivityRecord { record_key = 5, id = 5, display_type = (int)table.ActivityDisplayType.ACTIVITY_DISPLAY_TYPE_SINGLE_PVE, config_type = (int)table.ActivityConfigType.ACTIVITY_CONFIG_BATTLE, config_id = 0 });
            activities.records.Add(new table.ActivityRecord { record_key = 7, id = 7, display_type = (int)table.ActivityDisplayType.ACTIVITY_DISPLAY_TYPE_DRAW, config_type = (int)table.ActivityConfigType.ACTIVITY_CONFIG_DRAW, config_id = 3 });
            activities.records.Add(new table.ActivityRecord { record_key = 12, id = 12, display_type = (int)table.ActivityDisplayType.ACTIVITY_DISPLAY_TYPE_NORMAL, config_type = (int)table.ActivityConfigType.ACTIVITY_CONFIG_NORMAL, config_id = 0 });
            WriteTable("activity", activities);
            var battles = new table.ActivityBattleConfig();
            battles.records.Add(new table.ActivityBattleConfigRecord { record_key = 0 });
            WriteTable("activity_battle_config", battles);
            var normals = new table.ActivityNormalConfig();
            normals.records.Add(new table.ActivityNormalConfigRecord { record_key = 0 });
            WriteTable("activity_normal_config", normals);
            var draws = new table.ActivityDrawConfig();
            // Cost item 99 is what `DrawActivityIdNeedID[7]` is expected to report.
            draws.records.Add(new table.ActivityDrawConfigRecord { record_key = 3, cost_id = 99 });
            WriteTable("activity_draw_config", draws);
        }

        static void WriteTable(string name, object table)
        {
            // Tables go to `<embedPath>/Tables/<name>.dat`, and the folder is created if it is
            // missing.
            string dir = ResourceHelper.embedPath + "/Tables";
            Directory.CreateDirectory(dir);
            using (var file = File.Create(dir + "/" + name + ".dat"))
            {
                // A failed write fails this assert inside the static constructor, which turns
                // every test in the class into a type-initialisation failure.
                Assert.True(TableManager.Instance.serializerHelper.Serialize(file, table));
            }
        }

        /// <summary>
        /// Forwards to `ExploreManager` by name, passing the method name and arguments through
        /// unchanged.
        /// </summary>
        static T Explore<T>(string method, params object[] args)
        {
            return Call<T>("ExploreManager", method, args);
        }

        /// <summary>
        /// Builds a status array of 40 bytes for each map type (index 0 main, index 1 hard, as in
        /// `map_type = 0` below); only the first two main bytes, stages 0 and 1, are set. The award
        /// flags are one zero byte per map type, meaning nothing has been claimed.
        /// </summary>
        static MSG_SC_ExploreInfo ExploreInfo(byte normal0, byte normal1)
        {
            var info = new MSG_SC_ExploreInfo();
            info.stage_status.Add(new byte[] { normal0, normal1 }.Concat(new byte[38]).ToArray());
            info.stage_status.Add(new byte[40]);
            info.map_award_flag.Add(new byte[1]);
            info.map_award_flag.Add(new byte[1]);
            return info;
        }

        [Fact]
        public void ExploreInfoFromTheServerOpensTheSectionsItsProgressReaches()
        {
            Explore<object>("CleanUp");
            // Section 0: both stages finished, with 3 stars (bits 1-3) and 1 star.
            Receive(ExploreInfo(0x01 | 0x0E, 0x01 | 0x02));

            // Section 0 is done, so the main map's next challenge is section 1; the hard map has
            // no progress, so it stays at 0.
            Assert.Equal(1, Explore<int>("CurrChallengeMapIndex", ExploreMapType.MAIN));
            Assert.Equal(0, Explore<int>("CurrChallengeMapIndex", ExploreMapType.HARD));
            // Only the first stage of section 1 is open; its second stage waits for the first to
            // be finished.
            Assert.True(Explore<bool>("CheckStageOpen", ExploreMapType.MAIN, 1, 0, false));
            Assert.False(Explore<bool>("CheckStageOpen", ExploreMapType.MAIN, 1, 1, false));
            Assert.False(Explore<bool>("CheckStageOpen", ExploreMapType.HARD, 1, 0, false));
            // The stars add up as 3 from stage 0 plus 1 from stage 1, giving 4.
            Assert.Equal(4, Explore<int>("TotalStarGetNum"));
            // Section 0's 4 stars reach both thresholds (2 and 4) and neither award is claimed, so
            // section 0 is the first one with an award to take.
            Assert.Equal(0, Explore<int>("FiistCanGetAwardIndex", ExploreMapType.MAIN));
        }

        [Fact]
        public void FinishedStageAndClaimedAwardFromTheServerUpdateTheMap()
        {
            Explore<object>("CleanUp");
            Receive(ExploreInfo(0x01 | 0x0E, 0x01 | 0x02));

            var syn = new MSG_SC_ExploreSyn();
            // `star_flag` 3 sets two star bits and no finish bit, since finishing comes from
            // `is_finish`, so `StarNum` is 2.
            syn.stages.Add(new ExploreStageSynInfo { map_type = 0, section_index = 1, stage_index = 0, is_finish = true, star_flag = 3 });
            Receive(syn);
            ExploreStage stage = Explore<ExploreStage>("GetStage", ExploreMapType.MAIN, 1, 0);
            Assert.True(stage.Finish);
            Assert.Equal(2, stage.StarNum);
            // Finishing stage 0 makes stage 1 newly open.
            Assert.True(Explore<ExploreStage>("GetStage", ExploreMapType.MAIN, 1, 1).IsFirstOpen);
            Assert.True(Explore<bool>("CheckStageOpen", ExploreMapType.MAIN, 1, 1, false));

            // Both awards of section 0 claimed: the first claimable one is then in section 1.
            foreach (int award in new[] { 0, 1 })
            {
                Receive(new MSG_SC_ExploreMapAward { map_type = 0, section_index = 0, award_index = award, ret_type = MSG_SC_ExploreMapAward.RetType.OK });
            }
            Assert.True(Explore<ExploreMap>("GetMap", ExploreMapType.MAIN, 0).IsAllAwardGet());
            // Section 1 now holds 2 stars from the sync, enough for its award at 2, so it becomes
            // the first claimable section.
            Assert.Equal(1, Explore<int>("FiistCanGetAwardIndex", ExploreMapType.MAIN));
        }

        [Fact]
        public void TextsAndSettingsAreFoundByTheirNames()
        {
            Assert.Equal("locked", DorneLix.Table.StringTable.getValue("D_MAP_UNLOCK_01"));
            // A name missing from the text table yields an empty string rather than an exception.
            Assert.Equal("", DorneLix.Table.StringTable.getValue("D_NO_SUCH_TEXT"));
            Assert.Equal(2, TableManager.Instance.global_.GetRecord("G_MAX_CACHE_WORLD_MSG").r_int[0]);
        }

        static ChatMsg Chat(ChatType type, uint sequence, uint time)
        {
            // Every message's sender is guid 7, which is the guid the blacklist test blocks, and
            // the content "m<sequence>" lets the asserts name messages.
            return new ChatMsg { type = type, sequence = sequence, chat_time = time, content = "m" + sequence, src = new ChatUser { guid = 7, name = "p" } };
        }

        [Fact]
        public void ChatFromTheServerIsKeptPerChannelInTimeOrderUpToTheCap()
        {
            ChatManager chat = ChatManager.Instance;
            chat.CleanUp();
            var cache = new MSG_SC_ChatCacheList();
            cache.msglist.Add(Chat(ChatType.world, 2, 20));
            cache.msglist.Add(Chat(ChatType.world, 3, 10));
            cache.msglist.Add(Chat(ChatType.world, 3, 10));
            cache.msglist.Add(Chat(ChatType.world, 4, 30));
            cache.msglist.Add(Chat(ChatType.guild, 5, 5));
            Receive(cache);

            // Sorted by time (3, 2, 4), the repeat dropped, the oldest cut to the cap of 2.
            Assert.Equal(new[] { "m2", "m4" }, chat.GetChannel(ChatType.world).msgs.Select(m => m.content));
            // The channel's `seq` ends at the highest sequence received, 4, even though the
            // message with sequence 3 was dropped.
            Assert.Equal(4u, chat.GetChannel(ChatType.world).seq);
            Assert.Single(chat.GetChannel(ChatType.guild).msgs);

            // A private message marked for the world shows in both.
            ChatMsg whisper = Chat(ChatType.personal, 1, 40);
            // The `world` flag copies the private message into the world channel as well.
            whisper.world = true;
            Receive(new MSG_SC_Chat { msg = whisper });
            Assert.Single(chat.GetChannel(ChatType.personal).msgs);
            // Only the last world message is checked, because the world cap of 2 also applies
            // after the copy.
            Assert.Equal("m1", chat.GetChannel(ChatType.world).msgs.Last().content);
            Assert.True(chat.chanenels_private_has_news);
        }

        [Fact]
        public void ChatFromAPlayerOnTheBlacklistIsDropped()
        {
            ChatManager chat = ChatManager.Instance;
            chat.CleanUp();
            // The single blacklisted guid is 7, the default sender used by `Chat`.
            var black = new MSG_SC_FriendInfo { full_black = true };
            black.black_list.Add(new FriendBlackInfo { grid_id = 1, guid = 7 });
            Receive(black);
            try
            {
                ChatMsg other = Chat(ChatType.world, 2, 2);
                // Switching the sender to guid 8 makes this the one message that should get
                // through.
                other.src.guid = 8;
                Receive(new MSG_SC_Chat { msg = Chat(ChatType.world, 1, 1) });
                Receive(new MSG_SC_Chat { msg = other });
                Assert.Equal(new[] { "m2" }, chat.GetChannel(ChatType.world).msgs.Select(m => m.content));
            }
            finally
            {
                // A full blacklist with no entries empties the list again, so later tests' chat
                // from guid 7 is not dropped.
                Receive(new MSG_SC_FriendInfo { full_black = true });
            }
        }

        static MailInfo Mail(ulong id, MailType type, MailStatus status)
        {
            return new MailInfo { head_info = new MailHeadInfo { mail_id = id, type = type, status = status } };
        }

        [Fact]
        public void MailFromTheServerIsCountedUnreadByKindUntilRead()
        {
            MailManger.Instance.CleanUp();
            var full = new MSG_SC_MailFullList();
            // The full list holds mail 1 (system, unread), mail 2 (personal, unread) and mail 3
            // (personal, read).
            full.mail_list.Add(Mail(1, MailType.MailType_System, MailStatus.MailStatus_UnRead));
            full.mail_list.Add(Mail(2, MailType.MailType_Personal, MailStatus.MailStatus_UnRead));
            full.mail_list.Add(Mail(3, MailType.MailType_Personal, MailStatus.STATUS_READED));
            Receive(full);
            var added = new MSG_SC_MailNewList();
            added.mail_list.Add(Mail(4, MailType.MailType_Game, MailStatus.MailStatus_UnRead));
            // Mail 1 arrives again as read and replaces the earlier unread copy, so the system
            // count drops to 0 while game mail 4 adds one.
            added.mail_list.Add(Mail(1, MailType.MailType_System, MailStatus.STATUS_READED));
            Receive(added);
            // Counts are game, system, personal.
            Assert.Equal(new[] { 1, 0, 1 }, MailManger.Instance.UnReadMailNum());

            // Reading mail 2 leaves only game mail 4 unread.
            Receive(new MSG_SC_MailRead { mail_id = 2 });
            Assert.Equal(1, MailManger.Instance.UnReadAllMailNum());
        }

        [Fact]
        public void HeroGivenByTheServerTakesItsAttributesAndPowerFromItsTables()
        {
            // The factors are static and shared by every test, so a copy is kept and written back
            // in `finally`.
            double[] saved = (double[])Calculation.combat_power_factor.Clone();
            Call<object>("UserManager", "CleanUp");
            try
            {
                System.Array.Clear(Calculation.combat_power_factor, 0, Calculation.combat_power_factor.Length);
                // All other factors are cleared to zero, so power depends only on health (×1),
                // attack (×10) and defence (×30).
                Calculation.combat_power_factor[(int)Calculation.CombatPawerFactor.CP_FACTOR_HP] = 1;
                Calculation.combat_power_factor[(int)Calculation.CombatPawerFactor.CP_FACTOR_AP] = 10;
                Calculation.combat_power_factor[(int)Calculation.CombatPawerFactor.CP_FACTOR_DP] = 30;
                Calculation.combat_power_factor[(int)Calculation.CombatPawerFactor.CP_FACTOR_ALL] = 1;

                Call<object>("HeroManager", "CleanUp");
                Receive(new MSG_SC_UserInfo { level = 10, main_hero_index = 0 });
                var heroes = new MSG_SC_HeroInfo();
                // The grid index 3 is what both `GetUserHero(3u)` and the line-up's `hero_index`
                // refer to; level 3 adds two growth steps over the table's base.
                heroes.heros.Add(new HeroInfo { grid_index = 3, id = 3, level = 3 });
                Receive(heroes);

                UserHero hero = Call<UserHero>("HeroManager", "GetUserHero", 3u);
                Assert.True(hero.IsActive);
                // What the battle reads for the hero: health 100 + 2 * 20.
                Assert.Equal(140, hero.BattleAttr(HeroBattleAttrType.HBAT_MAX_HP));
                Assert.Equal(20, hero.BattleAttr(HeroBattleAttrType.HBAT_PHY_ATK));
                Assert.Equal(10, hero.BattleAttr(HeroBattleAttrType.HBAT_PHY_DEF));
                // sqrt(140 + 10 * 20 + 30 * 10) = 25.3
                Assert.Equal(25, hero.GetCombatPower());

                // Placed in line-up 0, the hero's slot holds the same attributes.
                ItemManager.Instance.CleanUp();
                LineUpManager.Instance.CleanUp();
                var lineup = new MSG_SC_LineUpInfo();
                var formation = new LineUpInfo { lineup_index = 0 };
                // The line-up position names the hero by its grid index, not its table id.
                formation.heros.Add(new LineUpPosInfo { hero_index = 3 });
                lineup.lineup_infos.Add(formation);
                Receive(lineup);
                Assert.Equal(140, hero.LineUpBattleAttr(HeroBattleAttrType.HBAT_MAX_HP));
                Assert.Equal(10, hero.LineUpBattleAttr(HeroBattleAttrType.HBAT_PHY_DEF));

                // A preview at level 1 takes the growth off health only.
                var preview = new System.Collections.Generic.List<int>();
                // The list is filled by `HeroBattleAttrType` index, and level 1 adds no growth, so
                // health stays at the base 100.
                hero.attrs.CalcBattleAttrByHeroLevel(1, preview);
                Assert.Equal(100, preview[(int)HeroBattleAttrType.HP]);
                Assert.Equal(20, preview[(int)HeroBattleAttrType.ATTACK]);
            }
            finally
            {
                // Restores the factors and clears the user and line-up so later tests do not see
                // this hero's state.
                System.Array.Copy(saved, Calculation.combat_power_factor, saved.Length);
                Call<object>("UserManager", "CleanUp");
                LineUpManager.Instance.CleanUp();
            }
        }

        [Fact]
        public void FunctionsOpenWithTheUsersLevelAndExploreProgress()
        {
            Explore<object>("CleanUp");
            Call<object>("UserManager", "CleanUp");
            try
            {
                // Both section 0 stages are finished with no stars, so section 0 counts as done
                // but section 1 does not.
                Receive(ExploreInfo(0x01, 0x01));
                Receive(new MSG_SC_UserInfo { level = 10, name = "p" });
                // At level 10 with section 0 done, function 1 (level 5, section 0) is open;
                // function 2 needs level 20 and function 3 needs section 1, so both stay closed.
                Assert.True(Call<bool>("UserManager", "IsFuncOpen", (table.FunctionID)1, false));
                Assert.False(Call<bool>("UserManager", "IsFuncOpen", (table.FunctionID)2, false));
                Assert.False(Call<bool>("UserManager", "IsFuncOpen", (table.FunctionID)3, false));
            }
            finally
            {
                Call<object>("UserManager", "CleanUp");
            }
        }

        [Fact]
        public void ActivitiesFromTheServerGetTheAdapterOfTheirKind()
        {
            ActivityManager.Instance.CleanUp();
            var info = new MSG_SC_ActivityInfo { full = true };
            foreach (int id in new[] { 5, 7, 12 })
                info.infos.Add(new ActivityInfo { id = id, display = true, open = true });
            Receive(info);

            // The adapter type follows each record's display and config types; the single PvE
            // battle finds its battle config record 0.
            var pve = Assert.IsType<ActivityAdapterSinglePve>(ActivityManager.Instance.GetActivity(5));
            Assert.NotNull(pve.BattleConfigRecord);
            Assert.IsType<ActivityAdapterDrawCall>(ActivityManager.Instance.GetActivity(7));
            Assert.IsType<ActivityAdapterDailyMission>(ActivityManager.Instance.GetActivity(12));
            // Draw activity 7's config 3 costs item 99, so this map links activity 7 to item 99.
            Assert.Equal(99, ActivityManager.Instance.DrawActivityIdNeedID[7]);
        }

        static MissionAcceptedInfo Task(int id, MissionState state)
        {
            var task = new MissionAcceptedInfo { id = id, state = state };
            // One objective counter is added to each task, starting at 0.
            task.objects.Add(0);
            return task;
        }

        [Fact]
        public void DailyTasksFromTheServerCountClaimableAndClaimed()
        {
            Call<object>("MissionManager", "CleanUp");
            var full = new MSG_SC_DTaskInfo { is_full = true };
            full.mission.Add(Task(1, MissionState.MISSION_STATE_RUNING));
            full.mission.Add(Task(2, MissionState.MISSION_STATE_COMPLETED));
            full.mission.Add(Task(3, MissionState.MISSION_STATE_SUBMITED));
            Receive(full);
            // Task 2 is completed but not yet submitted, so there is something to claim; the
            // finished count here covers only submitted task 3.
            Assert.True(Call<bool>("MissionManager", "CanMissionSubmit"));
            // The property getter is called through its compiled method name,
            // `get_FinishMissionCount`.
            Assert.Equal(1, Call<int>("MissionManager", "get_FinishMissionCount"));

            // Task 2's award taken: nothing left to claim.
            var claimed = new MSG_SC_DTaskInfo();
            claimed.mission.Add(Task(2, MissionState.MISSION_STATE_SUBMITED));
            Receive(claimed);
            Assert.False(Call<bool>("MissionManager", "CanMissionSubmit"));
            // Tasks 2 and 3 are now submitted, giving 2, and nothing is left to claim.
            Assert.Equal(2, Call<int>("MissionManager", "get_FinishMissionCount"));
        }

        static MSG_SC_ItemInfo Props(uint version, params PropItemInfo[] items)
        {
            // The bag is sized to three grids, which covers every grid index these tests use.
            var info = new MSG_SC_ItemInfo { prop_version = version, prop_grid_cnt = 3 };
            info.prop_items.AddRange(items);
            return info;
        }

        [Fact]
        public void BagFromTheServerCountsItemsByIdAcrossGrids()
        {
            ItemManager bag = ItemManager.Instance;
            bag.CleanUp();
            Receive(Props(1,
                new PropItemInfo { grid_index = 0, prop_item_id = 11, overlap = 20 },
                new PropItemInfo { grid_index = 1, prop_item_id = 11, overlap = 5 },
                new PropItemInfo { grid_index = 2, prop_item_id = 12, overlap = 1 }));
            // Item 11 sits in grids 0 and 1: 20 + 5 = 25.
            Assert.Equal(25, bag.GetPropItemCountByID(11));
            Assert.Equal(1, bag.GetPropItemCountByID(12));
            Assert.True(bag.GetPropItem(0).NewAddFlag);

            // A later update changes one grid and empties another; the changed item stays new.
            Receive(Props(2,
                new PropItemInfo { grid_index = 0, prop_item_id = 11, overlap = 3 },
                new PropItemInfo { grid_index = 2, remove_flag = true }));
            // Grid 0 now holds 3 and grid 1 still holds 5, giving 8; `remove_flag` empties grid 2,
            // so item 12 counts 0.
            Assert.Equal(8, bag.GetPropItemCountByID(11));
            Assert.Equal(0, bag.GetPropItemCountByID(12));
            Assert.True(bag.GetPropItem(0).NewAddFlag);
        }

        [Fact]
        public void BagIsSavedForTheAccountAndRestoredFromDisk()
        {
            // The start-up registers the disk data once and has a network manager (account 0 here).
            var registered = (System.Collections.IDictionary)typeof(DiskDataManager)
                .GetField("data_dic_", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .GetValue(DiskDataManager.Instance);
            if (registered.Count == 0)
                DiskDataManager.Instance.Init();
            // The static `NetworkManager` instance is saved and restored in `finally`; a component
            // is added only when none exists, because the save file path needs
            // `NetworkManager.Instance.Guid`.
            var network_field = typeof(NetworkManager).GetField("s_instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            object network = network_field.GetValue(null);
            if (network == null)
                root_.AddComponent<NetworkManager>();
            Call<object>("EquipCastManager", "CleanUp");
            // The bag's save file is named from the account guid and "UserBag".
            string file = string.Format(DiskDataManager.LocalDiskDataUserFile, NetworkManager.Instance.Guid, "UserBag");
            try
            {
                ItemManager.Instance.CleanUp();
                Receive(Props(1, new PropItemInfo { grid_index = 1, prop_item_id = 12, overlap = 4 }));
                // Receiving the bag writes the file without any further call.
                Assert.True(File.Exists(file));

                ItemManager.Instance.CleanUp();
                // After the in-memory bag is cleared, this disk read alone restores grid 1's four
                // of item 12.
                Assert.Equal(DiskDataRetCode.Success, DiskDataManager.Instance.Read(DiskDataManager.DiskDataType.UserBag));
                Assert.Equal(4, ItemManager.Instance.GetPropItemCountByID(12));
                // An item restored from disk is not marked as newly added, unlike the same item
                // arriving from the server.
                Assert.False(ItemManager.Instance.GetPropItem(1).NewAddFlag);
            }
            finally
            {
                // Puts back the earlier network singleton (null if there was none) and deletes the
                // file so later tests start without a saved bag.
                network_field.SetValue(null, network);
                File.Delete(file);
            }
        }

        [Fact]
        public void CastProgressIsSavedWithTheBagAndRestoredFromDisk()
        {
            var registered = (System.Collections.IDictionary)typeof(DiskDataManager)
                .GetField("data_dic_", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .GetValue(DiskDataManager.Instance);
            if (registered.Count == 0)
                DiskDataManager.Instance.Init();
            var network_field = typeof(NetworkManager).GetField("s_instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            object network = network_field.GetValue(null);
            if (network == null)
                root_.AddComponent<NetworkManager>();
            string file = string.Format(DiskDataManager.LocalDiskDataUserFile, NetworkManager.Instance.Guid, "UserBag");
            try
            {
                ItemManager.Instance.CleanUp();
                Call<object>("EquipCastManager", "CleanUp");
                var cast = new MSG_SC_EquipCastInfo();
                cast.cast_infos.Add(new EquipCastInfo { cast_id = 0, stage_index = 1 });
                // Cast progress goes into the same "UserBag" file as the bag, which is why this
                // test reads the UserBag type to restore it.
                Receive(cast);

                Call<object>("EquipCastManager", "CleanUp");
                Assert.Equal(DiskDataRetCode.Success, DiskDataManager.Instance.Read(DiskDataManager.DiskDataType.UserBag));
                // `EquipCastManager` is found by name, and its `Instance` and `Info` are read
                // through reflection.
                System.Type manager = typeof(ItemManager).Assembly.GetType("DorneLix.EquipCastManager");
                var restored = (MSG_SC_EquipCastInfo)manager.GetProperty("Info").GetValue(manager.GetProperty("Instance").GetValue(null));
                Assert.Equal(1u, Assert.Single(restored.cast_infos).stage_index);
            }
            finally
            {
                network_field.SetValue(null, network);
                File.Delete(file);
            }
        }

        [Fact]
        public void HeroCombatPowerAddsTheLevelTermAfterTheRoot()
        {
            double[] saved = (double[])Calculation.combat_power_factor.Clone();
            try
            {
                System.Array.Clear(Calculation.combat_power_factor, 0, Calculation.combat_power_factor.Length);
                Calculation.combat_power_factor[(int)Calculation.CombatPawerFactor.CP_FACTOR_HP] = 1;
                Calculation.combat_power_factor[(int)Calculation.CombatPawerFactor.CP_FACTOR_LEVEL] = 2;
                Calculation.combat_power_factor[(int)Calculation.CombatPawerFactor.CP_FACTOR_ALL] = 1;
                // With only the health factor (1) and the level factor (2) set, health 10000 at
                // level 5 gives √10000 + 2 × 5 = 100 + 10 = 110.
                Assert.Equal(110, Calculation.HeroCombatPower(10000, 0, 0, 0, 0, 0, 5));
            }
            finally
            {
                System.Array.Copy(saved, Calculation.combat_power_factor, saved.Length);
            }
        }

        [Fact]
        public void ChineseNumeralsCollapseZerosAndLeadingTen()
        {
            // The empty hundreds and tens of 1005 collapse into a single 零; 15 is written 十五 with
            // no leading 一.
            Assert.Equal("一千零五", ConvertIntToChinese.ConvertInt(1005));
            Assert.Equal("十五", ConvertIntToChinese.ConvertInt(15));
        }

        [Fact]
        public void BitFlagsFromTheServerAreReadLowBitFirst()
        {
            var flags = new BitFlagSetProxy();
            // The flags are read low bit first, and each byte covers the next eight indexes: 0x04
            // sets index 2, and 0x01 in the second byte sets index 8.
            Assert.True(flags.Init(new byte[] { 0x04, 0x01 }));
            Assert.True(flags.GetFlagByIndex(2));
            Assert.True(flags.GetFlagByIndex(8));
            Assert.False(flags.GetFlagByIndex(3));
            // Index 16 lies past the two bytes given and reads as unset rather than failing.
            Assert.False(flags.GetFlagByIndex(16));
        }

        // An alert set between frames pulls the test camera's orbit toward it (by at most its
        // offset angle) in the next update, and is cleared after it.
        [Fact]
        public void CameraOrbitTurnsTowardTheAlert()
        {
            var orbit = new GarneRio.TestCamera.Orbit { manual = new GarneRio.TestCamera.Orbit.Manual(), alert = new GarneRio.TestCamera.Orbit.Alert() };
            orbit.alert.radian = 0.2f;
            // Advancing the engine by one 0.1 s frame gives `Update` a time step to move the orbit
            // by.
            UnityEngine.EngineLoop.RunFrame(0.1f);
            orbit.Update();
            // The orbit has moved toward the alert's 0.2 radians but not beyond it.
            Assert.InRange(orbit.radian, 0.01f, 0.2f);
            Assert.Equal(0f, orbit.alert.radian);
        }

        // An effect bound to frame 15 of its root's clip, made again after the first is gone,
        // leaves one event on the clip (shared by every object playing it), for the new effect.
        [Fact]
        public void ParticleBinderMadeAgainLeavesOneEventOnTheSharedClip()
        {
            var hero = new UnityEngine.GameObject("hero");
            // At 30 frames a second, the binder's frame 15 falls at 0.5 s of this one-second clip.
            var clip = new UnityEngine.AnimationClip { name = "attack", frameRate = 30f, length = 1f };
            hero.AddComponent<UnityEngine.Animation>().AddClip(clip, "attack");
            hero.AddComponent<AnimationEffect>();
            UnityEngine.ParticleSystem particles = null;
            for (int i = 0; i < 2; i++)
            {
                // On the second pass the first effect is destroyed before a new one is bound to
                // the same clip.
                if (particles != null)
                    UnityEngine.Object.DestroyImmediate(particles.gameObject);
                var effect = new UnityEngine.GameObject("effect");
                effect.transform.parent = hero.transform;
                particles = effect.AddComponent<UnityEngine.ParticleSystem>();
                var binder = effect.AddComponent<ParticleBinder>();
                binder.clipEvents = new[] { "attack" };
                binder.frames = new[] { 15 };
                // One engine frame runs for each new binder before the loop goes on.
                UnityEngine.EngineLoop.RunFrame(0.02f);
            }
            UnityEngine.AnimationEvent added = Assert.Single(clip.events);
            // The single remaining event points at the second particle system, not the destroyed
            // first one.
            Assert.Same(particles, added.objectReferenceParameter);
            UnityEngine.Object.DestroyImmediate(hero);
        }

        [Fact]
        public void PoolDisposesAReturnedObjectAndHandsItOutAgain()
        {
            // The pool is created with a capacity of 1.
            var pool = new ObjectPool<Pooled>(1);
            Pooled a = pool.AllocT();
            // Handing the object back disposes it once and brings the live count back to 0.
            pool.Dealloc(a);
            Assert.Equal(1, a.disposed);
            Assert.Equal(0, pool.alive);
            // The next allocation hands out the same returned instance instead of a new one.
            Assert.Same(a, pool.AllocT());
        }
    }
}
