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
    /// Jobs on the UI started from the shipped prefabs and tables: the user
    /// invite, a chat sender's menu and the blacklist, the VIP chest, the guild wars ranking and
    /// manual, an achievement's red packet, a diamond purchase, the VIP detail, the peculiar sale,
    /// the ranking and the first-exchange award.
    /// </summary>
    [Collection("Engine")]
    public class FriendsVipAndPurchaseTests : IDisposable
    {
        readonly List<GameObject> roots = new List<GameObject>();
        readonly PlayerFolder folder = new PlayerFolder("friends-vip-and-purchase");
        UIManager ui;

        public FriendsVipAndPurchaseTests()
        {
            ui = BootPlayerFolder(folder, roots);
            // The game empties the stores on entering; so does the test.
            CleanUp();
            Connection.CacheMessage = null;
            Receive(new MSG_SC_UserInfo { version = 1, name = "Arin", level = 5, energy = 60, gold = 1000, diamond = 100 });
        }

        public void Dispose()
        {
            CloseUI(roots);
            CleanUp();
            DeletePlayerFolder(folder);
        }

        static void CleanUp()
        {
            foreach (string manager in new[] { "UserManager", "FriendManager", "ChatManager", "TeamManager", "BasicUserManager", "BuyManager" })
                Game(manager).GetType().GetMethod("CleanUp").Invoke(Game(manager), null);
        }

        Panel Get(string panel)
        {
            return ui.GetPanel(typeof(Panel).Assembly.GetType("DorneLix.UI." + panel, true));
        }

        string Notice()
        {
            return ui.noticePanel.transform.Find("background/text_area").GetComponent<UILabel>().text;
        }

        static MSG_SC_BasicUserInfo Users()
        {
            var users = new MSG_SC_BasicUserInfo();
            users.info.Add(new BasicUserInfo { type = (BasicUserInfoType)0, guid = 9003, name = "Dara", level = 7, show_hero = new BasicUserShowHeroInfo { id = 0, star = 1 } });
            users.info.Add(new BasicUserInfo { type = (BasicUserInfoType)0, guid = 9004, name = "Eno", level = 15, show_hero = new BasicUserShowHeroInfo { id = 0, star = 1 } });
            return users;
        }

        // The team's invite button publishes the locale's link: the real-time list is asked for,
        // its reply opens the invite panel; a second invite within a minute is refused.
        [Fact]
        public void TheTeamsInviteLinkOpensTheInvitePanelAndAPlayerIsInvitedOnceAMinute()
        {
            // The role leads a team, as the stand-in's answer to MSG_CS_TeamCreate has it.
            var team = new MSG_SC_TeamInfo { version = 2, info = new TeamInfo { id = 9, name = "Raiders", team_guid = 7009 } };
            team.info.members.Add(new TeamMemberInfo { guid = NetworkManager.Instance.Guid, name = "Arin", level = 5 });
            Receive(team);
            HyperlinkSystem.Instance.Publish(DorneLix.Locale.Text.team_realtime_invite_url);
            Assert.True(Assert.IsType<MSG_CS_TeamGetInviteList>(Connection.CacheMessage).real_time);

            Receive(Users());
            var list = new MSG_SC_TeamGetInviteList { real_time = true };
            list.invite_users.Add(9003);
            list.invite_users.Add(9004);
            Receive(list);
            Frames(20);
            Panel panel = Get("UserInvitePanel");
            Assert.True(panel.Show);
            SlotUser[] rows = Array.FindAll(panel.GetComponentsInChildren<SlotUser>(), r => r.UserInfo != null);
            Assert.Equal(2, rows.Length);

            GameObject invite = rows[0].script_btn_invite.gameObject;
            // The invite goes out without waiting for a reply (not cached); a second one within
            // the minute is refused.
            UICamera.Click(invite);
            Frames(5);
            Assert.NotEqual("You have invited that player. Invite again in 60 seconds.", Notice());
            UICamera.Click(invite);
            Frames(5);
            Assert.Equal("You have invited that player. Invite again in 60 seconds.", Notice());
        }

        // A chat row's sender link (3:0,guid,name) opens the chat's player menu on that player;
        // a blacklisted sender's message is dropped.
        [Fact]
        public void ASendersLinkOpensThePlayerMenuAndABlacklistedSenderIsDropped()
        {
            HyperlinkSystem.Instance.Publish("3:0,9001,Bora");
            Frames(20);
            Panel chat = Get("ChatPanel");
            Assert.True(Field<GameObject>(chat, "chatBox").activeSelf);
            Assert.Equal("Bora", Field<string>(chat, "private_name"));

            var friends = new MSG_SC_FriendInfo { version = 2, full_black = true };
            friends.black_list.Add(new FriendBlackInfo { grid_id = 1, guid = 9004 });
            Receive(friends);
            Receive(new MSG_SC_Chat { msg = new ChatMsg { type = ChatType.world, sequence = 7, content = "Cheap gold", src = new ChatUser { guid = 9004, name = "Eno" } } });
            Receive(new MSG_SC_Chat { msg = new ChatMsg { type = ChatType.world, sequence = 8, content = "Hello", src = new ChatUser { guid = 9001, name = "Bora" } } });
            var msgs = ChatManager.Instance.chat_channels[(int)ChatType.world].msgs;
            Assert.Single(msgs);
            Assert.Equal("Bora", msgs[0].src.name);
        }

        // The reply to a friend's deletion names the reader's "remove": the game's FOT_DELETE.
        [Fact]
        public void AFriendsDeletionAnswersWithTheRemovedNotice()
        {
            Receive(new MSG_SC_FriendOper { ret = ErrorCode.E_SUCCESS, type = FriendOperType.remove });
            Frames(5);
            Assert.Equal("Removed.", Notice());
        }

        // A VIP box used from the bag: the buy info names the chest's goods; the bag opened while
        // they wait opens the chest again with the game's notice.
        [Fact]
        public void TheVipChestOpensWithItsGoodsAndReopensWhileTheyWait()
        {
            GlobalVars.Instance.sceneState = eSceneState.kMain;
            var info = new MSG_SC_BuyInfo { version = 2, is_vip_box_items_full = true, vip_box_id = 203 };
            info.vip_box_items.Add(new GoblinStoreItemInfo { grid_id = 0, id = 1, sub_id = 0, can_buy = true });
            info.vip_box_items.Add(new GoblinStoreItemInfo { grid_id = 1, id = 2, sub_id = 0, can_buy = true });
            Receive(info);
            // The bag, opened while the goods wait, opens the chest again.
            Type bag = typeof(Panel).Assembly.GetType("DorneLix.UI.UserBagPanel", true);
            ui.StartCoroutine(ui.AsyncGetPanel(bag, p => bag.GetMethod("CheckVipBox").Invoke(p, null)));
            Frames(30);
            Panel chest = Get("VipChestPanel");
            Assert.True(chest.Show);
            Assert.Equal("VIP Chest", Field<UILabel>(chest, "lb_title_").text);
            Assert.Equal("Take a reward from your VIP Chest first.", Notice());
        }

        // A weapon among the chest's goods (store row 4: weapon 1001, the swordsman's) names its
        // class when it is chosen.
        [Fact]
        public void AWeaponInTheVipChestNamesItsClassWhenChosen()
        {
            GlobalVars.Instance.sceneState = eSceneState.kMain;
            var info = new MSG_SC_BuyInfo { version = 2, is_vip_box_items_full = true, vip_box_id = 203 };
            info.vip_box_items.Add(new GoblinStoreItemInfo { grid_id = 0, id = 4, sub_id = 0, can_buy = true });
            Receive(info);
            Type bag = typeof(Panel).Assembly.GetType("DorneLix.UI.UserBagPanel", true);
            ui.StartCoroutine(ui.AsyncGetPanel(bag, p => bag.GetMethod("CheckVipBox").Invoke(p, null)));
            Frames(30);
            object slot = Field<System.Collections.IList>(Get("VipChestPanel"), "_vip_chest_list")[0];
            UICamera.Click(Field<GridAwardSquare>(slot, "award").gameObject);
            Frames(5);
            Transform popup = ui.GetPanel<PopupWindowPanel>().transform;
            Assert.Contains(Array.ConvertAll(popup.GetComponentsInChildren<UILabel>(), l => l.text), t => t.Contains("It is a weapon for the Swordsman class."));
        }

        // The guild wars ranking asks with RQT_SELF, the wire's server query, so it encodes.
        [Fact]
        public void TheGuildWarsRankingQueryEncodes()
        {
            var query = new MSG_CS_RankList { rank_id = 14, query_type = RankQueryType.RQT_SELF };
            Assert.NotEmpty(new Codec().Encode(query, 0, EncryptType.encrypt_fixres_key, null));
        }

        // The guild wars manual lists the ranking's awards (rank 14's) and the military bands.
        [Fact]
        public void TheGuildWarsManualListsTheRankingAwardsAndTheBands()
        {
            ui.StartCoroutine(ui.AsyncGetPanel<GuildWarsPreparationManualPanel>(p => ((GuildWarsPreparationManualPanel)p).Open()));
            Frames(20);
            Panel manual = Get("GuildWarsPreparationManualPanel");
            Assert.True(manual.Show);
            Transform awards = Field<Transform>(manual, "rankGuildAwardHoder");
            Assert.Equal(2, awards.childCount);
            Assert.Equal("Rank 1", awards.GetChild(0).GetComponent<GuildWarsPreparationAwardItem>().rank.text);
            Assert.Equal(4, Field<Transform>(manual, "guildWarMilitaryHoder").childCount);
        }

        // An achievement's red packet opens the give panel without a type: giving it sends the
        // achievement award, whose reply closes the panel.
        [Fact]
        public void AnAchievementsRedPacketIsGivenThroughTheAchievementAward()
        {
            Type type = typeof(Panel).Assembly.GetType("DorneLix.UI.GiveRedPackagePanel", true);
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => type.GetMethod("Open", new[] { typeof(int), typeof(int), typeof(int) }).Invoke(p, new object[] { 1, 3, 2 })));
            Frames(20);
            Panel give = Get("GiveRedPackagePanel");
            UICamera.Click(Field<GameObject>(give, "give_red_package_btn"));
            var sent = Assert.IsType<MSG_CS_AchieveAward>(Connection.CacheMessage);
            Assert.Equal(3u, sent.module_id);

            Receive(new MSG_SC_AchieveAward { ret = ErrorCode.ERROR_SUCCESS });
            Frames(5);
            Assert.False(give.Show);
        }

        // The same panel opened for a VIP packet first: the achievement's packet opened after it
        // is still given through the achievement award, not as a VIP packet.
        [Fact]
        public void AnAchievementsRedPacketAfterAVipOneIsGivenThroughTheAchievementAward()
        {
            Type type = typeof(Panel).Assembly.GetType("DorneLix.UI.GiveRedPackagePanel", true);
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => type.GetMethod("Open", new[] { typeof(int), typeof(int), typeof(eRedPackageType) }).Invoke(p, new object[] { 1, 2, eRedPackageType.vip })));
            Frames(20);
            Panel give = Get("GiveRedPackagePanel");
            give.Show = false;
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => type.GetMethod("Open", new[] { typeof(int), typeof(int), typeof(int) }).Invoke(p, new object[] { 1, 3, 2 })));
            Frames(20);
            UICamera.Click(Field<GameObject>(give, "give_red_package_btn"));
            Assert.Equal(3u, Assert.IsType<MSG_CS_AchieveAward>(Connection.CacheMessage).module_id);
        }

        // A diamond purchase: the order goes out; on its reply the billing stand-in answers
        // unpaid, the game says so and keeps the order as cancelled until the server's answer to
        // its cancel clears it.
        [Fact]
        public void ADiamondPurchaseIsAnsweredUnpaidAndItsOrderCancelled()
        {
            // The channel the start-up reads from the package's config.
            BaseSDKManager.SubChannelInfo saved = SDKManager.Instance.channel_info;
            SDKManager.Instance.channel_info = new BaseSDKManager.SubChannelInfo { channel_no = "0" };
            try
            {
                ui.StartCoroutine(ui.AsyncGetPanel<RechargePanel>(p => ((RechargePanel)p).Open()));
                Frames(20);
                ui.GetPanel<RechargePanel>().BuyDiamond(1);
                Assert.Equal(1, Assert.IsType<MSG_CS_DiamondStoreBuyOrder>(Connection.CacheMessage).id);

                Receive(new MSG_SC_DiamondStoreBuyOrder { ret = ErrorCode.SUCCESS, id = 1, cp_order_id = "order1" });
                Frames(5);
                Assert.Equal("Payment failed: nothing was charged.", Notice());
                Assert.True(SDKManager.Instance.ordercpid_receipt_map["order1"].isCancel);
                Receive(new MSG_SC_DiamondStoreBuyCancel { ret = ErrorCode.SUCCESS, cp_order_id = "order1" });
                Assert.False(SDKManager.Instance.ordercpid_receipt_map.ContainsKey("order1"));
            }
            finally
            {
                SDKManager.Instance.channel_info = saved;
            }
        }

        // The VIP detail: its daily welfare is refused to a role below VIP 1, and nothing is sent.
        [Fact]
        public void TheVipDetailRefusesTheDailyWelfareBelowVipOne()
        {
            ui.StartCoroutine(ui.AsyncGetPanel<VipDetailPanel>(p => ((VipDetailPanel)p).Open()));
            Frames(20);
            Connection.CacheMessage = null;
            UICamera.Click(ui.GetPanel<VipDetailPanel>().get_welfare_btn);
            Frames(5);
            Assert.Equal("Become a VIP to take the daily welfare.", Notice());
            Assert.Null(Connection.CacheMessage);
        }

        // The VIP store: a VIP-1 role's buy of the VIP-1 item goes out; with its one buy a day
        // counted after the store was drawn, the next buy shows the notice and sends nothing.
        [Fact]
        public void TheVipStoresBuyPastItsLimitShowsTheNoticeAndSendsNothing()
        {
            VipManager.Instance.CleanUp();
            Receive(new MSG_SC_UserInfo { version = 2, vip_level = 1 });
            ui.StartCoroutine(ui.AsyncGetPanel<VipDetailPanel>(p => ((VipDetailPanel)p).Open()));
            Frames(20);
            GameObject buy = ui.GetPanel<VipDetailPanel>().vip_mall_item.buy_btn;
            Action yes = () =>
            {
                UICamera.Click(buy);
                Frames(5);
                UICamera.Click(ui.GetPanel<PopupWindowPanel>().transform.Find("none_title/btns/btn1").gameObject);
                Frames(5);
            };
            yes();
            Assert.Equal(101, Assert.IsType<MSG_CS_VipStoreBuy>(Connection.CacheMessage).id);
            Connection.CacheMessage = null;
            var bought = new MSG_SC_BuyInfo { version = 2, is_vip_buy_full = false };
            bought.vip_buy_times.Add(new VipBuyTimesInfo { id = 101, buy_times = 1 });
            Receive(bought);
            yes();
            Assert.Equal("No purchases left today. A higher VIP level buys more.", Notice());
            Assert.Null(Connection.CacheMessage);
            VipManager.Instance.CleanUp();
        }

        // The VIP store: a VIP-2 role that has bought before still buys the VIP-2 item, whose
        // addition id is -1 (no cap).
        [Fact]
        public void TheVipStoresUncappedItemGoesOutAfterAnEarlierBuy()
        {
            VipManager.Instance.CleanUp();
            Receive(new MSG_SC_UserInfo { version = 2, vip_level = 2 });
            var bought = new MSG_SC_BuyInfo { version = 2, is_vip_buy_full = false };
            bought.vip_buy_times.Add(new VipBuyTimesInfo { id = 101, buy_times = 1 });
            Receive(bought);
            ui.StartCoroutine(ui.AsyncGetPanel<VipDetailPanel>(p => ((VipDetailPanel)p).Open()));
            Frames(20);
            UICamera.Click(ui.GetPanel<VipDetailPanel>().vip_mall_item.buy_btn);
            Frames(5);
            UICamera.Click(ui.GetPanel<PopupWindowPanel>().transform.Find("none_title/btns/btn1").gameObject);
            Frames(5);
            Assert.Equal(401, Assert.IsType<MSG_CS_VipStoreBuy>(Connection.CacheMessage).id);
            VipManager.Instance.CleanUp();
        }

        // The VIP store's counts: a second full buy list (as after a reconnect) replaces the
        // records of its ids, so a later buy's count is the one the red dot reads; the red
        // packet's reply, a full list of its flags only (the stand-in's), keeps the counts.
        [Fact]
        public void ASecondFullVipBuyListReplacesItsCountsAndARedPacketsReplyKeepsThem()
        {
            VipManager.Instance.CleanUp();
            Receive(new MSG_SC_UserInfo { version = 2, vip_level = 1 });
            for (int i = 0; i < 2; i++)
            {
                var full = new MSG_SC_BuyInfo { version = 2, is_vip_buy_full = true };
                full.vip_buy_times.Add(new VipBuyTimesInfo { id = 101, buy_times = 0 });
                full.vip_buy_times.Add(new VipBuyTimesInfo { id = 201, buy_times = 1 });
                Receive(full);
            }
            Assert.True(VipManager.Instance.VipPackagehasRed());
            var bought = new MSG_SC_BuyInfo { version = 3, is_vip_buy_full = false };
            bought.vip_buy_times.Add(new VipBuyTimesInfo { id = 101, buy_times = 1 });
            Receive(bought);
            Assert.False(VipManager.Instance.VipPackagehasRed());
            var packet = new MSG_SC_BuyInfo { version = 4, is_vip_buy_full = true };
            packet.vip_redpacket_award_flags.Add(true);
            Receive(packet);
            Assert.False(VipManager.Instance.VipPackagehasRed());
            VipManager.Instance.CleanUp();
        }

        // Friend news: the praise's reply marks the praised news (ShowPraise), so praising all
        // finds none left and sends nothing.
        [Fact]
        public void APraisedFriendNewsIsMarkedAndPraisingAllFindsNoneLeft()
        {
            Receive(Users());
            AchievementManager.Instance.CleanUp();
            // The friend button's request: its reply opens the friends panel.
            FriendManager.Instance.just_for_open_friends_panel = true;
            Receive(new MSG_SC_FriendInfo { version = 2 });
            Frames(20);
            FriendDynamicPage page = Field<FriendDynamicPage>(Get("FriendsPanel"), "_friend_news");
            UICamera.Click(Field<UIToggle[]>(Get("FriendsPanel"), "toggles")[1].gameObject);
            var news = new MSG_SC_FriendInfo { version = 3, full_friend_news = true };
            news.friend_news_list.Add(new FriendNewsInfo { grid_id = 1, guid = 9003, create_time = 1765670000, type = FriendNewsType.FRIENDNEWS_HEROGROWUP_STAR, new_flag = true });
            news.friend_news_list[0].params_list.Add(1);
            Receive(news);
            Receive(new MSG_SC_FriendInfoRet { ret = ErrorCode.E_SUCCESS, type = FriendInfoType.FIT_DYNAMIC });
            Frames(10);
            UISprite praise = Array.Find(page.GetComponentsInChildren<UISprite>(), s => s.name == "praise_bg" && s.gameObject.activeInHierarchy);
            UICamera.Click(praise.gameObject);
            Assert.NotEmpty(new Codec().Encode(Assert.IsType<MSG_CS_Praise>(Connection.CacheMessage), 0, EncryptType.encrypt_fixres_key, null));
            Receive(new MSG_SC_Praise { ret = 0, type = PraiseType.PT_FRIEND, id = 1 });
            Connection.CacheMessage = null;
            UICamera.Click(page.praised_all_btn);
            Frames(5);
            Assert.Equal("No news left to praise.", Notice());
            Assert.Null(Connection.CacheMessage);
        }

        // Worship all: the one-key worship's own reply refreshes the friends page, whose counter
        // then counts the friends the achievements' reply lists as worshipped.
        [Fact]
        public void WorshipAllRefreshesTheFriendsPagesCounter()
        {
            Receive(Users());
            AchievementManager.Instance.CleanUp();
            RedPackageManager.Instance.CleanUp();
            Receive(new MSG_SC_RedPacketInfo { version = 1, is_full = true });
            FriendManager.Instance.just_for_open_friends_panel = true;
            var friends = new MSG_SC_FriendInfo { version = 2, full_friend = true };
            friends.friends_list.Add(new FriendInfo { grid_id = 1, guid = 9003, online = true, first_red_packet = new RedPacketInfo() });
            friends.friends_list.Add(new FriendInfo { grid_id = 2, guid = 9004, first_red_packet = new RedPacketInfo() });
            Receive(friends);
            Frames(20);
            Receive(new MSG_SC_FriendInfoRet { ret = ErrorCode.E_SUCCESS, type = FriendInfoType.FIT_FRIEND });
            FriendListPage page = Field<FriendListPage>(Get("FriendsPanel"), "_friend_list");
            Assert.Equal("0/10", page.worship_other_times.text);

            UICamera.Click(page.Worship_on_key_btn);
            Frames(5);
            Assert.IsType<MSG_CS_AchieveRespectOnekey>(Connection.CacheMessage);
            var respected = new MSG_SC_AchieveInfo { version = 2, is_full = false, is_respect_full = true, respect_total_times = 2 };
            respected.respect_guids.Add(9003);
            respected.respect_guids.Add(9004);
            Receive(respected);
            Receive(new MSG_SC_AchieveRespectOnekey { ret = 0 });
            Frames(10);
            Assert.Equal("2/10", page.worship_other_times.text);
        }

        // The award for being respected ten times: its claim's own reply refreshes the friends
        // page, which shows the claimed mark in place of the claim button.
        [Fact]
        public void RespectedAwardClaimShowsTheClaimedMark()
        {
            Receive(Users());
            AchievementManager.Instance.CleanUp();
            RedPackageManager.Instance.CleanUp();
            Receive(new MSG_SC_RedPacketInfo { version = 1, is_full = true });
            Receive(new MSG_SC_AchieveInfo { version = 1, is_respect_full = true, respected_times = 10 });
            FriendManager.Instance.just_for_open_friends_panel = true;
            Receive(new MSG_SC_FriendInfo { version = 2, full_friend = true });
            Frames(20);
            Receive(new MSG_SC_FriendInfoRet { ret = ErrorCode.E_SUCCESS, type = FriendInfoType.FIT_FRIEND });
            FriendListPage page = Field<FriendListPage>(Get("FriendsPanel"), "_friend_list");
            Assert.True(page.reward.activeSelf);

            UICamera.Click(page.reward);
            Frames(5);
            Assert.IsType<MSG_CS_AchieveRespectedAward>(Connection.CacheMessage);
            Receive(new MSG_SC_AchieveInfo { version = 2, is_respect_full = true, respected_times = 10, respected_award_flag = true });
            Receive(new MSG_SC_AchieveRespectedAward { ret = 0 });
            Frames(10);
            Assert.False(page.reward.activeSelf);
            Assert.True(page.reward_get_yet.activeSelf);
        }

        // The friend search: a name not found shows the tip with the name; a stranger found (the
        // results' game-only names carry their wire members' numbers) replaces it with his row.
        [Fact]
        public void TheFriendSearchShowsTheTipThenTheStrangerFound()
        {
            Receive(Users());
            FriendManager.Instance.just_for_open_friends_panel = true;
            Receive(new MSG_SC_FriendInfo { version = 2 });
            Frames(20);
            // The add button's request: its reply (the suggestions) opens the search panel.
            Receive(new MSG_SC_FriendRecommend());
            Frames(20);
            Panel add = Get("FriendAddPanel");
            add.transform.Find("input").GetComponent<UIInput>().value = "Zed";
            Receive(new MSG_SC_FriendSearch { type = FriendSearchRetType.FRIEND_SEARCH_FROMSERVER_NOTFIND });
            Assert.Equal("No player named Zed was found.", add.transform.Find("game_tips/tips_detail").GetComponent<UILabel>().text);
            Receive(new MSG_SC_FriendSearch { type = FriendSearchRetType.FRIEND_SEARCH_FROMSERVER_FRIENDAPPLY, info = new BasicUserInfo { guid = 9003, name = "Dara", level = 7, show_hero = new BasicUserShowHeroInfo { id = 0, star = 1 } } });
            Assert.False(add.transform.Find("game_tips").gameObject.activeSelf);
            Assert.True(add.transform.Find("friendAddItem").gameObject.activeSelf);
            Assert.Equal("Dara", add.transform.Find("friendAddItem/script_name").GetComponent<UILabel>().text);
        }

        // The peculiar sale: the bag's peculiar props fill its slots, their price summed; the sale
        // sends their grids and counts.
        [Fact]
        public void ThePeculiarSaleSellsTheBagsPeculiarProps()
        {
            ItemManager.Instance.CleanUp();
            var items = new MSG_SC_ItemInfo { prop_version = 1, prop_grid_cnt = 100 };
            items.prop_items.Add(new PropItemInfo { grid_index = 0, prop_item_id = 101, overlap = 5 });
            items.prop_items.Add(new PropItemInfo { grid_index = 20, prop_item_id = 4411001, overlap = 2 });
            items.prop_items.Add(new PropItemInfo { grid_index = 21, prop_item_id = 4411002, overlap = 1 });
            Receive(items);
            Type type = typeof(Panel).Assembly.GetType("DorneLix.UI.PeculiarSalePanel", true);
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => Call(p, "Open")));
            Frames(20);
            Panel sale = Get("PeculiarSalePanel");
            Assert.Equal("700", Field<UILabel>(sale, "script_return_gold_value").text);
            UICamera.Click(Field<Component>(sale, "script_btn_sale").gameObject);
            var sent = Assert.IsType<MSG_CS_PropItemOper>(Connection.CacheMessage);
            Assert.Equal(PropItemOperType.Prop_Oper_Type_Sale, sent.type);
            Assert.Equal(new uint[] { 20, 21 }, sent.grid_ids);
            ItemManager.Instance.CleanUp();
        }

        // The ranking: the panel asks for its first list; the reply's rows, the role's score and
        // rank show.
        [Fact]
        public void TheRankingShowsTheRowsAndTheRolesRankOfTheReply()
        {
            Type type = typeof(Panel).Assembly.GetType("DorneLix.UI.RankingPanel", true);
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => Call(p, "Open", 0)));
            Frames(20);
            var sent = Assert.IsType<MSG_CS_RankList>(Connection.CacheMessage);
            var list = new MSG_SC_RankList { rank_id = sent.rank_id, query_type = sent.query_type, my_rank = 7, score = 183 };
            list.rank_list.Add(new RankInfo { guid = 9001, name = "Bora", level = 12, score = 3400, rank = 1 });
            list.rank_list.Add(new RankInfo { guid = 9002, name = "Cale", level = 9, score = 610, rank = 2 });
            Receive(list);
            Frames(20);
            Panel ranking = Get("RankingPanel");
            Assert.True(ranking.Show);
            Assert.Equal("183", Field<UILabel>(ranking, "lb_content_num").text);
            Assert.Equal("7", Field<UILabel>(ranking, "lb_rank_num").text);
            Assert.Contains(ranking.GetComponentsInChildren<UILabel>(), l => l.text == "Cale");
        }

        // The first-exchange award: before any purchase (activity 35's pay count 0) its button
        // opens the recharge screen, where a purchase answers unpaid.
        [Fact]
        public void TheFirstExchangeAwardLeadsToTheRechargeScreenBeforeAPurchase()
        {
            Call(Game("ActivityManager"), "CleanUp");
            var activities = new MSG_SC_ActivityInfo { version = 1, full = true };
            var first = new ActivityInfo { id = 35, display = true, open = true };
            first.counters.Add(0);
            first.counters.Add(0);
            activities.infos.Add(first);
            Receive(activities);
            Type type = typeof(Panel).Assembly.GetType("DorneLix.UI.FirstExchangeAwardPanel", true);
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => Call(p, "Open")));
            Frames(20);
            UICamera.Click(Field<GameObject>(Get("FirstExchangeAwardPanel"), "obj_go"));
            Frames(20);
            Assert.True(ui.IsPanelVisible<RechargePanel>());
            Call(Game("ActivityManager"), "CleanUp");
        }
    }
}
