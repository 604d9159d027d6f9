/*
 * Holds the game's data tables as fields of one shared TableManager and loads them on a background
 * thread while a main-thread coroutine watches progress. LoadAllTableInThread sets resource paths,
 * fills the combat power factors and the small tips on the calling thread, and resets the progress
 * state. It then starts LoadTableThread and the ThreadLoadMonitor coroutine. The worker loads the
 * tables one after another, raises initLoginFinish part way, keeps any exception, and sets
 * IsLoadFinished at the end. The monitor polls that flag each frame, forces a garbage collection
 * whenever loadedTableCount has risen by ten or more, then logs the outcome; the other methods are
 * lookups over loaded tables, and ReleaseAll swaps in a fresh empty manager.
 */
using DorneLix;
using ProtoBuf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using DorneLix.Table;
using table;

namespace DorneLix
{
	/// <summary>
	/// Table manager, singleton class
	/// </summary>
	public class TableManager
	{
		/// <summary>
		/// Categories a small tip can belong to; each tip's type list holds these values, and
		/// InitSmallTips files the tip under every category it names.
		/// </summary>
		public enum SmallTipsType
		{
			kGuideForce = 0,  // 0: type_force of guide
			kGuide = 1,  // 1: tips shown while a forced guide runs
			/// <summary>
			/// A count, not a category: it sizes small_tips_category, InitSmallTips drops type
			/// values at or above it, and passed to GetRandomSmallTips it means any filtered tip
			/// may be picked.
			/// </summary>
			kTypeNum = 2,
		}

		/// <summary>
		/// The one shared manager, created when the class is first used; ReleaseAll replaces it, so
		/// a reference kept from before a release still points at the old manager and its old
		/// tables.
		/// </summary>
		static TableManager s_instance = new TableManager();
		public static UnityEngine.Object loadLock = new UnityEngine.Object();

		public SerializerHelper serializerHelper = new SerializerHelper("DorneLix.TableSerializer");
		/// <summary>
		/// False from the start of LoadAllTableInThread until the worker leaves its try/catch, and
		/// true afterwards whether or not a table failed to load; only the monitor's log tells
		/// success and failure apart.
		/// </summary>
		public bool IsLoadFinished { get; private set; }
		/// <summary>
		/// True only when GlobalVars has ExtractResources on and IsLoadTableDat off; set in
		/// LoadAllTableInThread before the worker starts.
		/// </summary>
		public bool extractTable { get; private set; }

		/// <summary>
		/// Count of tables loaded so far, which the monitor compares with
		/// last_gc_loaded_table_count to pace forced collections; LoadAllTableInThread resets it to
		/// zero at the start of each load.
		/// </summary>
		public int loadedTableCount;
		public int load_level = int.MaxValue;
		/// <summary>
		/// Reset to false when a load starts and set by the worker once the tables up to
		/// chat_color_change_ are loaded, so it marks that this first group is ready while the rest
		/// keep loading; if the worker throws before that point it stays false.
		/// </summary>
		public bool initLoginFinish = false;

		// used to load Resources monitor
		public Coroutine threadLoadCoroutine = null;
		/// <summary>
		/// Written by the worker thread in its catch block, then read, logged and cleared by the
		/// monitor only after IsLoadFinished turns true, so each load reports at most one failure.
		/// </summary>
		private Exception thread_load_exception = null;
		/// <summary>
		/// Value of loadedTableCount at the monitor's last forced collection; the gap between the
		/// two decides when the next one happens.
		/// </summary>
		private int last_gc_loaded_table_count;
		/// <summary>
		/// Handle of the worker running LoadTableThread; a new thread is made for each load and the
		/// worker clears this field itself when it finishes.
		/// </summary>
		private Thread LoadThread;

		/// <summary>
		/// Tables declared as ProtoBufMap take a third type argument for their lookup key, string
		/// for these dictionary and config tables and int for most others; the worker loads the two
		/// dictionaries first and forces a collection before any other table.
		/// </summary>
		public ProtoBufMap<table.Utf8Dictionary, table.Utf8DictionaryRecord, string> utf8_dictionary_ = new ProtoBufMap<table.Utf8Dictionary, table.Utf8DictionaryRecord, string>();
		public ProtoBufMap<table.Utf8UiDictionary, table.Utf8UiDictionaryRecord, string> utf8_ui_dictionary_ = new ProtoBufMap<table.Utf8UiDictionary, table.Utf8UiDictionaryRecord, string>();
		/// <summary>
		/// String-keyed; GetGlobalInt and InitCombatPowerFactor look records up by id, such as
		/// G_COMBAT_POWER_FACTOR.
		/// </summary>
		public ProtoBufMap<table.Global, table.GlobalRecord, string> global_ = new ProtoBufMap<table.Global, table.GlobalRecord, string>();
		public ProtoBufMap<table.AdjustConfig, table.AdjustConfigRecord, string> adjust_config_ = new ProtoBufMap<table.AdjustConfig, table.AdjustConfigRecord, string>();
		/// <summary>
		/// ProtoBufArray tables take no key type argument; code in this class still reads some of
		/// them with GetRecord(int) and others through RecordList.
		/// </summary>
		public ProtoBufArray<table.Filter, table.FilterRecord> filter_ = new ProtoBufArray<table.Filter, table.FilterRecord>();
		/// <summary>
		/// Loaded from the file user_name, without the trailing s.
		/// </summary>
		public ProtoBufArray<table.UserName, table.UserNameRecord> user_names_ = new ProtoBufArray<table.UserName, table.UserNameRecord>();
		public ProtoBufMap<table.ResourceOutput, table.ResourceOutputRecord, string> resource_output_ = new ProtoBufMap<table.ResourceOutput, table.ResourceOutputRecord, string>();
		/// <summary>
		/// Loaded once with LoadFromFile inside InitSmallTips on the calling thread and again by
		/// the worker; the filtered tip lists are built from the first of these loads.
		/// </summary>
		public ProtoBufArray<table.SmallTips, table.SmallTipsRecord> small_tips_ = new ProtoBufArray<table.SmallTips, table.SmallTipsRecord>();
		/// <summary>
		/// scene_maps_ through quality_settings_, together with loading_bgs_, belong to the early
		/// group the worker loads before initLoginFinish is set.
		/// </summary>
		public ProtoBufArray<table.SceneMaps, table.SceneMapsRecord> scene_maps_ = new ProtoBufArray<table.SceneMaps, table.SceneMapsRecord>();
		public ProtoBufArray<table.SpecialHardware, table.SpecialHardwareRecord> special_hardware_ = new ProtoBufArray<table.SpecialHardware, table.SpecialHardwareRecord>();
		public ProtoBufArray<table.VsyncDevice, table.VsyncDeviceRecord> vsync_device_ = new ProtoBufArray<table.VsyncDevice, table.VsyncDeviceRecord>();
		public ProtoBufArray<table.QualitySettings, table.QualitySettingsRecord> quality_settings_ = new ProtoBufArray<table.QualitySettings, table.QualitySettingsRecord>();
		public ProtoBufMap<table.HeroDefault, table.HeroDefaultRecord, int> hero_default_ = new ProtoBufMap<table.HeroDefault, table.HeroDefaultRecord, int>();
		public ProtoBufArray<table.UserLevel, table.UserLevelRecord> user_level_ = new ProtoBufArray<table.UserLevel, table.UserLevelRecord>();
		public ProtoBufMap<table.UserDialog, table.UserDialogRecord, int> user_dialog_ = new ProtoBufMap<table.UserDialog, table.UserDialogRecord, int>();
		public ProtoBufMap<table.PropItem, table.PropItemRecord, int> prop_item_ = new ProtoBufMap<table.PropItem, table.PropItemRecord, int>();
		public ProtoBufMap<table.EquipItem, table.EquipItemRecord, int> equip_item_ = new ProtoBufMap<table.EquipItem, table.EquipItemRecord, int>();
		public ProtoBufArray<table.EquipCast, table.EquipCastRecord> equip_cast_ = new ProtoBufArray<table.EquipCast, table.EquipCastRecord>();
		public ProtoBufMap<table.EquipSolid, table.EquipSolidRecord, int> equip_solid_ = new ProtoBufMap<table.EquipSolid, table.EquipSolidRecord, int>();
		public ProtoBufMap<table.EquipRefineRule, table.EquipRefineRuleRecord, int> equip_refine_rule_ = new ProtoBufMap<table.EquipRefineRule, table.EquipRefineRuleRecord, int>();
		public ProtoBufMap<table.EquipSolidRule, table.EquipSolidRuleRecord, int> equip_solid_rule_ = new ProtoBufMap<table.EquipSolidRule, table.EquipSolidRuleRecord, int>();
		public ProtoBufMap<table.EquipUpgrade, table.EquipUpgradeRecord, int> equip_upgrade_ = new ProtoBufMap<table.EquipUpgrade, table.EquipUpgradeRecord, int>();
		public ProtoBufArray<table.EquipAttach, table.EquipAttachRecord> equip_attach_ = new ProtoBufArray<table.EquipAttach, table.EquipAttachRecord>();
		public ProtoBufArray<table.EquipAttachTypes, table.EquipAttachTypesRecord> equip_attach_types_ = new ProtoBufArray<table.EquipAttachTypes, table.EquipAttachTypesRecord>();
		public ProtoBufArray<table.EquipAttachSubtypes, table.EquipAttachSubtypesRecord> equip_attach_subtypes_ = new ProtoBufArray<table.EquipAttachSubtypes, table.EquipAttachSubtypesRecord>();
		public ProtoBufArray<table.EquipMelt, table.EquipMeltRecord> equip_melt_ = new ProtoBufArray<table.EquipMelt, table.EquipMeltRecord>();
		public ProtoBufMap<table.EquipMeltLimit, table.EquipMeltLimitRecord, int> equip_melt_limit_ = new ProtoBufMap<table.EquipMeltLimit, table.EquipMeltLimitRecord, int>();
		public ProtoBufMap<table.SignAward, table.SignAwardRecord, int> sign_award_ = new ProtoBufMap<table.SignAward, table.SignAwardRecord, int>();
		/// <summary>
		/// Loaded from the file sign_award_royal, with the words in the other order.
		/// </summary>
		public ProtoBufMap<table.SignAwardRoyal, table.SignAwardRoyalRecord, int> royal_sign_award_ = new ProtoBufMap<table.SignAwardRoyal, table.SignAwardRoyalRecord, int>();
		public ProtoBufMap<table.StoreGoblin, table.StoreGoblinRecord, int> store_goblin_ = new ProtoBufMap<table.StoreGoblin, table.StoreGoblinRecord, int>();
		public ProtoBufArray<table.StoreGoblinLevel, table.StoreGoblinLevelRecord> store_goblin_level_ = new ProtoBufArray<table.StoreGoblinLevel, table.StoreGoblinLevelRecord>();
		public ProtoBufArray<table.TreasureBayLevel, table.TreasureBayLevelRecord> treasure_bay_level_ = new ProtoBufArray<table.TreasureBayLevel, table.TreasureBayLevelRecord>();
		/// <summary>
		/// Loaded from the file activity; the activity config fields below likewise load from
		/// singular names, such as activity_gift_config for activities_gift_config_.
		/// </summary>
		public ProtoBufArray<table.Activity, table.ActivityRecord> activities_ = new ProtoBufArray<table.Activity, table.ActivityRecord>();
		public ProtoBufArray<table.ActivityBattleConfig, table.ActivityBattleConfigRecord> activity_battle_configs_ = new ProtoBufArray<table.ActivityBattleConfig, table.ActivityBattleConfigRecord>();
		public ProtoBufArray<table.ActivityNormalConfig, table.ActivityNormalConfigRecord> activity_normal_configs_ = new ProtoBufArray<table.ActivityNormalConfig, table.ActivityNormalConfigRecord>();
		public ProtoBufArray<table.ActivityGiftConfig, table.ActivityGiftConfigRecord> activities_gift_config_ = new ProtoBufArray<table.ActivityGiftConfig, table.ActivityGiftConfigRecord>();
		public ProtoBufArray<table.ActivityInfiniteConfig, table.ActivityInfiniteConfigRecord> activity_infinite_configs_ = new ProtoBufArray<table.ActivityInfiniteConfig, table.ActivityInfiniteConfigRecord>();
		public ProtoBufMap<table.ActivityGiftAwardConfig, table.ActivityGiftAwardConfigRecord, int> activities_gift_award_config_ = new ProtoBufMap<table.ActivityGiftAwardConfig, table.ActivityGiftAwardConfigRecord, int>();
		public ProtoBufMap<table.ActivityRankConfig, table.ActivityRankConfigRecord, int> activity_rank_config_ = new ProtoBufMap<table.ActivityRankConfig, table.ActivityRankConfigRecord, int>();
		public ProtoBufArray<table.ActivityPush, table.ActivityPushRecord> activity_push_ = new ProtoBufArray<table.ActivityPush, table.ActivityPushRecord>();
		public ProtoBufMap<table.ActivityPayConfig, table.ActivityPayConfigRecord, int> activity_pay_configs_ = new ProtoBufMap<table.ActivityPayConfig, table.ActivityPayConfigRecord, int>();
		public ProtoBufMap<table.ActivityChargeConfig, table.ActivityChargeConfigRecord, int> activity_charge_configs_ = new ProtoBufMap<table.ActivityChargeConfig, table.ActivityChargeConfigRecord, int>();
		public ProtoBufMap<table.ActivityTaskMissionRefresh, table.ActivityTaskMissionRefreshRecord, int> activity_task_mission_refresh_ = new ProtoBufMap<table.ActivityTaskMissionRefresh, table.ActivityTaskMissionRefreshRecord, int>();
		public ProtoBufMap<table.ActivityTaskAward, table.ActivityTaskAwardRecord, int> activity_task_award_ = new ProtoBufMap<table.ActivityTaskAward, table.ActivityTaskAwardRecord, int>();
		public ProtoBufMap<table.ActivityTaskLevel, table.ActivityTaskLevelRecord, int> activity_task_level_ = new ProtoBufMap<table.ActivityTaskLevel, table.ActivityTaskLevelRecord, int>();
		public ProtoBufArray<table.KinglyOrderHeros, table.KinglyOrderHerosRecord> kingly_order_heros_ = new ProtoBufArray<table.KinglyOrderHeros, table.KinglyOrderHerosRecord>();
		public ProtoBufArray<table.KinglyOrderEvents, table.KinglyOrderEventsRecord> kingly_order_events_ = new ProtoBufArray<table.KinglyOrderEvents, table.KinglyOrderEventsRecord>();
		public ProtoBufMap<table.KinglyOrderAwards, table.KinglyOrderAwardsRecord, int> kingly_order_awards_ = new ProtoBufMap<table.KinglyOrderAwards, table.KinglyOrderAwardsRecord, int>();
		public ProtoBufArray<table.KinglyOrderAwardLevel, table.KinglyOrderAwardLevelRecord> kingly_order_award_level_ = new ProtoBufArray<table.KinglyOrderAwardLevel, table.KinglyOrderAwardLevelRecord>();
		public ProtoBufArray<table.RoyalStore, table.RoyalStoreRecord> royal_store_ = new ProtoBufArray<table.RoyalStore, table.RoyalStoreRecord>();
		/// <summary>
		/// The hero tables from here down to battle_asst_skill_ are all loaded before
		/// initLoginFinish is set, so they are available as soon as that flag turns true.
		/// </summary>
		public ProtoBufArray<table.Hero, table.HeroRecord> hero_ = new ProtoBufArray<table.Hero, table.HeroRecord>();
		public ProtoBufMap<table.HeroLevel, table.HeroLevelRecord, int> hero_level_ = new ProtoBufMap<table.HeroLevel, table.HeroLevelRecord, int>();
		public ProtoBufMap<table.HeroBattleAttr, table.HeroBattleAttrRecord, int> hero_battle_attr_ = new ProtoBufMap<table.HeroBattleAttr, table.HeroBattleAttrRecord, int>();
		public ProtoBufMap<table.HeroWake, table.HeroWakeRecord, int> hero_wake_ = new ProtoBufMap<table.HeroWake, table.HeroWakeRecord, int>();
		public ProtoBufMap<table.HeroTalent, table.HeroTalentRecord, int> hero_talent_ = new ProtoBufMap<table.HeroTalent, table.HeroTalentRecord, int>();
		public ProtoBufMap<table.HeroTalentSkill, table.HeroTalentSkillRecord, int> hero_talent_skill_ = new ProtoBufMap<table.HeroTalentSkill, table.HeroTalentSkillRecord, int>();
		public ProtoBufArray<table.HeroTalentPoint, table.HeroTalentPointRecord> hero_talent_point_ = new ProtoBufArray<table.HeroTalentPoint, table.HeroTalentPointRecord>();
		/// <summary>
		/// Read by the talent factor methods through GetRecord with ids built from
		/// HeroTalentFactorRecord.FactorType plus an offset; depending on the kind, a record's
		/// factor list is indexed by aptitude minus one or by attribute id.
		/// </summary>
		public ProtoBufArray<table.HeroTalentFactor, table.HeroTalentFactorRecord> hero_talent_factor_ = new ProtoBufArray<table.HeroTalentFactor, table.HeroTalentFactorRecord>();
		public ProtoBufArray<table.HeroBaseSkill, table.HeroBaseSkillRecord> hero_base_skill_ = new ProtoBufArray<table.HeroBaseSkill, table.HeroBaseSkillRecord>();
		public ProtoBufArray<table.HeroFate, table.HeroFateRecord> hero_fate_ = new ProtoBufArray<table.HeroFate, table.HeroFateRecord>();
		public ProtoBufMap<table.HeroSkillAdvance, table.HeroSkillAdvanceRecord, int> hero_skill_advance_ = new ProtoBufMap<table.HeroSkillAdvance, table.HeroSkillAdvanceRecord, int>();
		public ProtoBufArray<table.HeroSoulMoney, table.HeroSoulMoneyRecord> hero_soul_money_ = new ProtoBufArray<table.HeroSoulMoney, table.HeroSoulMoneyRecord>();
		public ProtoBufArray<table.HeroUi, table.HeroUiRecord> hero_ui_ = new ProtoBufArray<table.HeroUi, table.HeroUiRecord>();
		public ProtoBufMap<table.HeroCv, table.HeroCvRecord, int> hero_cv_ = new ProtoBufMap<table.HeroCv, table.HeroCvRecord, int>();
		public ProtoBufMap<table.HeroWakeNew, table.HeroWakeNewRecord, int> hero_wake_new_ = new ProtoBufMap<table.HeroWakeNew, table.HeroWakeNewRecord, int>();
		public ProtoBufMap<table.HeroTalentNew, table.HeroTalentNewRecord, int> hero_talent_new_ = new ProtoBufMap<table.HeroTalentNew, table.HeroTalentNewRecord, int>();
		public ProtoBufArray<table.HeroSkills, table.HeroSkillsRecord> hero_skills_ = new ProtoBufArray<table.HeroSkills, table.HeroSkillsRecord>();
		public ProtoBufMap<table.BattleLeaderSkill, table.BattleLeaderSkillRecord, int> battle_leader_skill_ = new ProtoBufMap<table.BattleLeaderSkill, table.BattleLeaderSkillRecord, int>();
		public ProtoBufMap<table.BattleAsstSkill, table.BattleAsstSkillRecord, int> battle_asst_skill_ = new ProtoBufMap<table.BattleAsstSkill, table.BattleAsstSkillRecord, int>();
		public ProtoBufMap<table.EquipSolidRuleNew, table.EquipSolidRuleNewRecord, int> equip_solid_rule_new_ = new ProtoBufMap<table.EquipSolidRuleNew, table.EquipSolidRuleNewRecord, int>();
		public ProtoBufMap<table.EquipRefineRuleNew, table.EquipRefineRuleNewRecord, int> equip_refine_rule_new_ = new ProtoBufMap<table.EquipRefineRuleNew, table.EquipRefineRuleNewRecord, int>();
		public ProtoBufMap<table.EquipSuit, table.EquipSuitRecord, int> equip_suit_ = new ProtoBufMap<table.EquipSuit, table.EquipSuitRecord, int>();
		public ProtoBufMap<table.BattleSkill, table.BattleSkillRecord, int> battle_skill_ = new ProtoBufMap<table.BattleSkill, table.BattleSkillRecord, int>();
		public ProtoBufMap<table.BattleSkillGrowth, table.BattleSkillGrowthRecord, int> battle_skill_growth_ = new ProtoBufMap<table.BattleSkillGrowth, table.BattleSkillGrowthRecord, int>();
		public ProtoBufMap<table.BattleSkillCalc, table.BattleSkillCalcRecord, int> battle_skill_calc_ = new ProtoBufMap<table.BattleSkillCalc, table.BattleSkillCalcRecord, int>();
		public ProtoBufMap<table.BattlePassiveSkill, table.BattlePassiveSkillRecord, int> battle_passive_skill_ = new ProtoBufMap<table.BattlePassiveSkill, table.BattlePassiveSkillRecord, int>();
		public ProtoBufMap<table.BattleStaticPassiveSkill, table.BattleStaticPassiveSkillRecord, int> battle_static_passive_skill_ = new ProtoBufMap<table.BattleStaticPassiveSkill, table.BattleStaticPassiveSkillRecord, int>();
		public ProtoBufMap<table.ChatLimit, table.ChatLimitRecord, int> chat_limit_ = new ProtoBufMap<table.ChatLimit, table.ChatLimitRecord, int>();
		/// <summary>
		/// String-keyed, unlike the int-keyed chat_limit_ above; it is the last table the worker
		/// loads before setting initLoginFinish.
		/// </summary>
		public ProtoBufMap<table.ChatColorChange, table.ChatColorChangeRecord, string> chat_color_change_ = new ProtoBufMap<table.ChatColorChange, table.ChatColorChangeRecord, string>();
		/// <summary>
		/// The motion_ tables load together in the worker's motion block, each from a file named
		/// without the motion_ prefix, such as transition for motion_transition_ and anim for
		/// motion_anim_.
		/// </summary>
		public ProtoBufMap<table.Transition, table.TransitionRecord, int> motion_transition_ = new ProtoBufMap<table.Transition, table.TransitionRecord, int>();
		public ProtoBufMap<table.Motions, table.MotionsRecord, int> motions_ = new ProtoBufMap<table.Motions, table.MotionsRecord, int>();
		public ProtoBufMap<table.Anim, table.AnimRecord, int> motion_anim_ = new ProtoBufMap<table.Anim, table.AnimRecord, int>();
		public ProtoBufMap<table.Phase, table.PhaseRecord, int> motion_phase_ = new ProtoBufMap<table.Phase, table.PhaseRecord, int>();
		public ProtoBufMap<table.StatusFlag, table.StatusFlagRecord, int> motion_status_flag_ = new ProtoBufMap<table.StatusFlag, table.StatusFlagRecord, int>();
		public ProtoBufMap<table.MeleeContact, table.MeleeContactRecord, int> motion_melee_contact_ = new ProtoBufMap<table.MeleeContact, table.MeleeContactRecord, int>();
		public ProtoBufMap<table.Displace, table.DisplaceRecord, int> motion_displace_ = new ProtoBufMap<table.Displace, table.DisplaceRecord, int>();
		public ProtoBufMap<table.Facing, table.FacingRecord, int> motion_facing_ = new ProtoBufMap<table.Facing, table.FacingRecord, int>();
		public ProtoBufMap<table.Effect, table.EffectRecord, int> motion_effect_ = new ProtoBufMap<table.Effect, table.EffectRecord, int>();
		public ProtoBufMap<table.RangedFire, table.RangedFireRecord, int> motion_ranged_fire_ = new ProtoBufMap<table.RangedFire, table.RangedFireRecord, int>();
		public ProtoBufMap<table.ChargeTimer, table.ChargeTimerRecord, int> motion_charge_timer_ = new ProtoBufMap<table.ChargeTimer, table.ChargeTimerRecord, int>();
		public ProtoBufMap<table.Sound, table.SoundRecord, int> motion_sound_ = new ProtoBufMap<table.Sound, table.SoundRecord, int>();
		public ProtoBufMap<table.Catch, table.CatchRecord, int> motion_catch_ = new ProtoBufMap<table.Catch, table.CatchRecord, int>();
		public ProtoBufMap<table.DragTarget, table.DragTargetRecord, int> motion_drag_target_ = new ProtoBufMap<table.DragTarget, table.DragTargetRecord, int>();
		public ProtoBufMap<table.StrikePoints, table.StrikePointsRecord, int> motion_strike_points_ = new ProtoBufMap<table.StrikePoints, table.StrikePointsRecord, int>();
		public ProtoBufMap<table.BlockingEffect, table.BlockingEffectRecord, int> motion_blocking_effect_ = new ProtoBufMap<table.BlockingEffect, table.BlockingEffectRecord, int>();
		public ProtoBufMap<table.Thrust, table.ThrustRecord, int> motion_thrust_ = new ProtoBufMap<table.Thrust, table.ThrustRecord, int>();
		public ProtoBufMap<table.SoundRes, table.SoundResRecord, int> sound_res_ = new ProtoBufMap<table.SoundRes, table.SoundResRecord, int>();
		public ProtoBufMap<table.CharacterSfx, table.CharacterSfxRecord, int> character_sfx_ = new ProtoBufMap<table.CharacterSfx, table.CharacterSfxRecord, int>();
		public ProtoBufMap<table.SkillBehaviour, table.SkillBehaviourRecord, int> skill_behaviour_ = new ProtoBufMap<table.SkillBehaviour, table.SkillBehaviourRecord, int>();
		/// <summary>
		/// Loaded from the file skill_effect, in the singular.
		/// </summary>
		public ProtoBufMap<table.SkillEffect, table.SkillEffectRecord, int> skill_effects_ = new ProtoBufMap<table.SkillEffect, table.SkillEffectRecord, int>();
		public ProtoBufMap<table.DebuffResist, table.DebuffResistRecord, int> debuff_resist_ = new ProtoBufMap<table.DebuffResist, table.DebuffResistRecord, int>();
		public ProtoBufMap<table.RangedWeapon, table.RangedWeaponRecord, int> ranged_weapon_ = new ProtoBufMap<table.RangedWeapon, table.RangedWeaponRecord, int>();
		public ProtoBufMap<table.RangedWeaponProcessor, table.RangedWeaponProcessorRecord, int> ranged_weapon_processor_ = new ProtoBufMap<table.RangedWeaponProcessor, table.RangedWeaponProcessorRecord, int>();
		public ProtoBufArray<table.BattleCamps, table.BattleCampsRecord> battle_camps_ = new ProtoBufArray<table.BattleCamps, table.BattleCampsRecord>();
		public ProtoBufMap<table.Monsters, table.MonstersRecord, int> monsters_ = new ProtoBufMap<table.Monsters, table.MonstersRecord, int>();
		public ProtoBufMap<table.MonstersReference, table.MonstersReferenceRecord, int> monsters_reference_ = new ProtoBufMap<table.MonstersReference, table.MonstersReferenceRecord, int>();
		public ProtoBufMap<table.StaticHeros, table.StaticHerosRecord, int> static_heros = new ProtoBufMap<table.StaticHeros, table.StaticHerosRecord, int>();
		public ProtoBufArray<table.FloatingText, table.FloatingTextRecord> floating_text_ = new ProtoBufArray<table.FloatingText, table.FloatingTextRecord>();
		public ProtoBufArray<table.FateAndCallAsstLevel, table.FateAndCallAsstLevelRecord> fate_and_call_asst_level_ = new ProtoBufArray<table.FateAndCallAsstLevel, table.FateAndCallAsstLevelRecord>();
		/// <summary>
		/// Loaded from the file battle_scene_group, spelled with an extra underscore, while
		/// battlescene_res_ and battlescene_npcgroup_ use files named like their fields.
		/// </summary>
		public ProtoBufMap<table.BattleSceneGroup, table.BattleSceneGroupRecord, int> battlescene_group_ = new ProtoBufMap<table.BattleSceneGroup, table.BattleSceneGroupRecord, int>();
		public ProtoBufMap<table.BattlesceneRes, table.BattlesceneResRecord, int> battlescene_res_ = new ProtoBufMap<table.BattlesceneRes, table.BattlesceneResRecord, int>();
		public ProtoBufMap<table.BattlesceneNpcgroup, table.BattlesceneNpcgroupRecord, int> battlescene_npcgroup_ = new ProtoBufMap<table.BattlesceneNpcgroup, table.BattlesceneNpcgroupRecord, int>();
		public ProtoBufArray<table.SyncIntervals, table.SyncIntervalsRecord> sync_intervals_ = new ProtoBufArray<table.SyncIntervals, table.SyncIntervalsRecord>();
		public ProtoBufMap<table.Bubbles, table.BubblesRecord, int> bubbles_ = new ProtoBufMap<table.Bubbles, table.BubblesRecord, int>();
		public ProtoBufMap<table.EventBubbles, table.EventBubblesRecord, int> event_bubbles_ = new ProtoBufMap<table.EventBubbles, table.EventBubblesRecord, int>();
		public ProtoBufMap<table.HeroBubbles, table.HeroBubblesRecord, int> hero_bubbles_ = new ProtoBufMap<table.HeroBubbles, table.HeroBubblesRecord, int>();
		public ProtoBufMap<table.BattleAi, table.BattleAiRecord, int> battle_ai_ = new ProtoBufMap<table.BattleAi, table.BattleAiRecord, int>();
		public ProtoBufMap<table.BattleAiDefaultParams, table.BattleAiDefaultParamsRecord, int> battle_ai_default_params_ = new ProtoBufMap<table.BattleAiDefaultParams, table.BattleAiDefaultParamsRecord, int>();
		public ProtoBufArray<table.ElementVsChart, table.ElementVsChartRecord> element_vs_chart_ = new ProtoBufArray<table.ElementVsChart, table.ElementVsChartRecord>();
		public ProtoBufArray<table.ClassVsChart, table.ClassVsChartRecord> class_vs_chart_ = new ProtoBufArray<table.ClassVsChart, table.ClassVsChartRecord>();
		public ProtoBufMap<table.RigAttrs, table.RigAttrsRecord, int> rig_attrs_ = new ProtoBufMap<table.RigAttrs, table.RigAttrsRecord, int>();
		public ProtoBufMap<table.BattleEvents, table.BattleEventsRecord, int> battle_events_ = new ProtoBufMap<table.BattleEvents, table.BattleEventsRecord, int>();
		public ProtoBufMap<table.MonsterAiGroups, table.MonsterAiGroupsRecord, int> monster_ai_groups = new ProtoBufMap<table.MonsterAiGroups, table.MonsterAiGroupsRecord, int>();
		public ProtoBufMap<table.PreloadAmount, table.PreloadAmountRecord, int> preload_amount_ = new ProtoBufMap<table.PreloadAmount, table.PreloadAmountRecord, int>();
		public ProtoBufMap<table.InfiniteAttrFactors, table.InfiniteAttrFactorsRecord, int> infinite_attr_factors_ = new ProtoBufMap<table.InfiniteAttrFactors, table.InfiniteAttrFactorsRecord, int>();
		public ProtoBufMap<table.InfiniteScoreAward, table.InfiniteScoreAwardRecord, int> infinite_score_award_ = new ProtoBufMap<table.InfiniteScoreAward, table.InfiniteScoreAwardRecord, int>();
		public ProtoBufArray<table.ExploreSection, table.ExploreSectionRecord> explore_section_ = new ProtoBufArray<table.ExploreSection, table.ExploreSectionRecord>();
		public ProtoBufMap<table.ExploreMap, table.ExploreMapRecord, int> explore_map_ = new ProtoBufMap<table.ExploreMap, table.ExploreMapRecord, int>();
		public ProtoBufMap<table.Stage, table.StageRecord, int> stage_ = new ProtoBufMap<table.Stage, table.StageRecord, int>();
		public ProtoBufMap<table.StageAward, table.StageAwardRecord, int> stage_award_ = new ProtoBufMap<table.StageAward, table.StageAwardRecord, int>();
		public ProtoBufArray<table.StageEvalute, table.StageEvaluteRecord> stage_evalute_ = new ProtoBufArray<table.StageEvalute, table.StageEvaluteRecord>();
		public ProtoBufArray<table.StageConsume, table.StageConsumeRecord> stage_consume_ = new ProtoBufArray<table.StageConsume, table.StageConsumeRecord>();
		public ProtoBufArray<table.StageLimit, table.StageLimitRecord> stage_limit_ = new ProtoBufArray<table.StageLimit, table.StageLimitRecord>();
		public ProtoBufMap<table.RandomPackageAward, table.RandomPackageAwardRecord, int> random_package_award_ = new ProtoBufMap<table.RandomPackageAward, table.RandomPackageAwardRecord, int>();
		/// <summary>
		/// The line_up_ tables load from files spelled lineup_, such as lineup_skill for
		/// line_up_skill_.
		/// </summary>
		public ProtoBufMap<table.LineupSkill, table.LineupSkillRecord, int> line_up_skill_ = new ProtoBufMap<table.LineupSkill, table.LineupSkillRecord, int>();
		public ProtoBufMap<table.LineupSkillLevel, table.LineupSkillLevelRecord, int> line_up_skill_level_ = new ProtoBufMap<table.LineupSkillLevel, table.LineupSkillLevelRecord, int>();
		public ProtoBufMap<table.LineupAddition, table.LineupAdditionRecord, int> line_up_addition_ = new ProtoBufMap<table.LineupAddition, table.LineupAdditionRecord, int>();
		public ProtoBufArray<table.LineupSkillElement, table.LineupSkillElementRecord> line_up_skill_element_ = new ProtoBufArray<table.LineupSkillElement, table.LineupSkillElementRecord>();
		public ProtoBufMap<table.Selector, table.SelectorRecord, int> selector_ = new ProtoBufMap<table.Selector, table.SelectorRecord, int>();
		public ProtoBufArray<table.Perception, table.PerceptionRecord> perception_ = new ProtoBufArray<table.Perception, table.PerceptionRecord>();
		public ProtoBufMap<table.Mission, table.MissionRecord, int> mission_ = new ProtoBufMap<table.Mission, table.MissionRecord, int>();
		public ProtoBufArray<table.MissionAward, table.MissionAwardRecord> mission_award_ = new ProtoBufArray<table.MissionAward, table.MissionAwardRecord>();
		public ProtoBufMap<table.DailyTaskMissionRefresh, table.DailyTaskMissionRefreshRecord, int> daily_task_mission_refresh_ = new ProtoBufMap<table.DailyTaskMissionRefresh, table.DailyTaskMissionRefreshRecord, int>();
		public ProtoBufArray<table.PrestigeLevel, table.PrestigeLevelRecord> prestige_level_ = new ProtoBufArray<table.PrestigeLevel, table.PrestigeLevelRecord>();
		public ProtoBufMap<table.PrestigeForceLevel, table.PrestigeForceLevelRecord, int> prestige_force_level_ = new ProtoBufMap<table.PrestigeForceLevel, table.PrestigeForceLevelRecord, int>();
		public ProtoBufArray<table.PrestigeRank, table.PrestigeRankRecord> prestige_rank_ = new ProtoBufArray<table.PrestigeRank, table.PrestigeRankRecord>();
		public ProtoBufArray<table.PrestigeExchangeItem, table.PrestigeExchangeItemRecord> prestige_exchange_item_ = new ProtoBufArray<table.PrestigeExchangeItem, table.PrestigeExchangeItemRecord>();
		public ProtoBufArray<table.PrestigeItem, table.PrestigeItemRecord> prestige_item_ = new ProtoBufArray<table.PrestigeItem, table.PrestigeItemRecord>();
		public ProtoBufArray<table.PrestigeGift, table.PrestigeGiftRecord> prestige_gift_ = new ProtoBufArray<table.PrestigeGift, table.PrestigeGiftRecord>();
		public ProtoBufArray<table.PrestigeForceWar, table.PrestigeForceWarRecord> prestige_force_war_ = new ProtoBufArray<table.PrestigeForceWar, table.PrestigeForceWarRecord>();
		public ProtoBufMap<table.PrestigeMissionRefresh, table.PrestigeMissionRefreshRecord, int> prestige_mission_refresh_ = new ProtoBufMap<table.PrestigeMissionRefresh, table.PrestigeMissionRefreshRecord, int>();
		public ProtoBufMap<table.PrestigeDoubleAward, table.PrestigeDoubleAwardRecord, int> prestige_double_award_ = new ProtoBufMap<table.PrestigeDoubleAward, table.PrestigeDoubleAwardRecord, int>();
		public ProtoBufArray<table.GuildLevel, table.GuildLevelRecord> guild_level_ = new ProtoBufArray<table.GuildLevel, table.GuildLevelRecord>();
		public ProtoBufArray<table.GuildTitle, table.GuildTitleRecord> guild_title_ = new ProtoBufArray<table.GuildTitle, table.GuildTitleRecord>();
		public ProtoBufMap<table.GuildMission, table.GuildMissionRecord, int> guild_mission_ = new ProtoBufMap<table.GuildMission, table.GuildMissionRecord, int>();
		public ProtoBufArray<table.GuildMissionAward, table.GuildMissionAwardRecord> guild_mission_award_ = new ProtoBufArray<table.GuildMissionAward, table.GuildMissionAwardRecord>();
		public ProtoBufMap<table.GuildMissionSpecialCondition, table.GuildMissionSpecialConditionRecord, int> guild_mission_special_condition_ = new ProtoBufMap<table.GuildMissionSpecialCondition, table.GuildMissionSpecialConditionRecord, int>();
		public ProtoBufArray<table.GuildExpeditionStage, table.GuildExpeditionStageRecord> guild_expedition_stage_ = new ProtoBufArray<table.GuildExpeditionStage, table.GuildExpeditionStageRecord>();
		public ProtoBufArray<table.GuildStore, table.GuildStoreRecord> guild_store_ = new ProtoBufArray<table.GuildStore, table.GuildStoreRecord>();
		public ProtoBufArray<table.GuildConfig, table.GuildConfigRecord> guild_config_ = new ProtoBufArray<table.GuildConfig, table.GuildConfigRecord>();
		public ProtoBufArray<table.GuildWarMilitaryRank, table.GuildWarMilitaryRankRecord> guild_war_military_rank_ = new ProtoBufArray<table.GuildWarMilitaryRank, table.GuildWarMilitaryRankRecord>();
		public ProtoBufArray<table.GuildWarRank, table.GuildWarRankRecord> guild_war_rank_ = new ProtoBufArray<table.GuildWarRank, table.GuildWarRankRecord>();
		public ProtoBufArray<table.FunctionConfig, table.FunctionConfigRecord> function_config_ = new ProtoBufArray<table.FunctionConfig, table.FunctionConfigRecord>();
		public ProtoBufArray<table.UpgradePower, table.UpgradePowerRecord> upgrade_power_ = new ProtoBufArray<table.UpgradePower, table.UpgradePowerRecord>();
		/// <summary>
		/// Loaded from the file pit_patrol, in the singular.
		/// </summary>
		public ProtoBufArray<table.PitPatrol, table.PitPatrolRecord> pit_patrols_ = new ProtoBufArray<table.PitPatrol, table.PitPatrolRecord>();
		public ProtoBufArray<table.PitGates, table.PitGatesRecord> pit_gates_ = new ProtoBufArray<table.PitGates, table.PitGatesRecord>();
		public ProtoBufArray<table.PitAward, table.PitAwardRecord> pit_award_ = new ProtoBufArray<table.PitAward, table.PitAwardRecord>();
		public ProtoBufArray<table.StorePit, table.StorePitRecord> store_pit_ = new ProtoBufArray<table.StorePit, table.StorePitRecord>();
		public ProtoBufMap<table.PitPhases, table.PitPhasesRecord, int> pit_phases_ = new ProtoBufMap<table.PitPhases, table.PitPhasesRecord, int>();
		public ProtoBufArray<table.StoreArena, table.StoreArenaRecord> store_arena_ = new ProtoBufArray<table.StoreArena, table.StoreArenaRecord>();
		public ProtoBufMap<table.ArenaRankAward, table.ArenaRankAwardRecord, int> arena_rank_award_ = new ProtoBufMap<table.ArenaRankAward, table.ArenaRankAwardRecord, int>();
		/// <summary>
		/// Loaded from the file arena_first_rank_award.
		/// </summary>
		public ProtoBufMap<table.ArenaFirstRankAward, table.ArenaFirstRankAwardRecord, int> first_rank_award_ = new ProtoBufMap<table.ArenaFirstRankAward, table.ArenaFirstRankAwardRecord, int>();
		public ProtoBufMap<table.VipAddition, table.VipAdditionRecord, int> vip_addition_ = new ProtoBufMap<table.VipAddition, table.VipAdditionRecord, int>();
		public ProtoBufMap<table.VipLevel, table.VipLevelRecord, int> vip_level_ = new ProtoBufMap<table.VipLevel, table.VipLevelRecord, int>();
		public ProtoBufMap<table.VipStore, table.VipStoreRecord, int> vip_store_ = new ProtoBufMap<table.VipStore, table.VipStoreRecord, int>();
		public ProtoBufMap<table.StoreMoney, table.StoreMoneyRecord, int> store_money_ = new ProtoBufMap<table.StoreMoney, table.StoreMoneyRecord, int>();
		/// <summary>
		/// achieve_ and the two fields after it load from files starting with achievement, such as
		/// achievement_modules.
		/// </summary>
		public ProtoBufMap<table.Achievement, table.AchievementRecord, int> achieve_ = new ProtoBufMap<table.Achievement, table.AchievementRecord, int>();
		public ProtoBufMap<table.AchievementModules, table.AchievementModulesRecord, int> achieve_modules_ = new ProtoBufMap<table.AchievementModules, table.AchievementModulesRecord, int>();
		public ProtoBufMap<table.AchievementRespect, table.AchievementRespectRecord, int> achieve_respect_ = new ProtoBufMap<table.AchievementRespect, table.AchievementRespectRecord, int>();
		public ProtoBufArray<table.RankList, table.RankListRecord> rank_list_ = new ProtoBufArray<table.RankList, table.RankListRecord>();
		public ProtoBufMap<table.RankAward, table.RankAwardRecord, int> rank_award_ = new ProtoBufMap<table.RankAward, table.RankAwardRecord, int>();
		/// <summary>
		/// Loaded from the file red_packets.
		/// </summary>
		public ProtoBufMap<table.RedPackets, table.RedPacketsRecord, int> red_package = new ProtoBufMap<table.RedPackets, table.RedPacketsRecord, int>();
		public ProtoBufMap<table.Announcement, table.AnnouncementRecord, int> announcement_ = new ProtoBufMap<table.Announcement, table.AnnouncementRecord, int>();
		public ProtoBufMap<table.VfxRes, table.VfxResRecord, int> vfx_res_ = new ProtoBufMap<table.VfxRes, table.VfxResRecord, int>();
		public ProtoBufMap<table.UifxRes, table.UifxResRecord, int> uifx_res_ = new ProtoBufMap<table.UifxRes, table.UifxResRecord, int>();
		public ProtoBufMap<table.DrawHero, table.DrawHeroRecord, int> draw_hero_ = new ProtoBufMap<table.DrawHero, table.DrawHeroRecord, int>();
		public ProtoBufMap<table.DrawEquip, table.DrawEquipRecord, int> draw_equip_ = new ProtoBufMap<table.DrawEquip, table.DrawEquipRecord, int>();
		public ProtoBufArray<table.LoadingBgs, table.LoadingBgsRecord> loading_bgs_ = new ProtoBufArray<table.LoadingBgs, table.LoadingBgsRecord>();
		/// <summary>
		/// Loaded from the file store_item, in the singular.
		/// </summary>
		public ProtoBufMap<table.StoreItem, table.StoreItemRecord, int> store_items_ = new ProtoBufMap<table.StoreItem, table.StoreItemRecord, int>();
		public ProtoBufArray<table.EnergyPresent, table.EnergyPresentRecord> energy_present_ = new ProtoBufArray<table.EnergyPresent, table.EnergyPresentRecord>();
		public ProtoBufMap<table.Guide, table.GuideRecord, int> guide_ = new ProtoBufMap<table.Guide, table.GuideRecord, int>();
		public ProtoBufArray<table.GuideForce, table.GuideForceRecord> guide_force_ = new ProtoBufArray<table.GuideForce, table.GuideForceRecord>();
		public ProtoBufArray<table.XgNotice, table.XgNoticeRecord> xg_notice_ = new ProtoBufArray<table.XgNotice, table.XgNoticeRecord>();
		public ProtoBufArray<table.XgNoticeRecv, table.XgNoticeRecvRecord> xg_notice_recv_ = new ProtoBufArray<table.XgNoticeRecv, table.XgNoticeRecvRecord>();
		public ProtoBufMap<table.TransportGoods, table.TransportGoodsRecord, int> transport_goods_ = new ProtoBufMap<table.TransportGoods, table.TransportGoodsRecord, int>();
		/// <summary>
		/// Loaded from the file transport_random_award.
		/// </summary>
		public ProtoBufMap<table.TransportRandomAward, table.TransportRandomAwardRecord, int> random_transport_goods_ = new ProtoBufMap<table.TransportRandomAward, table.TransportRandomAwardRecord, int>();
		public ProtoBufMap<table.TransportLevel, table.TransportLevelRecord, int> transport_level_ = new ProtoBufMap<table.TransportLevel, table.TransportLevelRecord, int>();
		public ProtoBufMap<table.StoreDiamond, table.StoreDiamondRecord, int> store_diamond_ = new ProtoBufMap<table.StoreDiamond, table.StoreDiamondRecord, int>();
		/// <summary>
		/// Keyed by the int that TableMetaInfo.StoreProductIdMeta.get_map_key builds from a channel
		/// number and a store diamond id; GetStoreProduct queries it with the current channel first
		/// and then with channel 0.
		/// </summary>
		public ProtoBufMap<table.StoreProductId, table.StoreProductIdRecord, int> store_product_id_ = new ProtoBufMap<table.StoreProductId, table.StoreProductIdRecord, int>();
		public ProtoBufMap<table.StoreMonthCard, table.StoreMonthCardRecord, int> store_month_card_ = new ProtoBufMap<table.StoreMonthCard, table.StoreMonthCardRecord, int>();
		public ProtoBufMap<table.GoldMineGetDiamond, table.GoldMineGetDiamondRecord, int> gold_mine_get_diamond_ = new ProtoBufMap<table.GoldMineGetDiamond, table.GoldMineGetDiamondRecord, int>();
		public ProtoBufMap<table.DrawCall, table.DrawCallRecord, int> draw_call_ = new ProtoBufMap<table.DrawCall, table.DrawCallRecord, int>();
		public ProtoBufArray<table.BarrelLevel, table.BarrelLevelRecord> barrel_level_ = new ProtoBufArray<table.BarrelLevel, table.BarrelLevelRecord>();
		public ProtoBufArray<table.BarrelRandomAward, table.BarrelRandomAwardRecord> barrel_random_award_ = new ProtoBufArray<table.BarrelRandomAward, table.BarrelRandomAwardRecord>();
		public ProtoBufArray<table.BarrelShowAward, table.BarrelShowAwardRecord> barrel_show_award_ = new ProtoBufArray<table.BarrelShowAward, table.BarrelShowAwardRecord>();
		public ProtoBufArray<table.BarrelAwardCost, table.BarrelAwardCostRecord> barrel_award_cost_ = new ProtoBufArray<table.BarrelAwardCost, table.BarrelAwardCostRecord>();
		public ProtoBufArray<table.UserRandomDiamond, table.UserRandomDiamondRecord> user_random_diamond_ = new ProtoBufArray<table.UserRandomDiamond, table.UserRandomDiamondRecord>();
		public ProtoBufMap<table.HolyRandom, table.HolyRandomRecord, int> holy_random_ = new ProtoBufMap<table.HolyRandom, table.HolyRandomRecord, int>();
		public ProtoBufMap<table.HolySlot, table.HolySlotRecord, int> holy_slot_ = new ProtoBufMap<table.HolySlot, table.HolySlotRecord, int>();
		public ProtoBufMap<table.ActivityStoreConfig, table.ActivityStoreConfigRecord, int> activity_store_configs_ = new ProtoBufMap<table.ActivityStoreConfig, table.ActivityStoreConfigRecord, int>();
		public ProtoBufMap<table.ActivityDrawConfig, table.ActivityDrawConfigRecord, int> activity_draw_configs_ = new ProtoBufMap<table.ActivityDrawConfig, table.ActivityDrawConfigRecord, int>();
		public ProtoBufMap<table.StoreBeginner, table.StoreBeginnerRecord, int> store_beginner_ = new ProtoBufMap<table.StoreBeginner, table.StoreBeginnerRecord, int>();
		public ProtoBufMap<table.DrawPkg, table.DrawPkgRecord, int> draw_pkg_ = new ProtoBufMap<table.DrawPkg, table.DrawPkgRecord, int>();
		public ProtoBufMap<table.DesertIslandAward, table.DesertIslandAwardRecord, int> desert_island_award_ = new ProtoBufMap<table.DesertIslandAward, table.DesertIslandAwardRecord, int>();
		public ProtoBufMap<table.DesertIslandLevel, table.DesertIslandLevelRecord, int> desert_island_level_ = new ProtoBufMap<table.DesertIslandLevel, table.DesertIslandLevelRecord, int>();
		public ProtoBufMap<table.StoreIsland, table.StoreIslandRecord, int> store_island_ = new ProtoBufMap<table.StoreIsland, table.StoreIslandRecord, int>();
		public ProtoBufMap<table.StoreIslandRefresh, table.StoreIslandRefreshRecord, int> store_island_refresh_ = new ProtoBufMap<table.StoreIslandRefresh, table.StoreIslandRefreshRecord, int>();

		/// <summary>
		/// Get a instance of TableManager
		/// </summary>
		public static TableManager Instance
		{
			// Returns whatever ReleaseAll last installed, so two reads on either side of a release
			// give different managers.
			get
			{
				return s_instance;
			}
		}

		/// <summary>
		/// Returns the integer at position index of the r_int list of the global record with the
		/// given id, or 0 when the record is missing or index falls outside the list. For r_int [5,
		/// 7], index 1 gives 7 and index 2 gives 0, so callers cannot tell a stored 0 from a
		/// missing value.
		/// </summary>
		public int GetGlobalInt(string id, int index = 0)
		{
			table.GlobalRecord record = global_.GetRecord(id);
			if (null != record)
			{
				if (index >= 0 && index < record.r_int.Count)
				{
					return record.r_int[index];
				}
			}

			return 0;
		}

		/// <summary>
		/// Init shared code about power
		/// </summary>
		private void InitCombatPowerFactor()
		{
			// Copies the G_COMBAT_POWER_FACTOR integers into
			// Shared.Calculation.combat_power_factor as doubles; it reads global_ as it stands
			// when called, and with no record the shared array keeps its earlier values.
			table.GlobalRecord record = global_.GetRecord("G_COMBAT_POWER_FACTOR");

			if (record != null)
			{
				for (int i = 0; i < record.r_int.Count; ++i)
				{
					// factors for core calc
					if (i >= 10)
					{
						// Only the first ten entries feed the shared factor array; any extra
						// integers in the record are ignored.
						break;
					}

					// Stored values are in thousandths: 1500 becomes 1.5 and 800 becomes 0.8, and
					// dividing by 1000.0 keeps the fraction where integer division would turn 1500
					// into 1.
					Shared.Calculation.combat_power_factor[i] = record.r_int[i] / 1000.0;
				}
			}
		}

		/// <summary>
		/// Tips kept after platform filtering, rebuilt by each InitSmallTips call;
		/// GetRandomSmallTips picks from it when no category is given, and it stays null until
		/// InitSmallTips first runs.
		/// </summary>
		List<table.SmallTipsRecord> small_tips_list;
		/// <summary>
		/// One list of tip keys per SmallTipsType, indexed by the category value; a slot stays null
		/// until some tip names that category, and a tip naming two categories appears in both
		/// lists.
		/// </summary>
		List<string>[] small_tips_category = new List<string>[(int)SmallTipsType.kTypeNum];

		/// <summary>
		/// 1. Filter the specific small tips.
		/// 2. Arrange the tips to the corresponding category.
		/// </summary>
		private void InitSmallTips()
		{
			// The list is made once and emptied on later calls, so a repeat InitSmallTips refills
			// it from scratch.
			if (null == small_tips_list)
			{
				small_tips_list = new List<table.SmallTipsRecord>();
			}
			else
			{
				small_tips_list.Clear();
			}

			// This synchronous load gives the tips their data on the calling thread before the
			// worker starts its own load of the same file.
			small_tips_.LoadFromFile("small_tips");
			List<table.SmallTipsRecord> all_tips = small_tips_.RecordList;
			// First pass: copies each record of the loaded table into small_tips_list unless the
			// platform filter below rejects it.
			for(int idx = 0; idx < all_tips.Count; ++idx)
			{
				// check if this tip should be filtered
				if (all_tips[idx].pf.Count > 0)
				{
					// A tip with an empty pf list is kept on every platform; with a non-empty
					// list, iOS and Android builds keep it only if their platform value is listed,
					// and any other platform, such as the editor, keeps it regardless. A tip with
					// pf listing only iOS is dropped on Android and kept on iOS and in the editor.
					if (Application.platform == RuntimePlatform.IPhonePlayer)
					{
						if (!all_tips[idx].pf.Contains((int)SmallTipsPlatform.kPlatform_IOS))
						{
							continue;
						}
					}

					else if (Application.platform == RuntimePlatform.Android)
					{
						if (!all_tips[idx].pf.Contains((int)SmallTipsPlatform.kPlatform_Android))
						{
							continue;
						}
					}
				}

				small_tips_list.Add(all_tips[idx]);
			}

			// Second pass buckets the surviving tips: each value in a tip's type list adds that
			// tip's key to the matching category, so type [0, 1] puts the key in both lists.
			for(int idx = 0; idx < small_tips_list.Count; ++idx)
			{
				for(int category_idx = 0; category_idx < small_tips_list[idx].type.Count; ++category_idx)
				{
					int cat = small_tips_list[idx].type[category_idx];
					// Values below 0 or at kTypeNum and above have no slot in small_tips_category
					// and are skipped, which keeps the array index in range.
					if (cat < 0 || cat >= (int)SmallTipsType.kTypeNum)
					{
						continue;
					}

					// Category lists are created on first use, which is why GetRandomSmallTips
					// checks for a null slot.
					if (null == small_tips_category[cat])
					{
						small_tips_category[cat] = new List<string>();
					}
					// Stores the tip field as it is; GetRandomSmallTips resolves it through
					// StringTable.getValue only when a tip is picked.
					small_tips_category[cat].Add(small_tips_list[idx].tip);
				}
			}
		}

		/// <summary>
		/// Picks one tip at random and returns its StringTable value: from the given category when
		/// type is a defined category, otherwise from every filtered tip, which is what the default
		/// kTypeNum selects. It returns null when the chosen pool is empty, and needs InitSmallTips
		/// to have run first, since small_tips_list is created there.
		/// </summary>
		public string GetRandomSmallTips(SmallTipsType type = SmallTipsType.kTypeNum, System.Random random = null)
		{
			int max, index;
			if (type >= 0 && type < SmallTipsType.kTypeNum)
			{
				// A category no tip named has a null slot; both a null and an empty list give null
				// instead of an out-of-range index.
				if (null == small_tips_category[(int)type] || small_tips_category[(int)type].Count <= 0)
				{
					return null;
				}

				max = small_tips_category[(int)type].Count;
				// Both generators treat max as exclusive, so with three tips the index is 0, 1 or
				// 2; passing a seeded System.Random makes the pick repeatable, while null uses
				// Unity's shared generator.
				index = null == random ? UnityEngine.Random.Range(0, max) : random.Next(0, max);

				// The stored tip is passed to StringTable.getValue, and its result is what the
				// caller receives.
				return StringTable.getValue(small_tips_category[(int)type][index]);
			}

			// Reached for kTypeNum and for any other out-of-range type, including negative values
			// cast to the enum.
			if (small_tips_list.Count <= 0)
			{
				return null;
			}

			index = null == random ? UnityEngine.Random.Range(0, small_tips_list.Count) : random.Next(0, small_tips_list.Count);

			return StringTable.getValue(small_tips_list[index].tip);
		}


		/// <summary>
		/// Multiplies together up to three factors from hero_talent_factor_, starting from 1.0: one
		/// for aptitude, one for hero class and one for element. A step whose record is missing or
		/// whose index is out of range is skipped, leaving the product unchanged rather than zero.
		/// Aptitude factor 1.2, class factor 1.1 and element factor 0.9 give 1.2 times 1.1 times
		/// 0.9, which is 1.188.
		/// </summary>
		public float GetHeroTalentAddedFactor(int attr_id, int aptitude, int hero_class, int hero_element)
		{
			float factor = 1.0f;

			// Lookups go through Instance rather than this, so they read the current manager's
			// tables even when called on a reference kept from before ReleaseAll.
			table.HeroTalentFactorRecord factor_info = Instance.hero_talent_factor_.GetRecord((int)table.HeroTalentFactorRecord.FactorType.kTF_TALENT);
			// Aptitude is 1-based: aptitude 1 reads factor[0], while 0, negatives or values past
			// the list length leave the factor unchanged.
			if (null != factor_info && aptitude > 0 && aptitude <= factor_info.factor.Count)
			{
				factor *= factor_info.factor[aptitude - 1];
			}

			// The class step runs only for class values from kShockSoldier up to but not including
			// kHeroClass_Num; other values skip it.
			if (hero_class >= (int)HeroClass.kShockSoldier && hero_class < (int)HeroClass.kHeroClass_Num)
			{
				// Each class has its own record at kTF_CLASS plus the class's distance from
				// kShockSoldier, so kShockSoldier uses kTF_CLASS itself, the next class kTF_CLASS
				// + 1, and so on.
				factor_info = Instance.hero_talent_factor_.GetRecord((int)table.HeroTalentFactorRecord.FactorType.kTF_CLASS + hero_class - (int)HeroClass.kShockSoldier);
				// Within that record the factor list is indexed by attr_id directly, and only ids
				// below AttrType.kAttrStart that also fall inside the list take effect.
				if (null != factor_info && attr_id >= 0 && attr_id < (int)AttrType.kAttrStart && attr_id < factor_info.factor.Count)
				{
					factor *= factor_info.factor[attr_id];
				}
			}

			if (hero_element >= (int)EElements.Fire && hero_element < (int)EElements.Num)
			{
				// Element records follow the same layout, starting at kTF_ELEMENT for Fire and
				// offset by the element's distance from Fire, for element values from Fire up to
				// but not including Num.
				factor_info = Instance.hero_talent_factor_.GetRecord((int)table.HeroTalentFactorRecord.FactorType.kTF_ELEMENT + hero_element - (int)EElements.Fire);
				if (null != factor_info && attr_id >= 0 && attr_id < (int)AttrType.kAttrStart && attr_id < factor_info.factor.Count)
				{
					factor *= factor_info.factor[attr_id];
				}
			}
			
			return factor;
		}

		/// <summary>
		/// Cost factor from the kTF_COST_RMB record at position aptitude minus one; with no record,
		/// or an aptitude outside 1 to the list length, the result stays 1.0 and the cost is left
		/// unscaled.
		/// </summary>
		public float GetHeroTalentConsumeFactor(int aptitude)
		{
			float factor = 1.0f;

			table.HeroTalentFactorRecord factor_info = Instance.hero_talent_factor_.GetRecord((int)table.HeroTalentFactorRecord.FactorType.kTF_COST_RMB);
			if (null != factor_info && aptitude > 0 && aptitude <= factor_info.factor.Count)
			{
				factor *= factor_info.factor[aptitude - 1];
			}

			return factor;
		}

		/// <summary>
		/// Same rule as GetHeroTalentConsumeFactor but reading the kTF_COST_CURRENCY record;
		/// aptitude 3 with factors [1.0, 1.5, 2.0] gives 2.0.
		/// </summary>
		public float GetHeroTalentConsumeGoldFactor(int aptitude)
		{
			float factor = 1.0f;

			table.HeroTalentFactorRecord factor_info = Instance.hero_talent_factor_.GetRecord((int)table.HeroTalentFactorRecord.FactorType.kTF_COST_CURRENCY);
			if (null != factor_info && aptitude > 0 && aptitude <= factor_info.factor.Count)
			{
				factor *= factor_info.factor[aptitude - 1];
			}

			return factor;
		}

		/// <summary>
		/// Resolves a store diamond id to the product id string for the current SDK channel,
		/// falling back to the channel 0 entry when that channel has none. For channel 5 and id 101
		/// it tries the key built from (5, 101) and then the one from (0, 101); if both miss it
		/// logs an error and returns null.
		/// </summary>
		public string GetStoreProduct(int storeDiamondId)
		{
			// The map key combines the SDK channel number with the store diamond id; the same key
			// function builds the fallback key below.
			int mapKey = TableMetaInfo.StoreProductIdMeta.get_map_key(SDKManager.Instance.GetChannelNum(), storeDiamondId);
			table.StoreProductIdRecord product = store_product_id_.GetRecord(mapKey);
			if (null == product)
			{
				// Channel 0 acts as the shared row for any channel without its own entry.
				mapKey = TableMetaInfo.StoreProductIdMeta.get_map_key(0, storeDiamondId);
				product = store_product_id_.GetRecord(mapKey);
			}
			if (null != product)
			{
				return product.productid;
			}
			else
			{
				Debug.LogError(string.Format("store product is not found for channel({0}):id({1})", SDKManager.Instance.GetChannelNum(), storeDiamondId));
			}

			return null;
		}

		/// <summary>
		/// Check the progress of thread loader.
		/// </summary>
		/// <returns></returns>
		IEnumerator ThreadLoadMonitor()
		{
			// Runs on the main thread through MainRoot's coroutine and checks once per frame,
			// since the yield below resumes it on the next frame.
			while(!IsLoadFinished)
			{
				// Forces a collection each time ten or more tables have loaded since the last one:
				// with the mark at 12 and the count at 23, the gap of 11 triggers GC.Collect and
				// moves the mark to 23.
				if (loadedTableCount - last_gc_loaded_table_count >= 10)
				{
					System.GC.Collect();
					last_gc_loaded_table_count = loadedTableCount;
				}
				yield return null;
			}

			//clean up
			if (null != thread_load_exception)
			{
				// The worker's exception is logged here on the main thread and then cleared, so a
				// later load starts with none recorded.
				UnityEngine.Debug.LogException(thread_load_exception);
				UnityEngine.Debug.LogError("load all table failed");
				thread_load_exception = null;
			}
			else
			{
				Debug.Log("load all table finished");
			}
			// Dropping the handle shows callers that the monitor has ended.
			threadLoadCoroutine = null;

			// This final collection also covers the tables loaded since the last ten-table mark.
			System.GC.Collect();
		}
		/// <summary>
		/// Load all of tables using thread, and return immediately
		/// </summary>
		public void LoadAllTableInThread()
		{
			// Paths are resolved here on the calling thread before the worker starts, so the
			// worker finds them already set.
			DorneLix.Util.ResourceHelper.writeReadPath = DorneLix.Util.FileSystem.GetWriteReadResourcesPath();
			DorneLix.Util.ResourceHelper.embedPath = DorneLix.Util.FileSystem.GetEmbedResourcesPath();
			// extractTable is true only when ExtractResources is on and IsLoadTableDat is off;
			// either flag the other way makes it false.
			extractTable = GlobalVars.Instance.ExtractResources && !GlobalVars.Instance.IsLoadTableDat;

			// Both steps run on the calling thread before the worker starts: InitSmallTips loads
			// small_tips synchronously, and InitCombatPowerFactor reads global_ as it stands at
			// this moment.
			InitCombatPowerFactor();
			InitSmallTips();
			// Counters and initLoginFinish are reset before the worker starts so progress from an
			// earlier load cannot carry over.
			loadedTableCount = 0;
			last_gc_loaded_table_count = 0;
			initLoginFinish = false;

			// IsLoadFinished must be false before the thread and the monitor start; left true from
			// an earlier load, the monitor's loop would exit at once and report success before any
			// table loads.
			IsLoadFinished = false;
			LoadThread = new Thread(LoadTableThread);
			LoadThread.Start();
			// MainRoot hosts the coroutine because this class is not a MonoBehaviour and cannot
			// start one itself; the method returns without waiting for any table.
			threadLoadCoroutine = MainRoot.Instance.StartCoroutine(ThreadLoadMonitor());
		}

		/// <summary>
		/// Worker body: loads each table in a fixed order, one at a time, on the background thread.
		/// An exception from any load stops the remaining loads and is kept in
		/// thread_load_exception for the monitor, and IsLoadFinished is still set, so a failed load
		/// and a successful one both finish.
		/// </summary>
		public void LoadTableThread()
		{
			try
			{
				// The two dictionaries load first, followed by a forced collection before the
				// other tables.
				utf8_dictionary_.LoadFromFileInThread("utf8_dictionary");
				utf8_ui_dictionary_.LoadFromFileInThread("utf8_ui_dictionary");
				System.GC.Collect();
				global_.LoadFromFileInThread("global");
				user_names_.LoadFromFileInThread("user_name");
				filter_.LoadFromFileInThread("filter");
				hero_default_.LoadFromFileInThread("hero_default");
				resource_output_.LoadFromFileInThread("resource_output");
				user_level_.LoadFromFileInThread("user_level");
				user_dialog_.LoadFromFileInThread("user_dialog");
				prop_item_.LoadFromFileInThread("prop_item");
				small_tips_.LoadFromFileInThread("small_tips");
				scene_maps_.LoadFromFileInThread("scene_maps");
				special_hardware_.LoadFromFileInThread("special_hardware");
				vsync_device_.LoadFromFileInThread("vsync_device");
				quality_settings_.LoadFromFileInThread("quality_settings");
				loading_bgs_.LoadFromFileInThread("loading_bgs");
				hero_.LoadFromFileInThread("hero");
				hero_level_.LoadFromFileInThread("hero_level");
				hero_battle_attr_.LoadFromFileInThread("hero_battle_attr");
				hero_wake_.LoadFromFileInThread("hero_wake");
				hero_talent_.LoadFromFileInThread("hero_talent");
				hero_talent_skill_.LoadFromFileInThread("hero_talent_skill");
				hero_talent_point_.LoadFromFileInThread("hero_talent_point");
				hero_talent_factor_.LoadFromFileInThread("hero_talent_factor");
				hero_base_skill_.LoadFromFileInThread("hero_base_skill");
				hero_fate_.LoadFromFileInThread("hero_fate");
				hero_skill_advance_.LoadFromFileInThread("hero_skill_advance");
				hero_soul_money_.LoadFromFileInThread("hero_soul_money");
				hero_ui_.LoadFromFileInThread("hero_ui");
				hero_wake_new_.LoadFromFileInThread("hero_wake_new");
				hero_talent_new_.LoadFromFileInThread("hero_talent_new");
				hero_skills_.LoadFromFileInThread("hero_skills");
				hero_cv_.LoadFromFileInThread("hero_cv");
				battle_leader_skill_.LoadFromFileInThread("battle_leader_skill");
				battle_asst_skill_.LoadFromFileInThread("battle_asst_skill");
				selector_.LoadFromFileInThread("selector");
				perception_.LoadFromFileInThread("perception");
				chat_limit_.LoadFromFileInThread("chat_limit");
				chat_color_change_.LoadFromFileInThread("chat_color_change");
				// Set once the tables above have loaded, marking this first group as available
				// while the rest continue; an exception before this line leaves it false.
				initLoginFinish = true;

				// Tables from here on load after initLoginFinish is set, so code that waits only
				// for that flag cannot count on them yet.
				vip_addition_.LoadFromFileInThread("vip_addition");
				vip_level_.LoadFromFileInThread("vip_level");
				vip_store_.LoadFromFileInThread("vip_store");
				store_money_.LoadFromFileInThread("store_money");
				achieve_.LoadFromFileInThread("achievement");
				achieve_modules_.LoadFromFileInThread("achievement_modules");
				achieve_respect_.LoadFromFileInThread("achievement_respect");
				rank_list_.LoadFromFileInThread("rank_list");
				rank_award_.LoadFromFileInThread("rank_award");
				red_package.LoadFromFileInThread("red_packets");
				announcement_.LoadFromFileInThread("announcement");
				vfx_res_.LoadFromFileInThread("vfx_res");
				uifx_res_.LoadFromFileInThread("uifx_res");
				draw_hero_.LoadFromFileInThread("draw_hero");
				draw_equip_.LoadFromFileInThread("draw_equip");
				mission_.LoadFromFileInThread("mission");
				mission_award_.LoadFromFileInThread("mission_award");
				daily_task_mission_refresh_.LoadFromFileInThread("daily_task_mission_refresh");
				prestige_rank_.LoadFromFileInThread("prestige_rank");
				prestige_level_.LoadFromFileInThread("prestige_level");
				prestige_force_level_.LoadFromFileInThread("prestige_force_level");
				prestige_exchange_item_.LoadFromFileInThread("prestige_exchange_item");
				prestige_force_war_.LoadFromFileInThread("prestige_force_war");
				prestige_item_.LoadFromFileInThread("prestige_item");
				prestige_gift_.LoadFromFileInThread("prestige_gift");
				prestige_mission_refresh_.LoadFromFileInThread("prestige_mission_refresh");
				prestige_double_award_.LoadFromFileInThread("prestige_double_award");
				function_config_.LoadFromFileInThread("function_config");
				upgrade_power_.LoadFromFileInThread("upgrade_power");
				pit_patrols_.LoadFromFileInThread("pit_patrol");
				pit_gates_.LoadFromFileInThread("pit_gates");
				store_pit_.LoadFromFileInThread("store_pit");
				pit_award_.LoadFromFileInThread("pit_award");
				pit_phases_.LoadFromFileInThread("pit_phases");
				store_arena_.LoadFromFileInThread("store_arena");
				arena_rank_award_.LoadFromFileInThread("arena_rank_award");
				first_rank_award_.LoadFromFileInThread("arena_first_rank_award");
				explore_section_.LoadFromFileInThread("explore_section");
				explore_map_.LoadFromFileInThread("explore_map");
				guild_config_.LoadFromFileInThread("guild_config");
				guild_war_military_rank_.LoadFromFileInThread("guild_war_military_rank");
				guild_war_rank_.LoadFromFileInThread("guild_war_rank");
				guild_level_.LoadFromFileInThread("guild_level");
				guild_title_.LoadFromFileInThread("guild_title");
				guild_mission_.LoadFromFileInThread("guild_mission");
				guild_mission_award_.LoadFromFileInThread("guild_mission_award");
				guild_mission_special_condition_.LoadFromFileInThread("guild_mission_special_condition");
				guild_expedition_stage_.LoadFromFileInThread("guild_expedition_stage");
				guild_store_.LoadFromFileInThread("guild_store");
				stage_.LoadFromFileInThread("stage");
				stage_evalute_.LoadFromFileInThread("stage_evalute");
				stage_consume_.LoadFromFileInThread("stage_consume");
				stage_award_.LoadFromFileInThread("stage_award");
				stage_limit_.LoadFromFileInThread("stage_limit");
				sign_award_.LoadFromFileInThread("sign_award");
				royal_sign_award_.LoadFromFileInThread("sign_award_royal");
				treasure_bay_level_.LoadFromFileInThread("treasure_bay_level");
				random_package_award_.LoadFromFileInThread("random_package_award");
				line_up_skill_.LoadFromFileInThread("lineup_skill");
				line_up_skill_level_.LoadFromFileInThread("lineup_skill_level");
				line_up_addition_.LoadFromFileInThread("lineup_addition");
				line_up_skill_element_.LoadFromFileInThread("lineup_skill_element");
				store_items_.LoadFromFileInThread("store_item");
				energy_present_.LoadFromFileInThread("energy_present");
				guide_.LoadFromFileInThread("guide");
				guide_force_.LoadFromFileInThread("guide_force");
				xg_notice_recv_.LoadFromFileInThread("xg_notice_recv");
				xg_notice_.LoadFromFileInThread("xg_notice");
				transport_goods_.LoadFromFileInThread("transport_goods");
				random_transport_goods_.LoadFromFileInThread("transport_random_award");
				transport_level_.LoadFromFileInThread("transport_level");
				store_diamond_.LoadFromFileInThread("store_diamond");
				store_product_id_.LoadFromFileInThread("store_product_id");
				store_month_card_.LoadFromFileInThread("store_month_card");
				gold_mine_get_diamond_.LoadFromFileInThread("gold_mine_get_diamond");
				equip_item_.LoadFromFileInThread("equip_item");
				equip_cast_.LoadFromFileInThread("equip_cast");
				equip_solid_.LoadFromFileInThread("equip_solid");
				equip_solid_rule_.LoadFromFileInThread("equip_solid_rule");
				equip_solid_rule_new_.LoadFromFileInThread("equip_solid_rule_new");
				equip_refine_rule_.LoadFromFileInThread("equip_refine_rule");
				equip_refine_rule_new_.LoadFromFileInThread("equip_refine_rule_new");
				equip_upgrade_.LoadFromFileInThread("equip_upgrade");
				equip_attach_.LoadFromFileInThread("equip_attach");
				equip_attach_types_.LoadFromFileInThread("equip_attach_types");
				equip_attach_subtypes_.LoadFromFileInThread("equip_attach_subtypes");
				equip_melt_.LoadFromFileInThread("equip_melt");
				equip_melt_limit_.LoadFromFileInThread("equip_melt_limit");
				equip_suit_.LoadFromFileInThread("equip_suit");
				store_goblin_.LoadFromFileInThread("store_goblin");
				store_goblin_level_.LoadFromFileInThread("store_goblin_level");
				activities_.LoadFromFileInThread("activity");
				activity_task_mission_refresh_.LoadFromFileInThread("activity_task_mission_refresh");
				activity_task_award_.LoadFromFileInThread("activity_task_award");
				activity_task_level_.LoadFromFileInThread("activity_task_level");
				activity_battle_configs_.LoadFromFileInThread("activity_battle_config");
				activity_normal_configs_.LoadFromFileInThread("activity_normal_config");
				activities_gift_config_.LoadFromFileInThread("activity_gift_config");
                activity_infinite_configs_.LoadFromFileInThread("activity_infinite_config");
                activities_gift_award_config_.LoadFromFileInThread("activity_gift_award_config");
				activity_rank_config_.LoadFromFileInThread("activity_rank_config");
				activity_push_.LoadFromFileInThread("activity_push");
                activity_pay_configs_.LoadFromFileInThread("activity_pay_config");
				activity_charge_configs_.LoadFromFileInThread("activity_charge_config");
				royal_store_.LoadFromFileInThread("royal_store");
				kingly_order_heros_.LoadFromFileInThread("kingly_order_heros");
				kingly_order_awards_.LoadFromFileInThread("kingly_order_awards");
				kingly_order_award_level_.LoadFromFileInThread("kingly_order_award_level");
				kingly_order_events_.LoadFromFileInThread("kingly_order_events");
				desert_island_award_.LoadFromFileInThread("desert_island_award");
				desert_island_level_.LoadFromFileInThread("desert_island_level");
				//	character, monster
				monsters_.LoadFromFileInThread("monsters");
				monsters_reference_.LoadFromFileInThread("monsters_reference");
				static_heros.LoadFromFileInThread("static_heros");
				floating_text_.LoadFromFileInThread("floating_text");
				fate_and_call_asst_level_.LoadFromFileInThread("fate_and_call_asst_level");
				//	skill
				battle_skill_.LoadFromFileInThread("battle_skill");
				battle_skill_growth_.LoadFromFileInThread("battle_skill_growth");
				battle_skill_calc_.LoadFromFileInThread("battle_skill_calc");
				battle_passive_skill_.LoadFromFileInThread("battle_passive_skill");
				battle_static_passive_skill_.LoadFromFileInThread("battle_static_passive_skill");
				//	motion
				motion_transition_.LoadFromFileInThread("transition");
				motions_.LoadFromFileInThread("motions");
				motion_anim_.LoadFromFileInThread("anim");
				motion_phase_.LoadFromFileInThread("phase");
				motion_status_flag_.LoadFromFileInThread("status_flag");
				motion_melee_contact_.LoadFromFileInThread("melee_contact");
				motion_displace_.LoadFromFileInThread("displace");
				motion_facing_.LoadFromFileInThread("facing");
				motion_effect_.LoadFromFileInThread("effect");
				motion_ranged_fire_.LoadFromFileInThread("ranged_fire");
				motion_charge_timer_.LoadFromFileInThread("charge_timer");
				motion_sound_.LoadFromFileInThread("sound");
				motion_catch_.LoadFromFileInThread("catch");
				motion_drag_target_.LoadFromFileInThread("drag_target");
				motion_strike_points_.LoadFromFileInThread("strike_points");
				motion_blocking_effect_.LoadFromFileInThread("blocking_effect");
				motion_thrust_.LoadFromFileInThread("thrust");
				sound_res_.LoadFromFileInThread("sound_res");
				character_sfx_.LoadFromFileInThread("character_sfx");
				skill_behaviour_.LoadFromFileInThread("skill_behaviour");
				skill_effects_.LoadFromFileInThread("skill_effect");
				debuff_resist_.LoadFromFileInThread("debuff_resist");
				//	effects
				ranged_weapon_.LoadFromFileInThread("ranged_weapon");
				ranged_weapon_processor_.LoadFromFileInThread("ranged_weapon_processor");
				battle_camps_.LoadFromFileInThread("battle_camps");
				battlescene_group_.LoadFromFileInThread("battle_scene_group");
				battlescene_res_.LoadFromFileInThread("battlescene_res");
				battlescene_npcgroup_.LoadFromFileInThread("battlescene_npcgroup");
				sync_intervals_.LoadFromFileInThread("sync_intervals");
				bubbles_.LoadFromFileInThread("bubbles");
				event_bubbles_.LoadFromFileInThread("event_bubbles");
				hero_bubbles_.LoadFromFileInThread("hero_bubbles");
				//	ai
				battle_ai_.LoadFromFileInThread("battle_ai");
				battle_ai_default_params_.LoadFromFileInThread("battle_ai_default_params");
				element_vs_chart_.LoadFromFileInThread("element_vs_chart");
				class_vs_chart_.LoadFromFileInThread("class_vs_chart");
				//	rig actor
				rig_attrs_.LoadFromFileInThread("rig_attrs");
				battle_events_.LoadFromFileInThread("battle_events");
				monster_ai_groups.LoadFromFileInThread("monster_ai_groups");
				//	preload
				preload_amount_.LoadFromFileInThread("preload_amount");
                //infinite
                infinite_attr_factors_.LoadFromFileInThread("infinite_attr_factors");
                infinite_score_award_.LoadFromFileInThread("infinite_score_award");
				//draw
				draw_call_.LoadFromFileInThread("draw_call");
				barrel_level_.LoadFromFileInThread("barrel_level");
				barrel_random_award_.LoadFromFileInThread("barrel_random_award");
				barrel_show_award_.LoadFromFileInThread("barrel_show_award");
				barrel_award_cost_.LoadFromFileInThread("barrel_award_cost");
				user_random_diamond_.LoadFromFileInThread("user_random_diamond");
				holy_random_.LoadFromFileInThread("holy_random");
				holy_slot_.LoadFromFileInThread("holy_slot");
				activity_store_configs_.LoadFromFileInThread("activity_store_config");
				activity_draw_configs_.LoadFromFileInThread("activity_draw_config");
				store_beginner_.LoadFromFileInThread("store_beginner");
				draw_pkg_.LoadFromFileInThread("draw_pkg");
			}
			catch (Exception e)
			{
				// Only the first failure is kept, because the try block ends at the first throw.
				thread_load_exception = e;
			}

			// Set after the try/catch so the monitor always ends its wait, whether or not a table
			// failed.
			IsLoadFinished = true;
			// Clears the handle once loading is over, so the next LoadAllTableInThread makes a
			// fresh thread object.
			if (null != LoadThread)
			{
				LoadThread.Interrupt();
				LoadThread = null;
			}

		}

		/// <summary>
		/// Release the singleton instance
		/// </summary>
		public static void ReleaseAll()
		{
			// Replaces the singleton with a new, empty manager, so every table must be loaded
			// again through LoadAllTableInThread before lookups return data; references to the old
			// manager keep its tables alive until they are dropped.
			s_instance = new TableManager();

			// Asks MainRoot to release memory after the swap, once the old manager is no longer
			// the singleton.
			MainRoot.Instance.ReleaseMem(true);
		}
	}
}
