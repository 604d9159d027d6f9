using System;
using System.Collections.Generic;
using System.Reflection;
using DorneLix.Network;
using DorneLix.UI;
using UnityEngine;
using Xunit;
using static DorneLix.Tests.TestHarness;

namespace DorneLix.Tests
{
    /// <summary>
    /// The event activities as the game runs them: the UI started on the shipped prefabs and
    /// tables in a player folder of its own, the role's activities and the stand-in's replies
    /// (stubs/GameServer/data.json) through the game's dispatcher, touches through UICamera.
    /// </summary>
    [Collection("Engine")]
    public class EventActivityTests : IDisposable
    {
        readonly List<GameObject> roots = new List<GameObject>();
        readonly PlayerFolder folder = new PlayerFolder("event-activities");
        readonly Dispatcher dispatcher = new Dispatcher();
        UIManager ui;

        // As TestHarness.Call, and by the first argument's type too (the activity managers'
        // overloads take as many arguments of other types).
        static object Call(object o, string method, params object[] args)
        {
            foreach (MethodInfo m in o.GetType().GetMethods(All))
                if (m.Name == method && m.GetParameters().Length == args.Length
                    && (args.Length == 0 || m.GetParameters()[0].ParameterType == args[0].GetType()))
                    return m.Invoke(o, args);
            throw new MissingMethodException(o.GetType().Name, method);
        }

        static object Users()
        {
            return GameType("UserManager").GetProperty("Instance").GetValue(null);
        }

        void Boot()
        {
            ui = TestHarness.BootPlayerFolder(folder, roots);
            Call(Users(), "CleanUp");
            ActivityManager.Instance.CleanUp();
            Call(GameType("AchievementManager").GetProperty("Instance").GetValue(null), "CleanUp");
            BasicUserManager.Instance.CleanUp();
            Connection.CacheMessage = null;
            dispatcher.Execute(new proto.MSG_SC_UserInfo { version = 1, name = "Arin", level = 5, energy = 60, gold = 1000, diamond = 100 });
        }

        public void Dispose()
        {
            TestHarness.CloseUI(roots);
            Call(Users(), "CleanUp");
            ActivityManager.Instance.CleanUp();
            TestHarness.DeletePlayerFolder(folder);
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
            Frames(20);
        }

        static GameObject Find(Panel panel, string path)
        {
            Transform t = panel.transform.Find(path);
            Assert.True(t != null, path);
            return t.gameObject;
        }

        string Notice()
        {
            return ui.noticePanel.transform.Find("background/text_area").GetComponent<UILabel>().text;
        }

        // The role's activities as the stand-in pushes them: an open and a closed plain page, the
        // king's order with its counters (order points 2, three orders done, one award tier taken).
        static proto.MSG_SC_ActivityInfo Activities(int pushState)
        {
            var info = new proto.MSG_SC_ActivityInfo { version = 1, full = true };
            info.infos.Add(new proto.ActivityInfo { id = 13, display = true, open = true, state = (proto.ActivityStateFlag)1 });
            info.infos.Add(new proto.ActivityInfo { id = 14, display = true, open = false });
            info.infos.Add(new proto.ActivityInfo { id = 15, display = false, open = true, state = (proto.ActivityStateFlag)pushState });
            info.infos.Add(KingOrder(1));
            return info;
        }

        static proto.ActivityInfo KingOrder(int tiersTaken)
        {
            var king = new proto.ActivityInfo { id = 38, display = true, open = true, state = (proto.ActivityStateFlag)1, times = 1, maxtimes = 5 };
            for (int i = 0; i < 25; i++)
                king.counters.Add(i == 22 ? 3 : i == 23 ? 3 - tiersTaken : i == 24 ? tiersTaken : 0);
            return king;
        }

        // The main city's activity button opens the plain activities: each tab shows its page, an
        // open one its text and jump button, a closed one the level it opens at; the king's order
        // tab loads its own page, which asks the server for the day's order.
        [Fact]
        public void ActivityPanelShowsEachKindOfPage()
        {
            Boot();
            dispatcher.Execute(Activities(0));
            Panel panel = Open("ActivityNormalPanel", table.ActivityDisplayType.UNLIMIT_ACTIVITY);
            Assert.Equal("Events", Field<UILabel>(panel, "open_type_name").text);
            Assert.Equal("Search the wrecks on the shore for lost goods.", Field<UILabel>(panel, "script_desc").text);
            Assert.True(Field<UIButton>(panel, "script_btn_jump").gameObject.activeSelf);

            Tap(Find(panel, "script_container_tabs/grid/slot300000000002/toggle_"));
            Assert.Equal("The festival opens at level 20.", Field<UILabel>(panel, "script_desc").text);
            Assert.False(Field<UIButton>(panel, "script_btn_jump").gameObject.activeSelf);

            Tap(Find(panel, "script_container_tabs/grid/slot000000000003/toggle_"));
            Assert.IsType<proto.MSG_CS_KinglyOrderOpen>(Connection.CacheMessage);
            Assert.False(Field<GameObject>(panel, "script_default_content_page").activeSelf);
        }

        // The king's order award panel lists the award tiers by orders done; taking an award sends
        // MSG_CS_ActivityKinglyOrderAutoAward, and the reply's counters mark the next tier taken.
        [Fact]
        public void KingOrderAwardIsTaken()
        {
            Boot();
            dispatcher.Execute(Activities(0));
            Panel panel = Open("ActivityNormalPanel", 38);
            dispatcher.Execute(new proto.MSG_SC_KinglyOrderOpen { event_id = 0 });
            Frames(5);
            GameObject page = (GameObject)Call(panel, "GetPage", 38);
            Assert.Equal("Mira and Thorn need supplies for the march.", page.GetComponent<ActivityKingOrderPage>().lb_order_des.text);

            Tap(page.GetComponent<ActivityKingOrderPage>().obj_get_awards);
            var award = ui.GetPanel<ActivityKingOrderAwardPanel>();
            Assert.True(award != null && award.Show);
            Assert.Equal("Orders done: 3", award.lb_finish_time.text);
            var items = Field<List<KingOrderAwardItem>>(award, "awardList");
            Assert.True(items[0].obj_ok.activeSelf);
            Assert.False(items[1].obj_ok.activeSelf);

            Tap(award.obj_get_award);
            Assert.IsType<proto.MSG_CS_ActivityKinglyOrderAutoAward>(Connection.CacheMessage);
            var update = new proto.MSG_SC_ActivityInfo { version = 2, full = false };
            update.infos.Add(KingOrder(2));
            dispatcher.Execute(update);
            dispatcher.Execute(new proto.MSG_SC_ActivityKinglyOrderAutoAward { ret = 0 });
            Frames(5);
            Assert.True(items[1].obj_ok.activeSelf);
        }

        // The seven-day tasks: the final award waits for a finished mission (the game's notice), a
        // done mission's award goes out as MSG_CS_MissionSubmit, and the reply counts it.
        [Fact]
        public void OpenServiceTaskAwardIsSubmitted()
        {
            Boot();
            var tasks = new proto.MSG_SC_BTaskInfo { version = 1, is_full = true, cur_day = 1, complete_mission_num = 0 };
            tasks.mission.Add(new proto.MissionAcceptedInfo { id = 6001, state = proto.MissionState.COMPLETED, objects = { 1 } });
            tasks.mission.Add(new proto.MissionAcceptedInfo { id = 6002, state = proto.MissionState.ACCEPTED, objects = { 1 } });
            dispatcher.Execute(tasks);
            Panel panel = Open("OpenServiceTaskPanel");
            Assert.Equal("0/3", Field<UILabel>(panel, "lb_final_cnt_desc").text);

            Tap(Field<GameObject>(panel, "bt_final_award_gray"));
            Assert.Equal("Finish a mission first to take the final award.", Notice());

            Tap(Find(panel, "slot_container_/grid/item0000/obj_get_award_btn"));
            var submit = Assert.IsType<proto.MSG_CS_MissionSubmit>(Connection.CacheMessage);
            Assert.Equal(6001, submit.id);
            var done = new proto.MSG_SC_BTaskInfo { version = 2, is_full = false, complete_mission_num = 1 };
            done.mission.Add(new proto.MissionAcceptedInfo { id = 6001, state = proto.MissionState.FINISHED, objects = { 1 } });
            dispatcher.Execute(done);
            Frames(5);
            Assert.Equal("1/3", Field<UILabel>(panel, "lb_final_cnt_desc").text);
        }

        // The seven-day tasks' final award on day 7 with a mission finished: its claim goes out as
        // MSG_CS_GetFinalAward, and the reply (the claimed flag, then MSG_SC_GetFinalAward, which
        // had no handler) turns the button gray.
        [Fact]
        public void OpenServiceTaskFinalAwardIsClaimed()
        {
            Boot();
            dispatcher.Execute(new proto.MSG_SC_BTaskInfo { version = 1, is_full = true, cur_day = 7, complete_mission_num = 1 });
            Panel panel = Open("OpenServiceTaskPanel");
            Tap(Field<GameObject>(panel, "bt_final_award"));
            Assert.IsType<proto.MSG_CS_GetFinalAward>(Connection.CacheMessage);

            dispatcher.Execute(new proto.MSG_SC_BTaskInfo { version = 2, is_full = false, final_award = true });
            dispatcher.Execute(new proto.MSG_SC_GetFinalAward { ret = proto.ErrorCode.SUCCESS });
            Frames(5);
            Assert.False(Field<GameObject>(panel, "bt_final_award").activeSelf);
            Assert.True(Field<GameObject>(panel, "bt_final_award_gray").activeSelf);
        }

        // The activity push: its pictures are listed only while their activity runs; the panel
        // shows them one a tap and closes after the last.
        [Fact]
        public void ActivityPushShowsItsPicturesOneATap()
        {
            Boot();
            dispatcher.Execute(Activities(0));
            Assert.Empty(ui.SetPushList());
            dispatcher.Execute(Activities(1));
            List<table.ActivityPushRecord> pushes = ui.SetPushList();
            Assert.Equal(2, pushes.Count);
            Panel push = Open("ActivityPushPanel", pushes);
            Tap(push.GetComponent<ActivityPushPanel>().obj_collider);
            Assert.True(push.Show);
            Tap(push.GetComponent<ActivityPushPanel>().obj_collider);
            Assert.False(push.Show);
        }

        // The activity push opened again (a later entry to the main city) shows its pictures from
        // the first again: a tap brings the second, the next closes it.
        [Fact]
        public void ActivityPushOpenedAgainStartsFromItsFirstPicture()
        {
            Boot();
            dispatcher.Execute(Activities(1));
            List<table.ActivityPushRecord> pushes = ui.SetPushList();
            Panel push = Open("ActivityPushPanel", pushes);
            Tap(push.GetComponent<ActivityPushPanel>().obj_collider);
            Tap(push.GetComponent<ActivityPushPanel>().obj_collider);
            push = Open("ActivityPushPanel", pushes);
            Tap(push.GetComponent<ActivityPushPanel>().obj_collider);
            Assert.True(push.Show);
            Tap(push.GetComponent<ActivityPushPanel>().obj_collider);
            Assert.False(push.Show);
        }

        static GameObject FindShown(Transform root, string name)
        {
            foreach (Transform t in root.GetComponentsInChildren<Transform>())
                if (t.name == name && t.gameObject.activeInHierarchy)
                    return t.gameObject;
            return null;
        }

        // The role's achievements: Wayfarer won twice (its first level reached: 10 points of the
        // Explorer module, whose first award is not taken), Hoarder not begun.
        static proto.MSG_SC_AchieveInfo Achievements()
        {
            var info = new proto.MSG_SC_AchieveInfo { version = 1, is_full = true, is_respect_full = true };
            info.achieves.Add(new proto.AchieveInfo { id = 1, cnt = 2, sub_award_flags = new byte[] { 0 } });
            info.achieves.Add(new proto.AchieveInfo { id = 2, cnt = 0, sub_award_flags = new byte[] { 0 } });
            info.achieve_awards.Add(new proto.AchieveAwardInfo { id = 0 });
            return info;
        }

        // Achievements on the activity page: the module list with its points, a module's detail,
        // its award list; taking the first award sends MSG_CS_AchieveAward for that module.
        [Fact]
        public void AchievementModuleAwardIsTaken()
        {
            Boot();
            var activities = new proto.MSG_SC_ActivityInfo { version = 1, full = true };
            activities.infos.Add(new proto.ActivityInfo { id = 46, display = true, open = true, state = (proto.ActivityStateFlag)1 });
            dispatcher.Execute(activities);
            dispatcher.Execute(Achievements());
            Panel panel = Open("ActivityNormalPanel", 46);
            GameObject page = (GameObject)Call(panel, "GetPage", 46);
            Assert.Equal("Achievement points: 10", Field<UILabel>(page.GetComponent(GameType("UI.ActivityAchievementPage")), "achievement_num").text);

            Tap(FindShown(page.transform, "achievement_item000").GetComponent<AchievementItem>().bg);
            AchievementItem module = page.transform.Find("achievement_detail_page/achievement_item").GetComponent<AchievementItem>();
            Assert.Equal("10/10", module.slider_label.text);
            Tap(module.reward.gameObject);
            Panel rewards = ui.GetPanel(GameType("UI.AchievementRewardPanel"));
            Assert.True(rewards != null && rewards.Show);
            Tap(FindShown(rewards.transform, "get_btn"));
            var claim = Assert.IsType<proto.MSG_CS_AchieveAward>(Connection.CacheMessage);
            Assert.Equal(0u, claim.module_id);
        }

        // Worship from the friends list: the friend's achievements are asked for and shown, paying
        // respect sends MSG_CS_AchieveRespect, and once the reply lists the friend the panel offers
        // no second respect.
        [Fact]
        public void WorshipPaysRespectOnce()
        {
            Boot();
            dispatcher.Execute(Achievements());
            Panel worship = Open("AchievementWorshipPanel", "Fenn", 9005UL);
            Assert.Equal(9005UL, Assert.IsType<proto.MSG_CS_OtherUserViewAchieveInfo>(Connection.CacheMessage).guid);
            var points = new proto.MSG_SC_OtherUserViewAchieveInfo { guid = 9005 };
            points.achieve_points.Add(30);
            points.achieve_points.Add(20);
            dispatcher.Execute(points);
            Frames(10);
            Assert.Equal("50", Field<UILabel>(worship, "achievement_num").text);
            Assert.True(Field<GameObject>(worship, "worship_btn").activeSelf);

            Tap(Field<GameObject>(worship, "worship_btn"));
            Assert.Equal(9005UL, Assert.IsType<proto.MSG_CS_AchieveRespect>(Connection.CacheMessage).guid);
            var respected = new proto.MSG_SC_AchieveInfo { version = 2, is_full = false, is_respect_full = true, respect_total_times = 1 };
            respected.respect_guids.Add(9005);
            dispatcher.Execute(respected);
            dispatcher.Execute(points);
            Frames(10);
            Assert.False(Field<GameObject>(worship, "worship_btn").activeSelf);
        }

        // The role's bag with a bronze bay map (grid 22) and no bay open.
        void BayRole()
        {
            var bag = new proto.MSG_SC_ItemInfo { prop_version = 1, prop_grid_cnt = 100 };
            bag.prop_items.Add(new proto.PropItemInfo { grid_index = 22, prop_item_id = 601, overlap = 1 });
            dispatcher.Execute(bag);
            dispatcher.Execute(new proto.MSG_SC_TBaySynInfo { version = 1 });
        }

        static proto.MSG_SC_TBaySynInfo BayOpen()
        {
            return new proto.MSG_SC_TBaySynInfo { version = 2, open_times = 1, curr_tbay_data = new proto.MSG_SC_TBaySynInfo.TBayData { close_time = 7200, level = 0, main_stage_id = 1001 } };
        }

        // The treasure bay's preview lists the bays by their maps; going to the bronze bay uses its
        // map (MSG_CS_PropItemOper), and the reply's bay opens the open screen, then the bay.
        [Fact]
        public void TreasureBayOpensWithItsMap()
        {
            Boot();
            BayRole();
            Panel preview = Open("BayPreviewPanel");
            Tap(Find(preview, "container_scroll_view/grid/1item0/btns1"));
            Tap(ui.GetPanel<PopupWindowPanel>().transform.Find("none_title/btns/btn1").gameObject);
            Assert.Equal(22u, Assert.IsType<proto.MSG_CS_PropItemOper>(Connection.CacheMessage).grid_ids[0]);

            dispatcher.Execute(BayOpen());
            Frames(10);
            Assert.True(ui.GetPanel<BayOpenPanel>().Show);
            Frames(80);
            Panel bay = ui.GetPanel(GameType("UI.BayMainPanel"));
            Assert.True(bay != null && bay.Show);
            Assert.Equal("Bronze Bay", Field<UILabel>(bay, "lb_title_").text);
        }

        // The bay's invite list (the finished bay's box part offers it): asked for with
        // MSG_CS_TBayGetInviteList and shown by name; an invite link opens the inviter's bay, and
        // one's own link only gives the game's notice.
        [Fact]
        public void BayInviteListAndInviteLink()
        {
            Boot();
            BayRole();
            var finished = BayOpen();
            finished.curr_tbay_data.is_finish = true;
            dispatcher.Execute(finished);
            Frames(90);
            Panel bay = ui.GetPanel(GameType("UI.BayMainPanel"));
            Tap(Field<GameObject>(bay, "obj_invite_btn_"));
            Assert.IsType<proto.MSG_CS_TBayGetInviteList>(Connection.CacheMessage);
            var users = new proto.MSG_SC_BasicUserInfo();
            users.info.Add(new proto.BasicUserInfo { guid = 9001, name = "Bora", level = 12, show_hero = new proto.BasicUserShowHeroInfo { id = 0, star = 1 } });
            dispatcher.Execute(users);
            var list = new proto.MSG_SC_TBayGetInviteList();
            list.inited_user_list.Add(new proto.MSG_SC_TBayGetInviteList.UserInfo { guid = 9001, is_online = true });
            dispatcher.Execute(list);
            Frames(20);
            Panel invite = ui.GetPanel(GameType("UI.BayInviteUserPanel"));
            Assert.True(invite != null && invite.Show);
            Assert.Equal("Bora", FindShown(invite.transform.Find("script_container_userlist/grid"), "script_name").GetComponent<UILabel>().text);

            HyperlinkSystem.Instance.Publish("8:Arin,77,0");
            Frames(5);
            Assert.Equal("This is your own treasure bay.", Notice());
            HyperlinkSystem.Instance.Publish("8:Bora,77,0");
            Frames(20);
            var detail = ui.GetPanel<BayInviteDetailPanel>();
            Assert.True(detail != null && detail.Show);
            Assert.Equal("Bronze Bay", detail.script_lb_bay_name.text);
        }

        // A bay invite in the chat (a system line shown in the world channel, as the stand-in
        // sends it): tapping its link opens the invite's detail, whose join challenges the box.
        [Fact]
        public void ChatBayInviteLinkOpensTheInviteThatChallengesTheBox()
        {
            Boot();
            ChatManager.Instance.CleanUp();
            Panel chat = Open("ChatPanel", 0);
            var cache = new proto.MSG_SC_ChatCacheList();
            cache.msglist.Add(new proto.ChatMsg { type = proto.ChatType.system, world = true, sequence = 6, chat_time = 1765670100, content = "[url=8:Bora,7001,0]Bora asks for help with a Bronze Bay chest.[/url]", src = new proto.ChatUser { guid = 0, name = "" } });
            dispatcher.Execute(cache);
            Frames(20);
            Tap(FindShown(chat.transform, "item0000").transform.Find("label_text").gameObject);
            var detail = ui.GetPanel<BayInviteDetailPanel>();
            Assert.True(detail != null && detail.Show);
            Assert.Equal("Bora", detail.script_lb_inviter.text);
            Assert.Equal("Bronze Bay", detail.script_lb_bay_name.text);
            Tap(detail.script_btn_join.gameObject);
            Assert.Equal(7001ul, Assert.IsType<proto.MSG_CS_TBayChallengeBox>(Connection.CacheMessage).box_guid);
        }

        // The lucky barrel round as the server keeps it: the round's state and its nine barrels
        // (barrel k holds barrel_random_award row ids[k]; the first `drawn` are drawn).
        static proto.MSG_SC_BarrelInfo Barrels(proto.UserBarrelState state, int[] ids, int drawn)
        {
            var info = new proto.MSG_SC_BarrelInfo { version = 1, full = true, state = state, draw_count = drawn };
            for (int k = 0; k < ids.Length; k++)
                info.infos.Add(new proto.BarrelInfo { id = ids[k], index = k, state = k < drawn ? proto.BarrelAwardState.SHUFFLE_BARREL_STATE_RANDOMED : proto.BarrelAwardState.SHUFFLE_BARREL_STATE_NOT_RANDOMED });
            return info;
        }

        static readonly int[] Shown = { 0, 1, 2, 3, 4, 5, 6, 7, 8 };
        static readonly int[] Shuffled = { 6, 2, 7, 0, 8, 5, 1, 3, 4 };

        ActivityLuckyBarrelPage BarrelPage()
        {
            var activities = new proto.MSG_SC_ActivityInfo { version = 1, full = true };
            activities.infos.Add(new proto.ActivityInfo { id = 37, display = true, open = true, state = (proto.ActivityStateFlag)1, maxtimes = 3, counters = { 0 } });
            dispatcher.Execute(Barrels(proto.UserBarrelState.USER_BARREL_STATE_COMPLETE, new int[0], 0));
            dispatcher.Execute(activities);
            Panel panel = Open("ActivityNormalPanel", 37);
            return ((GameObject)Call(panel, "GetPage", 37)).GetComponent<ActivityLuckyBarrelPage>();
        }

        // The lucky barrel page: the preview lists the prizes four a row; start shows the round's
        // prizes, the shuffle ends with CMD_FINISH_ANIM, a picked barrel goes out as CMD_RANDOM and
        // the reply opens it with its prize, which joins the prizes won.
        [Fact]
        public void LuckyBarrelRoundDrawsABarrel()
        {
            Boot();
            ActivityLuckyBarrelPage page = BarrelPage();
            Assert.Equal("0/3", page.lb_today_has_join.text);
            Tap(page.btn_preview);
            var preview = ui.GetPanel<LuckyBarrelPreviewPanel>();
            Assert.True(preview != null && preview.Show);
            Assert.Equal(2, preview.scroll_view_preview.GetDataCount());

            Tap(page.btn_start);
            Assert.Equal(0, Assert.IsType<proto.MSG_CS_ActivityCommand>(Connection.CacheMessage).cmd.cmd_id);
            dispatcher.Execute(Barrels(proto.UserBarrelState.USER_BARREL_STATE_BEGIN, Shown, 0));
            Frames(5);
            Assert.Equal("VIP Chest", page.barrels_[4].lb_barrier.text);
            Tap(page.btn_go_anim);
            Frames(80);
            Assert.Equal((int)BarrelCmd.CMD_FINISH_ANIM, Assert.IsType<proto.MSG_CS_ActivityCommand>(Connection.CacheMessage).cmd.cmd_id);
            dispatcher.Execute(Barrels(proto.UserBarrelState.USER_BARREL_STATE_RANDOM, Shuffled, 0));
            Frames(5);
            Assert.False(page.barrels_[0].lb_barrier.gameObject.activeSelf);

            Tap(page.barrels_[0].obj_barrier);
            var draw = Assert.IsType<proto.MSG_CS_ActivityCommand>(Connection.CacheMessage);
            Assert.Equal((int)BarrelCmd.CMD_RANDOM, draw.cmd.cmd_id);
            Assert.Equal(0L, draw.cmd.cmd_params[0]);
            dispatcher.Execute(Barrels(proto.UserBarrelState.USER_BARREL_STATE_RANDOM, Shuffled, 1));
            dispatcher.Execute(new proto.MSG_SC_ActivityCommand { id = 37, cmd = draw.cmd });
            Frames(5);
            Assert.True(page.barrels_[0].lb_barrier.gameObject.activeSelf);
            Assert.Equal("Gold", page.barrels_[0].lb_barrier.text);
            Assert.Equal("Pick another barrel?", page.lb_state_draw.text);
            Assert.Equal("Gold", page.scroll_view_grid_award.GetElement<BarrelGetAwardItem>("0").lb_name.text);
        }

        // A barrel past the free ones asks for its price before it is drawn, and a pick the server
        // refuses (as the stand-in does barrel 8's) leaves the page as it was; leaving the round
        // while the best prize is still closed warns first, and "keep picking" sends nothing.
        [Fact]
        public void LuckyBarrelAsksBeforeAPaidPickAndWarnsOfTheBestPrize()
        {
            Boot();
            ActivityLuckyBarrelPage page = BarrelPage();
            dispatcher.Execute(Barrels(proto.UserBarrelState.USER_BARREL_STATE_RANDOM, Shuffled, 1));
            Frames(5);
            Connection.CacheMessage = null;
            Tap(page.barrels_[4].obj_barrier);
            Assert.Null(Connection.CacheMessage);
            Transform popup = ui.GetPanel<PopupWindowPanel>().transform;
            Assert.Contains("Open this barrel for 20 diamonds?", Array.ConvertAll(popup.Find("none_title/text").GetComponentsInChildren<UILabel>(), l => l.text));
            Tap(popup.Find("none_title/btns/btn1").gameObject);
            var paid = Assert.IsType<proto.MSG_CS_ActivityCommand>(Connection.CacheMessage);
            Assert.Equal(4L, paid.cmd.cmd_params[0]);
            string state = page.lb_state_draw.text;
            dispatcher.Execute(new proto.MSG_SC_ActivityCommand { id = 37, ret = (proto.ErrorCode)4, cmd = paid.cmd });
            Frames(5);
            Assert.Equal(state, page.lb_state_draw.text);

            Connection.CacheMessage = null;
            Tap(page.btn_choosen);
            Assert.Null(Connection.CacheMessage);
            Tap(popup.Find("none_title/btns/btn1").gameObject);
            Assert.Null(Connection.CacheMessage);
            Tap(page.btn_choosen);
            Tap(popup.Find("none_title/btns/btn0").gameObject);
            Assert.Equal((int)BarrelCmd.CMD_END, Assert.IsType<proto.MSG_CS_ActivityCommand>(Connection.CacheMessage).cmd.cmd_id);
        }

        // Wudachui joins: the story step whose scene is story_wudachui_join_in_panel opens that
        // panel over the story.
        [Fact]
        public void WudachuiJoinsWithHisStoryStep()
        {
            Boot();
            Type type = GameType("UI.NewStoryPanel");
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => MainRoot.Instance.StartCoroutine((System.Collections.IEnumerator)Call(p, "OpenByCoroutine", 5))));
            Frames(60);
            var join = ui.GetPanel<WudachuiJoinInPanel>();
            Assert.True(join != null && join.Show);
        }

        // The role's training manual (stubs/GameServer/data.json): level 1's four chests (20, 50,
        // 80 and 120 points), 60 points, chests 0 and 1 reached and not taken (their award_flag
        // bits set), missions 8001 (1/3) and 8002 (done); award_flag as the reply leaves it.
        static proto.MSG_SC_ActivityTaskInfo TrainingManual(byte flags)
        {
            var info = new proto.MSG_SC_ActivityTaskInfo { version = 1, is_full = true, award_value = 60, award_flag = new byte[] { flags }, reach_award_count = 2, level_id = 1 };
            info.mission.Add(new proto.MissionAcceptedInfo { id = 8001, state = proto.MissionState.ACCEPTED, objects = { 1 } });
            info.mission.Add(new proto.MissionAcceptedInfo { id = 8002, state = proto.MissionState.FINISHED, objects = { 1 } });
            return info;
        }

        GameObject TrainingManualPage()
        {
            Boot();
            ActivityTaskManager.Instance.CleanUp();
            var activities = new proto.MSG_SC_ActivityInfo { version = 1, full = true };
            activities.infos.Add(new proto.ActivityInfo { id = 3, display = true, open = true, state = (proto.ActivityStateFlag)1 });
            dispatcher.Execute(activities);
            dispatcher.Execute(TrainingManual(3));
            Panel panel = Open("ActivityNormalPanel", 3);
            Assert.IsType<proto.MSG_CS_ActivityTaskOpen>(Connection.CacheMessage);
            dispatcher.Execute(new proto.MSG_SC_ActivityTaskOpen());
            Frames(5);
            return (GameObject)Call(panel, "GetPage", 3);
        }

        // The training manual page asks for the day's tasks and shows the points bar and the
        // tasks; a chest opens the award panel, and a reached chest's award goes out as
        // MSG_CS_ActivityTaskAward with its index: after the reply that chest reads claimed, the
        // next one can still be claimed and the chests not reached offer nothing.
        [Fact]
        public void TrainingManualChestIsClaimed()
        {
            var page = TrainingManualPage().GetComponent<ActivityTRainningMannalPage>();
            Assert.Equal("Training points: 60", page.get_point.text);
            Assert.Equal(0.583f, page.point_slider.value, 3);
            Assert.Equal("(1/3)", page.container_scroll_view.GetElement<TrainningmannalItem>("0").task_num.text);

            Tap(page.star_start.GetChild(0).GetComponent<TrainningMannalBox>().lb_point_num_gray.gameObject);
            var award = ui.GetPanel<TrainningMannalAwardPanel>();
            Assert.True(award != null && award.Show);
            var chests = new List<TrainningMannalAwardItem>();
            for (int i = 0; i < 4; i++)
                chests.Add(award.container_scroll_view.GetElement<TrainningMannalAwardItem>(i.ToString()));
            Tap(chests[0].obj_get_award);
            Assert.Equal(0, Assert.IsType<proto.MSG_CS_ActivityTaskAward>(Connection.CacheMessage).award_index);

            dispatcher.Execute(TrainingManual(2));
            dispatcher.Execute(new proto.MSG_SC_ActivityTaskAward { ret = 0 });
            Frames(5);
            Assert.True(chests[0].obj_got_award.activeSelf);
            Assert.True(chests[1].obj_get_award.activeSelf);
            Assert.False(chests[2].obj_get_award.activeSelf);
            Assert.True(chests[2].obj_has_none_award.activeSelf);
        }

        // A task the server has not given (8004) is not open: its tap shows the game's notice; a
        // task whose function opens at a higher level (8003, level 8) shows that level and its tap
        // does nothing.
        [Fact]
        public void TrainingManualTaskNotOpenIsRefused()
        {
            var page = TrainingManualPage().GetComponent<ActivityTRainningMannalPage>();
            var locked = page.container_scroll_view.GetElement<TrainningmannalItem>("2");
            Assert.Equal("Opens at level 8", locked.open_level.text);
            Tap(locked.function_icon.gameObject);
            Assert.NotEqual("This task is not open yet.", Notice());

            Tap(page.container_scroll_view.GetElement<TrainningmannalItem>("3").function_icon.gameObject);
            Assert.Equal("This task is not open yet.", Notice());
        }

        // The main city's task button lists the daily missions (activity 12, the task kind): its
        // page shows the day's mission with its progress and award.
        [Fact]
        public void TaskButtonShowsDailyMissions()
        {
            Boot();
            var info = new proto.MSG_SC_ActivityInfo { version = 1, full = true };
            info.infos.Add(new proto.ActivityInfo { id = 12, display = true, open = true, state = (proto.ActivityStateFlag)1 });
            dispatcher.Execute(info);
            var tasks = new proto.MSG_SC_DTaskInfo { version = 1, is_full = true };
            var mission = new proto.MissionAcceptedInfo { id = 7001, state = (proto.MissionState)1 };
            mission.objects.Add(0);
            tasks.mission.Add(mission);
            dispatcher.Execute(tasks);
            Panel panel = Open("ActivityNormalPanel", table.ActivityDisplayType.STRENGTH_TASK);
            Assert.Equal("Daily Tasks", Field<UILabel>(panel, "open_type_name").text);
            GameObject page = (GameObject)Call(panel, "GetPage", 12);
            Assert.NotNull(page);
            var list = Field<ContainerScrollView>(page.GetComponent(GameType("UI.DailyMissionPage")), "slot_container_");
            var row = list.GetElement<SlotDailyMissionItem>("0");
            Assert.Equal("Join the guild expedition", row.lb_name.text);
            Assert.Equal("(0/1)", row.lb_num_g.text);
        }

        // The arena's ranking button opens the ranking on the arena's tab, which asks for the
        // arena ranking (list 2).
        [Fact]
        public void ArenaRankingOpensOnTheArenaList()
        {
            Boot();
            ui.StartCoroutine(ui.AsyncGetPanel(GameType("UI.RankingPanel"), p => Call(p, "Open", (int)RankType.ARENA)));
            Frames(20);
            Assert.Equal(2, Assert.IsType<proto.MSG_CS_RankList>(Connection.CacheMessage).rank_id);
        }
    }
}
