/*
 * Turns an integer key into a call to the Write overload for one concrete type. Dispatch is a
 * single switch on that integer, with no inspection of value's runtime type. The caller supplies
 * the key, the object and an open ProtoWriter. Serialize keeps no state of its own and reaches
 * dest only through the overload it picks. The 771 keys, 0 through 770, form one dense table
 * ordered by full type name, and the model's type-to-key mapping must use exactly the same
 * numbering.
 */
namespace DorneLix
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    			
    public sealed partial class Serializer : TypeModel
	{
        /// <summary>
        /// Writes value with the Write overload picked by key, so the key, not value's runtime
        /// type, decides the wire layout. Keys run from 0 to 770 with no gaps. Any other key,
        /// negative ones included, matches no case and returns without writing anything to dest,
        /// and no error is raised. Each cast runs before its Write call. If value is not of the
        /// keyed type, an InvalidCastException is thrown and dest is left untouched by this method.
        /// A value of a class derived from the keyed type passes the cast and is written with the
        /// base type's overload. A null value passes a cast to a class type and reaches the
        /// overload as null; what is written then is up to that overload.
        /// </summary>
        protected override void Serialize(int key, object value, ProtoWriter dest)
        {
			// There is no default branch, which is what makes unknown keys a silent no-op. Adding
			// a throwing default would turn every key outside 0..770 into an error. The order of
			// the case labels has no effect; only the pairing of each number with its type
			// matters. That pairing must match the key the model hands in for each type. If a type
			// gets the wrong number, its objects either fail the cast or get serialized with
			// another type's layout.
			switch (key)
			{
				// Keys follow the alphabetical order of the full type name. Namespaces come first:
				// bs takes 0..5, disk_data 6..15, proto 16..710 and swc 711..770. If the list is
				// kept in this order, inserting a type moves every later key up by one. Any lookup
				// that produces key has to shift the same way.
				case 000: Write((bs.BattleGamePlay)value, dest); break;
				// bs.GamePlay takes key 1, behind bs.BattleGamePlay, because the names are
				// compared from their first letter after the shared namespace and 'b' precedes
				// 'g'. The shared "GamePlay" ending has no effect on position. Every bs name sorts
				// ahead of every disk_data name because the namespace part already differs: "bs"
				// against "disk_data".
				case 001: Write((bs.GamePlay)value, dest); break;
				case 002: Write((bs.InvincibleModify)value, dest); break;
				// Worked null case for key 3. If a keyed type is a class, a null value passes the
				// cast and the overload receives null. If a keyed type is a struct or an enum, the
				// cast is an unboxing conversion, so a null value throws NullReferenceException
				// before any Write call and dest is still untouched.
				case 003: Write((bs.MotionComponentModify)value, dest); break;
				case 004: Write((bs.PreloadPanels)value, dest); break;
				// The bs group has exactly six members, so it ends at 5 and disk_data begins at 6
				// with no spare numbers between them. Group boundaries come only from how many
				// types each namespace contributes; nothing in the switch reserves a range per
				// namespace.
				case 005: Write((bs.PvpSetup)value, dest); break;
				// The disk_data block starts here and ends at 15 with UserTransportFriend.
				case 006: Write((disk_data.ApplyRedDotData)value, dest); break;
				case 007: Write((disk_data.FunctionRedPoint)value, dest); break;
				case 008: Write((disk_data.ShareGlobal)value, dest); break;
				case 009: Write((disk_data.StoreReceipt)value, dest); break;
				// StoreReceipt (9) sorts before StoreReceiptList (10) because a name that forms
				// the whole start of a longer name comes first. The two keys lead to distinct
				// overloads. A StoreReceipt handed in with key 10 fails the cast with
				// InvalidCastException unless its class derives from StoreReceiptList.
				case 010: Write((disk_data.StoreReceiptList)value, dest); break;
				case 011: Write((disk_data.SystemSettingData)value, dest); break;
				case 012: Write((disk_data.TransportFriendData)value, dest); break;
				// UserAccount, UserBag and UserTransportFriend (13..15) are ordered by the letter
				// after "User": 'a', then 'b', then 't'. TransportFriendData (12) and
				// UserTransportFriend (15) are different types. A TransportFriendData passed with
				// key 15 therefore throws at the cast instead of being written with the other
				// layout, unless it derives from UserTransportFriend.
				case 013: Write((disk_data.UserAccount)value, dest); break;
				case 014: Write((disk_data.UserBag)value, dest); break;
				case 015: Write((disk_data.UserTransportFriend)value, dest); break;
				// The proto block starts here and runs to 710, the largest group.
				case 016: Write((proto.AccountType)value, dest); break;
				// Worked mismatch: a proto.AchieveAwardInfo object belongs under key 17. Sent with
				// key 16, it meets the cast to proto.AccountType and throws InvalidCastException.
				// Sent with key 18, it meets the cast to proto.AchieveInfo and throws the same
				// way, unless one of those types is a base of AchieveAwardInfo. In neither case
				// does anything reach dest.
				case 017: Write((proto.AchieveAwardInfo)value, dest); break;
				case 018: Write((proto.AchieveInfo)value, dest); break;
				case 019: Write((proto.ActivityBattleType)value, dest); break;
				case 020: Write((proto.ActivityCommand)value, dest); break;
				// ActivityCommand (20) precedes ActivityCommandDefine (21) by the prefix rule:
				// when one whole name starts the other, the shorter one sorts first.
				// ActivityCounterDefine (22) comes next because after "ActivityCo" the letter 'm'
				// sorts before 'u'.
				case 021: Write((proto.ActivityCommandDefine)value, dest); break;
				case 022: Write((proto.ActivityCounterDefine)value, dest); break;
				case 023: Write((proto.ActivityInfo)value, dest); break;
				case 024: Write((proto.ActivityStateFlag)value, dest); break;
				case 025: Write((proto.ActivityTeamCustomInfo)value, dest); break;
				case 026: Write((proto.ArenaChallengeInfo)value, dest); break;
				// This nested HeroInfo is a separate type from proto.HeroInfo (120),
				// DesertIslandHeroBag.HeroInfo (69) and PVPLineUpMetaInfo.HeroInfo (659). Each one
				// has its own key and overload, so the cast must name the enclosing type in full.
				case 027: Write((proto.ArenaChallengeInfo.HeroInfo)value, dest); break;
				// ArenaLineUpType at 28 comes after ArenaChallengeInfo's nested HeroInfo at 27.
				// The 'C' of Challenge sorts before the 'L' of LineUp, and the nested type is
				// placed directly behind its enclosing type before the order moves on to the next
				// sibling name.
				case 028: Write((proto.ArenaLineUpType)value, dest); break;
				case 029: Write((proto.AttachpointsConfig)value, dest); break;
				// AttachpointsConfig.Point is not the same type as
				// swc.WidgetMonsterSpawnpoint.Point (746).
				case 030: Write((proto.AttachpointsConfig.Point)value, dest); break;
				// Point (30) and Prefab (31) are both nested in AttachpointsConfig and are ordered
				// among themselves by their own names, "po" before "pr". Nested types draw from
				// the same single counter as top-level types; no enclosing type has a numbering of
				// its own.
				case 031: Write((proto.AttachpointsConfig.Prefab)value, dest); break;
				case 032: Write((proto.AutoMatchState)value, dest); break;
				case 033: Write((proto.AwardSourceType)value, dest); break;
				case 034: Write((proto.BarrelAwardState)value, dest); break;
				case 035: Write((proto.BarrelInfo)value, dest); break;
				case 036: Write((proto.BasicUserInfo)value, dest); break;
				case 037: Write((proto.BasicUserInfoType)value, dest); break;
				case 038: Write((proto.BasicUserLineUpHeroInfo)value, dest); break;
				case 039: Write((proto.BasicUserShowHeroInfo)value, dest); break;
				case 040: Write((proto.BattleAward)value, dest); break;
				case 041: Write((proto.BattleCamp)value, dest); break;
				case 042: Write((proto.BattleChestData)value, dest); break;
				case 043: Write((proto.BattleConfig)value, dest); break;
				case 044: Write((proto.BattleFps)value, dest); break;
				case 045: Write((proto.BattleHeroInfo)value, dest); break;
				case 046: Write((proto.BattleInitData)value, dest); break;
				case 047: Write((proto.BattleInitData.FakeAwardList)value, dest); break;
				case 048: Write((proto.BattlePlayer)value, dest); break;
				// BattlePlayer (48) is followed first by its nested Callout (49) and only then by
				// BattlePlayerCntType (50), whose name merely extends BattlePlayer. The nested
				// type sorts ahead of the longer top-level sibling, the same pattern as keys 161
				// to 163.
				case 049: Write((proto.BattlePlayer.Callout)value, dest); break;
				case 050: Write((proto.BattlePlayerCntType)value, dest); break;
				case 051: Write((proto.BattlePlayerConnectState)value, dest); break;
				// BattlePlayerConnectState has two nested types, ChangeReason (52) and State (53).
				// The enclosing type and its members therefore hold three consecutive keys before
				// BattlePlayerData at 54, since after "BattlePlayer" the 'C' of Connect sorts
				// before the 'D' of Data.
				case 052: Write((proto.BattlePlayerConnectState.ChangeReason)value, dest); break;
				// Key 53 accepts only objects of the nested proto.BattlePlayerConnectState.State
				// or of classes derived from it. An object of the enclosing
				// BattlePlayerConnectState sent under 53 fails this cast, and one of the nested
				// State sent under 51 fails the cast there.
				case 053: Write((proto.BattlePlayerConnectState.State)value, dest); break;
				case 054: Write((proto.BattlePlayerData)value, dest); break;
				case 055: Write((proto.BattleResultType)value, dest); break;
				case 056: Write((proto.BattleSceneData)value, dest); break;
				case 057: Write((proto.BattleStatisticalData)value, dest); break;
				case 058: Write((proto.BattleStatisticalData.InfiniteData)value, dest); break;
				case 059: Write((proto.BattleStatisticalData.SceneStatistical)value, dest); break;
				case 060: Write((proto.BattleType)value, dest); break;
				case 061: Write((proto.BattleVictoryConditionType)value, dest); break;
				case 062: Write((proto.ChatMsg)value, dest); break;
				case 063: Write((proto.ChatSeq)value, dest); break;
				case 064: Write((proto.ChatType)value, dest); break;
				case 065: Write((proto.ChatUser)value, dest); break;
				case 066: Write((proto.ConstDefine)value, dest); break;
				case 067: Write((proto.DesertIslandEnemyInfo)value, dest); break;
				case 068: Write((proto.DesertIslandHeroBag)value, dest); break;
				case 069: Write((proto.DesertIslandHeroBag.HeroInfo)value, dest); break;
				case 070: Write((proto.DicContentType)value, dest); break;
				case 071: Write((proto.DicParamType)value, dest); break;
				case 072: Write((proto.DrawAward)value, dest); break;
				case 073: Write((proto.DrawCardResult)value, dest); break;
				case 074: Write((proto.DrawType)value, dest); break;
				case 075: Write((proto.DynamicDataType)value, dest); break;
				case 076: Write((proto.DynamicDataVersion)value, dest); break;
				case 077: Write((proto.EffectLevel)value, dest); break;
				case 078: Write((proto.ElementType)value, dest); break;
				// The ordering ignores case. eQBuyItemLogicType and eQBuyValueLogicType sort
				// between ElementType and EquipCastInfo, not ahead of the capitalised names.
				case 079: Write((proto.eQBuyItemLogicType)value, dest); break;
				case 080: Write((proto.eQBuyValueLogicType)value, dest); break;
				case 081: Write((proto.EquipCastInfo)value, dest); break;
				case 082: Write((proto.EquipDamageAttr)value, dest); break;
				case 083: Write((proto.EquipItemInfo)value, dest); break;
				case 084: Write((proto.EquipItemInfo.HolyExtra)value, dest); break;
				// Two levels of nesting: EquipItemInfo (83) contains HolyExtra (84), which
				// contains SlotData (85). The innermost type sits right after its own parent, so
				// all three run consecutively before EquipItemOperType at 86, because "equipitemi"
				// sorts before "equipitemo".
				case 085: Write((proto.EquipItemInfo.HolyExtra.SlotData)value, dest); break;
				case 086: Write((proto.EquipItemOperType)value, dest); break;
				case 087: Write((proto.ErrorCode)value, dest); break;
				case 088: Write((proto.ExploreDayTimesLimitedStageInfo)value, dest); break;
				case 089: Write((proto.ExploreDefine)value, dest); break;
				case 090: Write((proto.ExploreMapAwardType)value, dest); break;
				case 091: Write((proto.ExploreMapType)value, dest); break;
				case 092: Write((proto.ExploreStageForm)value, dest); break;
				case 093: Write((proto.ExploreStageSynInfo)value, dest); break;
				// ExploreStageSynInfo (93) and its nested TopFinishUserInfo (94) come before
				// ExploreStageType (95), because after "ExploreStage" the 'S' of Syn sorts before
				// the 'T' of Type. The same letter-by-letter rule puts
				// ExploreDayTimesLimitedStageInfo at 88, well ahead of ExploreTimeLimitStageInfo
				// at 97.
				case 094: Write((proto.ExploreStageSynInfo.TopFinishUserInfo)value, dest); break;
				case 095: Write((proto.ExploreStageType)value, dest); break;
				case 096: Write((proto.ExploreSynFlag)value, dest); break;
				case 097: Write((proto.ExploreTimeLimitStageInfo)value, dest); break;
				// Top-level proto.Faction is a different type from the nested
				// MSG_CC_SyncConflictZone.Faction at 162.
				case 098: Write((proto.Faction)value, dest); break;
				case 099: Write((proto.FormatDic)value, dest); break;
				case 100: Write((proto.FriendApplyInfo)value, dest); break;
				case 101: Write((proto.FriendBlackInfo)value, dest); break;
				case 102: Write((proto.FriendInfo)value, dest); break;
				case 103: Write((proto.FriendInfoType)value, dest); break;
				case 104: Write((proto.FriendNewsInfo)value, dest); break;
				case 105: Write((proto.FriendNewsType)value, dest); break;
				case 106: Write((proto.FriendOperType)value, dest); break;
				case 107: Write((proto.FriendSearchRetType)value, dest); break;
				case 108: Write((proto.GoblinStoreItemInfo)value, dest); break;
				// GSLoginInfo sorts as "gs", after GoblinStoreItemInfo and before GuildApplyInfo.
				// This again shows the case-insensitive order.
				case 109: Write((proto.GSLoginInfo)value, dest); break;
				case 110: Write((proto.GuildApplyInfo)value, dest); break;
				case 111: Write((proto.GuildDBLogType)value, dest); break;
				case 112: Write((proto.GuildDetail)value, dest); break;
				case 113: Write((proto.GuildInfo)value, dest); break;
				case 114: Write((proto.GuildJoinCondition)value, dest); break;
				case 115: Write((proto.GuildJoinRequest)value, dest); break;
				case 116: Write((proto.GuildMemberInfo)value, dest); break;
				case 117: Write((proto.HeroBattleAttrType)value, dest); break;
				case 118: Write((proto.HeroBattleInfo)value, dest); break;
				case 119: Write((proto.HeroBattleInfo.PassiveSkillInfo)value, dest); break;
				// Plain proto.HeroInfo is distinct from the nested HeroInfo types at 27, 69 and
				// 659.
				case 120: Write((proto.HeroInfo)value, dest); break;
				// HeroInfo.LockType at 121 is nested in the top-level proto.HeroInfo, not in any
				// of the nested HeroInfo types at 27, 69 and 659. HeroRace (122) follows it
				// because "heroin" sorts before "heror".
				case 121: Write((proto.HeroInfo.LockType)value, dest); break;
				case 122: Write((proto.HeroRace)value, dest); break;
				case 123: Write((proto.HeroRankInfo)value, dest); break;
				case 124: Write((proto.HeroSoulInfo)value, dest); break;
				case 125: Write((proto.HeroSoulSoldInfo)value, dest); break;
				case 126: Write((proto.HighlightMsgType)value, dest); break;
				case 127: Write((proto.HighlightMsgUnit)value, dest); break;
				case 128: Write((proto.IncForcePrestigeType)value, dest); break;
				case 129: Write((proto.InputData)value, dest); break;
				case 130: Write((proto.InteractPlayer)value, dest); break;
				case 131: Write((proto.KickType)value, dest); break;
				case 132: Write((proto.KinglyOrderNeedItemState)value, dest); break;
				case 133: Write((proto.LevelRankAwardState)value, dest); break;
				case 134: Write((proto.LineUpInfo)value, dest); break;
				case 135: Write((proto.LineUpPosInfo)value, dest); break;
				case 136: Write((proto.LineUpSkillInfo)value, dest); break;
				case 137: Write((proto.LineUpType)value, dest); break;
				case 138: Write((proto.LoginInfo)value, dest); break;
				case 139: Write((proto.MailAttachmentInfo)value, dest); break;
				case 140: Write((proto.MailHeadInfo)value, dest); break;
				case 141: Write((proto.MailInfo)value, dest); break;
				case 142: Write((proto.MailStatus)value, dest); break;
				case 143: Write((proto.MailSystemID)value, dest); break;
				case 144: Write((proto.MailType)value, dest); break;
				case 145: Write((proto.Mechanism)value, dest); break;
				case 146: Write((proto.Mechanism.Animator)value, dest); break;
				// Blending is nested one level deeper, inside Mechanism.Animator, so it takes 147,
				// between Animator (146) and Mechanism's other nested type Movement (148). All
				// four Mechanism keys precede MissionAcceptableInfo at 149 because "me" sorts
				// before "mi".
				case 147: Write((proto.Mechanism.Animator.Blending)value, dest); break;
				case 148: Write((proto.Mechanism.Movement)value, dest); break;
				case 149: Write((proto.MissionAcceptableInfo)value, dest); break;
				case 150: Write((proto.MissionAcceptedInfo)value, dest); break;
				case 151: Write((proto.MissionState)value, dest); break;
				case 152: Write((proto.MissionType)value, dest); break;
				case 153: Write((proto.MoneyBuyInfo)value, dest); break;
				case 154: Write((proto.MonthCardInfo)value, dest); break;
				// MotionNodeParameter is the last plain name before the message blocks: "mo" sorts
				// ahead of "ms", so it takes 155 and MSG_CC_SyncActiveSwitch takes 156. A new
				// plain proto name that sorts after every MSG_ name would land near OsType (639),
				// not here.
				case 155: Write((proto.MotionNodeParameter)value, dest); break;
				// Message types are grouped by name prefix in sort order: MSG_CC_ 156..189,
				// MSG_CS_ 190..388, MSG_CSC_ 389..398, MSG_SC_ 399..637 and MSG_SS_ 638.
				case 156: Write((proto.MSG_CC_SyncActiveSwitch)value, dest); break;
				case 157: Write((proto.MSG_CC_SyncCallout)value, dest); break;
				case 158: Write((proto.MSG_CC_SyncCalloutFinish)value, dest); break;
				case 159: Write((proto.MSG_CC_SyncChangeMaterial)value, dest); break;
				case 160: Write((proto.MSG_CC_SyncCombatTarget)value, dest); break;
				case 161: Write((proto.MSG_CC_SyncConflictZone)value, dest); break;
				// This nested Faction is keyed separately from proto.Faction (98).
				case 162: Write((proto.MSG_CC_SyncConflictZone.Faction)value, dest); break;
				// SyncConflictZone (161), its nested Faction (162), then SyncConflictZoneScore
				// (163). The nested type is placed before the longer sibling even though
				// "SyncConflictZoneScore" extends the parent's name. The pattern repeats one key
				// later, where FactionScore (164) sits directly behind its own parent.
				case 163: Write((proto.MSG_CC_SyncConflictZoneScore)value, dest); break;
				case 164: Write((proto.MSG_CC_SyncConflictZoneScore.FactionScore)value, dest); break;
				case 165: Write((proto.MSG_CC_SyncController)value, dest); break;
				case 166: Write((proto.MSG_CC_SyncCounter)value, dest); break;
				case 167: Write((proto.MSG_CC_SyncDispatchEffects)value, dest); break;
				case 168: Write((proto.MSG_CC_SyncDynamicWall)value, dest); break;
				case 169: Write((proto.MSG_CC_SyncEventFlip)value, dest); break;
				// MSG_CC_SyncEventFlip.Flip and swc.WidgetEventFlip.Flip (736) share a short name,
				// but they are separate types with separate keys.
				case 170: Write((proto.MSG_CC_SyncEventFlip.Flip)value, dest); break;
				case 171: Write((proto.MSG_CC_SyncLogicTrigger)value, dest); break;
				case 172: Write((proto.MSG_CC_SyncLogicTrigger.Flag)value, dest); break;
				case 173: Write((proto.MSG_CC_SyncMonsterSpawn)value, dest); break;
				// SyncMonsterSpawn (173) precedes SyncMonsterSpawnpoint (174) by the prefix rule.
				// Spawnpoint's nested Monster (175) and SpawnSession (176) follow it, before
				// SyncMotionNode (177). These types have keys of their own, apart from
				// swc.WidgetMonsterSpawnpoint (745) and its Point (746).
				case 174: Write((proto.MSG_CC_SyncMonsterSpawnpoint)value, dest); break;
				case 175: Write((proto.MSG_CC_SyncMonsterSpawnpoint.Monster)value, dest); break;
				case 176: Write((proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession)value, dest); break;
				case 177: Write((proto.MSG_CC_SyncMotionNode)value, dest); break;
				case 178: Write((proto.MSG_CC_SyncRangedWeaponController)value, dest); break;
				case 179: Write((proto.MSG_CC_SyncRig)value, dest); break;
				case 180: Write((proto.MSG_CC_SyncRig.SyncCallback)value, dest); break;
				case 181: Write((proto.MSG_CC_SyncRig.WidgetActive)value, dest); break;
				case 182: Write((proto.MSG_CC_SyncSpawnSessionStatus)value, dest); break;
				case 183: Write((proto.MSG_CC_SyncStatus)value, dest); break;
				case 184: Write((proto.MSG_CC_SyncSWAnimation)value, dest); break;
				case 185: Write((proto.MSG_CC_SyncSwitch)value, dest); break;
				case 186: Write((proto.MSG_CC_SyncTargetScanner)value, dest); break;
				case 187: Write((proto.MSG_CC_SyncTimeTrigger)value, dest); break;
				case 188: Write((proto.MSG_CC_SyncTransport)value, dest); break;
				case 189: Write((proto.MSG_CC_SyncWidgetRandom)value, dest); break;
				// The MSG_CS_ block starts here and ends at 388 with MSG_CS_VoteKick.
				case 190: Write((proto.MSG_CS_AchieveAward)value, dest); break;
				// The MSG_CS_ block holds 199 keys, 190 through 388; only the 239-key MSG_SC_
				// block is larger. With the MSG_CC_ block (34), MSG_CSC_ (10) and MSG_SS_ (1),
				// message types fill 483 of the 695 proto keys.
				case 191: Write((proto.MSG_CS_AchieveRespect)value, dest); break;
				case 192: Write((proto.MSG_CS_AchieveRespectedAward)value, dest); break;
				case 193: Write((proto.MSG_CS_AchieveRespectOnekey)value, dest); break;
				case 194: Write((proto.MSG_CS_AchieveSubAward)value, dest); break;
				// AckEndBattle (195) follows the five MSG_CS_Achieve types (190..194) because
				// after "Ac" the letter 'h' sorts before 'k'. Inside that run,
				// AchieveRespectedAward (192) precedes AchieveRespectOnekey (193): after
				// "AchieveRespect", 'e' sorts before 'O' once case is ignored.
				case 195: Write((proto.MSG_CS_AckEndBattle)value, dest); break;
				case 196: Write((proto.MSG_CS_AckStartBattle)value, dest); break;
				case 197: Write((proto.MSG_CS_ActivityCombatPowerRankOpen)value, dest); break;
				case 198: Write((proto.MSG_CS_ActivityCommand)value, dest); break;
				case 199: Write((proto.MSG_CS_ActivityGiftTimeLimitOpen)value, dest); break;
				case 200: Write((proto.MSG_CS_ActivityHeroRankOpen)value, dest); break;
				case 201: Write((proto.MSG_CS_ActivityKinglyOrderAutoAward)value, dest); break;
				case 202: Write((proto.MSG_CS_ActivityKinglyOrderUpgradeAward)value, dest); break;
				case 203: Write((proto.MSG_CS_ActivityLevelRankOpen)value, dest); break;
				case 204: Write((proto.MSG_CS_ActivityResetRuntimes)value, dest); break;
				case 205: Write((proto.MSG_CS_ActivityTaskAward)value, dest); break;
				case 206: Write((proto.MSG_CS_ActivityTaskOpen)value, dest); break;
				// MSG_CS_ALLGuild is compared as "allguild", so it lands after ActivityTaskOpen
				// ("ac" before "al") and before ArenaChallenge. A case-sensitive ordinal order
				// would rank the capital L ahead of the lowercase 'c'. That would move it in front
				// of every MSG_CS_Ac type and renumber keys 190 through 207.
				case 207: Write((proto.MSG_CS_ALLGuild)value, dest); break;
				case 208: Write((proto.MSG_CS_ArenaChallenge)value, dest); break;
				case 209: Write((proto.MSG_CS_ArenaClearChallengeCoolDown)value, dest); break;
				case 210: Write((proto.MSG_CS_ArenaOpen)value, dest); break;
				case 211: Write((proto.MSG_CS_ArenaStoreBuy)value, dest); break;
				case 212: Write((proto.MSG_CS_ArenaStoreRefresh)value, dest); break;
				case 213: Write((proto.MSG_CS_BattleRevive)value, dest); break;
				case 214: Write((proto.MSG_CS_BuyBeginnerItem)value, dest); break;
				case 215: Write((proto.MSG_CS_ChangeHostAck)value, dest); break;
				case 216: Write((proto.MSG_CS_ChangeScene)value, dest); break;
				case 217: Write((proto.MSG_CS_Chat)value, dest); break;
				case 218: Write((proto.MSG_CS_ChatCacheList)value, dest); break;
				case 219: Write((proto.MSG_CS_ClientQuickBuy)value, dest); break;
				case 220: Write((proto.MSG_CS_CreateChar)value, dest); break;
				case 221: Write((proto.MSG_CS_DesertIslandAward)value, dest); break;
				case 222: Write((proto.MSG_CS_DesertIslandChallenge)value, dest); break;
				case 223: Write((proto.MSG_CS_DesertIslandReset)value, dest); break;
				case 224: Write((proto.MSG_CS_DiamondRefresh)value, dest); break;
				case 225: Write((proto.MSG_CS_DiamondStoreBuy)value, dest); break;
				case 226: Write((proto.MSG_CS_DiamondStoreBuyCancel)value, dest); break;
				case 227: Write((proto.MSG_CS_DiamondStoreBuyOrder)value, dest); break;
				case 228: Write((proto.MSG_CS_Dispatch)value, dest); break;
				case 229: Write((proto.MSG_CS_DrawCardBuy)value, dest); break;
				case 230: Write((proto.MSG_CS_DrawCardLuckyBoxGet)value, dest); break;
				case 231: Write((proto.MSG_CS_EndBattle)value, dest); break;
				case 232: Write((proto.MSG_CS_EndStageChallenge)value, dest); break;
				case 233: Write((proto.MSG_CS_EnterGameStart)value, dest); break;
				case 234: Write((proto.MSG_CS_EquipAttach)value, dest); break;
				case 235: Write((proto.MSG_CS_EquipCast)value, dest); break;
				case 236: Write((proto.MSG_CS_EquipCastChallange)value, dest); break;
				case 237: Write((proto.MSG_CS_EquipItemOper)value, dest); break;
				case 238: Write((proto.MSG_CS_EquipMelt)value, dest); break;
				case 239: Write((proto.MSG_CS_EquipMeltRefresh)value, dest); break;
				case 240: Write((proto.MSG_CS_ExploreChallenge)value, dest); break;
				case 241: Write((proto.MSG_CS_ExploreMapAward)value, dest); break;
				case 242: Write((proto.MSG_CS_ExploreSynStage)value, dest); break;
				// ExpUse (243) follows ExploreSynStage (242) because after "Exp", 'l' sorts before
				// 'u' once case is ignored. In a case-sensitive order the capital U would sort
				// ahead of the lowercase 'l' and put ExpUse first.
				case 243: Write((proto.MSG_CS_ExpUse)value, dest); break;
				case 244: Write((proto.MSG_CS_FinishLoading)value, dest); break;
				case 245: Write((proto.MSG_CS_FriendInfo)value, dest); break;
				case 246: Write((proto.MSG_CS_FriendOper)value, dest); break;
				case 247: Write((proto.MSG_CS_FriendRecommend)value, dest); break;
				case 248: Write((proto.MSG_CS_FriendRecommendApplyAll)value, dest); break;
				case 249: Write((proto.MSG_CS_FriendSearch)value, dest); break;
				case 250: Write((proto.MSG_CS_FullSyncAck)value, dest); break;
				case 251: Write((proto.MSG_CS_GetFinalAward)value, dest); break;
				case 252: Write((proto.MSG_CS_GetVipRedPacket)value, dest); break;
				case 253: Write((proto.MSG_CS_GoblinStoreBuy)value, dest); break;
				case 254: Write((proto.MSG_CS_GoblinStoreRefresh)value, dest); break;
				// MSG_CS_GSLogin (255) sits between the GoblinStore pair (253, 254) and the Guild
				// run that starts at 256. GSLoginInfo has the same placement among the plain
				// names: compared as "gs", the name follows "go" and precedes "gu".
				case 255: Write((proto.MSG_CS_GSLogin)value, dest); break;
				case 256: Write((proto.MSG_CS_GuildAcceptInviteJoin)value, dest); break;
				case 257: Write((proto.MSG_CS_GuildAddSupply)value, dest); break;
				case 258: Write((proto.MSG_CS_GuildApplicantAccept)value, dest); break;
				case 259: Write((proto.MSG_CS_GuildApplicantClear)value, dest); break;
				case 260: Write((proto.MSG_CS_GuildApplyJoin)value, dest); break;
				case 261: Write((proto.MSG_CS_GuildApplyList)value, dest); break;
				case 262: Write((proto.MSG_CS_GuildBroadCastMsg)value, dest); break;
				// Nested types appear inside the message blocks as well. MsgType at 263 belongs to
				// MSG_CS_GuildBroadCastMsg (262) and sits between it and MSG_CS_GuildCreate (264),
				// since "guildb" sorts before "guildc".
				case 263: Write((proto.MSG_CS_GuildBroadCastMsg.MsgType)value, dest); break;
				case 264: Write((proto.MSG_CS_GuildCreate)value, dest); break;
				case 265: Write((proto.MSG_CS_GuildDetail)value, dest); break;
				case 266: Write((proto.MSG_CS_GuildExpeditionMap)value, dest); break;
				case 267: Write((proto.MSG_CS_GuildExpeditionRankList)value, dest); break;
				case 268: Write((proto.MSG_CS_GuildFreeMessage)value, dest); break;
				case 269: Write((proto.MSG_CS_GuildGetUnitAward)value, dest); break;
				case 270: Write((proto.MSG_CS_GuildInviteJoin)value, dest); break;
				case 271: Write((proto.MSG_CS_GuildKick)value, dest); break;
				case 272: Write((proto.MSG_CS_GuildLog)value, dest); break;
				case 273: Write((proto.MSG_CS_GuildMissionAward)value, dest); break;
				case 274: Write((proto.MSG_CS_GuildMissionAwardList)value, dest); break;
				case 275: Write((proto.MSG_CS_GuildMissionInfo)value, dest); break;
				case 276: Write((proto.MSG_CS_GuildMissionList)value, dest); break;
				case 277: Write((proto.MSG_CS_GuildMissionRankList)value, dest); break;
				case 278: Write((proto.MSG_CS_GuildModifyBulletin)value, dest); break;
				case 279: Write((proto.MSG_CS_GuildModifyDeclaration)value, dest); break;
				case 280: Write((proto.MSG_CS_GuildModifyTitle)value, dest); break;
				case 281: Write((proto.MSG_CS_GuildQuit)value, dest); break;
				case 282: Write((proto.MSG_CS_GuildSetting)value, dest); break;
				case 283: Write((proto.MSG_CS_GuildStoreBuy)value, dest); break;
				case 284: Write((proto.MSG_CS_GuildStoreRefresh)value, dest); break;
				case 285: Write((proto.MSG_CS_GuildWarBestMember)value, dest); break;
				case 286: Write((proto.MSG_CS_HeroChangeShowHero)value, dest); break;
				case 287: Write((proto.MSG_CS_HeroForget)value, dest); break;
				case 288: Write((proto.MSG_CS_HeroSoulClone)value, dest); break;
				case 289: Write((proto.MSG_CS_HeroSoulSold)value, dest); break;
				case 290: Write((proto.MSG_CS_HeroSummon)value, dest); break;
				case 291: Write((proto.MSG_CS_HeroTalentLevelUp)value, dest); break;
				case 292: Write((proto.MSG_CS_HeroWake)value, dest); break;
				case 293: Write((proto.MSG_CS_InitRoleState)value, dest); break;
				case 294: Write((proto.MSG_CS_InputData)value, dest); break;
				case 295: Write((proto.MSG_CS_IslandStoreBuy)value, dest); break;
				case 296: Write((proto.MSG_CS_IslandStoreRefresh)value, dest); break;
				case 297: Write((proto.MSG_CS_KinglyOrderOpen)value, dest); break;
				// Underscore sorts before letters here: MSG_CS_LineUp_Set comes before
				// MSG_CS_LineUpSkillLevelUp.
				case 298: Write((proto.MSG_CS_LineUp_Set)value, dest); break;
				case 299: Write((proto.MSG_CS_LineUpSkillLevelUp)value, dest); break;
				case 300: Write((proto.MSG_CS_Login)value, dest); break;
				case 301: Write((proto.MSG_CS_MailDelete)value, dest); break;
				// DeleteInfo at 302 is nested in MSG_CS_MailDelete (301) and comes before
				// MSG_CS_MailFullList (303). The parent and its nested type hold adjacent keys, so
				// adding a nested type to a message shifts every later key exactly as adding a
				// top-level type would.
				case 302: Write((proto.MSG_CS_MailDelete.DeleteInfo)value, dest); break;
				case 303: Write((proto.MSG_CS_MailFullList)value, dest); break;
				case 304: Write((proto.MSG_CS_MailGetAttachment)value, dest); break;
				case 305: Write((proto.MSG_CS_MailRead)value, dest); break;
				case 306: Write((proto.MSG_CS_MailSend)value, dest); break;
				case 307: Write((proto.MSG_CS_MissionAccept)value, dest); break;
				case 308: Write((proto.MSG_CS_MissionComplete)value, dest); break;
				case 309: Write((proto.MSG_CS_MissionGiveUp)value, dest); break;
				case 310: Write((proto.MSG_CS_MissionGoto)value, dest); break;
				case 311: Write((proto.MSG_CS_MissionSubmit)value, dest); break;
				case 312: Write((proto.MSG_CS_MoneyStoreBuy)value, dest); break;
				case 313: Write((proto.MSG_CS_MonthCardBuyCheck)value, dest); break;
				case 314: Write((proto.MSG_CS_MonthCardGetAward)value, dest); break;
				case 315: Write((proto.MSG_CS_MyGuildInfo)value, dest); break;
				case 316: Write((proto.MSG_CS_OtherUserViewAchieveInfo)value, dest); break;
				case 317: Write((proto.MSG_CS_OtherUserViewEquipItemInfo)value, dest); break;
				case 318: Write((proto.MSG_CS_OtherUserViewHeroInfo)value, dest); break;
				case 319: Write((proto.MSG_CS_OtherUserViewInfo)value, dest); break;
				case 320: Write((proto.MSG_CS_PitStoreBuy)value, dest); break;
				case 321: Write((proto.MSG_CS_PitStoreRefresh)value, dest); break;
				case 322: Write((proto.MSG_CS_Praise)value, dest); break;
				case 323: Write((proto.MSG_CS_PraiseOnekey)value, dest); break;
				case 324: Write((proto.MSG_CS_PrestigeClearMissionRefreshTime)value, dest); break;
				case 325: Write((proto.MSG_CS_PrestigeExchangeGet)value, dest); break;
				case 326: Write((proto.MSG_CS_PrestigeExchangeInfo)value, dest); break;
				case 327: Write((proto.MSG_CS_PrestigeForceWarOpen)value, dest); break;
				case 328: Write((proto.MSG_CS_PrestigeForceWarStart)value, dest); break;
				case 329: Write((proto.MSG_CS_PrestigeGiftGet)value, dest); break;
				case 330: Write((proto.MSG_CS_PrestigeMissionAccept)value, dest); break;
				case 331: Write((proto.MSG_CS_PrestigeMissionGiveUp)value, dest); break;
				case 332: Write((proto.MSG_CS_PrestigeMissionInfo)value, dest); break;
				case 333: Write((proto.MSG_CS_PrestigeMissionSubmit)value, dest); break;
				case 334: Write((proto.MSG_CS_PrestigeOpenMap)value, dest); break;
				case 335: Write((proto.MSG_CS_PrestigeSubmit)value, dest); break;
				case 336: Write((proto.MSG_CS_PropItemOper)value, dest); break;
				case 337: Write((proto.MSG_CS_PropItemOperByID)value, dest); break;
				case 338: Write((proto.MSG_CS_PublicY)value, dest); break;
				case 339: Write((proto.MSG_CS_RankAwardList)value, dest); break;
				case 340: Write((proto.MSG_CS_RankList)value, dest); break;
				case 341: Write((proto.MSG_CS_RankSynRankInfo)value, dest); break;
				case 342: Write((proto.MSG_CS_RedPacketGet)value, dest); break;
				case 343: Write((proto.MSG_CS_RedPacketInfoQuery)value, dest); break;
				case 344: Write((proto.MSG_CS_RefreshToken)value, dest); break;
				case 345: Write((proto.MSG_CS_Rename)value, dest); break;
				case 346: Write((proto.MSG_CS_SetDefaultLineUp)value, dest); break;
				case 347: Write((proto.MSG_CS_SetPushFlag)value, dest); break;
				// MSG_CS_SN, compared as "sn", falls between SetPushFlag ("se") and StoreItemBuy
				// ("st"). Under a case-sensitive comparison the capital N would sort before the
				// lowercase 'e' and put SN ahead of both Set types, at 346.
				case 348: Write((proto.MSG_CS_SN)value, dest); break;
				case 349: Write((proto.MSG_CS_StoreItemBuy)value, dest); break;
				case 350: Write((proto.MSG_CS_SuitExchange)value, dest); break;
				case 351: Write((proto.MSG_CS_SystemDialogueRecycle)value, dest); break;
				case 352: Write((proto.MSG_CS_TBayChallengeBox)value, dest); break;
				case 353: Write((proto.MSG_CS_TBayChallengeMainStage)value, dest); break;
				case 354: Write((proto.MSG_CS_TBayGetBoxAward)value, dest); break;
				case 355: Write((proto.MSG_CS_TBayGetInviteList)value, dest); break;
				case 356: Write((proto.MSG_CS_TBayInvite)value, dest); break;
				case 357: Write((proto.MSG_CS_TeamApply)value, dest); break;
				case 358: Write((proto.MSG_CS_TeamAutoMatch)value, dest); break;
				case 359: Write((proto.MSG_CS_TeamCancelMatch)value, dest); break;
				case 360: Write((proto.MSG_CS_TeamCreate)value, dest); break;
				case 361: Write((proto.MSG_CS_TeamGetInviteList)value, dest); break;
				case 362: Write((proto.MSG_CS_TeamInviteAll)value, dest); break;
				case 363: Write((proto.MSG_CS_TeamInviteOffline)value, dest); break;
				case 364: Write((proto.MSG_CS_TeamInviteRealTime)value, dest); break;
				case 365: Write((proto.MSG_CS_TeamKickMember)value, dest); break;
				case 366: Write((proto.MSG_CS_TeamList)value, dest); break;
				case 367: Write((proto.MSG_CS_TeamMemberReady)value, dest); break;
				case 368: Write((proto.MSG_CS_TeamQuit)value, dest); break;
				case 369: Write((proto.MSG_CS_TeamSetParam)value, dest); break;
				case 370: Write((proto.MSG_CS_TeamStartBattle)value, dest); break;
				case 371: Write((proto.MSG_CS_TeamStartConfirm)value, dest); break;
				case 372: Write((proto.MSG_CS_TransformAccount)value, dest); break;
				case 373: Write((proto.MSG_CS_TransportAward)value, dest); break;
				case 374: Write((proto.MSG_CS_TransportChangeGoods)value, dest); break;
				case 375: Write((proto.MSG_CS_TransportInvite)value, dest); break;
				case 376: Write((proto.MSG_CS_TransportInviteList)value, dest); break;
				case 377: Write((proto.MSG_CS_TransportLog)value, dest); break;
				case 378: Write((proto.MSG_CS_TransportOpen)value, dest); break;
				case 379: Write((proto.MSG_CS_TransportOpenRob)value, dest); break;
				case 380: Write((proto.MSG_CS_TransportRob)value, dest); break;
				case 381: Write((proto.MSG_CS_TransportStart)value, dest); break;
				case 382: Write((proto.MSG_CS_UpdateTransformCode)value, dest); break;
				case 383: Write((proto.MSG_CS_UploadStatus)value, dest); break;
				case 384: Write((proto.MSG_CS_UserGuideFinish)value, dest); break;
				case 385: Write((proto.MSG_CS_VipGetDailyAward)value, dest); break;
				case 386: Write((proto.MSG_CS_VipStoreBuy)value, dest); break;
				case 387: Write((proto.MSG_CS_VipTreasureBoxGetItem)value, dest); break;
				case 388: Write((proto.MSG_CS_VoteKick)value, dest); break;
				// The MSG_CSC_ block follows the whole MSG_CS_ block. With underscore sorting
				// before letters, "MSG_CS_" precedes "MSG_CSC_".
				case 389: Write((proto.MSG_CSC_BattleLoadingProgress)value, dest); break;
				case 390: Write((proto.MSG_CSC_BattleTick)value, dest); break;
				// FullSync (391) has one nested type, BattleTimer (392), and both sit inside the
				// ten-key MSG_CSC_ block. BattleTick (390) precedes FullSync because the names
				// differ at their first letter after the prefix, 'B' against 'F'.
				case 391: Write((proto.MSG_CSC_FullSync)value, dest); break;
				case 392: Write((proto.MSG_CSC_FullSync.BattleTimer)value, dest); break;
				// MSG_CSC_GAMEBACK is written in capitals but compared as "gameback". It follows
				// FullSync.BattleTimer ('f' before 'g') and precedes GuildMissionSendHero ("ga"
				// before "gu"). The cast still has to spell the name exactly, because C# type
				// names are case-sensitive.
				case 393: Write((proto.MSG_CSC_GAMEBACK)value, dest); break;
				case 394: Write((proto.MSG_CSC_GuildMissionSendHero)value, dest); break;
				case 395: Write((proto.MSG_CSC_HeartBeat)value, dest); break;
				case 396: Write((proto.MSG_CSC_SyncBattleObjects)value, dest); break;
				case 397: Write((proto.MSG_CSC_SyncPlayer)value, dest); break;
				case 398: Write((proto.MSG_CSC_SyncReviveState)value, dest); break;
				// The MSG_SC_ block starts here and ends at 637 with MSG_SC_VipTreasureBoxGetItem.
				case 399: Write((proto.MSG_SC_AchieveAward)value, dest); break;
				// The MSG_SC_ block holds 239 keys, 399 through 637. Many of its names repeat an
				// MSG_CS_ name, such as AchieveAward at 190 and 399, but each prefix names a
				// separate type. An MSG_CS_AchieveAward sent under 399 fails the cast unless it
				// derives from MSG_SC_AchieveAward.
				case 400: Write((proto.MSG_SC_AchieveInfo)value, dest); break;
				case 401: Write((proto.MSG_SC_AchieveRespect)value, dest); break;
				case 402: Write((proto.MSG_SC_AchieveRespectedAward)value, dest); break;
				case 403: Write((proto.MSG_SC_AchieveRespectOnekey)value, dest); break;
				case 404: Write((proto.MSG_SC_AchieveSubAward)value, dest); break;
				case 405: Write((proto.MSG_SC_AchieveTips)value, dest); break;
				case 406: Write((proto.MSG_SC_ActivityCombatPowerRankOpen)value, dest); break;
				case 407: Write((proto.MSG_SC_ActivityCommand)value, dest); break;
				case 408: Write((proto.MSG_SC_ActivityGiftTimeLimitOpen)value, dest); break;
				case 409: Write((proto.MSG_SC_ActivityHeroRankOpen)value, dest); break;
				case 410: Write((proto.MSG_SC_ActivityInfo)value, dest); break;
				case 411: Write((proto.MSG_SC_ActivityKinglyOrderAutoAward)value, dest); break;
				case 412: Write((proto.MSG_SC_ActivityKinglyOrderUpgradeAward)value, dest); break;
				case 413: Write((proto.MSG_SC_ActivityLevelRankOpen)value, dest); break;
				case 414: Write((proto.MSG_SC_ActivityResetRuntimes)value, dest); break;
				case 415: Write((proto.MSG_SC_ActivityTaskAward)value, dest); break;
				case 416: Write((proto.MSG_SC_ActivityTaskInfo)value, dest); break;
				case 417: Write((proto.MSG_SC_ActivityTaskOpen)value, dest); break;
				case 418: Write((proto.MSG_SC_ALLGuild)value, dest); break;
				case 419: Write((proto.MSG_SC_ArenaClearChallengeCoolDown)value, dest); break;
				case 420: Write((proto.MSG_SC_ArenaOpen)value, dest); break;
				case 421: Write((proto.MSG_SC_ArenaSynInfo)value, dest); break;
				case 422: Write((proto.MSG_SC_BarrelInfo)value, dest); break;
				case 423: Write((proto.MSG_SC_BasicUserInfo)value, dest); break;
				case 424: Write((proto.MSG_SC_BattlePlayerConnectState)value, dest); break;
				case 425: Write((proto.MSG_SC_BattleRevive)value, dest); break;
				// MSG_SC_BTaskInfo (426) falls between BattleRevive and BuyBeginnerItem: compared
				// as "btask", its 't' sorts after the 'a' of "battle" and before the 'u' of "buy".
				// A case-sensitive order would rank the capital T ahead of the lowercase 'a' and
				// pull it in front of the Battle names.
				case 426: Write((proto.MSG_SC_BTaskInfo)value, dest); break;
				case 427: Write((proto.MSG_SC_BuyBeginnerItem)value, dest); break;
				case 428: Write((proto.MSG_SC_BuyInfo)value, dest); break;
				case 429: Write((proto.MSG_SC_ChangeHost)value, dest); break;
				case 430: Write((proto.MSG_SC_ChangeScene)value, dest); break;
				case 431: Write((proto.MSG_SC_Chat)value, dest); break;
				case 432: Write((proto.MSG_SC_ChatCacheList)value, dest); break;
				case 433: Write((proto.MSG_SC_ChatInfo)value, dest); break;
				case 434: Write((proto.MSG_SC_ClientQuickBuy)value, dest); break;
				case 435: Write((proto.MSG_SC_CreateChar)value, dest); break;
				case 436: Write((proto.MSG_SC_DesertIslandAward)value, dest); break;
				case 437: Write((proto.MSG_SC_DesertIslandChallenge)value, dest); break;
				case 438: Write((proto.MSG_SC_DesertIslandInfo)value, dest); break;
				case 439: Write((proto.MSG_SC_DesertIslandReset)value, dest); break;
				case 440: Write((proto.MSG_SC_DiamondStoreBuy)value, dest); break;
				case 441: Write((proto.MSG_SC_DiamondStoreBuyCancel)value, dest); break;
				case 442: Write((proto.MSG_SC_DiamondStoreBuyOrder)value, dest); break;
				case 443: Write((proto.MSG_SC_Dispatch)value, dest); break;
				case 444: Write((proto.MSG_SC_DrawCardBuy)value, dest); break;
				case 445: Write((proto.MSG_SC_DrawCardLuckyBoxGet)value, dest); break;
				case 446: Write((proto.MSG_SC_DrawResult)value, dest); break;
				// MSG_SC_DTaskInfo (447) is placed the same way. "dt" sorts after the "dr" of
				// DrawResult and before the "en" of EndBattle, so the capital T is folded like any
				// other letter.
				case 447: Write((proto.MSG_SC_DTaskInfo)value, dest); break;
				case 448: Write((proto.MSG_SC_EndBattle)value, dest); break;
				case 449: Write((proto.MSG_SC_EndBattleSyncSession)value, dest); break;
				case 450: Write((proto.MSG_SC_EndStageChallenge)value, dest); break;
				case 451: Write((proto.MSG_SC_EndStageSweep)value, dest); break;
				case 452: Write((proto.MSG_SC_EnterGameFinish)value, dest); break;
				case 453: Write((proto.MSG_SC_EquipAttach)value, dest); break;
				case 454: Write((proto.MSG_SC_EquipCast)value, dest); break;
				case 455: Write((proto.MSG_SC_EquipCastInfo)value, dest); break;
				case 456: Write((proto.MSG_SC_EquipItemOper)value, dest); break;
				case 457: Write((proto.MSG_SC_EquipMelt)value, dest); break;
				case 458: Write((proto.MSG_SC_EquipMeltRefresh)value, dest); break;
				case 459: Write((proto.MSG_SC_ExploreInfo)value, dest); break;
				case 460: Write((proto.MSG_SC_ExploreMapAward)value, dest); break;
				// RetType at 461 is nested in MSG_SC_ExploreMapAward (460), so it takes the key
				// directly behind its parent and ahead of MSG_SC_ExploreSyn (462). A RetType
				// object passed with key 460 meets the parent's cast and throws, unless it derives
				// from the parent.
				case 461: Write((proto.MSG_SC_ExploreMapAward.RetType)value, dest); break;
				case 462: Write((proto.MSG_SC_ExploreSyn)value, dest); break;
				case 463: Write((proto.MSG_SC_ExpUse)value, dest); break;
				case 464: Write((proto.MSG_SC_FinishLoadingAck)value, dest); break;
				case 465: Write((proto.MSG_SC_FriendInfo)value, dest); break;
				case 466: Write((proto.MSG_SC_FriendInfoRet)value, dest); break;
				case 467: Write((proto.MSG_SC_FriendOper)value, dest); break;
				case 468: Write((proto.MSG_SC_FriendRecommend)value, dest); break;
				case 469: Write((proto.MSG_SC_FriendRecommendApplyAll)value, dest); break;
				case 470: Write((proto.MSG_SC_FriendSearch)value, dest); break;
				case 471: Write((proto.MSG_SC_FullSyncRequest)value, dest); break;
				case 472: Write((proto.MSG_SC_GetFinalAward)value, dest); break;
				case 473: Write((proto.MSG_SC_GetVipRedPacket)value, dest); break;
				case 474: Write((proto.MSG_SC_GoblinStoreBuy)value, dest); break;
				case 475: Write((proto.MSG_SC_GoblinStoreRefresh)value, dest); break;
				// MSG_SC_GSLogin (476) follows GoblinStoreRefresh (475) only because case is
				// ignored: "go" sorts before "gs". In a case-sensitive ordinal comparison the
				// capital S would sort ahead of the lowercase 'o'. GSLogin and GSReset would then
				// come before both GoblinStore types, renumbering 474 through 477.
				case 476: Write((proto.MSG_SC_GSLogin)value, dest); break;
				case 477: Write((proto.MSG_SC_GSReset)value, dest); break;
				case 478: Write((proto.MSG_SC_GuildAddSupply)value, dest); break;
				case 479: Write((proto.MSG_SC_GuildApplicantAccept)value, dest); break;
				case 480: Write((proto.MSG_SC_GuildApplicantClear)value, dest); break;
				case 481: Write((proto.MSG_SC_GuildApplyJoin)value, dest); break;
				case 482: Write((proto.MSG_SC_GuildApplyList)value, dest); break;
				case 483: Write((proto.MSG_SC_GuildCreate)value, dest); break;
				case 484: Write((proto.MSG_SC_GuildDetail)value, dest); break;
				case 485: Write((proto.MSG_SC_GuildExpeditionMap)value, dest); break;
				// StageInfo (486) is nested in MSG_SC_GuildExpeditionMap (485) and precedes
				// MSG_SC_GuildExpeditionRankList (487), because after "GuildExpedition" the 'M'
				// sorts before 'R'. Each enclosing message keeps its nested types in the keys
				// immediately after it.
				case 486: Write((proto.MSG_SC_GuildExpeditionMap.StageInfo)value, dest); break;
				case 487: Write((proto.MSG_SC_GuildExpeditionRankList)value, dest); break;
				// MSG_SC_GuildExpeditionRankList.RankInfo is one of four RankInfo types. The
				// others are at 504, 581 and 663, each with its own key.
				case 488: Write((proto.MSG_SC_GuildExpeditionRankList.RankInfo)value, dest); break;
				case 489: Write((proto.MSG_SC_GuildFreeMessage)value, dest); break;
				case 490: Write((proto.MSG_SC_GuildGetUnitAward)value, dest); break;
				case 491: Write((proto.MSG_SC_GuildKick)value, dest); break;
				case 492: Write((proto.MSG_SC_GuildLog)value, dest); break;
				// GuildLogInfo at 493 is nested in MSG_SC_GuildLog (492). Its short name repeats
				// part of its parent's name, but it is a separate type, and only objects of the
				// nested type, or of classes derived from it, pass this cast.
				case 493: Write((proto.MSG_SC_GuildLog.GuildLogInfo)value, dest); break;
				case 494: Write((proto.MSG_SC_GuildMemberInfoSyn)value, dest); break;
				case 495: Write((proto.MSG_SC_GuildMissionAwardList)value, dest); break;
				case 496: Write((proto.MSG_SC_GuildMissionInfo)value, dest); break;
				// This MissionEventInfo is nested in MSG_SC_GuildMissionInfo. The one at 501 is
				// nested in MSG_SC_GuildMissionList. They are distinct types with distinct keys.
				case 497: Write((proto.MSG_SC_GuildMissionInfo.MissionEventInfo)value, dest); break;
				case 498: Write((proto.MSG_SC_GuildMissionInfo.MissionSpecialConditionInfo)value, dest); break;
				case 499: Write((proto.MSG_SC_GuildMissionInfo.SelfSendHeroInfo)value, dest); break;
				case 500: Write((proto.MSG_SC_GuildMissionList)value, dest); break;
				// Nested in MSG_SC_GuildMissionList, and keyed apart from the MissionEventInfo at
				// 497.
				case 501: Write((proto.MSG_SC_GuildMissionList.MissionEventInfo)value, dest); break;
				case 502: Write((proto.MSG_SC_GuildMissionList.MissionMetaInfo)value, dest); break;
				case 503: Write((proto.MSG_SC_GuildMissionRankList)value, dest); break;
				// Nested RankInfo under MSG_SC_GuildMissionRankList, separate from 488, 581 and
				// 663.
				case 504: Write((proto.MSG_SC_GuildMissionRankList.RankInfo)value, dest); break;
				case 505: Write((proto.MSG_SC_GuildModifyBulletin)value, dest); break;
				case 506: Write((proto.MSG_SC_GuildModifyDeclaration)value, dest); break;
				case 507: Write((proto.MSG_SC_GuildModifyTitle)value, dest); break;
				case 508: Write((proto.MSG_SC_GuildNotify)value, dest); break;
				case 509: Write((proto.MSG_SC_GuildQuit)value, dest); break;
				case 510: Write((proto.MSG_SC_GuildSetting)value, dest); break;
				case 511: Write((proto.MSG_SC_GuildStoreRefresh)value, dest); break;
				case 512: Write((proto.MSG_SC_GuildSynInfo)value, dest); break;
				// GuildSynInfo holds two nested types, BaseInfo (513) and MissionInfo (514),
				// ordered 'b' before 'm'. This MissionInfo is not the same type as
				// MSG_SC_GuildMissionInfo at 496; the enclosing name in the cast is what tells
				// them apart.
				case 513: Write((proto.MSG_SC_GuildSynInfo.BaseInfo)value, dest); break;
				case 514: Write((proto.MSG_SC_GuildSynInfo.MissionInfo)value, dest); break;
				case 515: Write((proto.MSG_SC_GuildWarBestMember)value, dest); break;
				case 516: Write((proto.MSG_SC_HeroChangeShowHero)value, dest); break;
				case 517: Write((proto.MSG_SC_HeroInfo)value, dest); break;
				case 518: Write((proto.MSG_SC_HeroSoulClone)value, dest); break;
				case 519: Write((proto.MSG_SC_HeroSoulSold)value, dest); break;
				case 520: Write((proto.MSG_SC_HeroSummon)value, dest); break;
				// MSG_SC_HeroTalentLevelUP ends in a capital "UP", while the MSG_CS_ name at 291
				// ends in "Up". The cast has to use this exact spelling: C# type names are
				// case-sensitive, even though the key ordering ignores case.
				case 521: Write((proto.MSG_SC_HeroTalentLevelUP)value, dest); break;
				case 522: Write((proto.MSG_SC_HeroWake)value, dest); break;
				case 523: Write((proto.MSG_SC_InputData)value, dest); break;
				case 524: Write((proto.MSG_SC_Invalid)value, dest); break;
				case 525: Write((proto.MSG_SC_IslandStoreBuy)value, dest); break;
				case 526: Write((proto.MSG_SC_IslandStoreRefresh)value, dest); break;
				case 527: Write((proto.MSG_SC_ItemInfo)value, dest); break;
				case 528: Write((proto.MSG_SC_Kick)value, dest); break;
				case 529: Write((proto.MSG_SC_KinglyOrderOpen)value, dest); break;
				// MSG_SC_LineUp_Set (530) precedes MSG_SC_LineUpInfo (531) for the same reason as
				// the MSG_CS_ pair at 298 and 299: the underscore compares below a lowercased
				// letter. Compared case-sensitively, the underscore would sort after the capital
				// I, and LineUpInfo would take 530.
				case 530: Write((proto.MSG_SC_LineUp_Set)value, dest); break;
				case 531: Write((proto.MSG_SC_LineUpInfo)value, dest); break;
				case 532: Write((proto.MSG_SC_LineUpSkillInfo)value, dest); break;
				case 533: Write((proto.MSG_SC_LineUpSkillLevelUp)value, dest); break;
				case 534: Write((proto.MSG_SC_Login)value, dest); break;
				case 535: Write((proto.MSG_SC_MailDelete)value, dest); break;
				case 536: Write((proto.MSG_SC_MailFullList)value, dest); break;
				case 537: Write((proto.MSG_SC_MailGetAttachment)value, dest); break;
				case 538: Write((proto.MSG_SC_MailNewList)value, dest); break;
				case 539: Write((proto.MSG_SC_MailRead)value, dest); break;
				case 540: Write((proto.MSG_SC_MailSend)value, dest); break;
				case 541: Write((proto.MSG_SC_MailSyncInfo)value, dest); break;
				case 542: Write((proto.MSG_SC_MaterialNotEnough)value, dest); break;
				case 543: Write((proto.MSG_SC_MissionAccept)value, dest); break;
				case 544: Write((proto.MSG_SC_MissionComplete)value, dest); break;
				case 545: Write((proto.MSG_SC_MissionGiveUp)value, dest); break;
				case 546: Write((proto.MSG_SC_MissionSubmit)value, dest); break;
				case 547: Write((proto.MSG_SC_MoneyStoreBuy)value, dest); break;
				case 548: Write((proto.MSG_SC_MonthCardBuyCheck)value, dest); break;
				case 549: Write((proto.MSG_SC_MonthCardGetAward)value, dest); break;
				case 550: Write((proto.MSG_SC_MyGuildInfo)value, dest); break;
				case 551: Write((proto.MSG_SC_NoticeSynInfo)value, dest); break;
				// MSG_SC_OtherUserInfo at 552 is a message type, separate from the plain
				// proto.OtherUserInfo at 640. Keys 552 to 556 form this block's OtherUser run,
				// with Info ahead of the four View types because "otheruseri" sorts before
				// "otheruserv".
				case 552: Write((proto.MSG_SC_OtherUserInfo)value, dest); break;
				case 553: Write((proto.MSG_SC_OtherUserViewAchieveInfo)value, dest); break;
				case 554: Write((proto.MSG_SC_OtherUserViewEquipItemInfo)value, dest); break;
				case 555: Write((proto.MSG_SC_OtherUserViewHeroInfo)value, dest); break;
				case 556: Write((proto.MSG_SC_OtherUserViewInfo)value, dest); break;
				case 557: Write((proto.MSG_SC_PitInfo)value, dest); break;
				case 558: Write((proto.MSG_SC_PitPatrol)value, dest); break;
				case 559: Write((proto.MSG_SC_PitStoreBuy)value, dest); break;
				case 560: Write((proto.MSG_SC_PitStoreRefresh)value, dest); break;
				case 561: Write((proto.MSG_SC_Praise)value, dest); break;
				case 562: Write((proto.MSG_SC_PraiseOnekey)value, dest); break;
				case 563: Write((proto.MSG_SC_PrestigeClearMissionRefreshTime)value, dest); break;
				case 564: Write((proto.MSG_SC_PrestigeExchangeGet)value, dest); break;
				case 565: Write((proto.MSG_SC_PrestigeExchangeInfo)value, dest); break;
				case 566: Write((proto.MSG_SC_PrestigeForceWarOpen)value, dest); break;
				case 567: Write((proto.MSG_SC_PrestigeForceWarStart)value, dest); break;
				case 568: Write((proto.MSG_SC_PrestigeGiftGet)value, dest); break;
				case 569: Write((proto.MSG_SC_PrestigeInfo)value, dest); break;
				case 570: Write((proto.MSG_SC_PrestigeMissionAccept)value, dest); break;
				case 571: Write((proto.MSG_SC_PrestigeMissionGiveUp)value, dest); break;
				case 572: Write((proto.MSG_SC_PrestigeMissionInfo)value, dest); break;
				case 573: Write((proto.MSG_SC_PrestigeMissionSubmit)value, dest); break;
				case 574: Write((proto.MSG_SC_PrestigeOpenMap)value, dest); break;
				case 575: Write((proto.MSG_SC_PrestigeSubmitItem)value, dest); break;
				case 576: Write((proto.MSG_SC_PropItemOper)value, dest); break;
				case 577: Write((proto.MSG_SC_PublicY)value, dest); break;
				case 578: Write((proto.MSG_SC_RankAwardList)value, dest); break;
				case 579: Write((proto.MSG_SC_RankList)value, dest); break;
				case 580: Write((proto.MSG_SC_RankSynRankInfo)value, dest); break;
				// Nested RankInfo under MSG_SC_RankSynRankInfo, separate from 488, 504 and 663.
				case 581: Write((proto.MSG_SC_RankSynRankInfo.RankInfo)value, dest); break;
				case 582: Write((proto.MSG_SC_RedPacketGet)value, dest); break;
				case 583: Write((proto.MSG_SC_RedPacketInfo)value, dest); break;
				case 584: Write((proto.MSG_SC_RedPacketInfoQuery)value, dest); break;
				case 585: Write((proto.MSG_SC_RefreshToken)value, dest); break;
				case 586: Write((proto.MSG_SC_Rename)value, dest); break;
				case 587: Write((proto.MSG_SC_SetDefaultLineUp)value, dest); break;
				case 588: Write((proto.MSG_SC_StartBattle)value, dest); break;
				case 589: Write((proto.MSG_SC_StartStageChallenge)value, dest); break;
				case 590: Write((proto.MSG_SC_StoreItemBuy)value, dest); break;
				case 591: Write((proto.MSG_SC_SuitExchange)value, dest); break;
				case 592: Write((proto.MSG_SC_SystemAwardTips)value, dest); break;
				case 593: Write((proto.MSG_SC_SystemDialogue)value, dest); break;
				case 594: Write((proto.MSG_SC_SystemTip)value, dest); break;
				case 595: Write((proto.MSG_SC_SystemWaitingMsg)value, dest); break;
				case 596: Write((proto.MSG_SC_TBayGetBoxAward)value, dest); break;
				case 597: Write((proto.MSG_SC_TBayGetInviteList)value, dest); break;
				// UserInfo at 598 is nested in MSG_SC_TBayGetInviteList (597). It is a different
				// type from the message MSG_SC_UserInfo at 634 despite the similar name, and each
				// has its own key and overload.
				case 598: Write((proto.MSG_SC_TBayGetInviteList.UserInfo)value, dest); break;
				case 599: Write((proto.MSG_SC_TBaySynInfo)value, dest); break;
				// TBayData (600) is nested in MSG_SC_TBaySynInfo (599). The TBay run (596..600)
				// sorts ahead of the Team run that starts at 601, because after 't' the letter 'b'
				// precedes 'e'.
				case 600: Write((proto.MSG_SC_TBaySynInfo.TBayData)value, dest); break;
				case 601: Write((proto.MSG_SC_TeamApply)value, dest); break;
				case 602: Write((proto.MSG_SC_TeamAutoMatch)value, dest); break;
				case 603: Write((proto.MSG_SC_TeamCancelMatch)value, dest); break;
				case 604: Write((proto.MSG_SC_TeamClear)value, dest); break;
				case 605: Write((proto.MSG_SC_TeamCreate)value, dest); break;
				case 606: Write((proto.MSG_SC_TeamDismiss)value, dest); break;
				case 607: Write((proto.MSG_SC_TeamGetInviteList)value, dest); break;
				case 608: Write((proto.MSG_SC_TeamGroupSync)value, dest); break;
				// MSG_SC_TeamGroupSync.TeamInfo is a separate type from proto.TeamInfo (696).
				case 609: Write((proto.MSG_SC_TeamGroupSync.TeamInfo)value, dest); break;
				// MSG_SC_TeamInfo (610) is a third TeamInfo-named type, separate from the nested
				// MSG_SC_TeamGroupSync.TeamInfo at 609 and the plain proto.TeamInfo at 696. It
				// follows 609 because "teamg" sorts before "teami".
				case 610: Write((proto.MSG_SC_TeamInfo)value, dest); break;
				case 611: Write((proto.MSG_SC_TeamInvite)value, dest); break;
				case 612: Write((proto.MSG_SC_TeamKickMember)value, dest); break;
				case 613: Write((proto.MSG_SC_TeamList)value, dest); break;
				case 614: Write((proto.MSG_SC_TeamMemberInfo)value, dest); break;
				case 615: Write((proto.MSG_SC_TeamMemberReady)value, dest); break;
				case 616: Write((proto.MSG_SC_TeamQuit)value, dest); break;
				case 617: Write((proto.MSG_SC_TeamSetParam)value, dest); break;
				case 618: Write((proto.MSG_SC_TeamStartConfirm)value, dest); break;
				// MSG_SC_TokenRefresh (619) and MSG_SC_RefreshToken (585) use the same words in
				// opposite order and are separate types with separate keys. The first letter after
				// the prefix, 't' against 'r', is what places them 34 keys apart.
				case 619: Write((proto.MSG_SC_TokenRefresh)value, dest); break;
				case 620: Write((proto.MSG_SC_TransportAward)value, dest); break;
				case 621: Write((proto.MSG_SC_TransportChangeGoods)value, dest); break;
				case 622: Write((proto.MSG_SC_TransportInvite)value, dest); break;
				case 623: Write((proto.MSG_SC_TransportInviteList)value, dest); break;
				case 624: Write((proto.MSG_SC_TransportLog)value, dest); break;
				// LogInfo (625) is nested in MSG_SC_TransportLog (624) and comes before
				// MSG_SC_TransportOpen (626), because "transportl" sorts before "transporto".
				case 625: Write((proto.MSG_SC_TransportLog.LogInfo)value, dest); break;
				case 626: Write((proto.MSG_SC_TransportOpen)value, dest); break;
				case 627: Write((proto.MSG_SC_TransportOpenRob)value, dest); break;
				case 628: Write((proto.MSG_SC_TransportStart)value, dest); break;
				case 629: Write((proto.MSG_SC_TransportSynInfo)value, dest); break;
				// CarryInfo (630) is nested in MSG_SC_TransportSynInfo (629) and is a different
				// type from the plain proto.TransportCarryInfo at 701. An object of one type sent
				// under the other's key fails the cast, unless it derives from the keyed type.
				case 630: Write((proto.MSG_SC_TransportSynInfo.CarryInfo)value, dest); break;
				case 631: Write((proto.MSG_SC_UpdatePlayers)value, dest); break;
				case 632: Write((proto.MSG_SC_UpdateTransformCode)value, dest); break;
				case 633: Write((proto.MSG_SC_UserGuideInfo)value, dest); break;
				case 634: Write((proto.MSG_SC_UserInfo)value, dest); break;
				case 635: Write((proto.MSG_SC_VipGetDailyAward)value, dest); break;
				case 636: Write((proto.MSG_SC_VipStoreBuy)value, dest); break;
				case 637: Write((proto.MSG_SC_VipTreasureBoxGetItem)value, dest); break;
				// MSG_SS_EnterGameCheck is the only MSG_SS_ type and closes the message blocks.
				case 638: Write((proto.MSG_SS_EnterGameCheck)value, dest); break;
				// Plain proto names resume after the message blocks, because "os" sorts after
				// "msg".
				case 639: Write((proto.OsType)value, dest); break;
				// proto.OtherUserInfo at 640 is the plain type, not the message
				// MSG_SC_OtherUserInfo at 552. Plain names beginning with 'o' resume here because
				// every "msg_" name sorts ahead of "os" and "ot".
				case 640: Write((proto.OtherUserInfo)value, dest); break;
				case 641: Write((proto.PartInfo)value, dest); break;
				case 642: Write((proto.PartStatus)value, dest); break;
				case 643: Write((proto.PayType)value, dest); break;
				case 644: Write((proto.PitGateInfo)value, dest); break;
				case 645: Write((proto.PitPatrolResult)value, dest); break;
				// Top-level RankInfo, not to be confused with the nested RankInfo types at 488,
				// 504 and 581.
				case 646: Write((proto.PitPatrolState)value, dest); break;
				// The Pit run (644..647) orders GateInfo, PatrolResult, PatrolState and PhaseInfo
				// letter by letter: "pitg" first, then "pitpatrolr" and "pitpatrols", then
				// "pitph", since 'a' sorts before 'h'.
				case 647: Write((proto.PitPhaseInfo)value, dest); break;
				case 648: Write((proto.PitStoreItemInfo)value, dest); break;
				case 649: Write((proto.PlayStatistic)value, dest); break;
				// Hero at 650 is nested in PlayStatistic (649). The pair precedes PraiseType (651)
				// because "pl" sorts before "pr".
				case 650: Write((proto.PlayStatistic.Hero)value, dest); break;
				case 651: Write((proto.PraiseType)value, dest); break;
				case 652: Write((proto.PrestigeAcceptableMissionInfo)value, dest); break;
				case 653: Write((proto.PrestigeAcceptedMissionInfo)value, dest); break;
				case 654: Write((proto.PrestigeExchangeGrid)value, dest); break;
				case 655: Write((proto.PrestigeForceInfo)value, dest); break;
				case 656: Write((proto.PropItemInfo)value, dest); break;
				case 657: Write((proto.PropItemOperType)value, dest); break;
				// PVPLineUpMetaInfo sorts as "pv", after PropItemOperType. Its nested HeroInfo at
				// 659 is keyed apart from the other HeroInfo types.
				case 658: Write((proto.PVPLineUpMetaInfo)value, dest); break;
				case 659: Write((proto.PVPLineUpMetaInfo.HeroInfo)value, dest); break;
				case 660: Write((proto.RandNameInfo)value, dest); break;
				// RandNameInfo (660) precedes RandomRedPacketRecvInfo (661) because after "rand"
				// the 'n' sorts before 'o'. RankIconInfo (662) follows both, since "rank" sorts
				// after "rand".
				case 661: Write((proto.RandomRedPacketRecvInfo)value, dest); break;
				case 662: Write((proto.RankIconInfo)value, dest); break;
				// RankIconInfo (662) sorts ahead of RankInfo (663), because after "ranki" the 'c'
				// sorts before 'n'. The shorter name does not come first here; the prefix rule
				// applies only when one whole name starts the other.
				case 663: Write((proto.RankInfo)value, dest); break;
				case 664: Write((proto.RankQueryType)value, dest); break;
				case 665: Write((proto.RecommendFriendInfo)value, dest); break;
				case 666: Write((proto.RedPacketInfo)value, dest); break;
				case 667: Write((proto.RedPacketStatus)value, dest); break;
				case 668: Write((proto.RoleGender)value, dest); break;
				case 669: Write((proto.RoleVocation)value, dest); break;
				case 670: Write((proto.SockConnectInfo)value, dest); break;
				case 671: Write((proto.StageBattleParam)value, dest); break;
				// StageBattleParam owns seven nested types, 672 through 678, ordered by their own
				// names from ActivityCache to TBayCache. Together with the parent they fill 671 to
				// 678, and StageResultAward at 679 follows because "stageb" sorts before "stager".
				case 672: Write((proto.StageBattleParam.ActivityCache)value, dest); break;
				case 673: Write((proto.StageBattleParam.ArenaCache)value, dest); break;
				case 674: Write((proto.StageBattleParam.ExploreCache)value, dest); break;
				case 675: Write((proto.StageBattleParam.ForceWarCache)value, dest); break;
				case 676: Write((proto.StageBattleParam.InfiniteCache)value, dest); break;
				case 677: Write((proto.StageBattleParam.MissionCache)value, dest); break;
				case 678: Write((proto.StageBattleParam.TBayCache)value, dest); break;
				case 679: Write((proto.StageResultAward)value, dest); break;
				case 680: Write((proto.StageResultData)value, dest); break;
				case 681: Write((proto.StageResultHero)value, dest); break;
				case 682: Write((proto.StageType)value, dest); break;
				case 683: Write((proto.StoreBuyTimesInfo)value, dest); break;
				case 684: Write((proto.SuitExchangeTimesInfo)value, dest); break;
				case 685: Write((proto.SyncFrame)value, dest); break;
				// Data at 686 is nested in SyncFrame (685). SyncObject (687) follows the pair
				// because "syncf" sorts before "synco".
				case 686: Write((proto.SyncFrame.Data)value, dest); break;
				case 687: Write((proto.SyncObject)value, dest); break;
				case 688: Write((proto.SystemDialogButtonData)value, dest); break;
				case 689: Write((proto.SystemDialogueParamIndexDefine)value, dest); break;
				case 690: Write((proto.SystemDialogueType)value, dest); break;
				// SystemDlgRecycleKey (691) sorts after SystemDialogueType (690), because after
				// "SystemD" the 'i' precedes 'l'. SystemDialogButtonData (688) precedes
				// SystemDialogueParamIndexDefine (689) because after "SystemDialog" the 'B',
				// folded to 'b', sorts before 'u'.
				case 691: Write((proto.SystemDlgRecycleKey)value, dest); break;
				case 692: Write((proto.SystemTipType)value, dest); break;
				// proto.T is a one-letter name and a prefix of every later name starting with 't',
				// so it takes 693, ahead of TeamConfirmState at 694. Any other proto type passed
				// under this key fails the cast unless it derives from proto.T.
				case 693: Write((proto.T)value, dest); break;
				case 694: Write((proto.TeamConfirmState)value, dest); break;
				case 695: Write((proto.TeamCustomInfo)value, dest); break;
				// Top-level TeamInfo, distinct from MSG_SC_TeamGroupSync.TeamInfo at 609.
				case 696: Write((proto.TeamInfo)value, dest); break;
				case 697: Write((proto.TeamLogicID)value, dest); break;
				case 698: Write((proto.TeamMemberInfo)value, dest); break;
				case 699: Write((proto.TeamState)value, dest); break;
				// proto.TR takes 700: "tr" sorts after "teamstate" ('r' after 'e') and ahead of
				// "transportcarryinfo", which it begins. Keys 693 and 700 are separate types, and
				// the casts tell T and TR apart by exact name.
				case 700: Write((proto.TR)value, dest); break;
				case 701: Write((proto.TransportCarryInfo)value, dest); break;
				case 702: Write((proto.TransportRobInfo)value, dest); break;
				case 703: Write((proto.TreasureBayActivityCounter)value, dest); break;
				case 704: Write((proto.UserAwardInfo)value, dest); break;
				case 705: Write((proto.UserBarrelState)value, dest); break;
				case 706: Write((proto.UserInfoSynFlag)value, dest); break;
				// V2 (707) and V3 (708) sort ahead of VipBuyTimesInfo (709) because digits compare
				// below letters. They sort after UserInfoSynFlag because 'v' follows 'u'. Each of
				// the two names has its own overload and key.
				case 707: Write((proto.V2)value, dest); break;
				case 708: Write((proto.V3)value, dest); break;
				case 709: Write((proto.VipBuyTimesInfo)value, dest); break;
				// XgPushInfo closes the proto block at 710, and the next key, 711, already belongs
				// to swc. A proto name sorting after "xgpushinfo" would take 711 and move the
				// whole swc block up by one.
				case 710: Write((proto.XgPushInfo)value, dest); break;
				// The swc block starts here and runs to 770, which is the highest key.
				case 711: Write((swc.EventDelegate)value, dest); break;
				case 712: Write((swc.Formation)value, dest); break;
				case 713: Write((swc.Formation.Shape)value, dest); break;
				case 714: Write((swc.Hierarchy)value, dest); break;
				case 715: Write((swc.Hierarchy.Node)value, dest); break;
				case 716: Write((swc.Rig)value, dest); break;
				case 717: Write((swc.Root)value, dest); break;
				// swc.Widget is a prefix of every later swc name, so the bare type takes 718 and
				// the 52 Widget-prefixed types, nested ones included, follow through 770. Rig
				// (716) and Root (717) precede it because 'r' sorts before 'w'.
				case 718: Write((swc.Widget)value, dest); break;
				case 719: Write((swc.WidgetAttackable)value, dest); break;
				case 720: Write((swc.WidgetBubble)value, dest); break;
				// WidgetBubble (720) precedes WidgetBubbleActor (721) by the prefix rule. The same
				// holds for WidgetConflictZone (723) and WidgetConflictZoneScore (724), and for
				// WidgetStory (760) and WidgetStoryActor (761).
				case 721: Write((swc.WidgetBubbleActor)value, dest); break;
				case 722: Write((swc.WidgetCombatBase)value, dest); break;
				case 723: Write((swc.WidgetConflictZone)value, dest); break;
				case 724: Write((swc.WidgetConflictZoneScore)value, dest); break;
				case 725: Write((swc.WidgetConveyer)value, dest); break;
				case 726: Write((swc.WidgetCounter)value, dest); break;
				// WidgetCounter.Group is not the same type as WidgetRandom.Group (752).
				case 727: Write((swc.WidgetCounter.Group)value, dest); break;
				case 728: Write((swc.WidgetDestination)value, dest); break;
				case 729: Write((swc.WidgetDirectorGuide)value, dest); break;
				case 730: Write((swc.WidgetDispatchEffects)value, dest); break;
				case 731: Write((swc.WidgetDynamicWall)value, dest); break;
				case 732: Write((swc.WidgetEnvironment)value, dest); break;
				// WidgetEnvironment has two nested types, Camera (733) and Fog (734), placed
				// directly after it. WidgetEventFlip (735) follows because after "widgete" the 'n'
				// sorts before 'v'.
				case 733: Write((swc.WidgetEnvironment.Camera)value, dest); break;
				case 734: Write((swc.WidgetEnvironment.Fog)value, dest); break;
				// WidgetEventFlip (735) and WidgetEventRebind (737) each own one nested type, Flip
				// (736) and Rebind (738), so the four keys run parent, child, parent, child.
				case 735: Write((swc.WidgetEventFlip)value, dest); break;
				case 736: Write((swc.WidgetEventFlip.Flip)value, dest); break;
				case 737: Write((swc.WidgetEventRebind)value, dest); break;
				case 738: Write((swc.WidgetEventRebind.Rebind)value, dest); break;
				case 739: Write((swc.WidgetGuide)value, dest); break;
				case 740: Write((swc.WidgetHealthStar)value, dest); break;
				case 741: Write((swc.WidgetInfiniteStage)value, dest); break;
				// InfiniteStageData (742) is nested in WidgetInfiniteStage (741). It is separate
				// from BattleStatisticalData.InfiniteData (58) and StageBattleParam.InfiniteCache
				// (676), and each of these has its own key.
				case 742: Write((swc.WidgetInfiniteStage.InfiniteStageData)value, dest); break;
				case 743: Write((swc.WidgetLogicTrigger)value, dest); break;
				case 744: Write((swc.WidgetMeleeHit)value, dest); break;
				case 745: Write((swc.WidgetMonsterSpawnpoint)value, dest); break;
				// WidgetMonsterSpawnpoint.Point is distinct from AttachpointsConfig.Point (30).
				case 746: Write((swc.WidgetMonsterSpawnpoint.Point)value, dest); break;
				case 747: Write((swc.WidgetNotice)value, dest); break;
				case 748: Write((swc.WidgetNotice.EvNotice)value, dest); break;
				case 749: Write((swc.WidgetPlayerSpawnpoint)value, dest); break;
				// WidgetPlayerSpawnpoint (749) precedes WidgetPlayShowBoss (750): after
				// "WidgetPlay", the 'e' sorts before the 'S' of Show once case is folded. A
				// case-sensitive comparison would rank the capital S first and swap the two keys.
				case 750: Write((swc.WidgetPlayShowBoss)value, dest); break;
				case 751: Write((swc.WidgetRandom)value, dest); break;
				// This Group is nested in WidgetRandom and keyed apart from WidgetCounter.Group
				// (727).
				case 752: Write((swc.WidgetRandom.Group)value, dest); break;
				case 753: Write((swc.WidgetRangedWeaponController)value, dest); break;
				// WidgetRangedWeaponController has two nested types, Fire (754) and TimePoint
				// (755), which take the keys directly after it. They are separate from the message
				// type MSG_CC_SyncRangedWeaponController at 178.
				case 754: Write((swc.WidgetRangedWeaponController.Fire)value, dest); break;
				case 755: Write((swc.WidgetRangedWeaponController.TimePoint)value, dest); break;
				case 756: Write((swc.WidgetReclaimMonster)value, dest); break;
				case 757: Write((swc.WidgetSfx)value, dest); break;
				// WidgetSfx.EVfx and WidgetVfx.EVfx (770) are separate types. Swapping their keys
				// would write each one with the other's layout, or fail the cast.
				case 758: Write((swc.WidgetSfx.EVfx)value, dest); break;
				case 759: Write((swc.WidgetStatic)value, dest); break;
				case 760: Write((swc.WidgetStory)value, dest); break;
				case 761: Write((swc.WidgetStoryActor)value, dest); break;
				// WidgetSWAnimation sorts after WidgetStoryActor because, compared in lower case,
				// "st" comes before "sw". A case-sensitive order would rank the capital W ahead of
				// the lowercase 'f' and 't'. That would move WidgetSWAnimation to 757, ahead of
				// WidgetSfx.
				case 762: Write((swc.WidgetSWAnimation)value, dest); break;
				case 763: Write((swc.WidgetSWAnimation.EVAnim)value, dest); break;
				case 764: Write((swc.WidgetTimeTrigger)value, dest); break;
				case 765: Write((swc.WidgetTopMark)value, dest); break;
				case 766: Write((swc.WidgetTransport)value, dest); break;
				case 767: Write((swc.WidgetTreasureChestReward)value, dest); break;
				// WidgetTreasureChestReward (767) precedes WidgetTrigger (768) because after
				// "WidgetTr" the 'e' sorts before 'i'. WidgetTransport (766) sits ahead of both,
				// since 'a' is lower still.
				case 768: Write((swc.WidgetTrigger)value, dest); break;
				// WidgetVfx (769) and its nested EVfx (770) hold the last two keys, because no
				// other swc name sorts after "widgetvfx". A new swc type sorting after
				// WidgetVfx.EVfx would take 771 and shift no existing key.
				case 769: Write((swc.WidgetVfx)value, dest); break;
				// This is the last case. Keys above 770 reach the end of the switch and write
				// nothing.
				case 770: Write((swc.WidgetVfx.EVfx)value, dest); break;
			}
		}
	}
}
