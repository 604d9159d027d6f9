/*
 * Fills the knownTypes dictionary of the partial TableSerializer1 model, a protobuf-net TypeModel,
 * once, in a static constructor, mapping a fixed set of types from the table namespace to integer
 * keys. Types are added in case-insensitive name order and numbered 0 through 363 with no gaps, so
 * each key equals the type's position in the list. The set mixes single types, groups of a base
 * type with its Record and Struct companions, and types nested inside those. Warnings about
 * missing XML documentation and obsolete members are turned off around this code and restored at
 * the end.
 */
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0612

namespace DorneLix
{
    public sealed partial class TableSerializer1 : global::ProtoBuf.Meta.TypeModel
    {
        
        /// <summary>
        /// The runtime runs this static constructor exactly once, before the first instance is
        /// created or any static member is touched. Other threads that reach the class in the
        /// meantime wait for it to finish. If any statement here throws, the class fails to
        /// initialize, and every later use of TableSerializer1 throws TypeInitializationException.
        /// A duplicate Add would cause this, so the whole list must stay free of repeated types.
        /// </summary>
        static TableSerializer1() {
            // A capacity of 364 matches the entry count exactly, since keys run from 0 through
            // 363, so the dictionary never has to grow while the list below is added. Going past
            // that is still allowed, because the dictionary simply resizes. When appending a type,
            // raise this figure along with it to keep the exact fit.
            knownTypes = new global::System.Collections.Generic.Dictionary<global::System.Type, int>(364);
            // Each Add pairs a runtime Type with its key. Keys rise by one per statement, in the
            // same order as the statements, so a type's key is its position in this list. For
            // example, AchieveCounterOrder is first and gets 0, and AchieveID is second and gets
            // 1. Dictionary.Add throws on a key already present, which is why a repeated type
            // breaks initialization.
            knownTypes.Add(typeof(global::table.AchieveCounterOrder), 0);
            knownTypes.Add(typeof(global::table.AchieveID), 1);
            // The list is sorted by type name with case ignored, not by the numbers themselves.
            // AchieveID precedes AcitivytBarrelCount because h comes before i, and
            // AcitivytBarrelCount precedes ActivityConfigType because i comes before t. The names
            // are used exactly as spelled.
            knownTypes.Add(typeof(global::table.AcitivytBarrelCount), 2);
            knownTypes.Add(typeof(global::table.ActivityConfigType), 3);
            knownTypes.Add(typeof(global::table.ActivityCounterType), 4);
            knownTypes.Add(typeof(global::table.ActivityDisplayType), 5);
            knownTypes.Add(typeof(global::table.ActivityGiftCondition), 6);
            knownTypes.Add(typeof(global::table.ActivityIDDefine), 7);
            knownTypes.Add(typeof(global::table.ActivityLogicType), 8);
            knownTypes.Add(typeof(global::table.ActivityPushType), 9);
            knownTypes.Add(typeof(global::table.ActivityTimeStoreRefreshType), 10);
            knownTypes.Add(typeof(global::table.AwardType), 11);
            knownTypes.Add(typeof(global::table.BagScaleIndex), 12);
            knownTypes.Add(typeof(global::table.BattleTriggerEvents), 13);
            knownTypes.Add(typeof(global::table.ChannelID), 14);
            knownTypes.Add(typeof(global::table.CharacterFeature), 15);
            knownTypes.Add(typeof(global::table.EquipItemType), 16);
            knownTypes.Add(typeof(global::table.FunctionID), 17);
            knownTypes.Add(typeof(global::table.GuidePoint), 18);
            knownTypes.Add(typeof(global::table.GuildAuthType), 19);
            knownTypes.Add(typeof(global::table.GuildMissionSpecialConditionType), 20);
            knownTypes.Add(typeof(global::table.GuildTitleType), 21);
            knownTypes.Add(typeof(global::table.HeroClass), 22);
            knownTypes.Add(typeof(global::table.HeroDrawPkgId), 23);
            knownTypes.Add(typeof(global::table.HeroFateType), 24);
            knownTypes.Add(typeof(global::table.HeroRace), 25);
            knownTypes.Add(typeof(global::table.HeroTalentFactorDefine), 26);
            knownTypes.Add(typeof(global::table.HyperLinkKey), 27);
            knownTypes.Add(typeof(global::table.KinglyOrderItemType), 28);
            knownTypes.Add(typeof(global::table.LangID), 29);
            knownTypes.Add(typeof(global::table.MissionDefine), 30);
            // Nested types are separate Type objects and need entries of their own. Registering
            // MissionDefine at 30 does not cover the four types declared inside it. Those four
            // take 31 to 34, directly after their container, in name order among themselves.
            knownTypes.Add(typeof(global::table.MissionDefine.ConditionLevelCountType), 31);
            knownTypes.Add(typeof(global::table.MissionDefine.ConditionNumberType), 32);
            knownTypes.Add(typeof(global::table.MissionDefine.ConditionRankType), 33);
            knownTypes.Add(typeof(global::table.MissionDefine.ConditionType), 34);
            knownTypes.Add(typeof(global::table.MoneyType), 35);
            knownTypes.Add(typeof(global::table.MonthCardType), 36);
            knownTypes.Add(typeof(global::table.NoticeDefine), 37);
            // Phase 38, PhaseRecord 39, PhaseStruct 40 and PhaseStruct.Timepoint 41 show the
            // layout that most of the rest of the list repeats. A base name comes first, then its
            // Record and Struct companions, then any types nested in the Struct. Names such as
            // AchieveCounterOrder or HeroRace have no companions and stand alone.
            knownTypes.Add(typeof(global::table.Phase), 38);
            knownTypes.Add(typeof(global::table.PhaseRecord), 39);
            knownTypes.Add(typeof(global::table.PhaseStruct), 40);
            knownTypes.Add(typeof(global::table.PhaseStruct.Timepoint), 41);
            knownTypes.Add(typeof(global::table.PitAward), 42);
            knownTypes.Add(typeof(global::table.PitAwardRecord), 43);
            knownTypes.Add(typeof(global::table.PitAwardStruct), 44);
            knownTypes.Add(typeof(global::table.PitAwardStruct.Awards), 45);
            knownTypes.Add(typeof(global::table.PitGates), 46);
            knownTypes.Add(typeof(global::table.PitGatesRecord), 47);
            knownTypes.Add(typeof(global::table.PitGatesStruct), 48);
            // PitGateType sorts after the PitGates group and gets 49. Comparing PitGatesStruct
            // with PitGateType, the first difference is s against t. A shared prefix does not
            // guarantee that related names stay together, so positions follow the character
            // comparison alone.
            knownTypes.Add(typeof(global::table.PitGateType), 49);
            knownTypes.Add(typeof(global::table.PitPatrol), 50);
            knownTypes.Add(typeof(global::table.PitPatrolRecord), 51);
            knownTypes.Add(typeof(global::table.PitPatrolStruct), 52);
            knownTypes.Add(typeof(global::table.PitPhases), 53);
            knownTypes.Add(typeof(global::table.PitPhasesRecord), 54);
            knownTypes.Add(typeof(global::table.PitPhasesStruct), 55);
            knownTypes.Add(typeof(global::table.PitPhasesStruct.Stages), 56);
            knownTypes.Add(typeof(global::table.Praise), 57);
            knownTypes.Add(typeof(global::table.PraiseRecord), 58);
            knownTypes.Add(typeof(global::table.PraiseStruct), 59);
            knownTypes.Add(typeof(global::table.PreloadAmount), 60);
            knownTypes.Add(typeof(global::table.PreloadAmountRecord), 61);
            knownTypes.Add(typeof(global::table.PreloadAmountStruct), 62);
            // Every Prestige group from 63 to 93 keeps the base, Record, Struct layout. Four of
            // them also carry one nested type each: Exchange at 72, Force at 76, Award at 80 and
            // Hero_attr_add at 93. Each nested type follows its own Struct, which pushes all later
            // keys up by one.
            knownTypes.Add(typeof(global::table.PrestigeDoubleAward), 63);
            knownTypes.Add(typeof(global::table.PrestigeDoubleAwardRecord), 64);
            knownTypes.Add(typeof(global::table.PrestigeDoubleAwardStruct), 65);
            knownTypes.Add(typeof(global::table.PrestigeExchangeItem), 66);
            knownTypes.Add(typeof(global::table.PrestigeExchangeItemRecord), 67);
            knownTypes.Add(typeof(global::table.PrestigeExchangeItemStruct), 68);
            knownTypes.Add(typeof(global::table.PrestigeForceLevel), 69);
            knownTypes.Add(typeof(global::table.PrestigeForceLevelRecord), 70);
            knownTypes.Add(typeof(global::table.PrestigeForceLevelStruct), 71);
            knownTypes.Add(typeof(global::table.PrestigeForceLevelStruct.Exchange), 72);
            knownTypes.Add(typeof(global::table.PrestigeForceWar), 73);
            knownTypes.Add(typeof(global::table.PrestigeForceWarRecord), 74);
            knownTypes.Add(typeof(global::table.PrestigeForceWarStruct), 75);
            knownTypes.Add(typeof(global::table.PrestigeForceWarStruct.Force), 76);
            knownTypes.Add(typeof(global::table.PrestigeGift), 77);
            knownTypes.Add(typeof(global::table.PrestigeGiftRecord), 78);
            knownTypes.Add(typeof(global::table.PrestigeGiftStruct), 79);
            knownTypes.Add(typeof(global::table.PrestigeGiftStruct.Award), 80);
            knownTypes.Add(typeof(global::table.PrestigeItem), 81);
            knownTypes.Add(typeof(global::table.PrestigeItemRecord), 82);
            knownTypes.Add(typeof(global::table.PrestigeItemStruct), 83);
            knownTypes.Add(typeof(global::table.PrestigeLevel), 84);
            knownTypes.Add(typeof(global::table.PrestigeLevelRecord), 85);
            knownTypes.Add(typeof(global::table.PrestigeLevelStruct), 86);
            knownTypes.Add(typeof(global::table.PrestigeMissionRefresh), 87);
            knownTypes.Add(typeof(global::table.PrestigeMissionRefreshRecord), 88);
            knownTypes.Add(typeof(global::table.PrestigeMissionRefreshStruct), 89);
            knownTypes.Add(typeof(global::table.PrestigeRank), 90);
            knownTypes.Add(typeof(global::table.PrestigeRankRecord), 91);
            knownTypes.Add(typeof(global::table.PrestigeRankStruct), 92);
            knownTypes.Add(typeof(global::table.PrestigeRankStruct.Hero_attr_add), 93);
            // Keys match by exact Type. A class derived from PropItem, or an array or generic type
            // built from it, is a different Type, so a lookup with it finds no entry here unless
            // that type is added itself.
            knownTypes.Add(typeof(global::table.PropItem), 94);
            knownTypes.Add(typeof(global::table.PropItemRecord), 95);
            knownTypes.Add(typeof(global::table.PropItemStruct), 96);
            knownTypes.Add(typeof(global::table.PropItemStruct.Use_costs), 97);
            knownTypes.Add(typeof(global::table.PropItemStruct.Use_gen_param), 98);
            knownTypes.Add(typeof(global::table.PropItemSubType), 99);
            knownTypes.Add(typeof(global::table.PropItemType), 100);
            knownTypes.Add(typeof(global::table.PropItemUseGenType), 101);
            knownTypes.Add(typeof(global::table.QualitySettings), 102);
            knownTypes.Add(typeof(global::table.QualitySettingsRecord), 103);
            knownTypes.Add(typeof(global::table.QualitySettingsStruct), 104);
            knownTypes.Add(typeof(global::table.RandomPackageAward), 105);
            knownTypes.Add(typeof(global::table.RandomPackageAwardRecord), 106);
            knownTypes.Add(typeof(global::table.RandomPackageAwardStruct), 107);
            knownTypes.Add(typeof(global::table.RandomPackageAwardStruct.Fake_award), 108);
            knownTypes.Add(typeof(global::table.RandomPackageAwardStruct.Item_award), 109);
            knownTypes.Add(typeof(global::table.RandomPackageAwardStruct.Package_award), 110);
            knownTypes.Add(typeof(global::table.RangedFire), 111);
            knownTypes.Add(typeof(global::table.RangedFireRecord), 112);
            knownTypes.Add(typeof(global::table.RangedFireStruct), 113);
            knownTypes.Add(typeof(global::table.RangedFireStruct.Data), 114);
            // RangedWeapon at 115 and RangedWeaponRecord at 120 are split by the
            // RangedWeaponProcessor group (116 to 119), because Processor sorts before Record. A
            // base type and its companions need not be adjacent, so find a key by searching for
            // the type rather than by counting from a neighbour.
            knownTypes.Add(typeof(global::table.RangedWeapon), 115);
            knownTypes.Add(typeof(global::table.RangedWeaponProcessor), 116);
            knownTypes.Add(typeof(global::table.RangedWeaponProcessorRecord), 117);
            knownTypes.Add(typeof(global::table.RangedWeaponProcessorStruct), 118);
            knownTypes.Add(typeof(global::table.RangedWeaponProcessorStruct.Processor), 119);
            knownTypes.Add(typeof(global::table.RangedWeaponRecord), 120);
            knownTypes.Add(typeof(global::table.RangedWeaponStruct), 121);
            knownTypes.Add(typeof(global::table.RangedWeaponStruct.Trigger), 122);
            knownTypes.Add(typeof(global::table.RankAward), 123);
            knownTypes.Add(typeof(global::table.RankAwardRecord), 124);
            knownTypes.Add(typeof(global::table.RankAwardStruct), 125);
            knownTypes.Add(typeof(global::table.RankAwardStruct.Award), 126);
            knownTypes.Add(typeof(global::table.RankIDType), 127);
            knownTypes.Add(typeof(global::table.RankList), 128);
            knownTypes.Add(typeof(global::table.RankListRecord), 129);
            knownTypes.Add(typeof(global::table.RankListStruct), 130);
            knownTypes.Add(typeof(global::table.RedPacketID), 131);
            knownTypes.Add(typeof(global::table.RedPackets), 132);
            knownTypes.Add(typeof(global::table.RedPacketsRecord), 133);
            knownTypes.Add(typeof(global::table.RedPacketsStruct), 134);
            knownTypes.Add(typeof(global::table.RedPacketsStruct.Award), 135);
            knownTypes.Add(typeof(global::table.Repeat), 136);
            knownTypes.Add(typeof(global::table.RepeatRecord), 137);
            knownTypes.Add(typeof(global::table.RepeatStruct), 138);
            knownTypes.Add(typeof(global::table.RepeatStruct.Pos), 139);
            knownTypes.Add(typeof(global::table.RepeatStruct.Repeat_structs), 140);
            // RepeatStruct.Stage at 141 and the top-level Stage at 206 share a simple name but are
            // different Type objects, so each gets its own key. RepeatStruct has six nested types,
            // 139 to 144, the most of any container in this list.
            knownTypes.Add(typeof(global::table.RepeatStruct.Stage), 141);
            knownTypes.Add(typeof(global::table.RepeatStruct.Test_struct), 142);
            knownTypes.Add(typeof(global::table.RepeatStruct.Type_repeat_structs), 143);
            knownTypes.Add(typeof(global::table.RepeatStruct.Type_struct), 144);
            knownTypes.Add(typeof(global::table.ResourceOutput), 145);
            knownTypes.Add(typeof(global::table.ResourceOutputRecord), 146);
            knownTypes.Add(typeof(global::table.ResourceOutputStruct), 147);
            knownTypes.Add(typeof(global::table.ResourceOutputStruct.Activity_output), 148);
            knownTypes.Add(typeof(global::table.ResourceOutputStruct.Explore_output), 149);
            knownTypes.Add(typeof(global::table.ResourceOutputStruct.Normal_des), 150);
            knownTypes.Add(typeof(global::table.RigAttrs), 151);
            knownTypes.Add(typeof(global::table.RigAttrsRecord), 152);
            knownTypes.Add(typeof(global::table.RigAttrsStruct), 153);
            knownTypes.Add(typeof(global::table.RoyalStore), 154);
            knownTypes.Add(typeof(global::table.RoyalStoreRecord), 155);
            knownTypes.Add(typeof(global::table.RoyalStoreStruct), 156);
            knownTypes.Add(typeof(global::table.RoyalStoreStruct.Items), 157);
            knownTypes.Add(typeof(global::table.SceneConfig), 158);
            knownTypes.Add(typeof(global::table.SceneConfigRecord), 159);
            knownTypes.Add(typeof(global::table.SceneConfigStruct), 160);
            knownTypes.Add(typeof(global::table.SceneIDDefine), 161);
            knownTypes.Add(typeof(global::table.SceneMaps), 162);
            knownTypes.Add(typeof(global::table.SceneMapsRecord), 163);
            knownTypes.Add(typeof(global::table.SceneMapsStruct), 164);
            knownTypes.Add(typeof(global::table.SceneType), 165);
            knownTypes.Add(typeof(global::table.Selector), 166);
            knownTypes.Add(typeof(global::table.SelectorRecord), 167);
            knownTypes.Add(typeof(global::table.SelectorStruct), 168);
            knownTypes.Add(typeof(global::table.SelectorStruct.Center), 169);
            knownTypes.Add(typeof(global::table.SelectorStruct.Center_velocity), 170);
            knownTypes.Add(typeof(global::table.SelectorStruct.Float_param), 171);
            knownTypes.Add(typeof(global::table.Sex), 172);
            // SignAward 173 and SignAwardRecord 174 are followed by the SignAwardRoyal group at
            // 175 to 178. Only after that group does SignAwardStruct get 179, because Royal sorts
            // before Struct.
            knownTypes.Add(typeof(global::table.SignAward), 173);
            knownTypes.Add(typeof(global::table.SignAwardRecord), 174);
            knownTypes.Add(typeof(global::table.SignAwardRoyal), 175);
            knownTypes.Add(typeof(global::table.SignAwardRoyalRecord), 176);
            knownTypes.Add(typeof(global::table.SignAwardRoyalStruct), 177);
            knownTypes.Add(typeof(global::table.SignAwardRoyalStruct.Award), 178);
            knownTypes.Add(typeof(global::table.SignAwardStruct), 179);
            knownTypes.Add(typeof(global::table.SkillBehaviour), 180);
            knownTypes.Add(typeof(global::table.SkillBehaviourRecord), 181);
            knownTypes.Add(typeof(global::table.SkillBehaviourStruct), 182);
            knownTypes.Add(typeof(global::table.SkillBehaviourStruct.Behaviours), 183);
            knownTypes.Add(typeof(global::table.SkillBehaviourStruct.Reactions), 184);
            knownTypes.Add(typeof(global::table.SkillEffect), 185);
            knownTypes.Add(typeof(global::table.SkillEffectRecord), 186);
            knownTypes.Add(typeof(global::table.SkillEffectStruct), 187);
            knownTypes.Add(typeof(global::table.SkillType), 188);
            knownTypes.Add(typeof(global::table.SmallTips), 189);
            knownTypes.Add(typeof(global::table.SmallTipsRecord), 190);
            knownTypes.Add(typeof(global::table.SmallTipsStruct), 191);
            knownTypes.Add(typeof(global::table.SnAward), 192);
            knownTypes.Add(typeof(global::table.SnAwardRecord), 193);
            knownTypes.Add(typeof(global::table.SnAwardStruct), 194);
            knownTypes.Add(typeof(global::table.SnAwardStruct.Awards), 195);
            knownTypes.Add(typeof(global::table.Sound), 196);
            knownTypes.Add(typeof(global::table.SoundRecord), 197);
            knownTypes.Add(typeof(global::table.SoundRes), 198);
            knownTypes.Add(typeof(global::table.SoundResRecord), 199);
            knownTypes.Add(typeof(global::table.SoundResStruct), 200);
            knownTypes.Add(typeof(global::table.SoundStruct), 201);
            // A nested type named Data appears under four different containers: RangedFireStruct,
            // SoundStruct, StatusFlagStruct and StrikePointsStruct. Each is keyed by its full
            // Type, so the four receive 114, 202, 234 and 283 and never collide.
            knownTypes.Add(typeof(global::table.SoundStruct.Data), 202);
            knownTypes.Add(typeof(global::table.SpecialHardware), 203);
            knownTypes.Add(typeof(global::table.SpecialHardwareRecord), 204);
            knownTypes.Add(typeof(global::table.SpecialHardwareStruct), 205);
            // Stage at 206 is the widest split in the list. StageRecord lands at 223 and
            // StageStruct at 227, with the StageAward through StageLimit groups in between, and
            // StageReset sits between StageRecord and StageStruct. This happens because every
            // longer name starting with Stage sorts between them.
            knownTypes.Add(typeof(global::table.Stage), 206);
            knownTypes.Add(typeof(global::table.StageAward), 207);
            knownTypes.Add(typeof(global::table.StageAwardRecord), 208);
            knownTypes.Add(typeof(global::table.StageAwardStruct), 209);
            knownTypes.Add(typeof(global::table.StageAwardStruct.First_award), 210);
            knownTypes.Add(typeof(global::table.StageAwardStruct.Star_award), 211);
            knownTypes.Add(typeof(global::table.StageConsume), 212);
            knownTypes.Add(typeof(global::table.StageConsumeRecord), 213);
            knownTypes.Add(typeof(global::table.StageConsumeStruct), 214);
            knownTypes.Add(typeof(global::table.StageDelegateType), 215);
            knownTypes.Add(typeof(global::table.StageEvalute), 216);
            knownTypes.Add(typeof(global::table.StageEvaluteRecord), 217);
            knownTypes.Add(typeof(global::table.StageEvaluteStruct), 218);
            knownTypes.Add(typeof(global::table.StageEvaluteType), 219);
            knownTypes.Add(typeof(global::table.StageLimit), 220);
            knownTypes.Add(typeof(global::table.StageLimitRecord), 221);
            knownTypes.Add(typeof(global::table.StageLimitStruct), 222);
            knownTypes.Add(typeof(global::table.StageRecord), 223);
            knownTypes.Add(typeof(global::table.StageReset), 224);
            knownTypes.Add(typeof(global::table.StageResetRecord), 225);
            knownTypes.Add(typeof(global::table.StageResetStruct), 226);
            knownTypes.Add(typeof(global::table.StageStruct), 227);
            knownTypes.Add(typeof(global::table.StaticHeros), 228);
            knownTypes.Add(typeof(global::table.StaticHerosRecord), 229);
            knownTypes.Add(typeof(global::table.StaticHerosStruct), 230);
            knownTypes.Add(typeof(global::table.StatusFlag), 231);
            knownTypes.Add(typeof(global::table.StatusFlagRecord), 232);
            knownTypes.Add(typeof(global::table.StatusFlagStruct), 233);
            knownTypes.Add(typeof(global::table.StatusFlagStruct.Data), 234);
            knownTypes.Add(typeof(global::table.StoreArena), 235);
            knownTypes.Add(typeof(global::table.StoreArenaRecord), 236);
            knownTypes.Add(typeof(global::table.StoreArenaStruct), 237);
            knownTypes.Add(typeof(global::table.StoreBeginner), 238);
            knownTypes.Add(typeof(global::table.StoreBeginnerRecord), 239);
            knownTypes.Add(typeof(global::table.StoreBeginnerStruct), 240);
            knownTypes.Add(typeof(global::table.StoreDiamond), 241);
            knownTypes.Add(typeof(global::table.StoreDiamondRecord), 242);
            knownTypes.Add(typeof(global::table.StoreDiamondStruct), 243);
            knownTypes.Add(typeof(global::table.StoreEnergy), 244);
            knownTypes.Add(typeof(global::table.StoreEnergyRecord), 245);
            knownTypes.Add(typeof(global::table.StoreEnergyStruct), 246);
            knownTypes.Add(typeof(global::table.StoreGoblin), 247);
            // The StoreGoblinLevel group (248 to 250) sits between StoreGoblin and
            // StoreGoblinRecord. StoreIslandRefresh and StorePitRefresh behave differently: Record
            // sorts before Refresh, so there the Record stays next to its base. Only the Struct is
            // pushed past the Refresh group, to 258 and 273.
            knownTypes.Add(typeof(global::table.StoreGoblinLevel), 248);
            knownTypes.Add(typeof(global::table.StoreGoblinLevelRecord), 249);
            knownTypes.Add(typeof(global::table.StoreGoblinLevelStruct), 250);
            knownTypes.Add(typeof(global::table.StoreGoblinRecord), 251);
            knownTypes.Add(typeof(global::table.StoreGoblinStruct), 252);
            knownTypes.Add(typeof(global::table.StoreIsland), 253);
            knownTypes.Add(typeof(global::table.StoreIslandRecord), 254);
            knownTypes.Add(typeof(global::table.StoreIslandRefresh), 255);
            knownTypes.Add(typeof(global::table.StoreIslandRefreshRecord), 256);
            knownTypes.Add(typeof(global::table.StoreIslandRefreshStruct), 257);
            knownTypes.Add(typeof(global::table.StoreIslandStruct), 258);
            knownTypes.Add(typeof(global::table.StoreItem), 259);
            knownTypes.Add(typeof(global::table.StoreItemRecord), 260);
            knownTypes.Add(typeof(global::table.StoreItemStruct), 261);
            knownTypes.Add(typeof(global::table.StoreMoney), 262);
            knownTypes.Add(typeof(global::table.StoreMoneyRecord), 263);
            knownTypes.Add(typeof(global::table.StoreMoneyStruct), 264);
            knownTypes.Add(typeof(global::table.StoreMonthCard), 265);
            knownTypes.Add(typeof(global::table.StoreMonthCardRecord), 266);
            knownTypes.Add(typeof(global::table.StoreMonthCardStruct), 267);
            knownTypes.Add(typeof(global::table.StorePit), 268);
            knownTypes.Add(typeof(global::table.StorePitRecord), 269);
            knownTypes.Add(typeof(global::table.StorePitRefresh), 270);
            knownTypes.Add(typeof(global::table.StorePitRefreshRecord), 271);
            knownTypes.Add(typeof(global::table.StorePitRefreshStruct), 272);
            knownTypes.Add(typeof(global::table.StorePitStruct), 273);
            knownTypes.Add(typeof(global::table.StoreProductId), 274);
            knownTypes.Add(typeof(global::table.StoreProductIdRecord), 275);
            knownTypes.Add(typeof(global::table.StoreProductIdStruct), 276);
            knownTypes.Add(typeof(global::table.Story), 277);
            knownTypes.Add(typeof(global::table.StoryRecord), 278);
            knownTypes.Add(typeof(global::table.StoryStruct), 279);
            knownTypes.Add(typeof(global::table.StrikePoints), 280);
            knownTypes.Add(typeof(global::table.StrikePointsRecord), 281);
            knownTypes.Add(typeof(global::table.StrikePointsStruct), 282);
            knownTypes.Add(typeof(global::table.StrikePointsStruct.Data), 283);
            knownTypes.Add(typeof(global::table.SuitEquipActiveType), 284);
            knownTypes.Add(typeof(global::table.SyncIntervals), 285);
            knownTypes.Add(typeof(global::table.SyncIntervalsRecord), 286);
            knownTypes.Add(typeof(global::table.SyncIntervalsStruct), 287);
            knownTypes.Add(typeof(global::table.TeamInviteType), 288);
            knownTypes.Add(typeof(global::table.TeamKillCountType), 289);
            knownTypes.Add(typeof(global::table.Thrust), 290);
            knownTypes.Add(typeof(global::table.ThrustRecord), 291);
            knownTypes.Add(typeof(global::table.ThrustStruct), 292);
            knownTypes.Add(typeof(global::table.Transition), 293);
            knownTypes.Add(typeof(global::table.TransitionRecord), 294);
            knownTypes.Add(typeof(global::table.TransitionStruct), 295);
            knownTypes.Add(typeof(global::table.TransportGoods), 296);
            knownTypes.Add(typeof(global::table.TransportGoodsRecord), 297);
            knownTypes.Add(typeof(global::table.TransportGoodsStruct), 298);
            knownTypes.Add(typeof(global::table.TransportGoodsStruct.Award_item), 299);
            knownTypes.Add(typeof(global::table.TransportLevel), 300);
            knownTypes.Add(typeof(global::table.TransportLevelRecord), 301);
            knownTypes.Add(typeof(global::table.TransportLevelStruct), 302);
            knownTypes.Add(typeof(global::table.TransportLevelStruct.Goods), 303);
            knownTypes.Add(typeof(global::table.TransportRandomAward), 304);
            knownTypes.Add(typeof(global::table.TransportRandomAwardGroup), 305);
            knownTypes.Add(typeof(global::table.TransportRandomAwardGroupRecord), 306);
            knownTypes.Add(typeof(global::table.TransportRandomAwardGroupStruct), 307);
            knownTypes.Add(typeof(global::table.TransportRandomAwardRecord), 308);
            knownTypes.Add(typeof(global::table.TransportRandomAwardStruct), 309);
            knownTypes.Add(typeof(global::table.TransportRandomAwardStruct.Item), 310);
            knownTypes.Add(typeof(global::table.TreasureBayLevel), 311);
            knownTypes.Add(typeof(global::table.TreasureBayLevelRecord), 312);
            knownTypes.Add(typeof(global::table.TreasureBayLevelStruct), 313);
            knownTypes.Add(typeof(global::table.TreasureBayLevelStruct.Main_stage), 314);
            knownTypes.Add(typeof(global::table.UifxRes), 315);
            knownTypes.Add(typeof(global::table.UifxResRecord), 316);
            knownTypes.Add(typeof(global::table.UifxResStruct), 317);
            knownTypes.Add(typeof(global::table.UpgradePower), 318);
            knownTypes.Add(typeof(global::table.UpgradePowerRecord), 319);
            knownTypes.Add(typeof(global::table.UpgradePowerStruct), 320);
            knownTypes.Add(typeof(global::table.UserDialog), 321);
            knownTypes.Add(typeof(global::table.UserDialogRecord), 322);
            knownTypes.Add(typeof(global::table.UserDialogStruct), 323);
            knownTypes.Add(typeof(global::table.UserLevel), 324);
            knownTypes.Add(typeof(global::table.UserLevelRecord), 325);
            knownTypes.Add(typeof(global::table.UserLevelStruct), 326);
            knownTypes.Add(typeof(global::table.UserName), 327);
            knownTypes.Add(typeof(global::table.UserNameRecord), 328);
            knownTypes.Add(typeof(global::table.UserNameStruct), 329);
            knownTypes.Add(typeof(global::table.UserRandomDiamond), 330);
            knownTypes.Add(typeof(global::table.UserRandomDiamondRecord), 331);
            knownTypes.Add(typeof(global::table.UserRandomDiamondStruct), 332);
            knownTypes.Add(typeof(global::table.Utf8Dictionary), 333);
            knownTypes.Add(typeof(global::table.Utf8DictionaryRecord), 334);
            knownTypes.Add(typeof(global::table.Utf8DictionaryStruct), 335);
            knownTypes.Add(typeof(global::table.Utf8UiDictionary), 336);
            knownTypes.Add(typeof(global::table.Utf8UiDictionaryRecord), 337);
            knownTypes.Add(typeof(global::table.Utf8UiDictionaryStruct), 338);
            knownTypes.Add(typeof(global::table.VfxRes), 339);
            knownTypes.Add(typeof(global::table.VfxResRecord), 340);
            knownTypes.Add(typeof(global::table.VfxResStruct), 341);
            knownTypes.Add(typeof(global::table.VipAddition), 342);
            knownTypes.Add(typeof(global::table.VipAdditionRecord), 343);
            knownTypes.Add(typeof(global::table.VipAdditionStruct), 344);
            knownTypes.Add(typeof(global::table.VipAdditionStruct.Vip), 345);
            // VIPIDType keeps its upper-case spelling yet sorts between VipAdditionStruct.Vip and
            // VipLevel. This confirms that the order ignores case: vipa, vipi and vipl compare a,
            // i, l.
            knownTypes.Add(typeof(global::table.VIPIDType), 346);
            knownTypes.Add(typeof(global::table.VipLevel), 347);
            knownTypes.Add(typeof(global::table.VipLevelRecord), 348);
            knownTypes.Add(typeof(global::table.VipLevelStruct), 349);
            knownTypes.Add(typeof(global::table.VipStore), 350);
            knownTypes.Add(typeof(global::table.VipStoreRecord), 351);
            knownTypes.Add(typeof(global::table.VipStoreStruct), 352);
            knownTypes.Add(typeof(global::table.VsyncDevice), 353);
            knownTypes.Add(typeof(global::table.VsyncDeviceRecord), 354);
            knownTypes.Add(typeof(global::table.VsyncDeviceStruct), 355);
            knownTypes.Add(typeof(global::table.XgNotice), 356);
            knownTypes.Add(typeof(global::table.XgNoticeRecord), 357);
            // XgNoticeRecv sorts after XgNoticeRecord, since o comes before v. As a result,
            // XgNoticeStruct lands at 361, after the whole Recv group.
            knownTypes.Add(typeof(global::table.XgNoticeRecv), 358);
            knownTypes.Add(typeof(global::table.XgNoticeRecvRecord), 359);
            knownTypes.Add(typeof(global::table.XgNoticeRecvStruct), 360);
            knownTypes.Add(typeof(global::table.XgNoticeStruct), 361);
            knownTypes.Add(typeof(global::table.XgPushRecvId), 362);
            // XgPushRecvType takes 363, the highest key, which with 0 as the first key gives the
            // 364 entries the capacity expects. A type appended after it would receive 364. A type
            // inserted earlier in name order shifts every following key up by one, which changes
            // the number seen for those types by anything that relies on these integers.
            knownTypes.Add(typeof(global::table.XgPushRecvType), 363);
        }
    }
}

#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 0612
