/*
 * Keeps a fixed two-way table between message classes and unsigned numeric ids. The static
 * constructor builds it once, and after that it is only read. Each registration writes the same
 * pair into two dictionaries, one keyed by Type and one keyed by the number, so code holding
 * either side of a pair can find the other. Query(Type) reports a miss with uint.MaxValue and
 * Query(uint) reports one with null. Count reports the size of the Type-keyed map. No member of
 * the class adds, removes or replaces entries after initialization.
 */
using System;
using System.Collections.Generic;
using DorneLix;
using proto;
namespace DorneLix
{
	/// <summary>
	/// Static holder with no instances: all state lives in the two private static dictionaries
	/// below, and the only ways in are the two Query overloads and Count, each of which first
	/// forces the static constructor to finish.
	/// </summary>
	public static class MessageMapping
	{
		#region Auto Generate (MessageMapping)

		/// <summary>
		/// Forward map used by Query(Type). Keys compare by exact runtime type, so a subclass of a
		/// registered message does not inherit its id: Query(typeof(SomeDerived)) returns
		/// uint.MaxValue even when its base class is listed here.
		/// </summary>
		private static Dictionary<Type, uint> type2id_;
		/// <summary>
		/// Reverse map used by Query(uint). It must hold the same pairs as type2id_ mirrored; every
		/// registration line below writes both maps, and any new entry has to do the same or one
		/// direction of lookup will miss it.
		/// </summary>
		private static Dictionary<uint, Type> id2type_;

		/// <summary>
		/// The runtime runs this once, before the first access to Query or Count, and does not let
		/// other threads read the maps until it has finished. Because it uses the indexer rather
		/// than Add, a repeated key quietly replaces the earlier value instead of throwing. If an
		/// id were reused for a second type, the first type's forward entry would still name that
		/// id, but the reverse map would return the second type.
		/// </summary>
		static MessageMapping()
		{
			// Both maps are created before any pair is written; they use the default comparers for
			// Type and uint and start at default capacity, growing as the 454 registrations below
			// are added.
			type2id_ = new Dictionary<Type, uint>();
			id2type_ = new Dictionary<uint, Type>();

			// First band, ids 2301 to 2316. The list is not in numeric order (2301 comes before
			// 601), which does not matter for hashed lookup. Worked pair:
			// Query(typeof(MSG_SC_AchieveInfo)) yields 2301, and Query(2316u) yields
			// typeof(MSG_SC_AchieveRespectOnekey).
			type2id_[typeof(MSG_SC_AchieveInfo)] = 2301;
			id2type_[2301] = typeof(MSG_SC_AchieveInfo);
			type2id_[typeof(MSG_CS_AchieveAward)] = 2302;
			id2type_[2302] = typeof(MSG_CS_AchieveAward);
			type2id_[typeof(MSG_SC_AchieveAward)] = 2303;
			id2type_[2303] = typeof(MSG_SC_AchieveAward);
			type2id_[typeof(MSG_CS_AchieveRespect)] = 2304;
			id2type_[2304] = typeof(MSG_CS_AchieveRespect);
			type2id_[typeof(MSG_SC_AchieveRespect)] = 2305;
			id2type_[2305] = typeof(MSG_SC_AchieveRespect);
			type2id_[typeof(MSG_CS_AchieveRespectedAward)] = 2306;
			id2type_[2306] = typeof(MSG_CS_AchieveRespectedAward);
			type2id_[typeof(MSG_SC_AchieveRespectedAward)] = 2307;
			id2type_[2307] = typeof(MSG_SC_AchieveRespectedAward);
			type2id_[typeof(MSG_CS_Praise)] = 2308;
			id2type_[2308] = typeof(MSG_CS_Praise);
			type2id_[typeof(MSG_SC_Praise)] = 2309;
			id2type_[2309] = typeof(MSG_SC_Praise);
			type2id_[typeof(MSG_SC_AchieveTips)] = 2310;
			id2type_[2310] = typeof(MSG_SC_AchieveTips);
			type2id_[typeof(MSG_CS_AchieveSubAward)] = 2311;
			id2type_[2311] = typeof(MSG_CS_AchieveSubAward);
			type2id_[typeof(MSG_SC_AchieveSubAward)] = 2312;
			id2type_[2312] = typeof(MSG_SC_AchieveSubAward);
			type2id_[typeof(MSG_CS_PraiseOnekey)] = 2313;
			id2type_[2313] = typeof(MSG_CS_PraiseOnekey);
			type2id_[typeof(MSG_SC_PraiseOnekey)] = 2314;
			id2type_[2314] = typeof(MSG_SC_PraiseOnekey);
			type2id_[typeof(MSG_CS_AchieveRespectOnekey)] = 2315;
			id2type_[2315] = typeof(MSG_CS_AchieveRespectOnekey);
			type2id_[typeof(MSG_SC_AchieveRespectOnekey)] = 2316;
			id2type_[2316] = typeof(MSG_SC_AchieveRespectOnekey);
			// Band 601 to 623, 23 entries. Some types here, such as MSG_SC_PitInfo at 604 and
			// MSG_SC_BarrelInfo at 605, have no counterpart with a matching name. The table stores
			// them exactly like paired names, because nothing in it links one entry to another.
			type2id_[typeof(MSG_SC_ActivityInfo)] = 601;
			id2type_[601] = typeof(MSG_SC_ActivityInfo);
			type2id_[typeof(MSG_CS_ActivityCommand)] = 602;
			id2type_[602] = typeof(MSG_CS_ActivityCommand);
			type2id_[typeof(MSG_SC_ActivityCommand)] = 603;
			id2type_[603] = typeof(MSG_SC_ActivityCommand);
			type2id_[typeof(MSG_SC_PitInfo)] = 604;
			id2type_[604] = typeof(MSG_SC_PitInfo);
			type2id_[typeof(MSG_SC_BarrelInfo)] = 605;
			id2type_[605] = typeof(MSG_SC_BarrelInfo);
			type2id_[typeof(MSG_CS_KinglyOrderOpen)] = 606;
			id2type_[606] = typeof(MSG_CS_KinglyOrderOpen);
			type2id_[typeof(MSG_SC_KinglyOrderOpen)] = 607;
			id2type_[607] = typeof(MSG_SC_KinglyOrderOpen);
			type2id_[typeof(MSG_CS_ActivityLevelRankOpen)] = 608;
			id2type_[608] = typeof(MSG_CS_ActivityLevelRankOpen);
			type2id_[typeof(MSG_SC_ActivityLevelRankOpen)] = 609;
			id2type_[609] = typeof(MSG_SC_ActivityLevelRankOpen);
			type2id_[typeof(MSG_CS_ActivityCombatPowerRankOpen)] = 610;
			id2type_[610] = typeof(MSG_CS_ActivityCombatPowerRankOpen);
			type2id_[typeof(MSG_SC_ActivityCombatPowerRankOpen)] = 611;
			id2type_[611] = typeof(MSG_SC_ActivityCombatPowerRankOpen);
			type2id_[typeof(MSG_CS_ActivityHeroRankOpen)] = 612;
			id2type_[612] = typeof(MSG_CS_ActivityHeroRankOpen);
			type2id_[typeof(MSG_SC_ActivityHeroRankOpen)] = 613;
			id2type_[613] = typeof(MSG_SC_ActivityHeroRankOpen);
			type2id_[typeof(MSG_CS_ActivityKinglyOrderAutoAward)] = 614;
			id2type_[614] = typeof(MSG_CS_ActivityKinglyOrderAutoAward);
			type2id_[typeof(MSG_SC_ActivityKinglyOrderAutoAward)] = 615;
			id2type_[615] = typeof(MSG_SC_ActivityKinglyOrderAutoAward);
			type2id_[typeof(MSG_CS_ActivityKinglyOrderUpgradeAward)] = 616;
			id2type_[616] = typeof(MSG_CS_ActivityKinglyOrderUpgradeAward);
			type2id_[typeof(MSG_SC_ActivityKinglyOrderUpgradeAward)] = 617;
			id2type_[617] = typeof(MSG_SC_ActivityKinglyOrderUpgradeAward);
			type2id_[typeof(MSG_SC_PitPatrol)] = 618;
			id2type_[618] = typeof(MSG_SC_PitPatrol);
			type2id_[typeof(MSG_CS_ActivityGiftTimeLimitOpen)] = 619;
			id2type_[619] = typeof(MSG_CS_ActivityGiftTimeLimitOpen);
			type2id_[typeof(MSG_SC_ActivityGiftTimeLimitOpen)] = 620;
			id2type_[620] = typeof(MSG_SC_ActivityGiftTimeLimitOpen);
			type2id_[typeof(MSG_SC_DrawResult)] = 621;
			id2type_[621] = typeof(MSG_SC_DrawResult);
			type2id_[typeof(MSG_CS_ActivityResetRuntimes)] = 622;
			id2type_[622] = typeof(MSG_CS_ActivityResetRuntimes);
			type2id_[typeof(MSG_SC_ActivityResetRuntimes)] = 623;
			id2type_[623] = typeof(MSG_SC_ActivityResetRuntimes);
			// Band 15001 to 15005. 15005 is the highest id registered anywhere in the table, and
			// 111 is the lowest, so Query(uint) returns null for any id outside 111 to 15005
			// without a table scan being needed to know it.
			type2id_[typeof(MSG_SC_ActivityTaskInfo)] = 15001;
			id2type_[15001] = typeof(MSG_SC_ActivityTaskInfo);
			type2id_[typeof(MSG_CS_ActivityTaskOpen)] = 15002;
			id2type_[15002] = typeof(MSG_CS_ActivityTaskOpen);
			type2id_[typeof(MSG_SC_ActivityTaskOpen)] = 15003;
			id2type_[15003] = typeof(MSG_SC_ActivityTaskOpen);
			type2id_[typeof(MSG_CS_ActivityTaskAward)] = 15004;
			id2type_[15004] = typeof(MSG_CS_ActivityTaskAward);
			type2id_[typeof(MSG_SC_ActivityTaskAward)] = 15005;
			id2type_[15005] = typeof(MSG_SC_ActivityTaskAward);
			// Band 11001 to 11008. Not every MSG_CS_ name has an MSG_SC_ name with the same suffix
			// next to it: MSG_CS_ArenaChallenge at 11004 is followed directly by
			// MSG_CS_ArenaClearChallengeCoolDown at 11005. The mapping needs no such pairing.
			type2id_[typeof(MSG_SC_ArenaSynInfo)] = 11001;
			id2type_[11001] = typeof(MSG_SC_ArenaSynInfo);
			type2id_[typeof(MSG_CS_ArenaOpen)] = 11002;
			id2type_[11002] = typeof(MSG_CS_ArenaOpen);
			type2id_[typeof(MSG_SC_ArenaOpen)] = 11003;
			id2type_[11003] = typeof(MSG_SC_ArenaOpen);
			type2id_[typeof(MSG_CS_ArenaChallenge)] = 11004;
			id2type_[11004] = typeof(MSG_CS_ArenaChallenge);
			type2id_[typeof(MSG_CS_ArenaClearChallengeCoolDown)] = 11005;
			id2type_[11005] = typeof(MSG_CS_ArenaClearChallengeCoolDown);
			type2id_[typeof(MSG_SC_ArenaClearChallengeCoolDown)] = 11006;
			id2type_[11006] = typeof(MSG_SC_ArenaClearChallengeCoolDown);
			type2id_[typeof(MSG_CS_ArenaStoreBuy)] = 11007;
			id2type_[11007] = typeof(MSG_CS_ArenaStoreBuy);
			type2id_[typeof(MSG_CS_ArenaStoreRefresh)] = 11008;
			id2type_[11008] = typeof(MSG_CS_ArenaStoreRefresh);
			// Band 4001 to 4027, 27 entries. The MSG_CSC_ types at 4012, 4016, 4017, 4018 and 4020
			// each get a single id like any other class. The maps have no notion of direction and
			// key only by class or by number.
			type2id_[typeof(MSG_SC_StartBattle)] = 4001;
			id2type_[4001] = typeof(MSG_SC_StartBattle);
			type2id_[typeof(MSG_CS_EndBattle)] = 4002;
			id2type_[4002] = typeof(MSG_CS_EndBattle);
			type2id_[typeof(MSG_SC_EndBattle)] = 4003;
			id2type_[4003] = typeof(MSG_SC_EndBattle);
			type2id_[typeof(MSG_CS_AckStartBattle)] = 4004;
			id2type_[4004] = typeof(MSG_CS_AckStartBattle);
			type2id_[typeof(MSG_CS_AckEndBattle)] = 4005;
			id2type_[4005] = typeof(MSG_CS_AckEndBattle);
			type2id_[typeof(MSG_SC_StartStageChallenge)] = 4006;
			id2type_[4006] = typeof(MSG_SC_StartStageChallenge);
			type2id_[typeof(MSG_CS_EndStageChallenge)] = 4007;
			id2type_[4007] = typeof(MSG_CS_EndStageChallenge);
			type2id_[typeof(MSG_SC_EndStageChallenge)] = 4008;
			id2type_[4008] = typeof(MSG_SC_EndStageChallenge);
			type2id_[typeof(MSG_SC_EndStageSweep)] = 4009;
			id2type_[4009] = typeof(MSG_SC_EndStageSweep);
			type2id_[typeof(MSG_CS_FinishLoading)] = 4010;
			id2type_[4010] = typeof(MSG_CS_FinishLoading);
			type2id_[typeof(MSG_SC_FinishLoadingAck)] = 4011;
			id2type_[4011] = typeof(MSG_SC_FinishLoadingAck);
			type2id_[typeof(MSG_CSC_BattleLoadingProgress)] = 4012;
			id2type_[4012] = typeof(MSG_CSC_BattleLoadingProgress);
			type2id_[typeof(MSG_SC_BattlePlayerConnectState)] = 4013;
			id2type_[4013] = typeof(MSG_SC_BattlePlayerConnectState);
			type2id_[typeof(MSG_CS_BattleRevive)] = 4014;
			id2type_[4014] = typeof(MSG_CS_BattleRevive);
			type2id_[typeof(MSG_SC_BattleRevive)] = 4015;
			id2type_[4015] = typeof(MSG_SC_BattleRevive);
			type2id_[typeof(MSG_CSC_SyncReviveState)] = 4016;
			id2type_[4016] = typeof(MSG_CSC_SyncReviveState);
			type2id_[typeof(MSG_CSC_SyncBattleObjects)] = 4017;
			id2type_[4017] = typeof(MSG_CSC_SyncBattleObjects);
			type2id_[typeof(MSG_CSC_BattleTick)] = 4018;
			id2type_[4018] = typeof(MSG_CSC_BattleTick);
			type2id_[typeof(MSG_SC_FullSyncRequest)] = 4019;
			id2type_[4019] = typeof(MSG_SC_FullSyncRequest);
			type2id_[typeof(MSG_CSC_FullSync)] = 4020;
			id2type_[4020] = typeof(MSG_CSC_FullSync);
			type2id_[typeof(MSG_CS_FullSyncAck)] = 4021;
			id2type_[4021] = typeof(MSG_CS_FullSyncAck);
			type2id_[typeof(MSG_SC_ChangeHost)] = 4022;
			id2type_[4022] = typeof(MSG_SC_ChangeHost);
			type2id_[typeof(MSG_CS_ChangeHostAck)] = 4023;
			id2type_[4023] = typeof(MSG_CS_ChangeHostAck);
			type2id_[typeof(MSG_CS_VoteKick)] = 4024;
			id2type_[4024] = typeof(MSG_CS_VoteKick);
			type2id_[typeof(MSG_CS_InputData)] = 4025;
			id2type_[4025] = typeof(MSG_CS_InputData);
			type2id_[typeof(MSG_SC_InputData)] = 4026;
			id2type_[4026] = typeof(MSG_SC_InputData);
			type2id_[typeof(MSG_SC_EndBattleSyncSession)] = 4027;
			id2type_[4027] = typeof(MSG_SC_EndBattleSyncSession);
			// Band 8101 to 8105. The neighbouring number 8001 is registered much further down.
			// Before assigning a new id, search the whole list for that number, not just the
			// nearby group, because a collision anywhere would overwrite an existing reverse
			// entry.
			type2id_[typeof(MSG_SC_BTaskInfo)] = 8101;
			id2type_[8101] = typeof(MSG_SC_BTaskInfo);
			type2id_[typeof(MSG_CS_GetFinalAward)] = 8102;
			id2type_[8102] = typeof(MSG_CS_GetFinalAward);
			type2id_[typeof(MSG_SC_GetFinalAward)] = 8103;
			id2type_[8103] = typeof(MSG_SC_GetFinalAward);
			type2id_[typeof(MSG_CS_BuyBeginnerItem)] = 8104;
			id2type_[8104] = typeof(MSG_CS_BuyBeginnerItem);
			type2id_[typeof(MSG_SC_BuyBeginnerItem)] = 8105;
			id2type_[8105] = typeof(MSG_SC_BuyBeginnerItem);
			// Band 701 to 741, 41 entries, the second largest group. Worked pair:
			// Query(typeof(MSG_CS_DiamondStoreBuyOrder)) yields 730, and Query(731u) yields
			// typeof(MSG_SC_DiamondStoreBuyOrder).
			type2id_[typeof(MSG_SC_BuyInfo)] = 701;
			id2type_[701] = typeof(MSG_SC_BuyInfo);
			type2id_[typeof(MSG_CS_SuitExchange)] = 702;
			id2type_[702] = typeof(MSG_CS_SuitExchange);
			type2id_[typeof(MSG_SC_SuitExchange)] = 703;
			id2type_[703] = typeof(MSG_SC_SuitExchange);
			type2id_[typeof(MSG_CS_GoblinStoreBuy)] = 704;
			id2type_[704] = typeof(MSG_CS_GoblinStoreBuy);
			type2id_[typeof(MSG_SC_GoblinStoreBuy)] = 705;
			id2type_[705] = typeof(MSG_SC_GoblinStoreBuy);
			type2id_[typeof(MSG_CS_GoblinStoreRefresh)] = 706;
			id2type_[706] = typeof(MSG_CS_GoblinStoreRefresh);
			type2id_[typeof(MSG_SC_GoblinStoreRefresh)] = 707;
			id2type_[707] = typeof(MSG_SC_GoblinStoreRefresh);
			type2id_[typeof(MSG_CS_PitStoreBuy)] = 708;
			id2type_[708] = typeof(MSG_CS_PitStoreBuy);
			type2id_[typeof(MSG_SC_PitStoreBuy)] = 709;
			id2type_[709] = typeof(MSG_SC_PitStoreBuy);
			type2id_[typeof(MSG_CS_PitStoreRefresh)] = 710;
			id2type_[710] = typeof(MSG_CS_PitStoreRefresh);
			type2id_[typeof(MSG_SC_PitStoreRefresh)] = 711;
			id2type_[711] = typeof(MSG_SC_PitStoreRefresh);
			type2id_[typeof(MSG_CS_VipStoreBuy)] = 712;
			id2type_[712] = typeof(MSG_CS_VipStoreBuy);
			type2id_[typeof(MSG_SC_VipStoreBuy)] = 713;
			id2type_[713] = typeof(MSG_SC_VipStoreBuy);
			type2id_[typeof(MSG_CS_VipGetDailyAward)] = 714;
			id2type_[714] = typeof(MSG_CS_VipGetDailyAward);
			type2id_[typeof(MSG_SC_VipGetDailyAward)] = 715;
			id2type_[715] = typeof(MSG_SC_VipGetDailyAward);
			type2id_[typeof(MSG_CS_MoneyStoreBuy)] = 716;
			id2type_[716] = typeof(MSG_CS_MoneyStoreBuy);
			type2id_[typeof(MSG_SC_MoneyStoreBuy)] = 717;
			id2type_[717] = typeof(MSG_SC_MoneyStoreBuy);
			type2id_[typeof(MSG_CS_StoreItemBuy)] = 718;
			id2type_[718] = typeof(MSG_CS_StoreItemBuy);
			type2id_[typeof(MSG_SC_StoreItemBuy)] = 719;
			id2type_[719] = typeof(MSG_SC_StoreItemBuy);
			type2id_[typeof(MSG_CS_DrawCardBuy)] = 720;
			id2type_[720] = typeof(MSG_CS_DrawCardBuy);
			type2id_[typeof(MSG_SC_DrawCardBuy)] = 721;
			id2type_[721] = typeof(MSG_SC_DrawCardBuy);
			type2id_[typeof(MSG_CS_DrawCardLuckyBoxGet)] = 722;
			id2type_[722] = typeof(MSG_CS_DrawCardLuckyBoxGet);
			type2id_[typeof(MSG_SC_DrawCardLuckyBoxGet)] = 723;
			id2type_[723] = typeof(MSG_SC_DrawCardLuckyBoxGet);
			type2id_[typeof(MSG_CS_ClientQuickBuy)] = 724;
			id2type_[724] = typeof(MSG_CS_ClientQuickBuy);
			type2id_[typeof(MSG_SC_ClientQuickBuy)] = 725;
			id2type_[725] = typeof(MSG_SC_ClientQuickBuy);
			type2id_[typeof(MSG_CS_GetVipRedPacket)] = 726;
			id2type_[726] = typeof(MSG_CS_GetVipRedPacket);
			type2id_[typeof(MSG_SC_GetVipRedPacket)] = 727;
			id2type_[727] = typeof(MSG_SC_GetVipRedPacket);
			type2id_[typeof(MSG_CS_DiamondStoreBuy)] = 728;
			id2type_[728] = typeof(MSG_CS_DiamondStoreBuy);
			type2id_[typeof(MSG_SC_DiamondStoreBuy)] = 729;
			id2type_[729] = typeof(MSG_SC_DiamondStoreBuy);
			type2id_[typeof(MSG_CS_DiamondStoreBuyOrder)] = 730;
			id2type_[730] = typeof(MSG_CS_DiamondStoreBuyOrder);
			type2id_[typeof(MSG_SC_DiamondStoreBuyOrder)] = 731;
			id2type_[731] = typeof(MSG_SC_DiamondStoreBuyOrder);
			type2id_[typeof(MSG_CS_MonthCardBuyCheck)] = 732;
			id2type_[732] = typeof(MSG_CS_MonthCardBuyCheck);
			type2id_[typeof(MSG_SC_MonthCardBuyCheck)] = 733;
			id2type_[733] = typeof(MSG_SC_MonthCardBuyCheck);
			type2id_[typeof(MSG_CS_MonthCardGetAward)] = 734;
			id2type_[734] = typeof(MSG_CS_MonthCardGetAward);
			type2id_[typeof(MSG_SC_MonthCardGetAward)] = 735;
			id2type_[735] = typeof(MSG_SC_MonthCardGetAward);
			type2id_[typeof(MSG_CS_DiamondStoreBuyCancel)] = 736;
			id2type_[736] = typeof(MSG_CS_DiamondStoreBuyCancel);
			type2id_[typeof(MSG_SC_DiamondStoreBuyCancel)] = 737;
			id2type_[737] = typeof(MSG_SC_DiamondStoreBuyCancel);
			type2id_[typeof(MSG_CS_IslandStoreBuy)] = 738;
			id2type_[738] = typeof(MSG_CS_IslandStoreBuy);
			type2id_[typeof(MSG_SC_IslandStoreBuy)] = 739;
			id2type_[739] = typeof(MSG_SC_IslandStoreBuy);
			type2id_[typeof(MSG_CS_IslandStoreRefresh)] = 740;
			id2type_[740] = typeof(MSG_CS_IslandStoreRefresh);
			type2id_[typeof(MSG_SC_IslandStoreRefresh)] = 741;
			id2type_[741] = typeof(MSG_SC_IslandStoreRefresh);
			// Band 801 to 805. Query(806u) returns null, because no registration here or elsewhere
			// writes 806.
			type2id_[typeof(MSG_SC_ChatInfo)] = 801;
			id2type_[801] = typeof(MSG_SC_ChatInfo);
			type2id_[typeof(MSG_CS_Chat)] = 802;
			id2type_[802] = typeof(MSG_CS_Chat);
			type2id_[typeof(MSG_SC_Chat)] = 803;
			id2type_[803] = typeof(MSG_SC_Chat);
			type2id_[typeof(MSG_CS_ChatCacheList)] = 804;
			id2type_[804] = typeof(MSG_CS_ChatCacheList);
			type2id_[typeof(MSG_SC_ChatCacheList)] = 805;
			id2type_[805] = typeof(MSG_SC_ChatCacheList);
			// A single registration at 8001, with nothing else between 8001 and 8100. Query(8002u)
			// therefore returns null even though 8101 and later are registered.
			type2id_[typeof(MSG_SC_DTaskInfo)] = 8001;
			id2type_[8001] = typeof(MSG_SC_DTaskInfo);
			// Band 10601 to 10607. Request-like and reply-like names alternate here from 10602
			// onward. Worked pair: 10604 maps to typeof(MSG_CS_DesertIslandChallenge), and 10605
			// maps to typeof(MSG_SC_DesertIslandChallenge).
			type2id_[typeof(MSG_SC_DesertIslandInfo)] = 10601;
			id2type_[10601] = typeof(MSG_SC_DesertIslandInfo);
			type2id_[typeof(MSG_CS_DesertIslandReset)] = 10602;
			id2type_[10602] = typeof(MSG_CS_DesertIslandReset);
			type2id_[typeof(MSG_SC_DesertIslandReset)] = 10603;
			id2type_[10603] = typeof(MSG_SC_DesertIslandReset);
			type2id_[typeof(MSG_CS_DesertIslandChallenge)] = 10604;
			id2type_[10604] = typeof(MSG_CS_DesertIslandChallenge);
			type2id_[typeof(MSG_SC_DesertIslandChallenge)] = 10605;
			id2type_[10605] = typeof(MSG_SC_DesertIslandChallenge);
			type2id_[typeof(MSG_CS_DesertIslandAward)] = 10606;
			id2type_[10606] = typeof(MSG_CS_DesertIslandAward);
			type2id_[typeof(MSG_SC_DesertIslandAward)] = 10607;
			id2type_[10607] = typeof(MSG_SC_DesertIslandAward);
			// Band 3001 to 3006. The sequence does not strictly alternate: 3003 and 3004 are both
			// MSG_CS_ types, and 3006 is another MSG_CS_ type with no MSG_SC_ name after it. Code
			// that handles these ids has to consult the table rather than assume a neighbour's
			// direction.
			type2id_[typeof(MSG_SC_ExploreInfo)] = 3001;
			id2type_[3001] = typeof(MSG_SC_ExploreInfo);
			type2id_[typeof(MSG_SC_ExploreSyn)] = 3002;
			id2type_[3002] = typeof(MSG_SC_ExploreSyn);
			type2id_[typeof(MSG_CS_ExploreChallenge)] = 3003;
			id2type_[3003] = typeof(MSG_CS_ExploreChallenge);
			type2id_[typeof(MSG_CS_ExploreMapAward)] = 3004;
			id2type_[3004] = typeof(MSG_CS_ExploreMapAward);
			type2id_[typeof(MSG_SC_ExploreMapAward)] = 3005;
			id2type_[3005] = typeof(MSG_SC_ExploreMapAward);
			type2id_[typeof(MSG_CS_ExploreSynStage)] = 3006;
			id2type_[3006] = typeof(MSG_CS_ExploreSynStage);
			// Band 901 to 911. This group starts with an MSG_CS_ name at 901, while most other
			// groups start with an MSG_SC_ name. The position of a type within its band carries no
			// meaning for the lookup.
			type2id_[typeof(MSG_CS_FriendInfo)] = 901;
			id2type_[901] = typeof(MSG_CS_FriendInfo);
			type2id_[typeof(MSG_SC_FriendInfo)] = 902;
			id2type_[902] = typeof(MSG_SC_FriendInfo);
			type2id_[typeof(MSG_SC_FriendInfoRet)] = 903;
			id2type_[903] = typeof(MSG_SC_FriendInfoRet);
			type2id_[typeof(MSG_CS_FriendOper)] = 904;
			id2type_[904] = typeof(MSG_CS_FriendOper);
			type2id_[typeof(MSG_SC_FriendOper)] = 905;
			id2type_[905] = typeof(MSG_SC_FriendOper);
			type2id_[typeof(MSG_CS_FriendSearch)] = 906;
			id2type_[906] = typeof(MSG_CS_FriendSearch);
			type2id_[typeof(MSG_SC_FriendSearch)] = 907;
			id2type_[907] = typeof(MSG_SC_FriendSearch);
			type2id_[typeof(MSG_CS_FriendRecommend)] = 908;
			id2type_[908] = typeof(MSG_CS_FriendRecommend);
			type2id_[typeof(MSG_SC_FriendRecommend)] = 909;
			id2type_[909] = typeof(MSG_SC_FriendRecommend);
			type2id_[typeof(MSG_CS_FriendRecommendApplyAll)] = 910;
			id2type_[910] = typeof(MSG_CS_FriendRecommendApplyAll);
			type2id_[typeof(MSG_SC_FriendRecommendApplyAll)] = 911;
			id2type_[911] = typeof(MSG_SC_FriendRecommendApplyAll);
			// Band 7001 to 7061, 61 entries, the largest group. Names that look like counterparts
			// need not have adjacent ids: MSG_CS_GuildQuit is 7012, while MSG_SC_GuildQuit is
			// 7034. So a reply id cannot be derived by adding one to the request id.
			type2id_[typeof(MSG_SC_GuildSynInfo)] = 7001;
			id2type_[7001] = typeof(MSG_SC_GuildSynInfo);
			type2id_[typeof(MSG_CS_GuildCreate)] = 7002;
			id2type_[7002] = typeof(MSG_CS_GuildCreate);
			type2id_[typeof(MSG_SC_GuildCreate)] = 7003;
			id2type_[7003] = typeof(MSG_SC_GuildCreate);
			type2id_[typeof(MSG_CS_GuildApplyJoin)] = 7004;
			id2type_[7004] = typeof(MSG_CS_GuildApplyJoin);
			type2id_[typeof(MSG_SC_GuildApplyJoin)] = 7005;
			id2type_[7005] = typeof(MSG_SC_GuildApplyJoin);
			type2id_[typeof(MSG_CS_GuildApplicantAccept)] = 7006;
			id2type_[7006] = typeof(MSG_CS_GuildApplicantAccept);
			type2id_[typeof(MSG_SC_GuildApplicantAccept)] = 7007;
			id2type_[7007] = typeof(MSG_SC_GuildApplicantAccept);
			type2id_[typeof(MSG_CS_GuildApplicantClear)] = 7008;
			id2type_[7008] = typeof(MSG_CS_GuildApplicantClear);
			type2id_[typeof(MSG_SC_GuildApplicantClear)] = 7009;
			id2type_[7009] = typeof(MSG_SC_GuildApplicantClear);
			type2id_[typeof(MSG_CS_GuildInviteJoin)] = 7010;
			id2type_[7010] = typeof(MSG_CS_GuildInviteJoin);
			type2id_[typeof(MSG_CS_GuildAcceptInviteJoin)] = 7011;
			id2type_[7011] = typeof(MSG_CS_GuildAcceptInviteJoin);
			type2id_[typeof(MSG_CS_GuildQuit)] = 7012;
			id2type_[7012] = typeof(MSG_CS_GuildQuit);
			type2id_[typeof(MSG_CS_GuildKick)] = 7013;
			id2type_[7013] = typeof(MSG_CS_GuildKick);
			type2id_[typeof(MSG_CS_GuildModifyBulletin)] = 7014;
			id2type_[7014] = typeof(MSG_CS_GuildModifyBulletin);
			type2id_[typeof(MSG_SC_GuildModifyBulletin)] = 7015;
			id2type_[7015] = typeof(MSG_SC_GuildModifyBulletin);
			type2id_[typeof(MSG_CS_GuildModifyDeclaration)] = 7016;
			id2type_[7016] = typeof(MSG_CS_GuildModifyDeclaration);
			type2id_[typeof(MSG_SC_GuildModifyDeclaration)] = 7017;
			id2type_[7017] = typeof(MSG_SC_GuildModifyDeclaration);
			type2id_[typeof(MSG_CS_GuildModifyTitle)] = 7018;
			id2type_[7018] = typeof(MSG_CS_GuildModifyTitle);
			type2id_[typeof(MSG_CS_GuildDetail)] = 7019;
			id2type_[7019] = typeof(MSG_CS_GuildDetail);
			type2id_[typeof(MSG_SC_GuildDetail)] = 7020;
			id2type_[7020] = typeof(MSG_SC_GuildDetail);
			type2id_[typeof(MSG_CS_MyGuildInfo)] = 7021;
			id2type_[7021] = typeof(MSG_CS_MyGuildInfo);
			type2id_[typeof(MSG_SC_MyGuildInfo)] = 7022;
			id2type_[7022] = typeof(MSG_SC_MyGuildInfo);
			type2id_[typeof(MSG_SC_GuildMemberInfoSyn)] = 7023;
			id2type_[7023] = typeof(MSG_SC_GuildMemberInfoSyn);
			type2id_[typeof(MSG_CS_ALLGuild)] = 7024;
			id2type_[7024] = typeof(MSG_CS_ALLGuild);
			type2id_[typeof(MSG_SC_ALLGuild)] = 7025;
			id2type_[7025] = typeof(MSG_SC_ALLGuild);
			type2id_[typeof(MSG_CS_GuildApplyList)] = 7026;
			id2type_[7026] = typeof(MSG_CS_GuildApplyList);
			type2id_[typeof(MSG_SC_GuildApplyList)] = 7027;
			id2type_[7027] = typeof(MSG_SC_GuildApplyList);
			type2id_[typeof(MSG_CS_GuildSetting)] = 7028;
			id2type_[7028] = typeof(MSG_CS_GuildSetting);
			type2id_[typeof(MSG_SC_GuildSetting)] = 7029;
			id2type_[7029] = typeof(MSG_SC_GuildSetting);
			type2id_[typeof(MSG_CS_GuildLog)] = 7030;
			id2type_[7030] = typeof(MSG_CS_GuildLog);
			type2id_[typeof(MSG_SC_GuildLog)] = 7031;
			id2type_[7031] = typeof(MSG_SC_GuildLog);
			type2id_[typeof(MSG_CS_GuildFreeMessage)] = 7032;
			id2type_[7032] = typeof(MSG_CS_GuildFreeMessage);
			type2id_[typeof(MSG_SC_GuildFreeMessage)] = 7033;
			id2type_[7033] = typeof(MSG_SC_GuildFreeMessage);
			type2id_[typeof(MSG_SC_GuildQuit)] = 7034;
			id2type_[7034] = typeof(MSG_SC_GuildQuit);
			type2id_[typeof(MSG_SC_GuildKick)] = 7035;
			id2type_[7035] = typeof(MSG_SC_GuildKick);
			type2id_[typeof(MSG_SC_GuildModifyTitle)] = 7036;
			id2type_[7036] = typeof(MSG_SC_GuildModifyTitle);
			type2id_[typeof(MSG_CS_GuildMissionList)] = 7037;
			id2type_[7037] = typeof(MSG_CS_GuildMissionList);
			type2id_[typeof(MSG_SC_GuildMissionList)] = 7038;
			id2type_[7038] = typeof(MSG_SC_GuildMissionList);
			type2id_[typeof(MSG_CSC_GuildMissionSendHero)] = 7039;
			id2type_[7039] = typeof(MSG_CSC_GuildMissionSendHero);
			type2id_[typeof(MSG_CS_GuildMissionInfo)] = 7040;
			id2type_[7040] = typeof(MSG_CS_GuildMissionInfo);
			type2id_[typeof(MSG_SC_GuildMissionInfo)] = 7041;
			id2type_[7041] = typeof(MSG_SC_GuildMissionInfo);
			type2id_[typeof(MSG_CS_GuildMissionRankList)] = 7042;
			id2type_[7042] = typeof(MSG_CS_GuildMissionRankList);
			type2id_[typeof(MSG_SC_GuildMissionRankList)] = 7043;
			id2type_[7043] = typeof(MSG_SC_GuildMissionRankList);
			type2id_[typeof(MSG_CS_GuildMissionAward)] = 7044;
			id2type_[7044] = typeof(MSG_CS_GuildMissionAward);
			type2id_[typeof(MSG_CS_GuildExpeditionMap)] = 7045;
			id2type_[7045] = typeof(MSG_CS_GuildExpeditionMap);
			type2id_[typeof(MSG_SC_GuildExpeditionMap)] = 7046;
			id2type_[7046] = typeof(MSG_SC_GuildExpeditionMap);
			type2id_[typeof(MSG_CS_GuildExpeditionRankList)] = 7047;
			id2type_[7047] = typeof(MSG_CS_GuildExpeditionRankList);
			type2id_[typeof(MSG_SC_GuildExpeditionRankList)] = 7048;
			id2type_[7048] = typeof(MSG_SC_GuildExpeditionRankList);
			type2id_[typeof(MSG_CS_GuildStoreBuy)] = 7049;
			id2type_[7049] = typeof(MSG_CS_GuildStoreBuy);
			type2id_[typeof(MSG_CS_GuildStoreRefresh)] = 7050;
			id2type_[7050] = typeof(MSG_CS_GuildStoreRefresh);
			type2id_[typeof(MSG_SC_GuildStoreRefresh)] = 7051;
			id2type_[7051] = typeof(MSG_SC_GuildStoreRefresh);
			type2id_[typeof(MSG_CS_GuildAddSupply)] = 7052;
			id2type_[7052] = typeof(MSG_CS_GuildAddSupply);
			type2id_[typeof(MSG_SC_GuildAddSupply)] = 7053;
			id2type_[7053] = typeof(MSG_SC_GuildAddSupply);
			type2id_[typeof(MSG_CS_GuildBroadCastMsg)] = 7054;
			id2type_[7054] = typeof(MSG_CS_GuildBroadCastMsg);
			type2id_[typeof(MSG_CS_GuildGetUnitAward)] = 7055;
			id2type_[7055] = typeof(MSG_CS_GuildGetUnitAward);
			type2id_[typeof(MSG_SC_GuildGetUnitAward)] = 7056;
			id2type_[7056] = typeof(MSG_SC_GuildGetUnitAward);
			type2id_[typeof(MSG_SC_GuildNotify)] = 7057;
			id2type_[7057] = typeof(MSG_SC_GuildNotify);
			type2id_[typeof(MSG_CS_GuildMissionAwardList)] = 7058;
			id2type_[7058] = typeof(MSG_CS_GuildMissionAwardList);
			type2id_[typeof(MSG_SC_GuildMissionAwardList)] = 7059;
			id2type_[7059] = typeof(MSG_SC_GuildMissionAwardList);
			type2id_[typeof(MSG_CS_GuildWarBestMember)] = 7060;
			id2type_[7060] = typeof(MSG_CS_GuildWarBestMember);
			type2id_[typeof(MSG_SC_GuildWarBestMember)] = 7061;
			id2type_[7061] = typeof(MSG_SC_GuildWarBestMember);
			// Band 2001 to 2014. Worked pair: Query(typeof(MSG_CS_HeroSummon)) yields 2002, and
			// Query(2003u) yields typeof(MSG_SC_HeroSummon). 2012 is an MSG_CS_ type that is
			// followed directly by another MSG_CS_ type at 2013.
			type2id_[typeof(MSG_SC_HeroInfo)] = 2001;
			id2type_[2001] = typeof(MSG_SC_HeroInfo);
			type2id_[typeof(MSG_CS_HeroSummon)] = 2002;
			id2type_[2002] = typeof(MSG_CS_HeroSummon);
			type2id_[typeof(MSG_SC_HeroSummon)] = 2003;
			id2type_[2003] = typeof(MSG_SC_HeroSummon);
			type2id_[typeof(MSG_CS_HeroWake)] = 2004;
			id2type_[2004] = typeof(MSG_CS_HeroWake);
			type2id_[typeof(MSG_SC_HeroWake)] = 2005;
			id2type_[2005] = typeof(MSG_SC_HeroWake);
			type2id_[typeof(MSG_CS_HeroTalentLevelUp)] = 2006;
			id2type_[2006] = typeof(MSG_CS_HeroTalentLevelUp);
			type2id_[typeof(MSG_SC_HeroTalentLevelUP)] = 2007;
			id2type_[2007] = typeof(MSG_SC_HeroTalentLevelUP);
			type2id_[typeof(MSG_CS_HeroSoulSold)] = 2008;
			id2type_[2008] = typeof(MSG_CS_HeroSoulSold);
			type2id_[typeof(MSG_SC_HeroSoulSold)] = 2009;
			id2type_[2009] = typeof(MSG_SC_HeroSoulSold);
			type2id_[typeof(MSG_CS_HeroSoulClone)] = 2010;
			id2type_[2010] = typeof(MSG_CS_HeroSoulClone);
			type2id_[typeof(MSG_SC_HeroSoulClone)] = 2011;
			id2type_[2011] = typeof(MSG_SC_HeroSoulClone);
			type2id_[typeof(MSG_CS_HeroForget)] = 2012;
			id2type_[2012] = typeof(MSG_CS_HeroForget);
			type2id_[typeof(MSG_CS_HeroChangeShowHero)] = 2013;
			id2type_[2013] = typeof(MSG_CS_HeroChangeShowHero);
			type2id_[typeof(MSG_SC_HeroChangeShowHero)] = 2014;
			id2type_[2014] = typeof(MSG_SC_HeroChangeShowHero);
			// Band 14001 to 14004. It holds four types, ending with MSG_CSC_SyncPlayer at 14004.
			// Query(14005u) returns null.
			type2id_[typeof(MSG_SC_UpdatePlayers)] = 14001;
			id2type_[14001] = typeof(MSG_SC_UpdatePlayers);
			type2id_[typeof(MSG_CS_ChangeScene)] = 14002;
			id2type_[14002] = typeof(MSG_CS_ChangeScene);
			type2id_[typeof(MSG_SC_ChangeScene)] = 14003;
			id2type_[14003] = typeof(MSG_SC_ChangeScene);
			type2id_[typeof(MSG_CSC_SyncPlayer)] = 14004;
			id2type_[14004] = typeof(MSG_CSC_SyncPlayer);
			// Band 301 to 321, 21 entries. MSG_SC_MaterialNotEnough at 317 is an MSG_SC_ type
			// placed between complete request and reply pairs. Its id is fixed by this line alone,
			// like every other id.
			type2id_[typeof(MSG_SC_ItemInfo)] = 301;
			id2type_[301] = typeof(MSG_SC_ItemInfo);
			type2id_[typeof(MSG_SC_EquipCastInfo)] = 302;
			id2type_[302] = typeof(MSG_SC_EquipCastInfo);
			type2id_[typeof(MSG_CS_PropItemOper)] = 303;
			id2type_[303] = typeof(MSG_CS_PropItemOper);
			type2id_[typeof(MSG_CS_PropItemOperByID)] = 304;
			id2type_[304] = typeof(MSG_CS_PropItemOperByID);
			type2id_[typeof(MSG_SC_PropItemOper)] = 305;
			id2type_[305] = typeof(MSG_SC_PropItemOper);
			type2id_[typeof(MSG_CS_EquipItemOper)] = 306;
			id2type_[306] = typeof(MSG_CS_EquipItemOper);
			type2id_[typeof(MSG_SC_EquipItemOper)] = 307;
			id2type_[307] = typeof(MSG_SC_EquipItemOper);
			type2id_[typeof(MSG_CS_EquipCast)] = 308;
			id2type_[308] = typeof(MSG_CS_EquipCast);
			type2id_[typeof(MSG_SC_EquipCast)] = 309;
			id2type_[309] = typeof(MSG_SC_EquipCast);
			type2id_[typeof(MSG_CS_EquipCastChallange)] = 310;
			id2type_[310] = typeof(MSG_CS_EquipCastChallange);
			type2id_[typeof(MSG_CS_VipTreasureBoxGetItem)] = 311;
			id2type_[311] = typeof(MSG_CS_VipTreasureBoxGetItem);
			type2id_[typeof(MSG_SC_VipTreasureBoxGetItem)] = 312;
			id2type_[312] = typeof(MSG_SC_VipTreasureBoxGetItem);
			type2id_[typeof(MSG_CS_EquipMelt)] = 313;
			id2type_[313] = typeof(MSG_CS_EquipMelt);
			type2id_[typeof(MSG_SC_EquipMelt)] = 314;
			id2type_[314] = typeof(MSG_SC_EquipMelt);
			type2id_[typeof(MSG_CS_EquipMeltRefresh)] = 315;
			id2type_[315] = typeof(MSG_CS_EquipMeltRefresh);
			type2id_[typeof(MSG_SC_EquipMeltRefresh)] = 316;
			id2type_[316] = typeof(MSG_SC_EquipMeltRefresh);
			type2id_[typeof(MSG_SC_MaterialNotEnough)] = 317;
			id2type_[317] = typeof(MSG_SC_MaterialNotEnough);
			type2id_[typeof(MSG_CS_ExpUse)] = 318;
			id2type_[318] = typeof(MSG_CS_ExpUse);
			type2id_[typeof(MSG_SC_ExpUse)] = 319;
			id2type_[319] = typeof(MSG_SC_ExpUse);
			type2id_[typeof(MSG_CS_EquipAttach)] = 320;
			id2type_[320] = typeof(MSG_CS_EquipAttach);
			type2id_[typeof(MSG_SC_EquipAttach)] = 321;
			id2type_[321] = typeof(MSG_SC_EquipAttach);
			// Band 401 to 408. Worked pair: Query(typeof(MSG_CS_LineUp_Set)) yields 402, and
			// Query(403u) yields typeof(MSG_SC_LineUp_Set).
			type2id_[typeof(MSG_SC_LineUpInfo)] = 401;
			id2type_[401] = typeof(MSG_SC_LineUpInfo);
			type2id_[typeof(MSG_CS_LineUp_Set)] = 402;
			id2type_[402] = typeof(MSG_CS_LineUp_Set);
			type2id_[typeof(MSG_SC_LineUp_Set)] = 403;
			id2type_[403] = typeof(MSG_SC_LineUp_Set);
			type2id_[typeof(MSG_SC_LineUpSkillInfo)] = 404;
			id2type_[404] = typeof(MSG_SC_LineUpSkillInfo);
			type2id_[typeof(MSG_CS_LineUpSkillLevelUp)] = 405;
			id2type_[405] = typeof(MSG_CS_LineUpSkillLevelUp);
			type2id_[typeof(MSG_SC_LineUpSkillLevelUp)] = 406;
			id2type_[406] = typeof(MSG_SC_LineUpSkillLevelUp);
			type2id_[typeof(MSG_CS_SetDefaultLineUp)] = 407;
			id2type_[407] = typeof(MSG_CS_SetDefaultLineUp);
			type2id_[typeof(MSG_SC_SetDefaultLineUp)] = 408;
			id2type_[408] = typeof(MSG_SC_SetDefaultLineUp);
			// Band 111 to 132, 22 entries holding the lowest ids in the table.
			// MSG_SS_EnterGameCheck at 124 is the only MSG_SS_ type registered. Worked pair:
			// Query(111u) yields typeof(MSG_CS_Login), and Query(typeof(MSG_SC_Login)) yields 112.
			type2id_[typeof(MSG_CS_Login)] = 111;
			id2type_[111] = typeof(MSG_CS_Login);
			type2id_[typeof(MSG_SC_Login)] = 112;
			id2type_[112] = typeof(MSG_SC_Login);
			type2id_[typeof(MSG_CS_PublicY)] = 113;
			id2type_[113] = typeof(MSG_CS_PublicY);
			type2id_[typeof(MSG_SC_PublicY)] = 114;
			id2type_[114] = typeof(MSG_SC_PublicY);
			type2id_[typeof(MSG_CS_Dispatch)] = 115;
			id2type_[115] = typeof(MSG_CS_Dispatch);
			type2id_[typeof(MSG_SC_Dispatch)] = 116;
			id2type_[116] = typeof(MSG_SC_Dispatch);
			type2id_[typeof(MSG_CS_GSLogin)] = 117;
			id2type_[117] = typeof(MSG_CS_GSLogin);
			type2id_[typeof(MSG_SC_GSLogin)] = 118;
			id2type_[118] = typeof(MSG_SC_GSLogin);
			type2id_[typeof(MSG_CS_CreateChar)] = 119;
			id2type_[119] = typeof(MSG_CS_CreateChar);
			type2id_[typeof(MSG_SC_CreateChar)] = 120;
			id2type_[120] = typeof(MSG_SC_CreateChar);
			type2id_[typeof(MSG_CS_Rename)] = 121;
			id2type_[121] = typeof(MSG_CS_Rename);
			type2id_[typeof(MSG_SC_Rename)] = 122;
			id2type_[122] = typeof(MSG_SC_Rename);
			type2id_[typeof(MSG_CS_EnterGameStart)] = 123;
			id2type_[123] = typeof(MSG_CS_EnterGameStart);
			type2id_[typeof(MSG_SS_EnterGameCheck)] = 124;
			id2type_[124] = typeof(MSG_SS_EnterGameCheck);
			type2id_[typeof(MSG_SC_EnterGameFinish)] = 125;
			id2type_[125] = typeof(MSG_SC_EnterGameFinish);
			type2id_[typeof(MSG_CS_RefreshToken)] = 126;
			id2type_[126] = typeof(MSG_CS_RefreshToken);
			type2id_[typeof(MSG_SC_RefreshToken)] = 127;
			id2type_[127] = typeof(MSG_SC_RefreshToken);
			type2id_[typeof(MSG_SC_Kick)] = 128;
			id2type_[128] = typeof(MSG_SC_Kick);
			type2id_[typeof(MSG_SC_GSReset)] = 129;
			id2type_[129] = typeof(MSG_SC_GSReset);
			type2id_[typeof(MSG_SC_TeamClear)] = 130;
			id2type_[130] = typeof(MSG_SC_TeamClear);
			type2id_[typeof(MSG_CS_TransformAccount)] = 131;
			id2type_[131] = typeof(MSG_CS_TransformAccount);
			type2id_[typeof(MSG_CS_InitRoleState)] = 132;
			id2type_[132] = typeof(MSG_CS_InitRoleState);
			// Band 10001 to 10012. It sits directly below the 10601 band, and no id between 10013
			// and 10600 is registered, so every lookup in that span returns null.
			type2id_[typeof(MSG_SC_MailSyncInfo)] = 10001;
			id2type_[10001] = typeof(MSG_SC_MailSyncInfo);
			type2id_[typeof(MSG_SC_MailNewList)] = 10002;
			id2type_[10002] = typeof(MSG_SC_MailNewList);
			type2id_[typeof(MSG_CS_MailFullList)] = 10003;
			id2type_[10003] = typeof(MSG_CS_MailFullList);
			type2id_[typeof(MSG_SC_MailFullList)] = 10004;
			id2type_[10004] = typeof(MSG_SC_MailFullList);
			type2id_[typeof(MSG_CS_MailSend)] = 10005;
			id2type_[10005] = typeof(MSG_CS_MailSend);
			type2id_[typeof(MSG_SC_MailSend)] = 10006;
			id2type_[10006] = typeof(MSG_SC_MailSend);
			type2id_[typeof(MSG_CS_MailRead)] = 10007;
			id2type_[10007] = typeof(MSG_CS_MailRead);
			type2id_[typeof(MSG_SC_MailRead)] = 10008;
			id2type_[10008] = typeof(MSG_SC_MailRead);
			type2id_[typeof(MSG_CS_MailGetAttachment)] = 10009;
			id2type_[10009] = typeof(MSG_CS_MailGetAttachment);
			type2id_[typeof(MSG_SC_MailGetAttachment)] = 10010;
			id2type_[10010] = typeof(MSG_SC_MailGetAttachment);
			type2id_[typeof(MSG_CS_MailDelete)] = 10011;
			id2type_[10011] = typeof(MSG_CS_MailDelete);
			type2id_[typeof(MSG_SC_MailDelete)] = 10012;
			id2type_[10012] = typeof(MSG_SC_MailDelete);
			// Band 5001 to 5009. It ends on MSG_CS_MissionGoto at 5009 with no MSG_SC_ name after
			// it. Query(5010u) returns null.
			type2id_[typeof(MSG_CS_MissionAccept)] = 5001;
			id2type_[5001] = typeof(MSG_CS_MissionAccept);
			type2id_[typeof(MSG_SC_MissionAccept)] = 5002;
			id2type_[5002] = typeof(MSG_SC_MissionAccept);
			type2id_[typeof(MSG_CS_MissionGiveUp)] = 5003;
			id2type_[5003] = typeof(MSG_CS_MissionGiveUp);
			type2id_[typeof(MSG_SC_MissionGiveUp)] = 5004;
			id2type_[5004] = typeof(MSG_SC_MissionGiveUp);
			type2id_[typeof(MSG_CS_MissionComplete)] = 5005;
			id2type_[5005] = typeof(MSG_CS_MissionComplete);
			type2id_[typeof(MSG_SC_MissionComplete)] = 5006;
			id2type_[5006] = typeof(MSG_SC_MissionComplete);
			type2id_[typeof(MSG_CS_MissionSubmit)] = 5007;
			id2type_[5007] = typeof(MSG_CS_MissionSubmit);
			type2id_[typeof(MSG_SC_MissionSubmit)] = 5008;
			id2type_[5008] = typeof(MSG_SC_MissionSubmit);
			type2id_[typeof(MSG_CS_MissionGoto)] = 5009;
			id2type_[5009] = typeof(MSG_CS_MissionGoto);
			// Band 6001 to 6025, 25 entries. A name beside its likely counterpart may differ in
			// suffix: 6018 is MSG_CS_PrestigeSubmit, while 6019 is MSG_SC_PrestigeSubmitItem. Only
			// the exact class on each line counts for lookup.
			type2id_[typeof(MSG_SC_PrestigeInfo)] = 6001;
			id2type_[6001] = typeof(MSG_SC_PrestigeInfo);
			type2id_[typeof(MSG_CS_PrestigeOpenMap)] = 6002;
			id2type_[6002] = typeof(MSG_CS_PrestigeOpenMap);
			type2id_[typeof(MSG_SC_PrestigeOpenMap)] = 6003;
			id2type_[6003] = typeof(MSG_SC_PrestigeOpenMap);
			type2id_[typeof(MSG_CS_PrestigeMissionInfo)] = 6004;
			id2type_[6004] = typeof(MSG_CS_PrestigeMissionInfo);
			type2id_[typeof(MSG_SC_PrestigeMissionInfo)] = 6005;
			id2type_[6005] = typeof(MSG_SC_PrestigeMissionInfo);
			type2id_[typeof(MSG_CS_PrestigeMissionAccept)] = 6006;
			id2type_[6006] = typeof(MSG_CS_PrestigeMissionAccept);
			type2id_[typeof(MSG_SC_PrestigeMissionAccept)] = 6007;
			id2type_[6007] = typeof(MSG_SC_PrestigeMissionAccept);
			type2id_[typeof(MSG_CS_PrestigeMissionGiveUp)] = 6008;
			id2type_[6008] = typeof(MSG_CS_PrestigeMissionGiveUp);
			type2id_[typeof(MSG_SC_PrestigeMissionGiveUp)] = 6009;
			id2type_[6009] = typeof(MSG_SC_PrestigeMissionGiveUp);
			type2id_[typeof(MSG_CS_PrestigeMissionSubmit)] = 6010;
			id2type_[6010] = typeof(MSG_CS_PrestigeMissionSubmit);
			type2id_[typeof(MSG_SC_PrestigeMissionSubmit)] = 6011;
			id2type_[6011] = typeof(MSG_SC_PrestigeMissionSubmit);
			type2id_[typeof(MSG_CS_PrestigeExchangeInfo)] = 6012;
			id2type_[6012] = typeof(MSG_CS_PrestigeExchangeInfo);
			type2id_[typeof(MSG_SC_PrestigeExchangeInfo)] = 6013;
			id2type_[6013] = typeof(MSG_SC_PrestigeExchangeInfo);
			type2id_[typeof(MSG_CS_PrestigeExchangeGet)] = 6014;
			id2type_[6014] = typeof(MSG_CS_PrestigeExchangeGet);
			type2id_[typeof(MSG_SC_PrestigeExchangeGet)] = 6015;
			id2type_[6015] = typeof(MSG_SC_PrestigeExchangeGet);
			type2id_[typeof(MSG_CS_PrestigeGiftGet)] = 6016;
			id2type_[6016] = typeof(MSG_CS_PrestigeGiftGet);
			type2id_[typeof(MSG_SC_PrestigeGiftGet)] = 6017;
			id2type_[6017] = typeof(MSG_SC_PrestigeGiftGet);
			type2id_[typeof(MSG_CS_PrestigeSubmit)] = 6018;
			id2type_[6018] = typeof(MSG_CS_PrestigeSubmit);
			type2id_[typeof(MSG_SC_PrestigeSubmitItem)] = 6019;
			id2type_[6019] = typeof(MSG_SC_PrestigeSubmitItem);
			type2id_[typeof(MSG_CS_PrestigeClearMissionRefreshTime)] = 6020;
			id2type_[6020] = typeof(MSG_CS_PrestigeClearMissionRefreshTime);
			type2id_[typeof(MSG_SC_PrestigeClearMissionRefreshTime)] = 6021;
			id2type_[6021] = typeof(MSG_SC_PrestigeClearMissionRefreshTime);
			type2id_[typeof(MSG_CS_PrestigeForceWarOpen)] = 6022;
			id2type_[6022] = typeof(MSG_CS_PrestigeForceWarOpen);
			type2id_[typeof(MSG_SC_PrestigeForceWarOpen)] = 6023;
			id2type_[6023] = typeof(MSG_SC_PrestigeForceWarOpen);
			type2id_[typeof(MSG_CS_PrestigeForceWarStart)] = 6024;
			id2type_[6024] = typeof(MSG_CS_PrestigeForceWarStart);
			type2id_[typeof(MSG_SC_PrestigeForceWarStart)] = 6025;
			id2type_[6025] = typeof(MSG_SC_PrestigeForceWarStart);
			// Band 9001 to 9006, three request and reply pairs by name. Worked pair: 9005 maps to
			// typeof(MSG_CS_RankSynRankInfo), and 9006 maps to typeof(MSG_SC_RankSynRankInfo).
			type2id_[typeof(MSG_CS_RankList)] = 9001;
			id2type_[9001] = typeof(MSG_CS_RankList);
			type2id_[typeof(MSG_SC_RankList)] = 9002;
			id2type_[9002] = typeof(MSG_SC_RankList);
			type2id_[typeof(MSG_CS_RankAwardList)] = 9003;
			id2type_[9003] = typeof(MSG_CS_RankAwardList);
			type2id_[typeof(MSG_SC_RankAwardList)] = 9004;
			id2type_[9004] = typeof(MSG_SC_RankAwardList);
			type2id_[typeof(MSG_CS_RankSynRankInfo)] = 9005;
			id2type_[9005] = typeof(MSG_CS_RankSynRankInfo);
			type2id_[typeof(MSG_SC_RankSynRankInfo)] = 9006;
			id2type_[9006] = typeof(MSG_SC_RankSynRankInfo);
			// Band 2701 to 2705. It lies numerically between the 2001 band and the 2301 band,
			// though all three are registered far apart in this list.
			type2id_[typeof(MSG_SC_RedPacketInfo)] = 2701;
			id2type_[2701] = typeof(MSG_SC_RedPacketInfo);
			type2id_[typeof(MSG_CS_RedPacketInfoQuery)] = 2702;
			id2type_[2702] = typeof(MSG_CS_RedPacketInfoQuery);
			type2id_[typeof(MSG_SC_RedPacketInfoQuery)] = 2703;
			id2type_[2703] = typeof(MSG_SC_RedPacketInfoQuery);
			type2id_[typeof(MSG_CS_RedPacketGet)] = 2704;
			id2type_[2704] = typeof(MSG_CS_RedPacketGet);
			type2id_[typeof(MSG_SC_RedPacketGet)] = 2705;
			id2type_[2705] = typeof(MSG_SC_RedPacketGet);
			// Band 13001 to 13027, 27 entries, mostly MSG_CC_ names. The band is not tied to a
			// name prefix: 13021 is MSG_CS_UploadStatus. Code must not infer an id's band from the
			// prefix or the prefix from the band.
			type2id_[typeof(MSG_CC_SyncController)] = 13001;
			id2type_[13001] = typeof(MSG_CC_SyncController);
			type2id_[typeof(MSG_CC_SyncMotionNode)] = 13002;
			id2type_[13002] = typeof(MSG_CC_SyncMotionNode);
			type2id_[typeof(MSG_CC_SyncStatus)] = 13003;
			id2type_[13003] = typeof(MSG_CC_SyncStatus);
			type2id_[typeof(MSG_CC_SyncCallout)] = 13004;
			id2type_[13004] = typeof(MSG_CC_SyncCallout);
			type2id_[typeof(MSG_CC_SyncCalloutFinish)] = 13005;
			id2type_[13005] = typeof(MSG_CC_SyncCalloutFinish);
			type2id_[typeof(MSG_CC_SyncSwitch)] = 13006;
			id2type_[13006] = typeof(MSG_CC_SyncSwitch);
			type2id_[typeof(MSG_CC_SyncRig)] = 13007;
			id2type_[13007] = typeof(MSG_CC_SyncRig);
			type2id_[typeof(MSG_CC_SyncActiveSwitch)] = 13008;
			id2type_[13008] = typeof(MSG_CC_SyncActiveSwitch);
			type2id_[typeof(MSG_CC_SyncSWAnimation)] = 13009;
			id2type_[13009] = typeof(MSG_CC_SyncSWAnimation);
			type2id_[typeof(MSG_CC_SyncDynamicWall)] = 13010;
			id2type_[13010] = typeof(MSG_CC_SyncDynamicWall);
			type2id_[typeof(MSG_CC_SyncMonsterSpawnpoint)] = 13011;
			id2type_[13011] = typeof(MSG_CC_SyncMonsterSpawnpoint);
			type2id_[typeof(MSG_CC_SyncMonsterSpawn)] = 13012;
			id2type_[13012] = typeof(MSG_CC_SyncMonsterSpawn);
			type2id_[typeof(MSG_CC_SyncSpawnSessionStatus)] = 13013;
			id2type_[13013] = typeof(MSG_CC_SyncSpawnSessionStatus);
			type2id_[typeof(MSG_CC_SyncTimeTrigger)] = 13014;
			id2type_[13014] = typeof(MSG_CC_SyncTimeTrigger);
			type2id_[typeof(MSG_CC_SyncEventFlip)] = 13015;
			id2type_[13015] = typeof(MSG_CC_SyncEventFlip);
			type2id_[typeof(MSG_CC_SyncChangeMaterial)] = 13016;
			id2type_[13016] = typeof(MSG_CC_SyncChangeMaterial);
			type2id_[typeof(MSG_CC_SyncCombatTarget)] = 13017;
			id2type_[13017] = typeof(MSG_CC_SyncCombatTarget);
			type2id_[typeof(MSG_CC_SyncTargetScanner)] = 13018;
			id2type_[13018] = typeof(MSG_CC_SyncTargetScanner);
			type2id_[typeof(MSG_CC_SyncRangedWeaponController)] = 13019;
			id2type_[13019] = typeof(MSG_CC_SyncRangedWeaponController);
			type2id_[typeof(MSG_CC_SyncCounter)] = 13020;
			id2type_[13020] = typeof(MSG_CC_SyncCounter);
			type2id_[typeof(MSG_CS_UploadStatus)] = 13021;
			id2type_[13021] = typeof(MSG_CS_UploadStatus);
			type2id_[typeof(MSG_CC_SyncTransport)] = 13022;
			id2type_[13022] = typeof(MSG_CC_SyncTransport);
			type2id_[typeof(MSG_CC_SyncLogicTrigger)] = 13023;
			id2type_[13023] = typeof(MSG_CC_SyncLogicTrigger);
			type2id_[typeof(MSG_CC_SyncConflictZone)] = 13024;
			id2type_[13024] = typeof(MSG_CC_SyncConflictZone);
			type2id_[typeof(MSG_CC_SyncConflictZoneScore)] = 13025;
			id2type_[13025] = typeof(MSG_CC_SyncConflictZoneScore);
			type2id_[typeof(MSG_CC_SyncDispatchEffects)] = 13026;
			id2type_[13026] = typeof(MSG_CC_SyncDispatchEffects);
			type2id_[typeof(MSG_CC_SyncWidgetRandom)] = 13027;
			id2type_[13027] = typeof(MSG_CC_SyncWidgetRandom);
			// Band 200 to 210. Worked pair: Query(typeof(MSG_CSC_HeartBeat)) yields 203, and
			// Query(207u) yields typeof(MSG_CS_SN).
			type2id_[typeof(MSG_SC_SystemTip)] = 200;
			id2type_[200] = typeof(MSG_SC_SystemTip);
			type2id_[typeof(MSG_SC_SystemDialogue)] = 201;
			id2type_[201] = typeof(MSG_SC_SystemDialogue);
			type2id_[typeof(MSG_CS_SystemDialogueRecycle)] = 202;
			id2type_[202] = typeof(MSG_CS_SystemDialogueRecycle);
			type2id_[typeof(MSG_CSC_HeartBeat)] = 203;
			id2type_[203] = typeof(MSG_CSC_HeartBeat);
			type2id_[typeof(MSG_SC_SystemWaitingMsg)] = 204;
			id2type_[204] = typeof(MSG_SC_SystemWaitingMsg);
			type2id_[typeof(MSG_SC_SystemAwardTips)] = 205;
			id2type_[205] = typeof(MSG_SC_SystemAwardTips);
			type2id_[typeof(MSG_SC_NoticeSynInfo)] = 206;
			id2type_[206] = typeof(MSG_SC_NoticeSynInfo);
			type2id_[typeof(MSG_CS_SN)] = 207;
			id2type_[207] = typeof(MSG_CS_SN);
			type2id_[typeof(MSG_CSC_GAMEBACK)] = 208;
			id2type_[208] = typeof(MSG_CSC_GAMEBACK);
			type2id_[typeof(MSG_CS_UpdateTransformCode)] = 209;
			id2type_[209] = typeof(MSG_CS_UpdateTransformCode);
			type2id_[typeof(MSG_SC_UpdateTransformCode)] = 210;
			id2type_[210] = typeof(MSG_SC_UpdateTransformCode);
			// Band 501 to 531, 31 entries. Not every similar name sits here: MSG_SC_TeamClear was
			// registered at 130 in the lowest band, so a search by name prefix alone would miss
			// it.
			type2id_[typeof(MSG_CS_TeamList)] = 501;
			id2type_[501] = typeof(MSG_CS_TeamList);
			type2id_[typeof(MSG_SC_TeamList)] = 502;
			id2type_[502] = typeof(MSG_SC_TeamList);
			type2id_[typeof(MSG_CS_TeamApply)] = 503;
			id2type_[503] = typeof(MSG_CS_TeamApply);
			type2id_[typeof(MSG_SC_TeamInfo)] = 504;
			id2type_[504] = typeof(MSG_SC_TeamInfo);
			type2id_[typeof(MSG_SC_TeamDismiss)] = 505;
			id2type_[505] = typeof(MSG_SC_TeamDismiss);
			type2id_[typeof(MSG_SC_TeamApply)] = 506;
			id2type_[506] = typeof(MSG_SC_TeamApply);
			type2id_[typeof(MSG_CS_TeamQuit)] = 507;
			id2type_[507] = typeof(MSG_CS_TeamQuit);
			type2id_[typeof(MSG_SC_TeamQuit)] = 508;
			id2type_[508] = typeof(MSG_SC_TeamQuit);
			type2id_[typeof(MSG_CS_TeamCreate)] = 509;
			id2type_[509] = typeof(MSG_CS_TeamCreate);
			type2id_[typeof(MSG_SC_TeamCreate)] = 510;
			id2type_[510] = typeof(MSG_SC_TeamCreate);
			type2id_[typeof(MSG_CS_TeamInviteAll)] = 511;
			id2type_[511] = typeof(MSG_CS_TeamInviteAll);
			type2id_[typeof(MSG_CS_TeamInviteRealTime)] = 512;
			id2type_[512] = typeof(MSG_CS_TeamInviteRealTime);
			type2id_[typeof(MSG_CS_TeamInviteOffline)] = 513;
			id2type_[513] = typeof(MSG_CS_TeamInviteOffline);
			type2id_[typeof(MSG_SC_TeamInvite)] = 514;
			id2type_[514] = typeof(MSG_SC_TeamInvite);
			type2id_[typeof(MSG_CS_TeamMemberReady)] = 515;
			id2type_[515] = typeof(MSG_CS_TeamMemberReady);
			type2id_[typeof(MSG_SC_TeamMemberReady)] = 516;
			id2type_[516] = typeof(MSG_SC_TeamMemberReady);
			type2id_[typeof(MSG_SC_TeamMemberInfo)] = 517;
			id2type_[517] = typeof(MSG_SC_TeamMemberInfo);
			type2id_[typeof(MSG_CS_TeamGetInviteList)] = 518;
			id2type_[518] = typeof(MSG_CS_TeamGetInviteList);
			type2id_[typeof(MSG_SC_TeamGetInviteList)] = 519;
			id2type_[519] = typeof(MSG_SC_TeamGetInviteList);
			type2id_[typeof(MSG_CS_TeamKickMember)] = 520;
			id2type_[520] = typeof(MSG_CS_TeamKickMember);
			type2id_[typeof(MSG_SC_TeamKickMember)] = 521;
			id2type_[521] = typeof(MSG_SC_TeamKickMember);
			type2id_[typeof(MSG_CS_TeamAutoMatch)] = 522;
			id2type_[522] = typeof(MSG_CS_TeamAutoMatch);
			type2id_[typeof(MSG_SC_TeamAutoMatch)] = 523;
			id2type_[523] = typeof(MSG_SC_TeamAutoMatch);
			type2id_[typeof(MSG_CS_TeamCancelMatch)] = 524;
			id2type_[524] = typeof(MSG_CS_TeamCancelMatch);
			type2id_[typeof(MSG_SC_TeamCancelMatch)] = 525;
			id2type_[525] = typeof(MSG_SC_TeamCancelMatch);
			type2id_[typeof(MSG_CS_TeamStartConfirm)] = 526;
			id2type_[526] = typeof(MSG_CS_TeamStartConfirm);
			type2id_[typeof(MSG_SC_TeamStartConfirm)] = 527;
			id2type_[527] = typeof(MSG_SC_TeamStartConfirm);
			type2id_[typeof(MSG_CS_TeamStartBattle)] = 528;
			id2type_[528] = typeof(MSG_CS_TeamStartBattle);
			type2id_[typeof(MSG_CS_TeamSetParam)] = 529;
			id2type_[529] = typeof(MSG_CS_TeamSetParam);
			type2id_[typeof(MSG_SC_TeamSetParam)] = 530;
			id2type_[530] = typeof(MSG_SC_TeamSetParam);
			type2id_[typeof(MSG_SC_TeamGroupSync)] = 531;
			id2type_[531] = typeof(MSG_SC_TeamGroupSync);
			// Band 12001 to 12018. MSG_CS_TransportRob at 12010 is followed directly by
			// MSG_CS_TransportInviteList at 12011 without an MSG_SC_ entry between them.
			type2id_[typeof(MSG_SC_TransportSynInfo)] = 12001;
			id2type_[12001] = typeof(MSG_SC_TransportSynInfo);
			type2id_[typeof(MSG_CS_TransportOpen)] = 12002;
			id2type_[12002] = typeof(MSG_CS_TransportOpen);
			type2id_[typeof(MSG_SC_TransportOpen)] = 12003;
			id2type_[12003] = typeof(MSG_SC_TransportOpen);
			type2id_[typeof(MSG_CS_TransportOpenRob)] = 12004;
			id2type_[12004] = typeof(MSG_CS_TransportOpenRob);
			type2id_[typeof(MSG_SC_TransportOpenRob)] = 12005;
			id2type_[12005] = typeof(MSG_SC_TransportOpenRob);
			type2id_[typeof(MSG_CS_TransportChangeGoods)] = 12006;
			id2type_[12006] = typeof(MSG_CS_TransportChangeGoods);
			type2id_[typeof(MSG_SC_TransportChangeGoods)] = 12007;
			id2type_[12007] = typeof(MSG_SC_TransportChangeGoods);
			type2id_[typeof(MSG_CS_TransportStart)] = 12008;
			id2type_[12008] = typeof(MSG_CS_TransportStart);
			type2id_[typeof(MSG_SC_TransportStart)] = 12009;
			id2type_[12009] = typeof(MSG_SC_TransportStart);
			type2id_[typeof(MSG_CS_TransportRob)] = 12010;
			id2type_[12010] = typeof(MSG_CS_TransportRob);
			type2id_[typeof(MSG_CS_TransportInviteList)] = 12011;
			id2type_[12011] = typeof(MSG_CS_TransportInviteList);
			type2id_[typeof(MSG_SC_TransportInviteList)] = 12012;
			id2type_[12012] = typeof(MSG_SC_TransportInviteList);
			type2id_[typeof(MSG_CS_TransportInvite)] = 12013;
			id2type_[12013] = typeof(MSG_CS_TransportInvite);
			type2id_[typeof(MSG_SC_TransportInvite)] = 12014;
			id2type_[12014] = typeof(MSG_SC_TransportInvite);
			type2id_[typeof(MSG_CS_TransportAward)] = 12015;
			id2type_[12015] = typeof(MSG_CS_TransportAward);
			type2id_[typeof(MSG_SC_TransportAward)] = 12016;
			id2type_[12016] = typeof(MSG_SC_TransportAward);
			type2id_[typeof(MSG_CS_TransportLog)] = 12017;
			id2type_[12017] = typeof(MSG_CS_TransportLog);
			type2id_[typeof(MSG_SC_TransportLog)] = 12018;
			id2type_[12018] = typeof(MSG_SC_TransportLog);
			// Band 1001 to 1025, the last group written. MSG_SC_Invalid at 1017 is an ordinary
			// registered type, so Query(1017u) returns that type rather than null. Do not treat it
			// as the miss value of either Query overload.
			type2id_[typeof(MSG_SC_UserInfo)] = 1001;
			id2type_[1001] = typeof(MSG_SC_UserInfo);
			type2id_[typeof(MSG_SC_OtherUserInfo)] = 1002;
			id2type_[1002] = typeof(MSG_SC_OtherUserInfo);
			type2id_[typeof(MSG_SC_BasicUserInfo)] = 1003;
			id2type_[1003] = typeof(MSG_SC_BasicUserInfo);
			type2id_[typeof(MSG_CS_OtherUserViewInfo)] = 1004;
			id2type_[1004] = typeof(MSG_CS_OtherUserViewInfo);
			type2id_[typeof(MSG_SC_OtherUserViewInfo)] = 1005;
			id2type_[1005] = typeof(MSG_SC_OtherUserViewInfo);
			type2id_[typeof(MSG_CS_OtherUserViewHeroInfo)] = 1006;
			id2type_[1006] = typeof(MSG_CS_OtherUserViewHeroInfo);
			type2id_[typeof(MSG_SC_OtherUserViewHeroInfo)] = 1007;
			id2type_[1007] = typeof(MSG_SC_OtherUserViewHeroInfo);
			type2id_[typeof(MSG_CS_OtherUserViewEquipItemInfo)] = 1008;
			id2type_[1008] = typeof(MSG_CS_OtherUserViewEquipItemInfo);
			type2id_[typeof(MSG_SC_OtherUserViewEquipItemInfo)] = 1009;
			id2type_[1009] = typeof(MSG_SC_OtherUserViewEquipItemInfo);
			type2id_[typeof(MSG_CS_OtherUserViewAchieveInfo)] = 1010;
			id2type_[1010] = typeof(MSG_CS_OtherUserViewAchieveInfo);
			type2id_[typeof(MSG_SC_OtherUserViewAchieveInfo)] = 1011;
			id2type_[1011] = typeof(MSG_SC_OtherUserViewAchieveInfo);
			type2id_[typeof(MSG_SC_TBaySynInfo)] = 1012;
			id2type_[1012] = typeof(MSG_SC_TBaySynInfo);
			type2id_[typeof(MSG_CS_TBayChallengeMainStage)] = 1013;
			id2type_[1013] = typeof(MSG_CS_TBayChallengeMainStage);
			type2id_[typeof(MSG_CS_TBayChallengeBox)] = 1014;
			id2type_[1014] = typeof(MSG_CS_TBayChallengeBox);
			type2id_[typeof(MSG_CS_TBayGetBoxAward)] = 1015;
			id2type_[1015] = typeof(MSG_CS_TBayGetBoxAward);
			type2id_[typeof(MSG_SC_TBayGetBoxAward)] = 1016;
			id2type_[1016] = typeof(MSG_SC_TBayGetBoxAward);
			type2id_[typeof(MSG_SC_Invalid)] = 1017;
			id2type_[1017] = typeof(MSG_SC_Invalid);
			type2id_[typeof(MSG_SC_UserGuideInfo)] = 1018;
			id2type_[1018] = typeof(MSG_SC_UserGuideInfo);
			type2id_[typeof(MSG_CS_UserGuideFinish)] = 1019;
			id2type_[1019] = typeof(MSG_CS_UserGuideFinish);
			type2id_[typeof(MSG_CS_SetPushFlag)] = 1020;
			id2type_[1020] = typeof(MSG_CS_SetPushFlag);
			type2id_[typeof(MSG_CS_TBayGetInviteList)] = 1021;
			id2type_[1021] = typeof(MSG_CS_TBayGetInviteList);
			type2id_[typeof(MSG_SC_TBayGetInviteList)] = 1022;
			id2type_[1022] = typeof(MSG_SC_TBayGetInviteList);
			type2id_[typeof(MSG_CS_DiamondRefresh)] = 1023;
			id2type_[1023] = typeof(MSG_CS_DiamondRefresh);
			type2id_[typeof(MSG_SC_TokenRefresh)] = 1024;
			id2type_[1024] = typeof(MSG_SC_TokenRefresh);
			type2id_[typeof(MSG_CS_TBayInvite)] = 1025;
			id2type_[1025] = typeof(MSG_CS_TBayInvite);

		}

		/// <summary>
		/// Looks up the id registered for exactly this Type and returns uint.MaxValue when there is
		/// none. A null argument reaches Dictionary.TryGetValue, which throws ArgumentNullException
		/// for a null key instead of returning the miss value.
		/// </summary>
		public static uint Query(Type t)
		{
			// TryGetValue writes 0 into this variable on a miss. That 0 is never returned: the
			// miss branch below returns uint.MaxValue instead.
			uint uMsgID;
			// A single hashed probe. For example, typeof(MSG_CS_Chat) finds 802 here and returns
			// it immediately.
			if (type2id_.TryGetValue(t, out uMsgID))
				return uMsgID;

			// All registered ids lie between 111 and 15005, so 4294967295 can never be confused
			// with a hit. Callers have to compare against uint.MaxValue, not against 0, to detect
			// an unregistered type.
			return uint.MaxValue;
		}

		/// <summary>
		/// Reverse lookup: returns the class registered for the id, or null when the id is unknown.
		/// For example, 4002 gives typeof(MSG_CS_EndBattle), and 4028 gives null.
		/// </summary>
		public static Type Query(uint id)
		{
			// Receives the result of TryGetValue; on a miss the dictionary sets it to
			// default(Type), which is null.
			Type outValue;
			// The boolean result of TryGetValue is ignored here, because a null in outValue
			// already marks the miss and no registered value is null.
			id2type_.TryGetValue(id, out outValue);
			// Callers have to check for null before using the returned Type, for example before
			// creating an instance of it, since any id outside the table comes back as null.
			return outValue;
		}

		/// <summary>
		/// Reports how many entries the forward map holds. The reverse map's size is not exposed.
		/// </summary>
		public static int Count
		{
			get
			{
				// The constructor writes 454 pairs. This equals 454 only while no type is
				// registered twice, because a repeated type key would be overwritten rather than
				// counted again.
				return type2id_.Count;
			}
		}
		#endregion

	}


}
