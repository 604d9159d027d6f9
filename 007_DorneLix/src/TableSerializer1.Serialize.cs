/*
 * Routes one serialization request to a typed writer by numeric type index. protobuf-net's
 * TypeModel calls this Serialize with an index a, an object b and a writer c; the switch casts b
 * to the single type bound to a, runs that type's Write overload with c, and returns. The binding
 * exists only in these case labels, so every index a caller uses must come from this same
 * numbering. Indexes follow the alphabetical order of type names, ignoring case, with each nested
 * type placed right after its container, and the table containers, rows and structs share that one
 * sequence with every other type. Each call runs at most one Write.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using table;

namespace DorneLix {
    public sealed partial class TableSerializer1 : TypeModel {
        /// <summary>
        /// Writes object b to c using the layout for type index a. Each index is bound to exactly
        /// one type, so a's value must come from the same table this switch uses. Renumbering or
        /// inserting a case changes which Write runs for every later index and breaks existing
        /// callers.
        /// </summary>
        protected override void Serialize(int a, object b, ProtoWriter c) {
            // Any a outside 0..363 matches no case and falls out of the switch. Nothing is written
            // and no exception is raised, so a bad index is silent at this point.
            switch(a)
            {
                // The casts are unchecked. If b is not of the type bound to a, an
                // InvalidCastException is thrown before anything is written for that object. For a
                // value type, such as an enum, the boxed object must be that exact type. A boxed
                // int passed for an enum index fails here, and so does a null.
                case 0: Write((AchieveCounterOrder)b, c);return;
                // Which Write runs is fixed at compile time by the static type of the cast, so the
                // cast on each case is the whole link between an index and a writer. Every case
                // ends in return, and nothing follows the switch, so code added after it would run
                // only for indexes that matched no case.
                case 1: Write((AchieveID)b, c);return;
                // AcitivytBarrelCount sits between AchieveID and ActivityConfigType because its
                // third letter i sorts before t; its place follows the name exactly as written.
                case 2: Write((AcitivytBarrelCount)b, c);return;
                case 3: Write((ActivityConfigType)b, c);return;
                case 4: Write((ActivityCounterType)b, c);return;
                case 5: Write((ActivityDisplayType)b, c);return;
                case 6: Write((ActivityGiftCondition)b, c);return;
                case 7: Write((ActivityIDDefine)b, c);return;
                case 8: Write((ActivityLogicType)b, c);return;
                case 9: Write((ActivityPushType)b, c);return;
                case 10: Write((ActivityTimeStoreRefreshType)b, c);return;
                case 11: Write((AwardType)b, c);return;
                case 12: Write((BagScaleIndex)b, c);return;
                case 13: Write((BattleTriggerEvents)b, c);return;
                // ChannelID precedes CharacterFeature because n sorts before r in the fourth
                // letter. There are no gaps, so removing any type here would move every later
                // index down by one.
                case 14: Write((ChannelID)b, c);return;
                case 15: Write((CharacterFeature)b, c);return;
                // Up to NoticeDefine (37), no type has a Record or Struct companion, and
                // MissionDefine is the only one there with nested types.
                case 16: Write((EquipItemType)b, c);return;
                // Nested types have their own indexes, separate from their containing type.
                // Writing MissionDefine (30) and writing MissionDefine.ConditionType (34) are
                // distinct cases, and neither one dispatches to the other here.
                case 17: Write((FunctionID)b, c);return;
                case 18: Write((GuidePoint)b, c);return;
                case 19: Write((GuildAuthType)b, c);return;
                case 20: Write((GuildMissionSpecialConditionType)b, c);return;
                case 21: Write((GuildTitleType)b, c);return;
                case 22: Write((HeroClass)b, c);return;
                case 23: Write((HeroDrawPkgId)b, c);return;
                case 24: Write((HeroFateType)b, c);return;
                // Many tables have three neighbouring indexes, such as Phase, PhaseRecord and
                // PhaseStruct (38, 39, 40). Each is a distinct type with its own Write overload.
                // Passing a row object under the table's index would fail the cast.
                case 25: Write((HeroRace)b, c);return;
                case 26: Write((HeroTalentFactorDefine)b, c);return;
                // The nested entry type follows its parent's Struct index (40 then 41). Callers
                // serializing a nested entry on its own must use this index, not the parent's.
                case 27: Write((HyperLinkKey)b, c);return;
                case 28: Write((KinglyOrderItemType)b, c);return;
                case 29: Write((LangID)b, c);return;
                // MissionDefine's four nested types take 31 to 34, so MoneyType, the next
                // top-level name, lands at 35; nested types use up indexes just as top-level ones
                // do.
                case 30: Write((MissionDefine)b, c);return;
                case 31: Write((MissionDefine.ConditionLevelCountType)b, c);return;
                case 32: Write((MissionDefine.ConditionNumberType)b, c);return;
                case 33: Write((MissionDefine.ConditionRankType)b, c);return;
                case 34: Write((MissionDefine.ConditionType)b, c);return;
                case 35: Write((MoneyType)b, c);return;
                case 36: Write((MonthCardType)b, c);return;
                case 37: Write((NoticeDefine)b, c);return;
                case 38: Write((Phase)b, c);return;
                case 39: Write((PhaseRecord)b, c);return;
                case 40: Write((PhaseStruct)b, c);return;
                case 41: Write((PhaseStruct.Timepoint)b, c);return;
                case 42: Write((PitAward)b, c);return;
                case 43: Write((PitAwardRecord)b, c);return;
                case 44: Write((PitAwardStruct)b, c);return;
                case 45: Write((PitAwardStruct.Awards)b, c);return;
                case 46: Write((PitGates)b, c);return;
                case 47: Write((PitGatesRecord)b, c);return;
                case 48: Write((PitGatesStruct)b, c);return;
                // PitGateType comes after the whole PitGates group (46 to 48) because, ignoring
                // case, the eighth letter s of PitGatesStruct sorts before the t of PitGateType.
                case 49: Write((PitGateType)b, c);return;
                case 50: Write((PitPatrol)b, c);return;
                case 51: Write((PitPatrolRecord)b, c);return;
                case 52: Write((PitPatrolStruct)b, c);return;
                case 53: Write((PitPhases)b, c);return;
                case 54: Write((PitPhasesRecord)b, c);return;
                case 55: Write((PitPhasesStruct)b, c);return;
                case 56: Write((PitPhasesStruct.Stages)b, c);return;
                case 57: Write((Praise)b, c);return;
                case 58: Write((PraiseRecord)b, c);return;
                case 59: Write((PraiseStruct)b, c);return;
                case 60: Write((PreloadAmount)b, c);return;
                case 61: Write((PreloadAmountRecord)b, c);return;
                case 62: Write((PreloadAmountStruct)b, c);return;
                // The Prestige groups from 63 to 93 are back-to-back triples, widened by one
                // wherever a struct has a nested type: PrestigeForceLevel, PrestigeForceWar,
                // PrestigeGift and PrestigeRank each take four indexes.
                case 63: Write((PrestigeDoubleAward)b, c);return;
                case 64: Write((PrestigeDoubleAwardRecord)b, c);return;
                case 65: Write((PrestigeDoubleAwardStruct)b, c);return;
                case 66: Write((PrestigeExchangeItem)b, c);return;
                case 67: Write((PrestigeExchangeItemRecord)b, c);return;
                case 68: Write((PrestigeExchangeItemStruct)b, c);return;
                case 69: Write((PrestigeForceLevel)b, c);return;
                case 70: Write((PrestigeForceLevelRecord)b, c);return;
                case 71: Write((PrestigeForceLevelStruct)b, c);return;
                case 72: Write((PrestigeForceLevelStruct.Exchange)b, c);return;
                case 73: Write((PrestigeForceWar)b, c);return;
                case 74: Write((PrestigeForceWarRecord)b, c);return;
                case 75: Write((PrestigeForceWarStruct)b, c);return;
                case 76: Write((PrestigeForceWarStruct.Force)b, c);return;
                case 77: Write((PrestigeGift)b, c);return;
                case 78: Write((PrestigeGiftRecord)b, c);return;
                case 79: Write((PrestigeGiftStruct)b, c);return;
                case 80: Write((PrestigeGiftStruct.Award)b, c);return;
                case 81: Write((PrestigeItem)b, c);return;
                case 82: Write((PrestigeItemRecord)b, c);return;
                case 83: Write((PrestigeItemStruct)b, c);return;
                case 84: Write((PrestigeLevel)b, c);return;
                case 85: Write((PrestigeLevelRecord)b, c);return;
                case 86: Write((PrestigeLevelStruct)b, c);return;
                case 87: Write((PrestigeMissionRefresh)b, c);return;
                case 88: Write((PrestigeMissionRefreshRecord)b, c);return;
                case 89: Write((PrestigeMissionRefreshStruct)b, c);return;
                case 90: Write((PrestigeRank)b, c);return;
                case 91: Write((PrestigeRankRecord)b, c);return;
                case 92: Write((PrestigeRankStruct)b, c);return;
                case 93: Write((PrestigeRankStruct.Hero_attr_add)b, c);return;
                case 94: Write((PropItem)b, c);return;
                case 95: Write((PropItemRecord)b, c);return;
                case 96: Write((PropItemStruct)b, c);return;
                case 97: Write((PropItemStruct.Use_costs)b, c);return;
                // PropItemStruct has two nested types, at 97 and 98, and PropItemSubType follows
                // at 99 because after PropItemS the letter t sorts before u. A third nested type
                // under PropItemStruct would push PropItemSubType to 100.
                case 98: Write((PropItemStruct.Use_gen_param)b, c);return;
                case 99: Write((PropItemSubType)b, c);return;
                case 100: Write((PropItemType)b, c);return;
                case 101: Write((PropItemUseGenType)b, c);return;
                case 102: Write((QualitySettings)b, c);return;
                case 103: Write((QualitySettingsRecord)b, c);return;
                case 104: Write((QualitySettingsStruct)b, c);return;
                // RandomPackageAward's group runs from 105 to 110: the table, the row, the struct,
                // then the struct's three nested types in name order.
                case 105: Write((RandomPackageAward)b, c);return;
                case 106: Write((RandomPackageAwardRecord)b, c);return;
                case 107: Write((RandomPackageAwardStruct)b, c);return;
                case 108: Write((RandomPackageAwardStruct.Fake_award)b, c);return;
                case 109: Write((RandomPackageAwardStruct.Item_award)b, c);return;
                case 110: Write((RandomPackageAwardStruct.Package_award)b, c);return;
                case 111: Write((RangedFire)b, c);return;
                case 112: Write((RangedFireRecord)b, c);return;
                case 113: Write((RangedFireStruct)b, c);return;
                case 114: Write((RangedFireStruct.Data)b, c);return;
                case 115: Write((RangedWeapon)b, c);return;
                // RangedWeapon is at 115, but its row type is at 120, not 116. The
                // RangedWeaponProcessor group (116 to 119) sorts between them because Processor
                // comes before Record, so a RangedWeaponRecord passed with index 116 fails the
                // cast here.
                case 116: Write((RangedWeaponProcessor)b, c);return;
                case 117: Write((RangedWeaponProcessorRecord)b, c);return;
                case 118: Write((RangedWeaponProcessorStruct)b, c);return;
                case 119: Write((RangedWeaponProcessorStruct.Processor)b, c);return;
                // RangedWeaponRecord and RangedWeaponStruct pick the RangedWeapon group back up
                // after the Processor types, and the struct's nested Trigger follows at 122.
                case 120: Write((RangedWeaponRecord)b, c);return;
                case 121: Write((RangedWeaponStruct)b, c);return;
                case 122: Write((RangedWeaponStruct.Trigger)b, c);return;
                case 123: Write((RankAward)b, c);return;
                // RepeatStruct owns six nested types, at 139 through 144. Each one is written
                // through its own case.
                case 124: Write((RankAwardRecord)b, c);return;
                case 125: Write((RankAwardStruct)b, c);return;
                case 126: Write((RankAwardStruct.Award)b, c);return;
                // RankIDType lands between the RankAward and RankList groups because, ignoring
                // case, rankid sorts after rankaward and before ranklist.
                case 127: Write((RankIDType)b, c);return;
                case 128: Write((RankList)b, c);return;
                case 129: Write((RankListRecord)b, c);return;
                case 130: Write((RankListStruct)b, c);return;
                case 131: Write((RedPacketID)b, c);return;
                // RedPacketID (131) precedes RedPackets (132) because, ignoring case, redpacketi
                // sorts before redpackets.
                case 132: Write((RedPackets)b, c);return;
                case 133: Write((RedPacketsRecord)b, c);return;
                case 134: Write((RedPacketsStruct)b, c);return;
                case 135: Write((RedPacketsStruct.Award)b, c);return;
                case 136: Write((Repeat)b, c);return;
                case 137: Write((RepeatRecord)b, c);return;
                case 138: Write((RepeatStruct)b, c);return;
                case 139: Write((RepeatStruct.Pos)b, c);return;
                case 140: Write((RepeatStruct.Repeat_structs)b, c);return;
                case 141: Write((RepeatStruct.Stage)b, c);return;
                case 142: Write((RepeatStruct.Test_struct)b, c);return;
                case 143: Write((RepeatStruct.Type_repeat_structs)b, c);return;
                case 144: Write((RepeatStruct.Type_struct)b, c);return;
                // ResourceOutputStruct's three nested types (148 to 150) make this group six wide,
                // so RigAttrs starts at 151.
                case 145: Write((ResourceOutput)b, c);return;
                case 146: Write((ResourceOutputRecord)b, c);return;
                case 147: Write((ResourceOutputStruct)b, c);return;
                case 148: Write((ResourceOutputStruct.Activity_output)b, c);return;
                case 149: Write((ResourceOutputStruct.Explore_output)b, c);return;
                case 150: Write((ResourceOutputStruct.Normal_des)b, c);return;
                case 151: Write((RigAttrs)b, c);return;
                case 152: Write((RigAttrsRecord)b, c);return;
                case 153: Write((RigAttrsStruct)b, c);return;
                case 154: Write((RoyalStore)b, c);return;
                case 155: Write((RoyalStoreRecord)b, c);return;
                case 156: Write((RoyalStoreStruct)b, c);return;
                case 157: Write((RoyalStoreStruct.Items)b, c);return;
                case 158: Write((SceneConfig)b, c);return;
                case 159: Write((SceneConfigRecord)b, c);return;
                case 160: Write((SceneConfigStruct)b, c);return;
                case 161: Write((SceneIDDefine)b, c);return;
                case 162: Write((SceneMaps)b, c);return;
                case 163: Write((SceneMapsRecord)b, c);return;
                case 164: Write((SceneMapsStruct)b, c);return;
                case 165: Write((SceneType)b, c);return;
                // SelectorStruct's three nested types take 169 to 171, and Sex follows at 172.
                case 166: Write((Selector)b, c);return;
                case 167: Write((SelectorRecord)b, c);return;
                case 168: Write((SelectorStruct)b, c);return;
                case 169: Write((SelectorStruct.Center)b, c);return;
                case 170: Write((SelectorStruct.Center_velocity)b, c);return;
                case 171: Write((SelectorStruct.Float_param)b, c);return;
                case 172: Write((Sex)b, c);return;
                // SignAward's row is at 174, but its struct is at 179. The SignAwardRoyal group
                // (175 to 178) sits between them because Royal sorts after Record and before
                // Struct.
                case 173: Write((SignAward)b, c);return;
                case 174: Write((SignAwardRecord)b, c);return;
                case 175: Write((SignAwardRoyal)b, c);return;
                case 176: Write((SignAwardRoyalRecord)b, c);return;
                case 177: Write((SignAwardRoyalStruct)b, c);return;
                case 178: Write((SignAwardRoyalStruct.Award)b, c);return;
                case 179: Write((SignAwardStruct)b, c);return;
                case 180: Write((SkillBehaviour)b, c);return;
                case 181: Write((SkillBehaviourRecord)b, c);return;
                case 182: Write((SkillBehaviourStruct)b, c);return;
                case 183: Write((SkillBehaviourStruct.Behaviours)b, c);return;
                case 184: Write((SkillBehaviourStruct.Reactions)b, c);return;
                case 185: Write((SkillEffect)b, c);return;
                case 186: Write((SkillEffectRecord)b, c);return;
                case 187: Write((SkillEffectStruct)b, c);return;
                case 188: Write((SkillType)b, c);return;
                case 189: Write((SmallTips)b, c);return;
                case 190: Write((SmallTipsRecord)b, c);return;
                case 191: Write((SmallTipsStruct)b, c);return;
                case 192: Write((SnAward)b, c);return;
                case 193: Write((SnAwardRecord)b, c);return;
                case 194: Write((SnAwardStruct)b, c);return;
                case 195: Write((SnAwardStruct.Awards)b, c);return;
                // Sound is split the same way: SoundRecord at 197, the SoundRes group at 198 to
                // 200, then SoundStruct at 201 with its nested Data at 202.
                case 196: Write((Sound)b, c);return;
                case 197: Write((SoundRecord)b, c);return;
                case 198: Write((SoundRes)b, c);return;
                case 199: Write((SoundResRecord)b, c);return;
                case 200: Write((SoundResStruct)b, c);return;
                case 201: Write((SoundStruct)b, c);return;
                case 202: Write((SoundStruct.Data)b, c);return;
                case 203: Write((SpecialHardware)b, c);return;
                case 204: Write((SpecialHardwareRecord)b, c);return;
                case 205: Write((SpecialHardwareStruct)b, c);return;
                case 206: Write((Stage)b, c);return;
                case 207: Write((StageAward)b, c);return;
                case 208: Write((StageAwardRecord)b, c);return;
                // This ordering interleaves tables with one another. StageRecord (223) sits after
                // StageLimitStruct and StageReset's group starts at 224. So an index cannot be
                // computed as a fixed offset from a table's first entry; it has to be looked up.
                case 209: Write((StageAwardStruct)b, c);return;
                case 210: Write((StageAwardStruct.First_award)b, c);return;
                case 211: Write((StageAwardStruct.Star_award)b, c);return;
                case 212: Write((StageConsume)b, c);return;
                case 213: Write((StageConsumeRecord)b, c);return;
                case 214: Write((StageConsumeStruct)b, c);return;
                case 215: Write((StageDelegateType)b, c);return;
                case 216: Write((StageEvalute)b, c);return;
                case 217: Write((StageEvaluteRecord)b, c);return;
                case 218: Write((StageEvaluteStruct)b, c);return;
                case 219: Write((StageEvaluteType)b, c);return;
                case 220: Write((StageLimit)b, c);return;
                case 221: Write((StageLimitRecord)b, c);return;
                case 222: Write((StageLimitStruct)b, c);return;
                case 223: Write((StageRecord)b, c);return;
                case 224: Write((StageReset)b, c);return;
                case 225: Write((StageResetRecord)b, c);return;
                case 226: Write((StageResetStruct)b, c);return;
                // StageStruct is at 227, twenty-one places after Stage (206), because every type
                // from StageAward to StageResetStruct sorts between them; Stage's struct has no
                // nested types.
                case 227: Write((StageStruct)b, c);return;
                case 228: Write((StaticHeros)b, c);return;
                case 229: Write((StaticHerosRecord)b, c);return;
                case 230: Write((StaticHerosStruct)b, c);return;
                case 231: Write((StatusFlag)b, c);return;
                case 232: Write((StatusFlagRecord)b, c);return;
                case 233: Write((StatusFlagStruct)b, c);return;
                case 234: Write((StatusFlagStruct.Data)b, c);return;
                // From StoreArena (235) on, the Store tables are plain triples except where a
                // Level or Refresh group sorts inside another table's names, as with StoreGoblin,
                // StoreIsland and StorePit.
                case 235: Write((StoreArena)b, c);return;
                case 236: Write((StoreArenaRecord)b, c);return;
                case 237: Write((StoreArenaStruct)b, c);return;
                case 238: Write((StoreBeginner)b, c);return;
                case 239: Write((StoreBeginnerRecord)b, c);return;
                case 240: Write((StoreBeginnerStruct)b, c);return;
                case 241: Write((StoreDiamond)b, c);return;
                case 242: Write((StoreDiamondRecord)b, c);return;
                case 243: Write((StoreDiamondStruct)b, c);return;
                case 244: Write((StoreEnergy)b, c);return;
                case 245: Write((StoreEnergyRecord)b, c);return;
                case 246: Write((StoreEnergyStruct)b, c);return;
                case 247: Write((StoreGoblin)b, c);return;
                // The StoreGoblinLevel group (248 to 250) separates StoreGoblin (247) from its row
                // (251) and its struct (252).
                case 248: Write((StoreGoblinLevel)b, c);return;
                case 249: Write((StoreGoblinLevelRecord)b, c);return;
                case 250: Write((StoreGoblinLevelStruct)b, c);return;
                case 251: Write((StoreGoblinRecord)b, c);return;
                case 252: Write((StoreGoblinStruct)b, c);return;
                case 253: Write((StoreIsland)b, c);return;
                case 254: Write((StoreIslandRecord)b, c);return;
                case 255: Write((StoreIslandRefresh)b, c);return;
                case 256: Write((StoreIslandRefreshRecord)b, c);return;
                case 257: Write((StoreIslandRefreshStruct)b, c);return;
                case 258: Write((StoreIslandStruct)b, c);return;
                case 259: Write((StoreItem)b, c);return;
                case 260: Write((StoreItemRecord)b, c);return;
                case 261: Write((StoreItemStruct)b, c);return;
                case 262: Write((StoreMoney)b, c);return;
                case 263: Write((StoreMoneyRecord)b, c);return;
                case 264: Write((StoreMoneyStruct)b, c);return;
                case 265: Write((StoreMonthCard)b, c);return;
                case 266: Write((StoreMonthCardRecord)b, c);return;
                case 267: Write((StoreMonthCardStruct)b, c);return;
                case 268: Write((StorePit)b, c);return;
                case 269: Write((StorePitRecord)b, c);return;
                // StoreIsland and StorePit have the same shape: each Refresh group (255 to 257 and
                // 270 to 272) sits between the table's row and its struct.
                case 270: Write((StorePitRefresh)b, c);return;
                case 271: Write((StorePitRefreshRecord)b, c);return;
                case 272: Write((StorePitRefreshStruct)b, c);return;
                case 273: Write((StorePitStruct)b, c);return;
                case 274: Write((StoreProductId)b, c);return;
                case 275: Write((StoreProductIdRecord)b, c);return;
                case 276: Write((StoreProductIdStruct)b, c);return;
                case 277: Write((Story)b, c);return;
                case 278: Write((StoryRecord)b, c);return;
                case 279: Write((StoryStruct)b, c);return;
                case 280: Write((StrikePoints)b, c);return;
                case 281: Write((StrikePointsRecord)b, c);return;
                case 282: Write((StrikePointsStruct)b, c);return;
                case 283: Write((StrikePointsStruct.Data)b, c);return;
                case 284: Write((SuitEquipActiveType)b, c);return;
                case 285: Write((SyncIntervals)b, c);return;
                case 286: Write((SyncIntervalsRecord)b, c);return;
                case 287: Write((SyncIntervalsStruct)b, c);return;
                case 288: Write((TeamInviteType)b, c);return;
                case 289: Write((TeamKillCountType)b, c);return;
                case 290: Write((Thrust)b, c);return;
                case 291: Write((ThrustRecord)b, c);return;
                case 292: Write((ThrustStruct)b, c);return;
                case 293: Write((Transition)b, c);return;
                case 294: Write((TransitionRecord)b, c);return;
                case 295: Write((TransitionStruct)b, c);return;
                // TransportGoods, TransportLevel and TransportRandomAward each have one nested
                // type after their struct (299, 303 and 310). A second nested type under
                // TransportGoodsStruct would shift TransportLevel from 300 to 301.
                case 296: Write((TransportGoods)b, c);return;
                case 297: Write((TransportGoodsRecord)b, c);return;
                case 298: Write((TransportGoodsStruct)b, c);return;
                case 299: Write((TransportGoodsStruct.Award_item)b, c);return;
                case 300: Write((TransportLevel)b, c);return;
                case 301: Write((TransportLevelRecord)b, c);return;
                case 302: Write((TransportLevelStruct)b, c);return;
                case 303: Write((TransportLevelStruct.Goods)b, c);return;
                // TransportRandomAward (304) is separated from its row (308) and struct (309) by
                // the three TransportRandomAwardGroup types.
                case 304: Write((TransportRandomAward)b, c);return;
                case 305: Write((TransportRandomAwardGroup)b, c);return;
                case 306: Write((TransportRandomAwardGroupRecord)b, c);return;
                case 307: Write((TransportRandomAwardGroupStruct)b, c);return;
                case 308: Write((TransportRandomAwardRecord)b, c);return;
                case 309: Write((TransportRandomAwardStruct)b, c);return;
                case 310: Write((TransportRandomAwardStruct.Item)b, c);return;
                case 311: Write((TreasureBayLevel)b, c);return;
                case 312: Write((TreasureBayLevelRecord)b, c);return;
                case 313: Write((TreasureBayLevelStruct)b, c);return;
                case 314: Write((TreasureBayLevelStruct.Main_stage)b, c);return;
                // From UifxRes (315) through VipStore the tables are mostly plain triples, so the
                // row is the table's index plus one and the struct its index plus two. The
                // exceptions are where a nested type or an interleaved name intervenes, as with
                // VipAdditionStruct.Vip and VIPIDType.
                case 315: Write((UifxRes)b, c);return;
                case 316: Write((UifxResRecord)b, c);return;
                case 317: Write((UifxResStruct)b, c);return;
                case 318: Write((UpgradePower)b, c);return;
                case 319: Write((UpgradePowerRecord)b, c);return;
                case 320: Write((UpgradePowerStruct)b, c);return;
                case 321: Write((UserDialog)b, c);return;
                case 322: Write((UserDialogRecord)b, c);return;
                case 323: Write((UserDialogStruct)b, c);return;
                case 324: Write((UserLevel)b, c);return;
                case 325: Write((UserLevelRecord)b, c);return;
                case 326: Write((UserLevelStruct)b, c);return;
                case 327: Write((UserName)b, c);return;
                case 328: Write((UserNameRecord)b, c);return;
                case 329: Write((UserNameStruct)b, c);return;
                case 330: Write((UserRandomDiamond)b, c);return;
                case 331: Write((UserRandomDiamondRecord)b, c);return;
                // VIPIDType sits between VipAdditionStruct.Vip and VipLevel despite its differing
                // capitalisation. Code that derives indexes by sorting names has to reproduce this
                // exact placement.
                case 332: Write((UserRandomDiamondStruct)b, c);return;
                // Utf8Dictionary follows UserRandomDiamondStruct because s sorts before t in the
                // second letter; the digit in Utf8 matters only against other names that begin
                // with Utf.
                case 333: Write((Utf8Dictionary)b, c);return;
                case 334: Write((Utf8DictionaryRecord)b, c);return;
                case 335: Write((Utf8DictionaryStruct)b, c);return;
                case 336: Write((Utf8UiDictionary)b, c);return;
                case 337: Write((Utf8UiDictionaryRecord)b, c);return;
                case 338: Write((Utf8UiDictionaryStruct)b, c);return;
                case 339: Write((VfxRes)b, c);return;
                case 340: Write((VfxResRecord)b, c);return;
                case 341: Write((VfxResStruct)b, c);return;
                case 342: Write((VipAddition)b, c);return;
                case 343: Write((VipAdditionRecord)b, c);return;
                case 344: Write((VipAdditionStruct)b, c);return;
                case 345: Write((VipAdditionStruct.Vip)b, c);return;
                case 346: Write((VIPIDType)b, c);return;
                case 347: Write((VipLevel)b, c);return;
                case 348: Write((VipLevelRecord)b, c);return;
                case 349: Write((VipLevelStruct)b, c);return;
                case 350: Write((VipStore)b, c);return;
                case 351: Write((VipStoreRecord)b, c);return;
                case 352: Write((VipStoreStruct)b, c);return;
                // The cast is a reference conversion, so a VsyncDevice or any subclass of it
                // passes. A VsyncDeviceRecord taken from its records list is neither and goes
                // through 354.
                case 353: Write((VsyncDevice)b, c);return;
                case 354: Write((VsyncDeviceRecord)b, c);return;
                // VsyncDeviceStruct has no nested types, so the next index goes straight to
                // XgNotice.
                case 355: Write((VsyncDeviceStruct)b, c);return;
                // XgNotice's types are not contiguous: XgNotice is at 356 and XgNoticeRecord at
                // 357, then XgNoticeRecv's three take 358 to 360, and XgNoticeStruct comes only at
                // 361, because Recv sorts after Record and before Struct.
                case 356: Write((XgNotice)b, c);return;
                case 357: Write((XgNoticeRecord)b, c);return;
                // XgNoticeRecv has the same first three fields as XgNotice, but its records list
                // holds XgNoticeRecvRecord rows, which have their own index, 359.
                case 358: Write((XgNoticeRecv)b, c);return;
                case 359: Write((XgNoticeRecvRecord)b, c);return;
                case 360: Write((XgNoticeRecvStruct)b, c);return;
                // XgNoticeStruct closes the XgNotice group, five places after XgNotice itself.
                case 361: Write((XgNoticeStruct)b, c);return;
                // A type whose name sorted after XgNoticeStruct and before XgPushRecvId would take
                // 362, moving XgPushRecvId to 363 and XgPushRecvType to 364.
                case 362: Write((XgPushRecvId)b, c);return;
                // Last case. The highest valid index is 363, so a table with 364 entries would
                // need a new case here before its objects produce any output.
                case 363: Write((XgPushRecvType)b, c);return;
            }
        }
    }
}
