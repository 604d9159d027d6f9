using DorneLix.Network;
using proto;
using Xunit;
using static DorneLix.Tests.TestHarness;

namespace DorneLix.Tests
{
    /// <summary>
    /// The line-up, its heroes' equipment and the black iron car, on the role
    /// and shipped tables HeroesAndBagTests sets up, with the stand-in's line-up of four positions
    /// (heroes 0 and 1, two empty) and the equipment of the role's bag (1007 a mage's staff in
    /// grid 6, 1008 a hunter's bow in grid 7).
    /// </summary>
    [Collection("Engine")]
    public class LineUpTests : System.IDisposable
    {
        private readonly HeroesAndBagTests role_ = new HeroesAndBagTests();
        private readonly LineUpAdjust adjust_ = new LineUpAdjust();

        public LineUpTests()
        {
            var equips = new MSG_SC_ItemInfo { equip_version = 2, equip_grid_cnt = 100 };
            equips.equip_items.Add(new EquipItemInfo { grid_index = 6, equip_item_id = 1007 });
            equips.equip_items.Add(new EquipItemInfo { grid_index = 7, equip_item_id = 1008 });
            Receive(equips);
            var lineup = new MSG_SC_LineUpInfo { version = 1 };
            lineup.lineup_infos.Add(LineUp(0, 1, -1, -1));
            lineup.default_linup_indexs.Add(0);
            Receive(lineup);
            var proxy = new UserLineUpProxy();
            proxy.InitLineUp(LineUpManager.Instance.GetLineUpInfoByIndex(0), 0);
            adjust_.Attach(proxy);
        }

        public void Dispose()
        {
            role_.Dispose();
        }

        static LineUpInfo LineUp(params int[] heroes)
        {
            var info = new LineUpInfo { lineup_index = 0 };
            foreach (int hero in heroes)
                info.heros.Add(new LineUpPosInfo { hero_index = hero });
            return info;
        }

        static int[] Heroes(LineUpInfo info)
        {
            return info.heros.ConvertAll(pos => pos.hero_index).ToArray();
        }

        // Line-up: hero 2 dropped on the third position, the first two swapped; the panel's OK
        // sends that line-up and the server's line-up sync makes it the stored one.
        [Fact]
        public void PlacedAndSwappedHeroesAreSentAndStoredFromTheServersSync()
        {
            Assert.Equal(LineUpAdjustRet.OK, adjust_.HeroOnOff(2, 2, false));
            Assert.Equal(LineUpAdjustRet.OK, adjust_.HeroExchange(0, 1));
            adjust_.Sync2Server();
            var sent = Connection.CacheMessage as MSG_CS_LineUp_Set;
            Assert.Equal(new[] { 1, 0, 2, -1 }, Heroes(sent.lineup_info));

            var sync = new MSG_SC_LineUpInfo { version = 2 };
            sync.lineup_infos.Add(sent.lineup_info);
            sync.default_linup_indexs.Add(0);
            Receive(sync);
            Receive(new MSG_SC_LineUp_Set { ret = ErrorCode.kSuccess, lineup_index = 0 });
            Assert.Equal(new[] { 1, 0, 2, -1 }, Heroes(LineUpManager.Instance.GetLineUpInfoByType(LineUpType.LineUpType_Normal)));
        }

        // Line-up: the last hero can't be taken off.
        [Fact]
        public void TheLastHeroStaysOnTheLineUp()
        {
            Assert.Equal(LineUpAdjustRet.OK, adjust_.HeroOnOff(1, -1, false));
            Assert.Equal(LineUpAdjustRet.LastHeroOff, adjust_.HeroOnOff(0, -1, false));
            Assert.Equal(0, adjust_.GetProxy().GetLineUpPos(0).heroIndex);
        }

        // Equipment of a line-up hero: hero 0 (a mage) takes the staff in the weapon slot, which
        // goes out with the line-up; the hunter's bow is refused for its occupation.
        [Fact]
        public void TheWeaponSlotTakesOnlyAWeaponOfTheHerosOccupation()
        {
            Assert.Equal(LineUpAdjustRet.OccupationNotMatch, adjust_.EquipOnOff(0, (int)table.EquipItemType.EIT_Weapon, 7, false));
            Assert.Equal(LineUpAdjustRet.OK, adjust_.EquipOnOff(0, (int)table.EquipItemType.EIT_Weapon, 6, false));
            adjust_.Sync2Server();
            var sent = Connection.CacheMessage as MSG_CS_LineUp_Set;
            Assert.Equal(6, sent.lineup_info.heros[0].equip_index[0]);
        }

        // Equipment: strengthening the bow sends its grid; the server's item sync puts it at
        // level 1 of its curve's 12 (equip_solid), and the level-up result refreshes nothing
        // else.
        [Fact]
        public void StrengtheningSendsTheGridAndTakesTheLevelTheServerGives()
        {
            ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.EIOT_STREGTHEN, new System.Collections.Generic.List<uint> { 7 }, false);
            var sent = Connection.CacheMessage as MSG_CS_EquipItemOper;
            Assert.Equal(EquipItemOperType.EIOT_SOLID, sent.type);
            Assert.Equal(new uint[] { 7 }, sent.grid_ids);

            var sync = new MSG_SC_ItemInfo { equip_version = 3, equip_grid_cnt = 100 };
            sync.equip_items.Add(new EquipItemInfo { grid_index = 7, equip_item_id = 1008, solid_level = 1 });
            Receive(sync);
            Receive(new MSG_SC_EquipItemOper { ret = ErrorCode.EC_SOLID_LEVEL_UP, type = sent.type });
            var bow = ItemManager.Instance.GetEquipItem(7);
            Assert.Equal(1, bow.Info.solid_level);
            Assert.Equal(12, bow.MaxSolidLevel(bow.Info.solid_level));
        }

        // Equipment: the role's level caps strengthening at twice the level (level 5: 10).
        [Fact]
        public void StrengtheningStopsAtTheLevelCap()
        {
            var bow = ItemManager.Instance.GetEquipItem(7);
            Assert.Equal(10, bow.FindCanSolidMaxLevel(10, 5 * 2));
            Assert.Equal(12, bow.FindCanSolidMaxLevel(10, 20));
        }

        // Line-up skills: learning Sharp Blade (type 0, index 1) sends its type and index; the
        // server's skill sync puts it at level 1, its curve's top, so its stage is finished.
        [Fact]
        public void LearningALineUpSkillSendsItAndTheSyncRaisesIt()
        {
            LineUpManager.Instance.Send_MSG_CS_LineUp_Skill_Level_Up(0, 1);
            var sent = Connection.CacheMessage as MSG_CS_LineUpSkillLevelUp;
            Assert.Equal(0, sent.skill_type);
            Assert.Equal(1, sent.skill_index);

            var sync = new MSG_SC_LineUpSkillInfo { version = 2 };
            sync.skills.Add(new LineUpSkillInfo { type_index = 0, skill_index = 1, level = 1 });
            Receive(sync);
            Receive(new MSG_SC_LineUpSkillLevelUp { ret = ErrorCode.EC_LINEUP_SKILL_LEVEL_UP });
            Assert.Equal(1, LineUpSkillsManager.Instance.LineUpSkillInfo.skills[0].level);
            Assert.True(LineUpSkillsManager.Instance.StageHasFinished(0));
        }

        // Line-up skills: Iron Wall's first level needs 2 of the role's 4 Star Crystals, its
        // second 5, so only the first can be learned.
        [Fact]
        public void ALineUpSkillIsLearnableOnlyWithItsMaterials()
        {
            var skills = new MSG_SC_LineUpSkillInfo { version = 1 };
            skills.skills.Add(new LineUpSkillInfo { type_index = 0, skill_index = 0, level = 0 });
            Receive(skills);
            Assert.True(LineUpSkillsManager.Instance.SkillOneTypeCanLearnHasRed(0));
            skills = new MSG_SC_LineUpSkillInfo { version = 2 };
            skills.skills.Add(new LineUpSkillInfo { type_index = 0, skill_index = 0, level = 1 });
            Receive(skills);
            Assert.False(LineUpSkillsManager.Instance.SkillOneTypeCanLearnHasRed(0));
            Assert.False(LineUpSkillsManager.Instance.StageHasFinished(0));
        }

        // Black iron car: the server's answer to the car's opening keeps its ships for the panel.
        [Fact]
        public void TheCarsOpeningKeepsTheShipsOnTheWay()
        {
            var open = new MSG_SC_TransportOpen { goods_id = 1, random_award_id = 1 };
            open.carry_info_list.Add(new TransportCarryInfo { id = 1, goods_id = 2, random_award_id = 1 });
            Receive(open);
            Assert.True(TransportManager.Instance.isOneShipOnCarrying);
            Assert.Equal(2, TransportManager.Instance.TransportShip(1).goods_id);
            Assert.Null(TransportManager.Instance.TransportShip(2));
        }
    }
}
