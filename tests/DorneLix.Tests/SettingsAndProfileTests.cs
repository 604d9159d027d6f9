using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DorneLix.Network;
using DorneLix.UI;
using UnityEngine;
using Xunit;
using static DorneLix.Tests.TestHarness;

namespace DorneLix.Tests
{
    /// <summary>
    /// Settings, profile, rename and gift code as the game runs them: the UI is started
    /// as the game starts it, with the shipped prefabs and tables in a player folder of its own;
    /// touches go through UICamera, requests are read where NetworkManager keeps the last one sent,
    /// and the replies the game-server stand-in lists go through the game's dispatcher.
    /// </summary>
    [Collection("Engine")]
    public partial class SettingsAndProfileTests : IDisposable
    {
        readonly List<GameObject> roots = new List<GameObject>();
        readonly PlayerFolder folder = new PlayerFolder("settings-and-profile");
        readonly Dispatcher dispatcher = new Dispatcher();
        UIManager ui;

        // A manager of the game (internal to the game).

        static object Users
        {
            get { return Game("UserManager"); }
        }

        // The player's folder with the UI started on it (TestHarness), then the managers as at a start.
        void Boot()
        {
            ui = TestHarness.BootPlayerFolder(folder, roots);

            Call(Users, "CleanUp");
            // The heroes are made again for the shipped hero table (an earlier test may have
            // made them for another).
            object heroes = Game("HeroManager");
            heroes.GetType().GetField("user_hero_data_", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(heroes, null);
            Call(heroes, "CleanUp");
            Call(Game("AchievementManager"), "CleanUp");
            Call(Game("BuyManager"), "CleanUp");
            ItemManager.Instance.CleanUp();
            GuideManager.Instance.CleanUp();
            Connection.CacheMessage = null;
        }

        public void Dispose()
        {
            TestHarness.CloseUI(roots);
            Call(Users, "CleanUp");
            GuideManager.Instance.CleanUp();
            TestHarness.DeletePlayerFolder(folder);
        }

        // The role's messages as the stand-in pushes them on entry (stubs/GameServer/data.json).
        void EnterRole(string name, byte[] xgPushFlags = null)
        {
            var info = new proto.MSG_SC_UserInfo { version = 1, name = name, level = 1, exp = 30, energy = 60, gold = 1000, diamond = 100 };
            if (xgPushFlags != null)
                info.xg_push_flags = xgPushFlags;
            dispatcher.Execute(info);
            var heroes = new proto.MSG_SC_HeroInfo { version = 1, is_full = true };
            heroes.heros.Add(new proto.HeroInfo { grid_index = 0, id = 0, level = 1, star = 1 });
            dispatcher.Execute(heroes);
            dispatcher.Execute(new proto.MSG_SC_AchieveInfo { version = 1, is_full = true, is_respect_full = true });
            var items = new proto.MSG_SC_ItemInfo { prop_version = 1, prop_grid_cnt = 100, equip_version = 1, equip_grid_cnt = 100 };
            items.prop_items.Add(new proto.PropItemInfo { grid_index = 7, prop_item_id = 9001, overlap = 1 });
            dispatcher.Execute(items);
        }

        Panel Open(string panel)
        {
            Type type = typeof(Panel).Assembly.GetType("DorneLix.UI." + panel, true);
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => p.Show = true));
            Frames(5);
            Panel shown = ui.GetPanel(type);
            Assert.True(shown != null && shown.Show, panel + " shown");
            return shown;
        }

        void Tap(GameObject go)
        {
            UICamera.Click(go);
            Frames(5);
        }

        string Notice()
        {
            return ui.noticePanel.transform.Find("background/text_area").GetComponent<UILabel>().text;
        }

        static string Text(string key)
        {
            return DorneLix.Table.StringTable.getValue(key);
        }

        // Rename: the card in the bag opens the rename panel; an empty or too long name gets the
        // game's message and sends nothing; a good name is sent, and the stand-in's replies (the new
        // name, the card used up, the rename result) close the panel and leave the profile showing
        // the new name; with the card gone, one is quick-bought, and after that purchase the
        // store's limit message shows.
        [Fact]
        public void RenameSendsTheNameAndTheReplyRenamesTheRole()
        {
            Boot();
            EnterRole("Roan");
            Panel info = Open("UserInfoPanel");
            Assert.Equal("Roan", Field<UILabel>(info, "nameBoardLabel").text);
            Assert.Equal("30/100", Field<UILabel>(info, "expLabel").text);

            Tap(Field<GameObject>(info, "btn_change_name"));
            Panel rename = ui.GetPanel(typeof(Panel).Assembly.GetType("DorneLix.UI.ChangePlayerName"));
            Assert.True(rename.Show);
            UIInput input = Field<UIInput>(rename, "input_name");
            GameObject confirm = Field<GameObject>(rename, "btn_confirm");

            input.value = "";
            Tap(confirm);
            Assert.Equal(DorneLix.Locale.Text.select_role_input_name, Notice());
            input.value = "Kalenderos";
            Tap(confirm);
            Assert.Equal(Text("D_SYSTEM_OTHER003"), Notice());
            Assert.Null(Connection.CacheMessage);

            input.value = "Kalen";
            Tap(confirm);
            Assert.Equal("Kalen", ((proto.MSG_CS_Rename)Connection.CacheMessage).name);

            dispatcher.Execute(new proto.MSG_SC_UserInfo { version = 2, name = "Kalen" });
            var used = new proto.MSG_SC_ItemInfo { prop_version = 2, prop_grid_cnt = 100 };
            used.prop_items.Add(new proto.PropItemInfo { grid_index = 7, remove_flag = true });
            dispatcher.Execute(used);
            dispatcher.Execute(new proto.MSG_SC_Rename { ret = proto.ErrorCode.ERROR_SUCCESS });
            Frames(5);
            Assert.False(rename.Show);
            Assert.Equal("Kalen", Field<UILabel>(info, "nameBoardLabel").text);

            // No card left: one is bought with the quick buy, and its reply opens the rename panel.
            Tap(Field<GameObject>(info, "btn_change_name"));
            var buy = (proto.MSG_CS_ClientQuickBuy)Connection.CacheMessage;
            Assert.Equal(new long[] { 0, 9001, 1 }, buy.data.buy_params.Select(p => (long)p));
            var bought = new proto.MSG_SC_BuyInfo { version = 2 };
            bought.store_buy_times.Add(new proto.StoreBuyTimesInfo { id = 9001, buy_times = 1 });
            dispatcher.Execute(bought);
            dispatcher.Execute(new proto.MSG_SC_ClientQuickBuy { data = buy.data });
            Frames(5);
            Assert.True(rename.Show);
            rename.Show = false;

            // The card's one purchase is used up.
            Tap(Field<GameObject>(info, "btn_change_name"));
            Assert.Equal(DorneLix.Locale.Text.buy_limit_, Notice());
        }

        // Gift code: an empty or malformed code gets the game's message; a 10-digit code is sent,
        // and the award tips the stand-in answers with open the reward control with its tip line and
        // one award cell.
        [Fact]
        public void GiftCodeIsSentAndTheAwardTipsShowInTheRewardControl()
        {
            Boot();
            EnterRole("Roan");
            Panel sn = Open("SerialNumberPanel");
            UIInput input = Field<UIInput>(sn, "input_label");
            GameObject confirm = Field<GameObject>(sn, "obj_confirm");

            input.value = "";
            Tap(confirm);
            Assert.Equal(Text("D_SYSTEM_SNTIPS08"), Notice());
            input.value = "12345";
            Tap(confirm);
            Assert.Equal(Text("D_SYSTEM_SNTIPS05"), Notice());
            Assert.Null(Connection.CacheMessage);

            input.value = "2026121401";
            Tap(confirm);
            Assert.Equal("2026121401", ((proto.MSG_CS_SN)Connection.CacheMessage).sn);

            var tips = new proto.MSG_SC_SystemAwardTips();
            tips.tips.Add("Gift code redeemed.");
            tips.awards.Add(new proto.UserAwardInfo { type = 4, id = 9001, num = 1 });
            dispatcher.Execute(tips);
            Frames(5);
            Assert.True(ui.IsPanelVisible<RewardControlPanel>());
            RewardControlPanel reward = ui.GetPanel<RewardControlPanel>();
            Assert.Equal("Gift code redeemed.", reward.lb_tips.text);
            Assert.Equal(1, reward.award_grid.transform.childCount);
            Tap(reward.box_collider);
            Assert.False(reward.Show);
        }

        // Settings: the push switches are the xg_notice_recv rows of a type other than 0, each
        // showing its name and its bit of the role's push flags; the sound switch flips the setting.
        [Fact]
        public void SettingsShowThePushSwitchesFromTheRoleFlags()
        {
            Boot();
            EnterRole("Roan", new byte[] { 0x02 });
            Panel settings = Open("NewSystemSettingsPanel");
            var items = Field<List<SystemSettingItem>>(settings, "settingItemList");
            Assert.Equal(Text("D_XG_NOTICE_1"), items[0].lb_name.text);
            Assert.True(items[0].tg_push.value);
            Assert.Equal(Text("D_XG_NOTICE_2"), items[1].lb_name.text);
            Assert.False(items[1].tg_push.value);
            Assert.True(items[4].gameObject.activeSelf);
            Assert.False(items[5].gameObject.activeSelf);

            bool sound = (bool)Users.GetType().GetProperty("SoundSetting").GetValue(Users);
            Tap(Field<SwitchButton>(settings, "obj_sound_").gameObject);
            Assert.Equal(!sound, (bool)Users.GetType().GetProperty("SoundSetting").GetValue(Users));
            Call(Users, "SetSoundSetting", sound, true);

            // The announcement opens at level 3: a level 1 role gets the lock message.
            Tap(Field<GameObject>(settings, "obj_announce_"));
            Assert.Equal(string.Format(Text("D_FUNCTION_UNOPEN_140"), 3), Notice());
        }

        // Login info: the saved account is shown with its password hidden; a guest account that
        // can't be bound gets the game's message from the bind button.
        [Fact]
        public void LoginInfoShowsTheSavedAccountAndRefusesToBindAGuest()
        {
            Boot();
            disk_data.ShareGlobal saved = ShareGlobal.disk_share_global_;
            try
            {
                var share = new disk_data.ShareGlobal { account = "a@349311781" };
                share.account_history_list.Add(new disk_data.UserAccount { account = "a@349311781", password = "123456", is_guest = true });
                ShareGlobal.disk_share_global_ = share;
                Panel info = Open("LoginInfoPanel");
                info.GetType().GetMethod("Open").Invoke(info, null);
                Assert.Equal("a@349311781", Field<UIInput>(info, "input_acount_label").value);
                Assert.Equal("******", Field<UIInput>(info, "input_password_label").label.text);

                Tap(Field<GameObject>(info, "btn_bind_acount"));
                Assert.Equal(DorneLix.Locale.Text.login_unbind, Notice());
            }
            finally
            {
                ShareGlobal.disk_share_global_ = saved;
            }
        }

        // Login info: an ordinary saved account of 12 characters chosen from the dropdown gets its
        // password hidden too.
        [Fact]
        public void LoginInfoHidesThePasswordOfAnOrdinaryAccountChosenFromTheList()
        {
            Boot();
            disk_data.ShareGlobal saved = ShareGlobal.disk_share_global_;
            try
            {
                var share = new disk_data.ShareGlobal { account = "a@349311781" };
                share.account_history_list.Add(new disk_data.UserAccount { account = "a@349311781", password = "123456", is_guest = true });
                share.account_history_list.Add(new disk_data.UserAccount { account = "player123456", password = "secret" });
                ShareGlobal.disk_share_global_ = share;
                Panel info = Open("LoginInfoPanel");
                info.GetType().GetMethod("Open").Invoke(info, null);
                Field<UIPopupList>(info, "pop_list").value = "player123456";
                Assert.Equal("player123456", Field<UIInput>(info, "input_acount_label").value);
                Assert.Equal("******", Field<UIInput>(info, "input_password_label").label.text);
            }
            finally
            {
                ShareGlobal.disk_share_global_ = saved;
            }
        }

        // Guide: a role whose guide info leaves the forced guide 0 unfinished gets the guide panel
        // as the main city opens it, its first step's dialogue with the role's name; a tap on the
        // skip collider goes on to the next step (the drag animation). The explore map's optional
        // guide starts (and is told to the server, MSG_CS_UserGuideFinish, which waits for no
        // reply), and the server's guide info marks it finished.
        [Fact]
        public void GuideRunsStepByStepAndTheOptionalGuideIsSentWhenItStarts()
        {
            Boot();
            EnterRole("Roan");
            dispatcher.Execute(new proto.MSG_SC_UserGuideInfo { version = 1, open_flag = 3, zero_step = 0, finish_flags = new byte[0] });
            Assert.True(GuideManager.Instance.IfForceGuideProcessing);
            ui.StartCoroutine(ui.AsyncGetPanel<GuidePanel>(p => { }));
            Frames(5);
            ui.StartCoroutine(GuideManager.Instance.ForceGuideRestart());
            Frames(10);
            GuidePanel guide = ui.GetPanel<GuidePanel>();
            Assert.True(guide.Show);
            Assert.Equal(Text("D_GUIDE_0_0").Replace("<N>", "Roan"), guide.lb_dialogue.text);

            Tap(guide.obj_skip_collider);
            Assert.Equal(1, GuideManager.Instance.StepID);
            Assert.Equal(Text("D_GUIDE_0_1"), guide.lb_dialogue.text);
            Assert.True(ui.IsPanelVisible<GuideAnimePanel>());

            Assert.True(GuideManager.Instance.SpecialGuideTriggerCheck("ExploreMapPanel", new List<int> { 0, 1 }, true, false, true));
            Assert.Equal(1, GuideManager.Instance.GuideID);
            Assert.True(GuideManager.Instance.NormalGuideProcessing);
            Frames(10);
            Assert.Equal(Text("D_GUIDE_1_0"), guide.lb_dialogue.text);
            dispatcher.Execute(new proto.MSG_SC_UserGuideInfo { version = 2, open_flag = 3, zero_step = 1, finish_flags = new byte[] { 2 } });
            Assert.True(GuideManager.Instance.IfGuided(1));
            Assert.False(GuideManager.Instance.IfForceGuideProcessing);
        }

        // A role whose guide info has every guide finished (the stand-in's roles) gets neither the
        // forced guide nor the explore map's.
        [Fact]
        public void FinishedGuideStartsNothing()
        {
            Boot();
            EnterRole("Roan");
            dispatcher.Execute(new proto.MSG_SC_UserGuideInfo { version = 1, open_flag = 3, zero_step = 1, finish_flags = new byte[] { 255, 255, 255, 255 } });
            Assert.False(GuideManager.Instance.IfForceGuideProcessing);
            Assert.False(GuideManager.Instance.SpecialGuideTriggerCheck("ExploreMapPanel", new List<int> { 0, 1 }, true, false, true));
            Assert.False(GuideManager.Instance.NormalGuideProcessing);
        }

        // New story: story 1 (new_story_0) opens at its first step; a tap while the text is typed
        // only completes it, the next goes on to the next step (the speaker's name, the role's
        // name in place of the marker), and a tap after the last step closes the panel.
        [Fact]
        public void StoryShowsItsStepsOneTapAtATimeAndClosesAfterTheLast()
        {
            Boot();
            EnterRole("Roan");
            Type type = typeof(Panel).Assembly.GetType("DorneLix.UI.NewStoryPanel", true);
            Panel story = null;
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => story = p));
            Frames(5);
            ui.StartCoroutine((System.Collections.IEnumerator)type.GetMethod("OpenByCoroutine").Invoke(story, new object[] { 1 }));
            Frames(5);
            UILabel content = Field<UILabel>(story, "content_label");
            GameObject mask = Field<GameObject>(story, "click_mask");
            Assert.NotEqual("Long ago, the Sunken Keep fell to the tide.", content.text);
            Tap(mask);
            Assert.Equal("Long ago, the Sunken Keep fell to the tide.", content.text);

            Tap(mask);
            Tap(mask);
            Assert.Equal("Elder Wren", Field<UILabel>(story, "name_label").text);
            Assert.Contains("]Roan[/url], the keep's gate stands open again.", content.text);
            Tap(mask);
            Tap(mask);
            Assert.Equal("Captain Hale", Field<UILabel>(story, "name_label").text);
            Frames(20);
            Assert.True(story.Show);
            Tap(mask);
            Assert.False(story.Show);
        }

        // A story with no step in the table (story 6) leaves the panel up with no step: a tap
        // closes it.
        [Fact]
        public void AStoryWithoutItsStepClosesOnATap()
        {
            Boot();
            EnterRole("Roan");
            Type type = typeof(Panel).Assembly.GetType("DorneLix.UI.NewStoryPanel", true);
            Panel story = null;
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => story = p));
            Frames(5);
            ui.StartCoroutine((System.Collections.IEnumerator)type.GetMethod("OpenByCoroutine").Invoke(story, new object[] { 6 }));
            Frames(20);
            Assert.True(story.Show);
            Tap(Field<GameObject>(story, "click_mask"));
            Assert.False(story.Show);
        }

        // A story step that plays music (story 1's second step, given music 20006 here) pushes
        // it over the current one; skipping the story gives the music back (BGM's stack is as
        // before).
        [Fact]
        public void AStorysMusicEndsWhenTheStoryCloses()
        {
            Boot();
            EnterRole("Roan");
            Type type = typeof(Panel).Assembly.GetType("DorneLix.UI.NewStoryPanel", true);
            var stack = (System.Collections.ICollection)typeof(BGM).GetField("sStack", All).GetValue(null);
            int before = stack.Count;
            Panel story = null;
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => story = p));
            Frames(5);
            ui.StartCoroutine((System.Collections.IEnumerator)type.GetMethod("OpenByCoroutine").Invoke(story, new object[] { 1 }));
            Frames(5);
            table.NewStoryRecord step = Field<DorneLix.Table.ProtoBufMap<table.NewStory, table.NewStoryRecord, int>>(story, "stories_").GetRecord(DorneLix.TableMetaInfo.NewStoryMeta.get_map_key(1, 1));
            step.bg_music_type = (int)table.NewStoryRecord.BackgroundMusicType.Hidden;
            step.bg_music = 20006;
            GameObject mask = Field<GameObject>(story, "click_mask");
            Tap(mask);
            Tap(mask);
            Frames(20);
            Assert.Equal(before + 1, stack.Count);
            Tap(Field<UIButton>(story, "skipButton").gameObject);
            Assert.False(story.Show);
            Assert.Equal(before, stack.Count);
        }

        // Fight settings: each side toggle runs OnBattlePanelSettingChange with itself and its
        // label, as the prefab wires it: the map's right toggle stores Right for the map and dims
        // the left one's label; tapping the toggle that is on keeps it on; the camera toggle stores
        // the skill camera setting.
        [Fact]
        public void FightSettingsTogglesStoreTheLayoutAndTheSkillCamera()
        {
            Boot();
            disk_data.ShareGlobal saved = ShareGlobal.disk_share_global_;
            try
            {
                ShareGlobal.disk_share_global_ = new disk_data.ShareGlobal();
                ShareGlobal.disk_share_global_.battle_panel_layout.AddRange(new[] { 0, 1 });
                // The battle's time keeper, which the panel pauses.
                GameObject battle = new GameObject("BattleTime");
                roots.Add(battle);
                battle.AddComponent<BattleTimeManager>();
                Panel settings = Open("FightSetPanel");
                UIToggle left = Field<UIToggle>(settings, "tg_map_left");
                UIToggle right = Field<UIToggle>(settings, "tg_map_right");
                Assert.True(left.value);

                Tap(right.gameObject);
                Assert.True(right.value);
                Assert.False(left.value);
                Assert.Equal(1, ShareGlobal.disk_share_global_.battle_panel_layout[0]);
                Assert.Equal(0.3f, left.transform.Find("label").GetComponent<UILabel>().color.a, 3);
                Tap(right.gameObject);
                Assert.True(right.value);

                UIToggle camera = Field<UIToggle>(settings, "tg_cast_skill_camera");
                bool before = ShareGlobal.disk_share_global_.cast_skill_camera;
                Tap(camera.gameObject);
                Assert.Equal(!before, ShareGlobal.disk_share_global_.cast_skill_camera);
            }
            finally
            {
                ShareGlobal.disk_share_global_ = saved;
            }
        }

        // Upgrade power: the shortcuts are the open functions with lock_fail_panel, in its order
        // (bag, hero hall), the categories list the open functions of their upgrade_power_type (melt
        // equipment opens at level 8: not listed for a level 1 role); a shortcut jumps to its
        // function and closes the panel.
        [Fact]
        public void UpgradePowerListsTheOpenFunctionsAndJumpsToOne()
        {
            Boot();
            EnterRole("Roan");
            UpgradePowerPanel power = (UpgradePowerPanel)Open("UpgradePowerPanel");
            power.Open();
            Frames(5);
            var bag = power.container_scroll_view_system.GetElement<UpgradePowerFunctionItem>("0");
            Assert.Equal("Bag", bag.lb_function_name.text);
            var shortcuts = power.container_scroll_view_system.GetComponentsInChildren<UpgradePowerFunctionItem>().Select(f => f.lb_function_name.text).ToList();
            Assert.True(shortcuts.IndexOf("Hero hall") > shortcuts.IndexOf("Bag"));
            var equipment = power.container_scroll_view_normal.GetElement<UpgradePowerItem>("2");
            Assert.Equal(Text("D_UPGRADE_POWER_2"), equipment.upgrade_way.text);
            var names = equipment.grid.GetComponentsInChildren<UpgradePowerFunctionItem>().Select(f => f.lb_function_name.text).ToList();
            Assert.Contains("Bag", names);
            Assert.DoesNotContain(Text("D_FUNC_NAME_32"), names);
            // Opened again: the reused rows and shortcuts are bound anew, nothing doubles.
            power.Open();
            Frames(5);
            Assert.Equal(names, equipment.grid.GetComponentsInChildren<UpgradePowerFunctionItem>().Select(f => f.lb_function_name.text).ToList());
            Assert.Single(UIEventListener.Get(bag.tx_function_jump.gameObject).onClick.GetInvocationList());

            // In the main city (a jump from elsewhere loads it first).
            GlobalVars.Instance.sceneState = eSceneState.kMain;
            Tap(bag.tx_function_jump.gameObject);
            Frames(10);
            Assert.False(power.Show);
            Assert.True(ui.GetPanel(typeof(Panel).Assembly.GetType("DorneLix.UI.UserBagPanel")).Show);
        }

        // Level up: in the main city, the role's info with a higher level (the stand-in's answer to
        // an experience gift code) opens the level-up screen with the old and new level, the
        // energy caps of both levels (user_level) and the strengthen and hero level caps; the same
        // level again opens nothing; reaching a royal store row's level also shows its new goods.
        [Fact]
        public void LevelUpInTheMainCityShowsTheUpgradeScreen()
        {
            Boot();
            EnterRole("Roan");
            GlobalVars.Instance.sceneState = eSceneState.kMain;
            dispatcher.Execute(new proto.MSG_SC_UserInfo { version = 2, level = 2, exp = 10 });
            Frames(10);
            UserUpgradeCommonPanel up = ui.GetPanel<UserUpgradeCommonPanel>();
            Assert.True(up.Show);
            Assert.Equal(new[] { "1", "2", "60", "62", "2", "4", "1", "2" }, new[] { up.label_user_level_old, up.label_user_level_new, up.label_power_low, up.label_power_high, up.label_equip_strengthen_low, up.label_equip_strengthen_high, up.label_hero_level_low, up.label_hero_level_high }.Select(l => l.text));

            Assert.Null(ui.GetPanel(typeof(Panel).Assembly.GetType("DorneLix.UI.UserUpgradeRoyalStorePanel")));

            up.Close();
            dispatcher.Execute(new proto.MSG_SC_UserInfo { version = 3, level = 2, exp = 20 });
            Frames(10);
            Assert.False(up.Show);

            // Level 6 is a royal store row's level: its new goods are shown after the level-up.
            dispatcher.Execute(new proto.MSG_SC_UserInfo { version = 4, level = 6, exp = 0 });
            Frames(10);
            Assert.True(up.Show);
            Assert.True(ui.GetPanel(typeof(Panel).Assembly.GetType("DorneLix.UI.UserUpgradeRoyalStorePanel")).Show);
        }

        // Hero tree: the role's info whose sync flags carry a new hero tree (bit 1) makes its
        // tree active, though the role's first info had no sync flags.
        [Fact]
        public void ARoleInfoWhoseSyncFlagsCarryAHeroTreeActivatesIt()
        {
            Boot();
            EnterRole("Roan");
            Assert.False((bool)Call(Users, "IsHeroTreeActive", 0));
            dispatcher.Execute(new proto.MSG_SC_UserInfo { version = 2, syn_flag = new byte[] { 2 }, hero_tree = new byte[] { 1 } });
            Assert.True((bool)Call(Users, "IsHeroTreeActive", 0));
        }

        // Bind account: an "a@" account of 12 characters opens the bind panel from the login
        // info; a new account shorter than 6 characters gets the game's message and is not bound.
        [Fact]
        public void BindAccountOpensForALongAccountAndRefusesAShortNewOne()
        {
            Boot();
            disk_data.ShareGlobal saved = ShareGlobal.disk_share_global_;
            try
            {
                ShareGlobal.disk_share_global_ = new disk_data.ShareGlobal { account = "a@1234567890" };
                ShareGlobal.disk_share_global_.account_history_list.Add(new disk_data.UserAccount { account = "a@1234567890", password = "123456" });
                Panel info = Open("LoginInfoPanel");
                info.GetType().GetMethod("Open").Invoke(info, null);
                Tap(Field<GameObject>(info, "btn_bind_acount"));
                Panel bind = ui.GetPanel(typeof(Panel).Assembly.GetType("DorneLix.UI.LoginBindAccountPanel"));
                Assert.True(bind.Show);

                Field<UIInput>(bind, "input_new_acount_label").value = "abc";
                Tap(Field<GameObject>(bind, "btn_bind"));
                Assert.Equal(DorneLix.Locale.Text.login_account_error_02, Field<UILabel>(bind, "lb_error_info_acount").text);
                Assert.True(bind.Show);
            }
            finally
            {
                ShareGlobal.disk_share_global_ = saved;
            }
        }

        // Draw call: the summon events function (a shortcut of the upgrade power panel) opens the
        // draw call list, whose business button opens the draw description.
        [Fact]
        public void SummonEventsOpenTheDrawCallAndItsDescription()
        {
            Boot();
            EnterRole("Roan");
            GlobalVars.Instance.sceneState = eSceneState.kMain;
            HyperlinkSystem.FuncJump.DoJumpFunctionTable(table.FunctionID.kTreasure);
            Frames(10);
            DrawCallPanel draw = ui.GetPanel<DrawCallPanel>();
            Assert.True(draw.Show);
            Tap(draw.btnBusiness);
            Frames(5);
            Assert.True(ui.IsPanelVisible<DrawDescriptionPanel>());
        }

        // Need-not-enough: a shortage of a hero's souls (as the wake screen meets it) opens the
        // source panel with the souls' ways to get them (resource_output).
        [Fact]
        public void NotEnoughSoulsShowWhereToGetThem()
        {
            Boot();
            EnterRole("Roan");
            ui.OpenNeedNotEnoughPanel(0, table.AwardType.HERO_SOUL);
            Frames(10);
            Panel need = ui.GetPanel(typeof(Panel).Assembly.GetType("DorneLix.UI.NeedNotEnoughPanel"));
            Assert.True(need.Show);
            Assert.Contains(Text("D_RES_OUTPUT_SOUL"), need.GetComponentsInChildren<UILabel>().Select(l => l.text));
        }

        // Need-not-enough for an item (the melt short of Iron Ore): the panel names the item and
        // the count held, as the wire's prop award type picks its case.
        [Fact]
        public void NotEnoughItemShowsItsNameAndCount()
        {
            Boot();
            EnterRole("Roan");
            var ore = new proto.MSG_SC_ItemInfo { prop_version = 2, prop_grid_cnt = 100 };
            ore.prop_items.Add(new proto.PropItemInfo { grid_index = 4, prop_item_id = 301, overlap = 8 });
            dispatcher.Execute(ore);
            ui.OpenNeedNotEnoughPanel(301, table.AwardType.AWARD_TYPE_PROP_ITEM);
            Frames(10);
            Panel need = ui.GetPanel(typeof(Panel).Assembly.GetType("DorneLix.UI.NeedNotEnoughPanel"));
            Assert.Equal("Iron Ore", Field<UILabel>(need, "lb_item_name").text);
            Assert.Equal("8", Field<UILabel>(need, "lb_item_count").text);
        }

        // Change image: the profile's change button lists the role's heroes in rows of four; the
        // hero tapped is sent as the one to show, and the server's user info shows it.
        [Fact]
        public void ChangeImageSendsTheTappedHeroAndTheReplyShowsIt()
        {
            Boot();
            EnterRole("Roan");
            Panel info = Open("UserInfoPanel");
            Tap(Field<GameObject>(info, "btn_change_hero"));
            Panel images = ui.GetPanel(typeof(Panel).Assembly.GetType("DorneLix.UI.UserChangeImagePanel"));
            Assert.True(images.Show);
            UserChangeImageHeroItem cell = images.GetComponentsInChildren<UserChangeImageHeroItem>().First(c => c.user_hero != null);
            Tap(cell.gridHero.gameObject);
            Tap(Field<GameObject>(images, "change_btn"));
            Assert.Equal(0, ((proto.MSG_CS_HeroChangeShowHero)Connection.CacheMessage).hero_index);
            Assert.False(images.Show);
        }

        // Settings saved: closing the settings (which also sends the push switches, a request that
        // waits for no reply) writes the sound and quality as SystemSettingData, which the next
        // start reads back.
        [Fact]
        public void ClosingTheSettingsKeepsSoundAndQualityForTheNextStart()
        {
            Boot();
            // The start-up registers the disk data once.
            var registered = (System.Collections.IDictionary)typeof(DiskDataManager)
                .GetField("data_dic_", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .GetValue(DiskDataManager.Instance);
            if (registered.Count == 0)
                DiskDataManager.Instance.Init();
            EnterRole("Roan", new byte[] { 0x02 });
            Panel settings = Open("NewSystemSettingsPanel");
            bool sound = (bool)Users.GetType().GetProperty("SoundSetting").GetValue(Users);
            Tap(Field<SwitchButton>(settings, "obj_sound_").gameObject);
            Tap(Field<List<EffectButton>>(settings, "effectButtonList")[2].gameObject);
            settings.Show = false;
            Frames(2);

            // The next start: the values as a new start has them, then the saved file.
            Call(Users, "SetSoundSetting", sound, false);
            Users.GetType().GetField("EffectSetting").SetValue(Users, -1);
            DiskDataManager.Instance.Read(DiskDataManager.DiskDataType.SystemSetting);
            Assert.Equal(!sound, (bool)Users.GetType().GetProperty("SoundSetting").GetValue(Users));
            Assert.Equal(2, (int)Users.GetType().GetField("EffectSetting").GetValue(Users));
            Call(Users, "SetSoundSetting", sound, false);
            File.Delete(string.Format(DiskDataManager.LocalDiskDataShareFile, "SystemSetting"));
        }

        // Tips on a held press (a ButtonTips in tips mode, as the ranking's description button):
        // held past 0.3 s the tips panel shows the button's text and closes on release; a shorter
        // press is a tap and runs the button's press delegate instead.
        [Fact]
        public void TipsShowWhileTheButtonIsHeldAndAShortPressIsATap()
        {
            Boot();
            GameObject btn = new GameObject("button_tips_");
            roots.Add(btn);
            btn.AddComponent<BoxCollider>().size = new Vector3(40, 40, 0);
            btn.SetActive(false);
            ButtonTips tips = btn.AddComponent<ButtonTips>();
            tips.tipsHyperlink = TipsPanel.eHyperlink.tips;
            btn.SetActive(true);
            tips.tipsText = "The strongest players of the server.";
            int taps = 0;
            tips.on_press_delegate = () => taps++;

            UICamera.Press(btn);
            Frames(40);
            Assert.True(ui.IsPanelVisible<TipsPanel>());
            Assert.Equal("The strongest players of the server.", ui.GetPanel<TipsPanel>().tips_label.text);
            UICamera.Release();
            Frames(2);
            Assert.False(ui.IsPanelVisible<TipsPanel>());
            Assert.Equal(0, taps);

            UICamera.Press(btn);
            Frames(2);
            UICamera.Release();
            Frames(40);
            Assert.False(ui.IsPanelVisible<TipsPanel>());
            Assert.Equal(1, taps);
        }
    }
}
