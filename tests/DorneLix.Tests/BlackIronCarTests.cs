using System;
using System.Collections.Generic;
using System.Linq;
using DorneLix.Network;
using DorneLix.UI;
using proto;
using UnityEngine;
using Xunit;
using static DorneLix.Tests.TestHarness;

namespace DorneLix.Tests
{
    /// <summary>
    /// The black iron car's panels that its convoy panel opens, as the game runs
    /// them: the UI started with the shipped prefabs and tables in a player folder of its own
    /// (TestHarness), the transport replies as the stand-in gives them, touches through UICamera.
    /// </summary>
    [Collection("Engine")]
    public class BlackIronCarTests : IDisposable
    {
        readonly List<GameObject> roots = new List<GameObject>();
        readonly PlayerFolder folder = new PlayerFolder("black-iron-car");
        readonly UIManager ui;

        public BlackIronCarTests()
        {
            ui = BootPlayerFolder(folder, roots);
            Call<object>("UserManager", "CleanUp");
            Connection.CacheMessage = null;
            Receive(new MSG_SC_UserInfo { version = 1, name = "Arin", level = 10, gold = 1000, diamond = 100 });
            Call<object>("HeroManager", "CleanUp");
            var heroes = new MSG_SC_HeroInfo { version = 1, is_full = true };
            for (int i = 0; i < 4; i++)
                heroes.heros.Add(new HeroInfo { grid_index = (uint)i, id = i, level = 1, star = 1 });
            Receive(heroes);
            Receive(new MSG_SC_TeamInfo { info = new TeamInfo { id = -1 } });
        }

        public void Dispose()
        {
            CloseUI(roots);
            Call<object>("UserManager", "CleanUp");
            Call<object>("TeamManager", "CleanUp");
            LineUpManager.Instance.CleanUp();
            DeletePlayerFolder(folder);
        }

        Panel Get(string panel)
        {
            return ui.GetPanel(typeof(Panel).Assembly.GetType("DorneLix.UI." + panel, true));
        }

        void Tap(Component panel, string path)
        {
            UICamera.Click(panel.transform.Find(path).gameObject);
            Frames(20);
        }

        static string Text(Component panel, string path)
        {
            return panel.transform.Find(path).GetComponent<UILabel>().text;
        }

        static PVPLineUpMetaInfo Guards(params int[] ids)
        {
            var lineup = new PVPLineUpMetaInfo();
            foreach (int id in ids)
                lineup.heros.Add(new PVPLineUpMetaInfo.HeroInfo { id = id, level = 3, star = 1, combat_power = 180 });
            return lineup;
        }

        // The player's PVE line-up with that many heroes.
        static void LineUp(int heroes)
        {
            var message = new MSG_SC_LineUpInfo { version = 1 };
            var info = new LineUpInfo { lineup_index = 0 };
            for (int i = 0; i < 4; i++)
                info.heros.Add(new LineUpPosInfo { hero_index = i < heroes ? i : -1 });
            message.lineup_infos.Add(info);
            message.default_linup_indexs.Add(0);
            Receive(message);
        }

        // The convoy panel opened by the transport's reply (ship 1 under way: bonus pool 1, its
        // first item robbed twice), then the ship's guards, what is left of its bonus rewards and
        // the next ship's bonus pool (5 of the first item).
        [Fact]
        public void AShipsGuardsItsBonusRewardsLeftAndTheBonusPoolOpenFromTheConvoyPanel()
        {
            var open = new MSG_SC_TransportOpen { goods_id = 1, random_award_id = 1 };
            var ship = new TransportCarryInfo { id = 1, goods_id = 2, random_award_id = 1, lineup = Guards(1, 2) };
            ship.random_item_robbed_num.AddRange(new[] { 2, 0 });
            open.carry_info_list.Add(ship);
            Receive(open);
            Frames(20);
            Panel car = Get("BlackIronCarPanel");
            Assert.True(car.Show);

            Tap(car, "ships/ship_1/btn_lineup");
            Panel guards = Get("BlackIronCarTransportLineupPanel");
            Assert.True(guards.Show);
            Assert.Equal(string.Format(Locale.Text.transport_hero, Locale.Text.transport_ship_name[1]), Text(guards, "lb_title"));
            Assert.True(guards.transform.Find("data__1/lb_level").gameObject.activeSelf);
            Assert.False(guards.transform.Find("data__2/lb_level").gameObject.activeSelf);

            Tap(car, "ships/ship_1/btn_mystical");
            Panel left = Get("BlackIronCarMysticalRewardRemainingNumPanel");
            Assert.True(left.Show);
            Assert.Equal(3, left.transform.Find("random_items_0").GetComponentInChildren<GridAward>().AwardData.count);

            Tap(car, "btn_mystical_reward");
            Panel pool = Get("BlackIronCarMysticalRewardPanel");
            Assert.True(pool.Show);
            Assert.Equal(5, pool.transform.Find("random_items_0").GetComponentInChildren<GridAward>().AwardData.count);
        }

        // What is left of the bonus rewards of ship 1 (pool 1: two items), then of ship 0 (pool 2:
        // its one item, 3, robbed once): the second shows ship 0's item alone, none of ship 1's.
        [Fact]
        public void TheBonusRewardsLeftOfAnotherShipReplaceTheFirstShips()
        {
            var open = new MSG_SC_TransportOpen { goods_id = 1, random_award_id = 1 };
            var first = new TransportCarryInfo { id = 1, goods_id = 2, random_award_id = 1, lineup = Guards(1, 2) };
            first.random_item_robbed_num.AddRange(new[] { 2, 0 });
            var second = new TransportCarryInfo { id = 0, goods_id = 1, random_award_id = 2, lineup = Guards(3) };
            second.random_item_robbed_num.Add(1);
            open.carry_info_list.Add(first);
            open.carry_info_list.Add(second);
            Receive(open);
            Frames(20);
            Panel car = Get("BlackIronCarPanel");

            Tap(car, "ships/ship_1/btn_mystical");
            Panel left = Get("BlackIronCarMysticalRewardRemainingNumPanel");
            Tap(left, "btn_close");
            Tap(car, "ships/ship_0/btn_mystical");
            Assert.True(left.Show);
            Assert.Equal(2, left.transform.Find("random_items_0").GetComponentInChildren<GridAward>().AwardData.count);
            Assert.Null(left.transform.Find("random_items_1").GetComponentInChildren<GridAward>());
        }

        // A convoy's guards after another convoy's (as the stand-in lists them: Eno's one guard,
        // then Cale's two): the second guard's row shows again.
        [Fact]
        public void AConvoysGuardsShowAllTheirRowsAfterAConvoyWithFewer()
        {
            var robs = new MSG_SC_TransportOpenRob { goods_level = 1 };
            var cale = new TransportRobInfo { guid = 501, name = "Cale", lineup = Guards(1, 3), goods_id = 2, random_award_id = 1, carry_id = 1, main_hero_index = 1 };
            cale.goods_item_robbed_num.Add(0);
            cale.random_item_robbed_num.AddRange(new[] { 1, 1 });
            var eno = new TransportRobInfo { guid = 502, name = "Eno", lineup = Guards(2), goods_id = 1, random_award_id = 2, carry_id = 0, main_hero_index = 2 };
            eno.goods_item_robbed_num.Add(1);
            eno.random_item_robbed_num.Add(0);
            robs.rob_info_list.Add(cale);
            robs.rob_info_list.Add(eno);
            Receive(robs);
            Frames(20);
            Panel car = Get("BlackIronCarPanel");

            Tap(car, "robs/rob_1");
            Panel convoy = Get("BlackIronCarLineUpPanel");
            Assert.False(convoy.transform.Find("hero_detail_info_1").gameObject.activeSelf);
            Tap(convoy, "btn_close");
            Tap(car, "robs/rob_0");
            Assert.True(convoy.transform.Find("hero_detail_info_1").gameObject.activeSelf);
            Assert.False(convoy.transform.Find("hero_detail_info_2").gameObject.activeSelf);
        }

        // Robbing a convoy of the rob list: with four heroes on the line-up the rob is sent for the
        // convoy's ship, then the line-up it robs with; with two, the game's notice and the line-up
        // compare panel, nothing sent.
        [Fact]
        public void RobbingAConvoySendsItsShipOnlyWithFourHeroes()
        {
            var robs = new MSG_SC_TransportOpenRob { goods_level = 1 };
            var rob = new TransportRobInfo { guid = 501, name = "Cale", lineup = Guards(1, 3), goods_id = 2, random_award_id = 1, carry_id = 1, main_hero_index = 1 };
            rob.goods_item_robbed_num.Add(0);
            rob.random_item_robbed_num.AddRange(new[] { 1, 1 });
            robs.rob_info_list.Add(rob);
            Receive(robs);
            Frames(20);
            Panel car = Get("BlackIronCarPanel");

            LineUp(2);
            Tap(car, "robs/rob_0");
            Panel convoy = Get("BlackIronCarLineUpPanel");
            Assert.Equal(string.Format(Locale.Text.transport_player_ship_name, "Cale"), Text(convoy, "player_ship_name"));
            Tap(convoy, "btn_start_rob");
            Assert.Null(Connection.CacheMessage as MSG_CS_TransportRob);
            Assert.True(Get("LineUpComparePanel").Show);

            LineUp(4);
            Tap(convoy, "btn_start_rob");
            var sync = Assert.IsType<MSG_CS_LineUp_Set>(Connection.CacheMessage);
            Assert.Equal(new[] { 0, 1, 2, 3 }, sync.lineup_info.heros.Select(h => h.hero_index));
        }

        // The rob's line-up compare panel keeps its class filter when a hero is placed: with Vex's
        // class picked (the popup's sixth row, class 4), placing him leaves no idle hero of that
        // class, and none of another class shows (before, the filter slid to class 3: Thorn).
        [Fact]
        public void ComparePanelKeepsItsClassFilterWhenAHeroIsPlaced()
        {
            // The heroes' island state, which the compare panel's hero cells read, as the stand-in
            // pushes it on entry.
            var island = new MSG_SC_DesertIslandInfo { version = 1, table_level_id = 1, lineup_info = new LineUpInfo(), hero_bag = new DesertIslandHeroBag() };
            for (int i = 0; i < 4; i++)
                island.hero_bag.heros.Add(new DesertIslandHeroBag.HeroInfo { grid_index = (uint)i, left_hp_rate = 1f });
            Receive(island);
            var robs = new MSG_SC_TransportOpenRob { goods_level = 1 };
            var rob = new TransportRobInfo { guid = 501, name = "Cale", lineup = Guards(1, 3), goods_id = 2, random_award_id = 1, carry_id = 1, main_hero_index = 1 };
            rob.goods_item_robbed_num.Add(0);
            rob.random_item_robbed_num.AddRange(new[] { 1, 1 });
            robs.rob_info_list.Add(rob);
            Receive(robs);
            Frames(20);
            LineUp(1);
            Tap(Get("BlackIronCarPanel"), "robs/rob_0");
            Tap(Get("BlackIronCarLineUpPanel"), "btn_start_rob");
            Panel compare = Get("LineUpComparePanel");
            UICamera.Click(Field<PopupListCenter>(compare, "occupation_popup_list").btns[5].gameObject);
            Frames(20);
            var idle = Field<CompareHeroLineupItem[]>(compare, "idle_heros");
            Assert.Equal(3u, idle[0].heroData.RawInfo.grid_index);
            UICamera.Click(idle[0].gameObject);
            Frames(20);
            Assert.Null(idle[0].heroData);
        }
    }
}
