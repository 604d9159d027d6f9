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
    /// Attaching a magic to equipment and the equipment's fate list, as the
    /// game runs them: the UI started
    /// with the shipped prefabs and tables in a player folder of its own (TestHarness), the role's
    /// Star Crystals (4) and armour from the stand-in's role, the armour worn on the line-up, touches
    /// through UICamera.
    /// </summary>
    [Collection("Engine")]
    public class EquipmentTests : IDisposable
    {
        readonly List<GameObject> roots = new List<GameObject>();
        readonly PlayerFolder folder = new PlayerFolder("equipment");
        readonly UIManager ui;

        public EquipmentTests()
        {
            ui = BootPlayerFolder(folder, roots);
            Call<object>("UserManager", "CleanUp");
            ItemManager.Instance.CleanUp();
            Connection.CacheMessage = null;
            Receive(new MSG_SC_UserInfo { version = 1, name = "Arin", level = 5, gold = 1000, diamond = 100 });
            var items = new MSG_SC_ItemInfo { prop_version = 1, prop_grid_cnt = 100, equip_version = 1, equip_grid_cnt = 100 };
            items.prop_items.Add(new PropItemInfo { grid_index = 5, prop_item_id = 302, overlap = 4 });
            items.equip_items.Add(new EquipItemInfo { grid_index = 2, equip_item_id = 1003 });
            Receive(items);
            Call<object>("HeroManager", "CleanUp");
            var heroes = new MSG_SC_HeroInfo { version = 1, is_full = true };
            heroes.heros.Add(new HeroInfo { grid_index = 0, id = 0, level = 1, star = 1 });
            Receive(heroes);
            // The armour worn on the line-up: the select panel lists line-up equipment first.
            var lineup = new MSG_SC_LineUpInfo { version = 1 };
            var first = new LineUpInfo { lineup_index = 0 };
            first.heros.Add(new LineUpPosInfo { hero_index = 0 });
            first.heros[0].equip_index.Add(2);
            lineup.lineup_infos.Add(first);
            lineup.default_linup_indexs.Add(0);
            Receive(lineup);
        }

        public void Dispose()
        {
            CloseUI(roots);
            Call<object>("UserManager", "CleanUp");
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

        // A list's row of that name, wherever the list keeps it.
        static Transform Row(Transform t, string name)
        {
            if (t.name == name) return t;
            for (int i = 0; i < t.childCount; i++)
            {
                Transform found = Row(t.GetChild(i), name);
                if (found != null) return found;
            }
            return null;
        }

        // The attach page with the armour chosen in the select panel.
        Panel AttachPageWithTheArmour()
        {
            Type type = typeof(Panel).Assembly.GetType("DorneLix.UI.SetExchangePanel", true);
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => type.GetMethod("Open").Invoke(p, new[] { Enum.ToObject(type.GetNestedType("Page"), 0) })));
            Frames(20);
            Panel exchange = Get("SetExchangePanel");
            Tap(exchange, "equip_attach_page/obj_add");
            Panel select = Get("EquipAttachSelectPanel");
            UICamera.Click(Row(select.transform, "item0000").Find("obj_choose_").gameObject);
            Frames(20);
            Assert.False(select.Show);
            Tap(exchange, "equip_attach_page/obj_attach_btns_0");
            return exchange;
        }

        // Attach: Flame (subtype 1: a Star Crystal and 200 gold) on the chosen armour sends its grid
        // and subtype from the confirm panel; the server's success answer opens the success panel.
        [Fact]
        public void AttachingSendsTheEquipmentAndSubtypeAndTheAnswerShowsTheSuccess()
        {
            Panel exchange = AttachPageWithTheArmour();
            Transform flame = exchange.transform.Find("equip_attach_page/containerScrollView/script_grid").GetChild(0);
            Tap(flame, "obj_select");
            Tap(Get("EquipAttachConfirmPanel"), "obj_attach");
            var sent = Connection.CacheMessage as MSG_CS_EquipAttach;
            Assert.Equal(2u, sent.grid_id);
            Assert.Equal(1u, sent.sub_id);

            Receive(new MSG_SC_EquipAttach { ret = ErrorCode.SUCCESS });
            Frames(120);
            Assert.True(Get("EquipAttachSuccessPanel").Show);
        }

        // Attach: the power rise the server tells of with the attach shows once the success
        // panel is up.
        [Fact]
        public void TheAttachsPowerRiseShowsWithTheSuccess()
        {
            Panel exchange = AttachPageWithTheArmour();
            Tap(exchange.transform.Find("equip_attach_page/containerScrollView/script_grid").GetChild(0), "obj_select");
            Tap(Get("EquipAttachConfirmPanel"), "obj_attach");
            Receive(new MSG_SC_SystemAwardTips { compbat_power_before = 374, compbat_power_after = 420 });
            Receive(new MSG_SC_EquipAttach { ret = ErrorCode.SUCCESS });
            Frames(120);
            Assert.True(ui.IsPanelVisible<RewardControlPanel>());
            Assert.Equal("420", ui.GetPanel<RewardControlPanel>().lb_power_after.text);
        }

        // Fate list: the detail of an equipment on sale (the goblin merchant's Iron Sword) opens its
        // fate list from the fate button.
        [Fact]
        public void TheEquipmentDetailsFateButtonOpensTheFateList()
        {
            Type type = typeof(Panel).Assembly.GetType("DorneLix.UI.EquipDetailPanel", true);
            Type open_type = typeof(Panel).Assembly.GetType("DorneLix.UI.EquipDetailPanelOpenType", true);
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => type.GetMethod("Open", new[] { typeof(uint), open_type }).Invoke(p, new[] { (object)1001u, Enum.Parse(open_type, "Drop") })));
            Frames(20);
            Tap(Get("EquipDetailPanel"), "fate_btn");
            Assert.True(Get("EquipFateListPanel").Show);
        }

        // Fate list: a hero the player owns but has taken off the line-up is marked as owned,
        // not as on the line-up.
        [Fact]
        public void TheFateListMarksAnOwnedHeroOffTheLineUpAsOwned()
        {
            var lineup = new MSG_SC_LineUpInfo { version = 2 };
            lineup.lineup_infos.Add(new LineUpInfo { lineup_index = 0 });
            lineup.default_linup_indexs.Add(0);
            Receive(lineup);
            var fate = new List<EquipItemAdapter.FateSuitHeroData> { new EquipItemAdapter.FateSuitHeroData(Call<UserHero>("HeroManager", "GetUserHeroByID", 0), 1003) };
            ui.StartCoroutine(ui.AsyncGetPanel<EquipFateListPanel>(p => ((EquipFateListPanel)p).Open(ItemManager.Instance.GetEquipItem(2), fate)));
            Frames(20);
            GridHero hero = Get("EquipFateListPanel").GetComponentInChildren<GridHero>();
            Assert.False(hero.obj_on_line_up.activeSelf);
            Assert.True(hero.obj_have_hero.activeSelf);
        }

        // Tips: the armour of a suit (suit 7, with a two-piece tier) shows the tier on its suit
        // board.
        [Fact]
        public void AnEquipmentsTipsShowItsSuitTiers()
        {
            TableManager.Instance.equip_item_.GetRecord(1003).suit_id = 7;
            Field<Dictionary<int, table.EquipSuitRecord>>(TableManager.Instance.equip_suit_, "map_")[DorneLix.MathUtil.JointInt(7, 2)] = new table.EquipSuitRecord { condition = 2 };
            ui.StartCoroutine(ui.AsyncGetPanel<ItemTips>(p => ((ItemTips)p).Open(ItemManager.Instance.GetEquipItem(2), 0, 0)));
            Frames(20);
            var tips = (ItemTips)Get("ItemTips");
            Assert.True(tips.suitBoardObj.activeSelf);
            Assert.True(tips.equipAttr.suitAttr[0].attrObj.activeSelf);
        }

        // Refine: the armour at refine level 0 (its rule's next level adds health 20, attack 2 and
        // defence 1; the shipped refine rule table has no rows, the locale no row name indices)
        // shows those three rising stats.
        [Fact]
        public void TheRefinePanelShowsTheStatsTheNextLevelRaises()
        {
            var rules = Field<Dictionary<int, table.EquipRefineRuleRecord>>(TableManager.Instance.equip_refine_rule_, "map_");
            rules[DorneLix.TableMetaInfo.EquipRefineRuleMeta.get_map_key(0, 0)] = new table.EquipRefineRuleRecord();
            rules[DorneLix.TableMetaInfo.EquipRefineRuleMeta.get_map_key(0, 1)] = new table.EquipRefineRuleRecord { refine_level = 1, health = 20, attack = 2, defence = 1 };
            DorneLix.Locale.Text.prop_health_text_index = "0";
            DorneLix.Locale.Text.prop_attack_text_index = "1";
            DorneLix.Locale.Text.prop_defence_text_index = "2";
            try
            {
                ui.StartCoroutine(ui.AsyncGetPanel<EquipRefinePanel>(p => ((EquipRefinePanel)p).Open(2)));
                Frames(20);
                var rows = ((EquipRefinePanel)Get("EquipRefinePanel")).script_up_properties;
                Assert.All(rows, row => Assert.True(row.gameObject.activeSelf));
                Assert.Equal("Health:", rows[0].desc_label.text);
                Assert.Equal("+20", rows[0].next_value_label.text);
            }
            finally
            {
                DorneLix.Locale.Text.prop_health_text_index = DorneLix.Locale.Text.prop_attack_text_index = DorneLix.Locale.Text.prop_defence_text_index = null;
            }
        }

        // Attach: Frost needs 5 Star Crystals of the 4 owned: its button opens the not-enough
        // panel and nothing is sent.
        [Fact]
        public void AnAttachShortOfMaterialsOpensTheNotEnoughPanel()
        {
            Panel exchange = AttachPageWithTheArmour();
            Transform frost = exchange.transform.Find("equip_attach_page/containerScrollView/script_grid").GetChild(1);
            Tap(frost, "obj_go_to_get");
            Assert.Null(Connection.CacheMessage as MSG_CS_EquipAttach);
            Assert.True(Get("NeedNotEnoughPanel").Show);
        }

        // Other players: a player's view is asked by guid, and the reply (their basic info first)
        // opens their information; a refused view (a player offline) shows the game's notice.
        [Fact]
        public void AnotherPlayersViewIsAskedByGuidAndItsReplyOpensTheirInformation()
        {
            Call<object>("BasicUserManager", "CleanUp");
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(9001);
            Assert.Equal(9001UL, Assert.IsType<MSG_CS_OtherUserViewInfo>(Connection.CacheMessage).guid);
            var basic = new MSG_SC_BasicUserInfo();
            basic.info.Add(new BasicUserInfo { guid = 9001, name = "Bora", level = 12, combat_power = 3400 });
            Receive(basic);
            Receive(new MSG_SC_OtherUserViewInfo { ret = 0, guid = 9001, battle_player_data = new BattlePlayerData { guid = 9001 } });
            Frames(20);
            Panel other = Get("OtherInformationPanel");
            Assert.True(other.Show);
            Assert.Equal("Bora", other.transform.Find("playerName").GetComponent<UILabel>().text);

            Receive(new MSG_SC_OtherUserViewInfo { ret = (ErrorCode)1, guid = 9002 });
            Frames(5);
            Assert.True(Get("NoticePanel").Show);
        }

        // Melt (level 10): the smelt button with no equipment picked sends nothing; the Hunter's
        // Bow (solid level 30) picked in the select panel is melted with the pot's 12 Iron Ore from
        // its grid, and the success answer plays the result and shows the melt notice.
        [Fact]
        public void MeltingSendsTheEquipmentAndThePotsStonesAndTheAnswerShowsTheNotice()
        {
            Receive(new MSG_SC_UserInfo { version = 2, level = 10 });
            var items = new MSG_SC_ItemInfo { prop_version = 2, prop_grid_cnt = 100, equip_version = 2, equip_grid_cnt = 100 };
            items.prop_items.Add(new PropItemInfo { grid_index = 4, prop_item_id = 301, overlap = 20 });
            items.equip_items.Add(new EquipItemInfo { grid_index = 9, equip_item_id = 1008, solid_level = 30 });
            Receive(items);
            Type type = typeof(Panel).Assembly.GetType("DorneLix.UI.SetExchangePanel", true);
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => type.GetMethod("Open").Invoke(p, new[] { Enum.ToObject(type.GetNestedType("Page"), 1) })));
            Frames(20);
            Panel exchange = Get("SetExchangePanel");
            Tap(exchange, "_equip_melt_page/obj_smelt");
            Assert.Null(Connection.CacheMessage as MSG_CS_EquipMelt);

            Tap(exchange, "_equip_melt_page/obj_add_euqip");
            UICamera.Click(Row(Get("EquipSelectPanel").transform, "item0000").Find("obj_choose_").gameObject);
            Frames(20);
            Tap(exchange, "_equip_melt_page/obj_smelt");
            var sent = Assert.IsType<MSG_CS_EquipMelt>(Connection.CacheMessage);
            Assert.Equal(9u, sent.grid_id);
            Assert.Equal(new List<uint> { 4 }, sent.melt_prop_material_grids);
            Assert.Equal(new List<uint> { 12 }, sent.melt_prop_material_cnts);

            Receive(new MSG_SC_EquipMelt { ret = ErrorCode.SUCCESS });
            Frames(120);
            Assert.Equal(DorneLix.Locale.Text.melt_success, ui.noticePanel.transform.Find("background/text_area").GetComponent<UILabel>().text);
        }

        // Another player's hero: its square opens the hero's detail as a hero of no star at level
        // 1 (hero_battle_attr's star-0 row: health 1000), its fate not active, greyed, no colon.
        [Fact]
        public void AnotherPlayersHeroOpensItsDetailWithItsAttributesAndFate()
        {
            // The battle test switches (all off) that the MainRoot prefab holds, read by UserHero.
            MainRoot.Instance.gameObject.AddComponent<DorneLix.Test.TestBattleScene>();
            Call<object>("BasicUserManager", "CleanUp");
            var basic = new MSG_SC_BasicUserInfo();
            basic.info.Add(new BasicUserInfo { guid = 9001, name = "Bora", level = 12 });
            Receive(basic);
            var view = new MSG_SC_OtherUserViewInfo { ret = 0, guid = 9001, battle_player_data = new BattlePlayerData { guid = 9001 } };
            view.battle_player_data.heros.Add(new BattleHeroInfo { hero = new HeroInfo { id = 0, level = 12, star = 2 } });
            Receive(view);
            Frames(20);
            Tap(Get("OtherInformationPanel"), "hero_grid/0");
            Panel detail = Get("NewHeroDetailPanel");
            Assert.True(detail.Show);
            Assert.Equal("1000", detail.transform.Find("heroAttrs/heroAttrs_0/attrNum").GetComponent<UILabel>().text);
            Assert.Equal("With Mage，Mira in the team: health +100.", NGUIText.StripSymbols(detail.transform.Find("fataRoot/fataTable/fate_line_one_0/active_lb_fate_desc").GetComponent<UILabel>().text));
        }

        // A hero's detail opened again for the same hero loads its model again: the pane's hiding
        // deleted the renderer that held it.
        [Fact]
        public void TheHerosDetailOpenedAgainLoadsItsModelAgain()
        {
            Type type = typeof(Panel).Assembly.GetType("DorneLix.UI.NewHeroDetailPanel", true);
            for (int i = 0; i < 2; i++)
            {
                ui.StartCoroutine(ui.AsyncGetPanel(type, p => Call(p, "Open", 0, false)));
                Frames(20);
                var pane = ((NewHeroDetailPanel)Get("NewHeroDetailPanel")).heroPane;
                var loader = Field<AvatarRenderer>(pane, "mAvatarRenderer").loader as AvatarLoader;
                Assert.NotNull(loader);
                ui.ClosePanel(type);
                Frames(5);
            }
        }

        // A sale's answer (EquipItemOper type 1, the sale) takes the sold Worn Blade off the
        // sale list.
        [Fact]
        public void TheSalesAnswerTakesTheSoldEquipmentOffTheSaleList()
        {
            var blade = new MSG_SC_ItemInfo { equip_version = 2, equip_grid_cnt = 100 };
            blade.equip_items.Add(new EquipItemInfo { grid_index = 8, equip_item_id = 1009 });
            Receive(blade);
            Type type = typeof(Panel).Assembly.GetType("DorneLix.UI.BagSalePanel", true);
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => type.GetMethod("Open").Invoke(p, new object[] { 0, false })));
            Frames(20);
            var sale = (BagSalePanel)Get("BagSalePanel");
            Assert.Equal(1, sale.script_list_scroll_view[0].GetDataCount());

            var sold = new MSG_SC_ItemInfo { equip_version = 3, equip_grid_cnt = 100 };
            sold.equip_items.Add(new EquipItemInfo { grid_index = 8, remove_flag = true });
            Receive(sold);
            GlobalVars.Instance.sceneState = eSceneState.kMain;
            Receive(new MSG_SC_EquipItemOper { ret = ErrorCode.EC_SUCCESS, type = EquipItemOperType.TO_SOLD });
            Frames(20);
            Assert.Equal(0, sale.script_list_scroll_view[0].GetDataCount());
        }
    }
}
