using System;
using System.Collections.Generic;
using DorneLix.Network;
using DorneLix.UI;
using UnityEngine;
using Xunit;
using static DorneLix.Tests.TestHarness;

namespace DorneLix.Tests
{
    /// <summary>
    /// Activity pages on the shipped prefabs and tables (activity.json, activity_rank_config.json,
    /// activity_store_config.json): the level ranking's rows and the flash sale's adapter.
    /// </summary>
    [Collection("Engine")]
    public class ActivityPageKindTests : IDisposable
    {
        readonly List<GameObject> roots = new List<GameObject>();
        readonly PlayerFolder folder = new PlayerFolder("activity-page-kind");
        readonly Dispatcher dispatcher = new Dispatcher();
        UIManager ui;

        static object Users()
        {
            return GameType("UserManager").GetProperty("Instance").GetValue(null);
        }

        void Boot(proto.ActivityInfo activity)
        {
            ui = TestHarness.BootPlayerFolder(folder, roots);
            Call(Users(), "CleanUp");
            ActivityManager.Instance.CleanUp();
            Connection.CacheMessage = null;
            dispatcher.Execute(new proto.MSG_SC_UserInfo { version = 1, name = "Arin", level = 5, energy = 60, gold = 1000, diamond = 100 });
            var info = new proto.MSG_SC_ActivityInfo { version = 1, full = true };
            info.infos.Add(activity);
            dispatcher.Execute(info);
        }

        public void Dispose()
        {
            TestHarness.CloseUI(roots);
            Call(Users(), "CleanUp");
            ActivityManager.Instance.CleanUp();
            TestHarness.DeletePlayerFolder(folder);
        }

        // The level ranking's rows read activity EET_LEADER_BOARD5 (42): each tier shows its
        // level and places left, and the tier the role has reached offers its claim.
        [Fact]
        public void LevelRankRowsShowTheirTiers()
        {
            var rank = new proto.ActivityInfo { id = 42, display = true, open = true, state = (proto.ActivityStateFlag)1 };
            rank.counters.AddRange(new[] { 0, 1, 0, 0 });
            Boot(rank);
            Type type = GameType("UI.ActivityNormalPanel");
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => Call(p, "Open", 42)));
            Frames(20);
            Panel panel = ui.GetPanel(type);
            Assert.IsType<proto.MSG_CS_ActivityLevelRankOpen>(Connection.CacheMessage);
            var open = new proto.MSG_SC_ActivityLevelRankOpen();
            open.award_count.AddRange(new uint[] { 12, 3, 0 });
            dispatcher.Execute(open);
            Frames(5);

            GameObject page = (GameObject)Call(panel, "GetPage", 42);
            ActivityLevelRankItem first = null;
            foreach (ActivityLevelRankItem item in page.GetComponentsInChildren<ActivityLevelRankItem>(false))
                if (item.RankConfigRecord.index == 0)
                    first = item;
            Assert.NotNull(first);
            Assert.Equal("Lv.5", first.lb_level.text);
            Assert.Equal("38", first.lb_spare_num.text);
            Assert.True(first.obj_get_award.activeSelf);
        }

        // A flash sale (the time store's config kind) gets the flash-sale adapter, which holds the
        // store's goods its page lists.
        [Fact]
        public void FlashSaleGetsItsAdapterAndGoods()
        {
            var sale = new proto.ActivityInfo { id = 48, display = true, open = true, state = (proto.ActivityStateFlag)1 };
            sale.counters.AddRange(new[] { 0, 0, 0 });
            Boot(sale);
            var adapter = Assert.IsType<ActivityAdapterFlashSale>(ActivityManager.Instance.GetActivity(48));
            Assert.NotNull(adapter.StoreConfigRecord);
            Assert.Equal(4, adapter.StoreConfigRecord.items.Count);
        }

        // The flash sale's page: each good offers its buy button alone, without the beginner
        // store's grey button beside it.
        [Fact]
        public void FlashSaleGoodsShowTheirBuyButtonAlone()
        {
            var sale = new proto.ActivityInfo { id = 48, display = true, open = true, state = (proto.ActivityStateFlag)1 };
            sale.counters.AddRange(new[] { 0, 0, 0 });
            Boot(sale);
            Type type = GameType("UI.ActivityNormalPanel");
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => Call(p, "Open", 48)));
            Frames(20);
            GameObject page = (GameObject)Call(ui.GetPanel(type), "GetPage", 48);
            var goods = page.GetComponentsInChildren<SlotFlashSaleItem>(false);
            Assert.Equal(4, goods.Length);
            foreach (SlotFlashSaleItem good in goods)
            {
                Assert.True(good.script_btn_buy.gameObject.activeSelf);
                Assert.False(good.script_btn_not.gameObject.activeSelf);
            }
        }

        // The month card's tab (activity 24) follows the game login's enable_month_card: off, the
        // events list leaves it out; on, it lists it.
        [Fact]
        public void MonthCardTabFollowsTheGameLogin()
        {
            Boot(new proto.ActivityInfo { id = 24, display = true, open = true, state = (proto.ActivityStateFlag)1 });
            Type type = GameType("UI.ActivityNormalPanel");
            Type slot = GameType("UI.SlotActivityNormalTab");
            try
            {
                foreach (bool on in new[] { false, true })
                {
                    GlobalVars.Instance.OpenMonthCard = on;
                    ui.StartCoroutine(ui.AsyncGetPanel(type, p => Call(p, "Open", 24)));
                    Frames(20);
                    bool listed = false;
                    foreach (Component tab in ui.GetPanel(type).gameObject.GetComponentsInChildren(slot, false))
                        listed |= ((ActivityAdapter)slot.GetProperty("Data").GetValue(tab)).Record.id == 24;
                    Assert.Equal(on, listed);
                    ui.ClosePanel(type);
                    Frames(5);
                }
            }
            finally
            {
                GlobalVars.Instance.OpenMonthCard = true;
            }
        }

        // The team create's list holds the team activities the wire says are running (state 1):
        // Twin Raid (activity 4) gets its slot.
        [Fact]
        public void TeamCreateListsARunningTeamActivity()
        {
            Boot(new proto.ActivityInfo { id = 4, display = true, open = true, state = (proto.ActivityStateFlag)1 });
            Type type = GameType("UI.TeamCreateSelectedPanel");
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => Call(p, "Open", 4, 0)));
            Frames(20);
            bool listed = false;
            foreach (Component slot in ui.GetPanel(type).gameObject.GetComponentsInChildren(GameType("UI.SlotTeamCreatSelectedItem"), false))
                listed |= slot.gameObject.name == "slot04";
            Assert.True(listed);
        }
    }
}
