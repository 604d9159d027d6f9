using System.Collections.Generic;
using System.IO;
using DorneLix.Network;
using DorneLix.UI;
using DorneLix.Util;
using proto;
using Xunit;
using static DorneLix.Tests.TestHarness;

namespace DorneLix.Tests
{
    /// <summary>
    /// Heroes, summoning and the bag, on the shipped tables (Data/Tables, built
    /// beside the tests) and the role the game-server stand-in gives a new player: heroes 0 to 2
    /// owned, hero 3 with 30 souls, experience potions, a pouch and materials in the bag. Each job
    /// sends its request as the game does and takes the stand-in's reply through the game's
    /// handlers.
    /// </summary>
    [Collection("Engine")]
    public class HeroesAndBagTests : System.IDisposable
    {
        static readonly string[] Tables = { "hero", "hero_level", "hero_battle_attr", "hero_wake_new", "hero_talent_new", "hero_fate", "hero_skills", "hero_base_skill",
            "battle_leader_skill", "battle_skill", "battle_skill_growth", "battle_asst_skill", "anim", "prop_item", "equip_item", "equip_solid", "equip_solid_rule_new",
            "equip_refine_rule", "equip_refine_rule_new", "function_config", "global", "utf8_dictionary", "activity", "activity_draw_config", "store_money", "hero_wake",
            "lineup_skill", "lineup_skill_level" };

        private readonly UnityEngine.GameObject root_;
        private readonly bool own_globals_;
        private readonly Dictionary<string, byte[]> saved_ = new Dictionary<string, byte[]>();

        public HeroesAndBagTests()
        {
            System.GC.KeepAlive(typeof(TableSerializer0).Assembly);
            System.GC.KeepAlive(typeof(TableSerializer1).Assembly);
            TableManager.Instance.serializerHelper = new SerializerHelper("DorneLix.TableSerializer");
            // The shipped tables where the game reads its embedded ones; the files other tests
            // wrote there are put back afterwards.
            string dir = ResourceHelper.embedPath + "/Tables";
            Directory.CreateDirectory(dir);
            foreach (string name in Tables)
            {
                string file = dir + "/" + name + ".dat";
                saved_[file] = File.Exists(file) ? File.ReadAllBytes(file) : null;
                byte[] shipped = File.ReadAllBytes(System.AppContext.BaseDirectory + "StreamingAssets/Tables/" + name + ".bytes");
                if (shipped.Length > 0)
                {
                    File.WriteAllBytes(file, shipped);
                    continue;
                }
                // A table with no rows ships as an empty file; here it is written as a table with
                // no rows (its max_index set, so the file is not empty).
                object table = System.Activator.CreateInstance(Field(name).FieldType.GetGenericArguments()[0]);
                var max_index = table.GetType().GetProperty("max_index");
                max_index.SetValue(table, System.Convert.ChangeType(0, max_index.PropertyType));
                using (var empty = File.Create(file))
                    TableManager.Instance.serializerHelper.Serialize(empty, table);
            }
            ReloadTables();

            root_ = new UnityEngine.GameObject("heroes-and-bag");
            own_globals_ = MainRoot.Instance == null;
            if (own_globals_)
                GlobalVars.Instance = root_.AddComponent<GlobalVars>();
            if (UIManager.Instance == null)
                UIManager.s_instance = root_.AddComponent<UIManager>();
            // Requests go through the network manager; with no connection it keeps the last one.
            if (typeof(NetworkManager).GetField("s_instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null) == null)
                root_.AddComponent<NetworkManager>();
            Connection.CacheMessageClear();

            Call<object>("UserManager", "CleanUp");
            Call<object>("HeroManager", "CleanUp");
            ItemManager.Instance.CleanUp();
            LineUpManager.Instance.CleanUp();
            EnterAsNewRole();
        }

        public void Dispose()
        {
            foreach (var kv in saved_)
            {
                if (kv.Value == null) File.Delete(kv.Key);
                else File.WriteAllBytes(kv.Key, kv.Value);
            }
            ReloadTables();
            Call<object>("UserManager", "CleanUp");
            ItemManager.Instance.CleanUp();
            LineUpManager.Instance.CleanUp();
            Connection.CacheMessageClear();
            if (own_globals_)
                GlobalVars.Instance = null;
            UnityEngine.Object.DestroyImmediate(root_);
        }

        // Each table is read again from its file on first use.
        static void ReloadTables()
        {
            foreach (string name in Tables)
            {
                var field = Field(name);
                field.SetValue(TableManager.Instance, System.Activator.CreateInstance(field.FieldType));
            }
        }

        static System.Reflection.FieldInfo Field(string table)
        {
            return typeof(TableManager).GetField(table == "anim" ? "motion_anim_" : table == "activity" ? "activities_" : table == "activity_draw_config" ? "activity_draw_configs_"
                : table.StartsWith("lineup_") ? "line_up_" + table.Substring(7) + "_" : table + "_");
        }

        // What the stand-in pushes to a new role (stubs/GameServer/data.json, role_template).
        static void EnterAsNewRole()
        {
            Receive(new MSG_SC_UserInfo { version = 1, name = "Tester", main_hero_index = 0, show_hero_index = 0, level = 5, max_level = 10, gold = 1000, diamond = 100 });
            var items = new MSG_SC_ItemInfo { prop_version = 1, prop_grid_cnt = 100, equip_version = 1, equip_grid_cnt = 100 };
            int[,] props = { { 101, 5 }, { 102, 3 }, { 103, 1 }, { 201, 2 }, { 301, 20 }, { 302, 4 }, { 401, 3 }, { 202, 1 } };
            for (int i = 0; i < props.GetLength(0); i++)
                items.prop_items.Add(new PropItemInfo { grid_index = (uint)i, prop_item_id = props[i, 0], overlap = props[i, 1] });
            Receive(items);
            var heroes = new MSG_SC_HeroInfo { version = 1, is_full = true };
            heroes.heros.Add(new HeroInfo { grid_index = 0, id = 0, level = 1, star = 1 });
            heroes.heros.Add(new HeroInfo { grid_index = 1, id = 1, level = 1, star = 1 });
            heroes.heros.Add(new HeroInfo { grid_index = 2, id = 2, level = 1, star = 2 });
            heroes.hero_souls.Add(new HeroSoulInfo { grid_index = 1, num = 12 });
            heroes.hero_souls.Add(new HeroSoulInfo { grid_index = 3, num = 30 });
            Receive(heroes);
        }

        // The bag's use button (UserBagPanel, internal to the game) on an item.
        static bool Use(PropItemAdapter item)
        {
            System.Type panel = typeof(ItemManager).Assembly.GetType("DorneLix.UI.UserBagPanel");
            return (bool)panel.GetMethod("PropItemUse").Invoke(null, new object[] { item });
        }

        static UserHero Hero(int index)
        {
            return Call<UserHero>("HeroManager", "GetUserHero", (uint)index);
        }

        static T Sent<T>() where T : class
        {
            return Connection.CacheMessage as T;
        }

        // Heroes: the level-up tab's quick use names the potions used; the server's hero sync
        // puts the hero at level 5, and its health follows hero_battle_attr (1000 + 50 a level).
        [Fact]
        public void ExperiencePotionsLevelTheHeroAsTheServerSays()
        {
            UserHero hero = Hero(0);
            Assert.Equal(1, hero.Level);
            int health = hero.BattleAttr(HeroBattleAttrType.HBAT_MAX_HP);

            ItemManager.Send_MSG_CS_ExpUse(0, new List<uint> { 101, 102 }, new List<uint> { 5, 2 });
            var sent = Sent<MSG_CS_ExpUse>();
            Assert.Equal(new uint[] { 101, 102 }, sent.ids);
            Assert.Equal(new uint[] { 5, 2 }, sent.use_times);

            var items = new MSG_SC_ItemInfo { prop_version = 2, prop_grid_cnt = 100 };
            items.prop_items.Add(new PropItemInfo { grid_index = 0, remove_flag = true });
            items.prop_items.Add(new PropItemInfo { grid_index = 1, prop_item_id = 102, overlap = 1 });
            Receive(items);
            var heroes = new MSG_SC_HeroInfo { version = 2 };
            heroes.heros.Add(new HeroInfo { grid_index = 0, id = 0, level = 5, exp = 100, star = 1 });
            Receive(heroes);

            Assert.Equal(5, hero.Level);
            Assert.Equal(health + 4 * 50, hero.BattleAttr(HeroBattleAttrType.HBAT_MAX_HP));
            Assert.Equal(0, ItemManager.Instance.GetPropItemCountByID(101));
            Assert.Equal(1, ItemManager.Instance.GetPropItemCountByID(102));
        }

        // Heroes: the server's sync after waking hero 1 (12 souls, 10 needed for star 2) gives
        // star 2: its attributes row (+200 health) and the wake row of level 2 (+200) apply.
        [Fact]
        public void WakeRaisesTheStarAndAddsTheWakeRowsAttributes()
        {
            UserHero hero = Hero(1);
            int health = hero.BattleAttr(HeroBattleAttrType.HBAT_MAX_HP);
            Assert.Equal(12, hero.SoulCnt);

            var heroes = new MSG_SC_HeroInfo { version = 3 };
            heroes.heros.Add(new HeroInfo { grid_index = 1, id = 1, level = 1, star = 2 });
            heroes.hero_souls.Add(new HeroSoulInfo { grid_index = 1, num = 2 });
            Receive(heroes);

            Assert.Equal(2, hero.RawInfo.star);
            Assert.Equal(2, hero.SoulCnt);
            Assert.Equal(health + 400, hero.BattleAttr(HeroBattleAttrType.HBAT_MAX_HP));
        }

        // Heroes: the server's sync after raising hero 0's talent gives talent level 1: its
        // hero_talent_new row adds 50 health, and the hero is named with its talent (+1).
        [Fact]
        public void TalentRaisesTheHerosTalentLevelAndAddsItsRowsAttributes()
        {
            UserHero hero = Hero(0);
            int health = hero.BattleAttr(HeroBattleAttrType.HBAT_MAX_HP);

            var heroes = new MSG_SC_HeroInfo { version = 4 };
            heroes.heros.Add(new HeroInfo { grid_index = 0, id = 0, level = 1, star = 1, talent_level = 1 });
            Receive(heroes);

            Assert.Equal(1, hero.RawInfo.talent_level);
            Assert.Equal(health + 50, hero.BattleAttr(HeroBattleAttrType.HBAT_MAX_HP));
        }

        // Summoning: hero 3 has all 30 souls it needs, so it can be summoned; the server's sync
        // makes it active with the attributes of its table row (health 1300).
        [Fact]
        public void HeroWithEnoughSoulsIsSummonedByTheServersSync()
        {
            UserHero hero = Hero(3);
            Assert.False(hero.IsActive);
            Assert.Equal(30, hero.SoulCnt);

            var heroes = new MSG_SC_HeroInfo { version = 5 };
            heroes.heros.Add(new HeroInfo { grid_index = 3, id = 3, level = 1, star = 1 });
            heroes.hero_souls.Add(new HeroSoulInfo { grid_index = 3, num = 0 });
            Receive(heroes);

            hero = Hero(3);
            Assert.True(hero.IsActive);
            Assert.Equal(0, hero.SoulCnt);
            Assert.Equal(1300, hero.BattleAttr(HeroBattleAttrType.HBAT_MAX_HP));
        }

        // Bag: using the pouch (grid 3) sends one use of that grid; the server's item sync gives
        // two more small potions.
        [Fact]
        public void UsingAPouchSendsItsGridAndTakesTheItemsTheServerGives()
        {
            var pouch = ItemManager.Instance.Props[3u];
            Assert.False(Use(pouch));
            var sent = Sent<MSG_CS_PropItemOper>();
            Assert.Equal(PropItemOperType.USE, sent.type);
            Assert.Equal(new uint[] { 3 }, sent.grid_ids);

            var items = new MSG_SC_ItemInfo { prop_version = 4, prop_grid_cnt = 100 };
            items.prop_items.Add(new PropItemInfo { grid_index = 3, prop_item_id = 201, overlap = 1 });
            items.prop_items.Add(new PropItemInfo { grid_index = 0, prop_item_id = 101, overlap = 7 });
            Receive(items);
            Assert.Equal(7, ItemManager.Instance.GetPropItemCountByID(101));
            Assert.Equal(1, ItemManager.Instance.GetPropItemCountByID(201));
        }

        // The bag's filters read the game's names of the prop types with their table numbers:
        // fragments (4) only in the fragment list, pouches (3) among consumables, ore (0) among
        // materials.
        [Fact]
        public void BagFiltersSortItemsByTheirTableTypes()
        {
            var props = ItemManager.Instance.Props;
            var all = new BagPropFilter { FilterType = BagPropFilter.BagPropFilterType.All };
            var consume = new BagPropFilter { FilterType = BagPropFilter.BagPropFilterType.Consume };
            var material = new BagPropFilter { FilterType = BagPropFilter.BagPropFilterType.Material };
            Assert.True(all.IsFilterOut(props[6u]));
            Assert.False(all.IsFilterOut(props[3u]));
            Assert.False(consume.IsFilterOut(props[3u]));
            Assert.True(consume.IsFilterOut(props[4u]));
            Assert.False(material.IsFilterOut(props[4u]));
            Assert.False(new BagFragFilter().IsFilterOut(props[6u]));
        }

        // The hero, bag and line-up functions the explore map names are the main menu's rows.
        [Fact]
        public void HeroBagAndLineUpFunctionsAreOpenAtTheRolesLevel()
        {
            Assert.True(Call<bool>("UserManager", "IsFuncOpen", table.FunctionID.HERO, false));
            Assert.True(Call<bool>("UserManager", "IsFuncOpen", table.FunctionID.BAG, false));
            Assert.True(Call<bool>("UserManager", "IsFuncOpen", table.FunctionID.LINEUP, false));
            Assert.Equal(TableManager.Instance.function_config_.GetRecord((int)table.FunctionID.FUNCTION_ID_HERO),
                TableManager.Instance.function_config_.GetRecord((int)table.FunctionID.HERO));
        }

        // Summoning: the scroll call (activity 51) costs 1 or 10 summon scrolls; with the role's
        // 12 its one and ten buttons each send MSG_CS_ActivityCommand with that draw type.
        [Fact]
        public void ScrollCallSendsTheDrawTypeOfItsButton()
        {
            var info = new MSG_SC_ActivityInfo { version = 1, full = true };
            info.infos.Add(new ActivityInfo { id = 51, display = true, open = true, state = ActivityStateFlag.eCalserInit });
            Receive(info);
            Receive(new MSG_SC_ItemInfo { prop_version = 5, prop_grid_cnt = 100, prop_items = { new PropItemInfo { grid_index = 8, prop_item_id = 501, overlap = 12 } } });
            var go = new UnityEngine.GameObject("detail", typeof(DrawCallDetail));
            go.transform.parent = root_.transform;
            var detail = go.GetComponent<DrawCallDetail>();
            detail.free = new UnityEngine.GameObject("free").AddComponent<UISprite>();
            detail.free_need_time = new UnityEngine.GameObject("time").AddComponent<UILabel>();
            detail.prop_buy_btn_1 = new UnityEngine.GameObject("one");
            detail.prop_buy_btn_10 = new UnityEngine.GameObject("ten");
            detail.prop_buy_red_1 = new UnityEngine.GameObject("red1");
            detail.prop_buy_red_10 = new UnityEngine.GameObject("red10");
            detail.propNums = new[] { new UnityEngine.GameObject("n0").AddComponent<UILabel>(), new UnityEngine.GameObject("n1").AddComponent<UILabel>(), new UnityEngine.GameObject("n2").AddComponent<UILabel>() };
            detail.hasItemHoders = new UnityEngine.Transform[0];
            detail.ShowBtn(ActivityManager.Instance.GetActivity(51));
            Assert.Equal(new[] { "12", "X1", "X10" }, System.Array.ConvertAll(detail.propNums, l => l.text));

            UICamera.Click(detail.prop_buy_btn_10);
            var sent = Sent<MSG_CS_ActivityCommand>();
            Assert.Equal(51, sent.id);
            Assert.Equal(new long[] { (long)DrawType.kTen }, sent.cmd.cmd_params);
            UICamera.Click(detail.prop_buy_btn_1);
            Assert.Equal(new long[] { (long)DrawType.kOnce }, Sent<MSG_CS_ActivityCommand>().cmd.cmd_params);
        }

        // Award squares show an item by its quality ring, named by colour word (blank names
        // showed every square empty); heroes and souls take the white ring of their wake row.
        [Fact]
        public void AwardRingsAreNamedByTheirColourWord()
        {
            Assert.Equal(2, UICommon.GetItemColorIndex(UICommon.GetAwardRing((int)table.AwardType.AWARD_TYPE_PROP_ITEM, 102)));
            Assert.Equal(0, UICommon.GetItemColorIndex(UICommon.GetAwardRing((int)table.AwardType.AWARD_TYPE_SOUL, 3)));
            Assert.False(string.IsNullOrEmpty(UICommon.GetAwardRing((int)table.AwardType.AWARD_TYPE_HERO, 3)));
        }

        // Bag: confirming 3 gold nuggets in the number selector uses them by item id; the
        // server's item sync leaves 3.
        [Fact]
        public void UsingMaterialsInANumberSendsTheirIdAndCount()
        {
            System.Type panel = typeof(ItemManager).Assembly.GetType("DorneLix.UI.UserBagPanel");
            object data = System.Activator.CreateInstance(panel.GetNestedType("BatchOperConfirmData", System.Reflection.BindingFlags.NonPublic));
            data.GetType().GetField("oper_id").SetValue(data, 303);
            panel.GetMethod("OnBatchOperConfirm").Invoke(null, new object[] { 3, data });
            var sent = Sent<MSG_CS_PropItemOperByID>();
            Assert.Equal(PropItemOperType.USE, sent.type);
            Assert.Equal(new uint[] { 303 }, sent.ids);
            Assert.Equal(3u, sent.use_times);

            Receive(new MSG_SC_ItemInfo { prop_version = 21, prop_grid_cnt = 100, prop_items = { new PropItemInfo { grid_index = 9, prop_item_id = 303, overlap = 3 } } });
            Assert.Equal(3, ItemManager.Instance.GetPropItemCountByID(303));
        }

        // Mixing into: an exchange asks for one buy; the server's buy info counts it, so the
        // next exchange is priced by the next store_money row.
        [Fact]
        public void GoldExchangeIsCountedByTheServersBuyInfo()
        {
            MixingIntoManager.Instance.CleanUp();
            BuyManager.Instance.CleanUp();
            MixingIntoManager.Instance.Send_MSG_CS_MoneyStoreBuy(false);
            Assert.False(Sent<MSG_CS_MoneyStoreBuy>().multi_buy);
            Receive(new MSG_SC_BuyInfo { version = 2, is_money_buy_full = true, money_buy_times = 1, money_buy_info = { new MoneyBuyInfo { diamond = 10, gold = 1000, multiple = 1 } } });
            Assert.Equal(1u, MixingIntoManager.Instance.mixingInto.money_buy_times);
            Assert.Equal(200, TableManager.Instance.store_money_.RecordList[(int)MixingIntoManager.Instance.mixingInto.money_buy_times].cost_diamond);
        }

        // Soul: extracting hero 3's 30 souls sends them by hero id; the server's hero sync
        // leaves none. The get-gold panel's extract entry and the summoning building jump to the
        // functions whose screens they name.
        [Fact]
        public void ExtractingSoulsSendsThemAndTheSyncTakesThem()
        {
            HeroSoulSoldManager.Instance.Send_MSG_CS_HeroSoulSold(new List<HeroSoulSoldInfo> { new HeroSoulSoldInfo { is_soul = true, index = 3, cnt = 30 } });
            var sent = Sent<MSG_CS_HeroSoulSold>();
            Assert.Equal(3, sent.infos[0].index);
            Assert.Equal(30, sent.infos[0].cnt);
            Receive(new MSG_SC_HeroInfo { version = 24, hero_souls = { new HeroSoulInfo { grid_index = 3, num = 0 } } });
            Assert.Equal(0, Hero(3).SoulCnt);
            Assert.Equal(table.FunctionID.kDiJing_dust, table.FunctionID.FUNCTION_ID_EXTRACT_SOUL);
            Assert.Equal(table.FunctionID.kTreasure, table.FunctionID.SUMMON);
        }

        // Bag sale: equipment refined twice returns its price, 80% of its strengthening gold and
        // of both refine levels' gold, and 80% of their materials rounded down (2 + 1 crystals),
        // which the sale's detail panel lists.
        [Fact]
        public void SellingRefinedEquipmentReturnsItsGoldAndMaterials()
        {
            Receive(new MSG_SC_ItemInfo { equip_version = 2, equip_grid_cnt = 100, equip_items = { new EquipItemInfo { grid_index = 8, equip_item_id = 1009, refine_level = 2, solid_money = 500 } } });
            var materials = new List<RETURN_MATERIAL>();
            int gold = 0;
            EquipItemAdapter.GetReturnMaterial(ItemManager.Instance.Equips[8u], materials, ref gold);
            Assert.Equal(40 + 400 + 400, gold);
            Assert.Single(materials);
            Assert.Equal(302, materials[0].id);
            Assert.Equal(3, materials[0].cnt);
        }
    }
}
