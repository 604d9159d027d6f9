using UnityEngine;
using System.Collections.Generic;

using DorneLix.Tables0;

namespace DorneLix
{
    public sealed class Prefabs
    {
        /// <summary>
        /// Every const string here is copied into the calling code when it is compiled, so a
        /// changed value reaches other assemblies only after they are rebuilt too.
        /// </summary>
        public const string CommonPath = "Common";
        public const string IconPath   = "Icon";
        public const string StoryPath  = "Story";

        /// <summary>
        /// A top-level constant that sits outside the nested Common class, though it points into
        /// the same Prefabs_UI/Common folder.
        /// </summary>
        public const string Common_MainMenu     = "Prefabs_UI/Common/main_menu_panel";

        public sealed class BattleVfx
        {
            public const int Hit            = 17;
            public const int BonusHit       = 18;
            public const int ResistHit      = 19;
            public const int Kill           = 20;
            public const int QTE            = 21;
            public const int MonsterSpawn   = 22;
            public const int MonsterDie     = 23;

            /// <summary>
            /// The ids in this class are not in numeric order (7, 17 to 23, 58, 61 to 76); each one
            /// is a separate fixed number, and nothing here keeps a new one from reusing an
            /// existing value.
            /// </summary>
            public const int SwitchPlayer   = 7;

            public const int SelectedRing                 = 61;
            public const int SwitchFx                     = 62;
            public const int HealthStar                   = 63;
            public const int TransportBegin               = 64; //黑铁运输 Transport
            public const int TransportEnd                 = 65;
            /// <summary>
            /// Sits among the 61 to 67 block but holds 58.
            /// </summary>
            public const int SpawnCoin                    = 58;
            public const int ChangeAreaFadeOut            = 66;
            public const int ChangeAreaFadeIn             = 67;
            public const int MoveGuideArrow               = 70; //新手引导箭头
            public const int ShowHeroPvp                  = 76; //pvp秒升界面出现特效
            public const int CallAsstJumpIn               = 72; //辅助英雄出场
        }

        public sealed class BattleUifx
        {
            /// <summary>
            /// Four contiguous ids, 0 to 3.
            /// </summary>
            public const int FloatingText       = 0;
            public const int StatusBar          = 1;
            public const int BattleBubble       = 2;
            public const int FollowTimer        = 3;
        }

        public sealed class Effects
        {

            public const string PrefixPath = "Prefabs_Effect";
            public const string ColosseumGateListOpen = "effect_UI@doushouchang_list_ani";
            public const string ColosseumGateListClose = "effect_UI@doushouchang_list2_ani";
            public const string StageEffectContinue = "effect_UI@guanqiatubiaochixu";
            public const string BlackTransportCarry = "effect_UI@heitiekuaiyun_yunhuo";
            public const string BlackTransportRob = "effect_UI@heitiekuaiyun_dajie";
            
            public const string LineUpGoalAdd  = "effect_UI@zhenrongmubiaojiacheng";
            /// <summary>
            /// Unlike the other names in this class it already begins with the PrefixPath folder,
            /// so joining PrefixPath onto it would give Prefabs_Effect twice.
            /// </summary>
            public const string PrestigeForceWar  = "Prefabs_Effect/effect_UI@shengwang_beijing_2";
            public const string GuideArena = "animation_jingjichangzhiyin";
            public const string GuideCharge01 = "animation_xinshouyindao_xulijineng_01";
            public const string GuideCharge02 = "animation_xinshouyindao_xulijineng_02";
            public const string GuideCharge03 = "animation_xinshouyindao_xulijineng_03";
            public const string GuidePrestige01 = "animation_xinshouyindao_limingyihui_01";
            public const string GuidePrestige02 = "animation_xinshouyindao_limingyihui_02";
            public const string GuideGetSkill = "animation_xinshouyindao_jinengjiesuo";
            public const string GuideGetSkillEffect = "animation_xinshouyindao_jinengjiesuo_particle";
            public const string GuideGetSkillEffect2 = "animation_xinshouyindao_jinengjiesuo_particle2";
            public const string GuideMap = "animation_xinshouyindao_xiaoditu";
            public const string GuideSkillCast = "animation_xinshouyindao_jinengtishi";
            public const string GuideRedJoyStick = "red_joystick";
            /// <summary>
            /// Holds the same text as StoryPath and Story.StageStoryPath, but all three are
            /// separate constants, so changing one does not change the others.
            /// </summary>
            public const string GuidePath = "Story";
            public const string GuideGroupName = "GroupGuideTouch";
			
            public const string GuideMoveOn = "animation_xinshouyindao_jixuqianjin";
            public const string GuideRoll = "animation_xinshouyindao_fangun";
            public const string GuideTwoFingerTip = "animation_xinshouyindao_shuangshoucaozuo_wenzi";
            public const string GuideWalk = "animation_xinshouyindao_yidongzhiyin_da";
            public const string GuideAttack = "animation_xinshouyindao_gongjizhiyin_da";
            public const string GuideHalfScreen = "animation_xinshouyindao_lvkuang";
            public const string GuideAttackTip = "animation_xinshouyindao_gongjizhiyin_wenzi";
            public const string GuideWalkTip = "animation_xinshouyindao_yidongzhiyin_wenzi";           
            public const string GuideWrongOp = "animation_xinshouyindao_chaochufanweitishi";
            public const string GudieWalkOnPhone = "animation_xinshouyindao_yidong_on_phone";
            public const string GudieAttackOnPhone = "animation_xinshouyindao_gongji_on_phone";
            public const string GudieTipsOnPhone = "finger_tips_on_phone";
            /// <summary>
            /// Built at compile time from GuidePath; this gives
            /// "Story/animation_story_common_dianjizhiyin", and changing GuidePath also moves
            /// GuideDragging and GuideExplore.
            /// </summary>
            public const string GuideFinger = GuidePath + "/animation_story_common_dianjizhiyin";
            public const string GuideDragging = GuidePath + "/animation_guide_dragging";
            public const string GuideAttackEffect = "animation_xinshouyindao_gongjizhiyin_da_particle";
            public const string GuideAttackOnPhoneEffect = "animation_xinshouyindao_gongjizhiyin_particle";

            public const string GuideExplore = GuidePath + "/animation_xinguanqiazhiyin";

            public const string BarrelOpen = "animation_haoyunjiutong_dakai";
            public const string yellow_title_effect = "";

            
            /// <summary>
            /// The entries run 4, 2, 5, 1, 3 by suffix rather than in order, so the array index,
            /// not the number in the name, picks the effect; reordering changes which effect each
            /// index gets.
            /// </summary>
            public static string[] PrestigeItemDrop = new string[]{
                "effect_UI@shengwang_huodedaoju4",
                "effect_UI@shengwang_huodedaoju2",
                "effect_UI@shengwang_huodedaoju5",
                "effect_UI@shengwang_huodedaoju1",
                "effect_UI@shengwang_huodedaoju3"};

            /// <summary>
            /// A public static array that is not readonly, so any code can replace or edit its
            /// entries while the game runs; its order sets which name each index gets, and there
            /// are six entries.
            /// </summary>
            public static string[] hero_occupation_icon = new string[]{
                "effect_UI@zhiyetubiao_cike",
                "effect_UI@zhiyetubiao_jianshi",
                "effect_UI@zhiyetubiao_shengqishi",
                "effect_UI@zhiyetubiao_fashi",
                "effect_UI@zhiyetubiao_mushi",
                "effect_UI@zhiyetubiao_lieren"};

            /// <summary>
            /// Four entries, one per index; adding or reordering names changes what each index
            /// picks.
            /// </summary>
            public static string[] item_element_icon = new string[]{
                "effect_UI@yuansu_shui",
                "effect_UI@yuansu_huo",
                "effect_UI@yuansu_feng",
                "effect_UI@yuansu_tu"
            };

            /// <summary>
            /// Five names; the order sets which effect each index gets, and the trailing comma adds
            /// no entry.
            /// </summary>
            public static string[] ColosseumSwardEffect = new string[]{
                "effect_UI@doushouchang_jian_particle_bai",
                "effect_UI@doushouchang_jian_particle_lu",
                "effect_UI@doushouchang_jian_particle_lan",
                "effect_UI@doushouchang_jian_particle_zi",
                "effect_UI@doushouchang_jian_particle_cheng",
            };

            /// <summary>
            /// The suffixed name "_2" sits at index 0 and the plain name at index 1, so the index
            /// does not follow the suffix.
            /// </summary>
            public static string[] TransportCarryShipType = new string[]{
                "animation_heitiekuaiyun_kaishi_2",
                "animation_heitiekuaiyun_kaishi"
            }; 

            /// <summary>
            /// Three frame effects, picked by index.
            /// </summary>
            public static string[] open_service_tab = new string[]{
                "effect_UI@kaifu_waikuang_01",
                "effect_UI@kaifu_waikuang_02",
                "effect_UI@kaifu_waikuang_03"
            };

            /// <summary>
            /// Three names, used by index; the number in each name is not the index.
            /// </summary>
            public static string[] barrel_reshuffle_ = new string[]{
                "animation_haoyunjiutong_3",
                "animation_haoyunjiutong_6",
                "animation_haoyunjiutong_9"
            };

            //联结能力启动特效
            public static string[] fate_active_play_ = new string[]{
                "effect_UI@linghunlianjiejihuo_xiaoshi",  
                "effect_UI@linghunlianjiejihuo_chuxian",  
            };
        }

        /// <summary>
        /// Inside Prefabs, and in BGM below, the bare name System resolves to this nested class
        /// rather than the System namespace, so code written within these classes needs
        /// global::System to reach the framework types.
        /// </summary>
        public sealed class System
        {
            public const string MainRoot = "Prefabs_System/MainRoot";
            public const string MiniMap = "Prefabs_System/minimap";
            public const string FOW_System = "Prefabs_System/fog_of_war";
            public const string UIRoot = "Prefabs_System/UIRoot";
            public const string InitGamePanel = "Prefabs_System/init_game_panel";
            public const string WatchDog = "Prefabs_System/watch_dog";
            public const string FakeShadow = "Prefabs_System/fakeshadow";
            public const string CameraManager = "Prefabs_System/Managers/camera_manager";
            public const string SpawnPoolManager = "Prefabs_System/Managers/spawn_pool_manager";
            public const string preLoginMainBackGround = "Prefabs_System/effect_denglubeijing_main";
            public const string secondLogoBackGround = "Prefabs_System/logo_bg";
            public const string BattlefieldManager = "Prefabs_System/Managers/battlefield_manager";
            public const string AvatarRendererManager = "Prefabs_System/Managers/avatar_renderer_manager";
            public const string InputSystem = "Prefabs_System/Managers/input_system";
            public const string XuanRenJieMian = "Prefabs_System/Scenes_Xuanrenjiemian";
            public const string LineUpJieMian = "Prefabs_System/battle_zhenrong_01";
            public const string HeroCommonAnimations = "Prefabs_Player/player_common_animation";
            /// <summary>
            /// Holds a {0} placeholder meant for string.Format; formatting with "x" gives
            /// "Prefabs_Player/x_common_animation".
            /// </summary>
            public const string ClassCommonAnimation = "Prefabs_Player/{0}_common_animation";
            public const string SfxManager      = "Prefabs_System/Managers/sfx_manager";
            public const string WebviewManager = "Prefabs_System/Managers/webview_manager";
            public const string AdjustManager = "Prefabs_System/Managers/adjust_manager";
            public const string InterActSceneManager = "Prefabs_System/Managers/interact_scene_manager";
        }

        public sealed class UIWidget 
        {
            public const string back_btn       = "Prefabs_UI/Widgets/btn_back";
            /// <summary>
            /// Same file name as Common.BtnSlotBlue but in the Widgets folder, so the two constants
            /// load different assets.
            /// </summary>
            public const string slot_btn_blue  = "Prefabs_UI/Widgets/btn_slot_blue";
            public const string slot_btn_yellow = "Prefabs_UI/Widgets/btn_slot_yellow";
            public const string slot_tab_filter = "Prefabs_UI/Widgets/tab_filter";
        }
      

        public sealed class BattleSfx
        {
            public const int OnDotHit   = 5005;
            /// <summary>
            /// Two rows of three coin sound ids; the second row holds -1 in its first two columns,
            /// so code that indexes it must deal with -1 rather than assume every cell is a real
            /// sound id.
            /// </summary>
            public static int[,] droppedCoins = new int[,]{{5020, 5021, 5019}, {-1, -1, 5018}};
            public static int[] callAsst = new int[]{5022, 5023, 5024};
            /// <summary>
            /// Shares a name with BattleVfx.MonsterDie, but these are sound ids in the 5000 range
            /// and that one is an effect id, so the two must not be swapped.
            /// </summary>
            public const int MonsterDie = 5016;
            public const int MonsterSpawn = 5017;
            public const int SwitchHero = 5015;
            public const int Healing = 5007;
            public const int CallAsstCommence = 5025; //召唤辅助英雄在旁边战斗
            public const int RollGuide     = 10033;
            public const int AttackGuide   = 10034;
            public const int MoveGuide     = 10035;
            public const int UnlockSkill   = 10037;

            public sealed class DemoBattle
            {
                /// <summary>
                /// The only id in this group from the 5000 range; the rest are in the 10000 range.
                /// </summary>
                public const int Running           = 5000;
                public const int Landing           = 10027;
                public const int SkeletonSwing     = 10028;
                public const int VolcanoErupt      = 10029;
                public const int DragonAppear      = 10030;
                public const int UnleashHero       = 10031;
                public const int DragonDying       = 10032;
                public const int DragonStunning    = 10036;

                /// <summary>
                /// Yields the eight demo battle ids lazily and in this order; a new DemoBattle
                /// constant is only included if a yield is added here as well.
                /// </summary>
                public static IEnumerable<int> Each()
                {
                    yield return Running;
                    yield return Landing;
                    yield return SkeletonSwing;
                    yield return VolcanoErupt;
                    yield return DragonAppear;
                    yield return UnleashHero;
                    yield return DragonDying;
                    yield return DragonStunning;
                }
            }
        }

        //ingame background musics
        public sealed class BGM
        {
            /// <summary>
            /// The ids are not in step order: battleBegin is 20009 while battleWin and battleFail
            /// are 20003 and 20002.
            /// </summary>
            public const int battleBegin    = 20009;
            public const int battleWin      = 20003;
            public const int battleFail     = 20002;
            public const int boss_01        = 20004;
            public const int main_01        = 20005;
            public const int pve            = 20006;
            public const int arenaStart     = 20008;
            /// <summary>
            /// Two music ids in a public, non-readonly array, so they can be changed at runtime,
            /// unlike the const ids above.
            /// </summary>
            public static int[] battleCommon = new int[]{20000, 20001};

            public sealed class System
            {
                /// <summary>
                /// The one string member in BGM: an asset path, where every other BGM member is a
                /// numeric id.
                /// </summary>
                public const string login       = "Prefabs_System/main_01";
            }
        }
        //ingame common sounds
        public sealed class Sound
        {
            /// <summary>
            /// Three male hero voice ids; SelectHeroFeMale alongside also holds three, so the two
            /// lists have the same length.
            /// </summary>
            public static int[] SelectHeroMale = new int[]{10012,10013,10014};
            public static int[] SelectHeroFeMale = new int[]{10009,10010,10011};

            public const int ButtonSound = 10001;

            //领悟天赋点激活
            public const int HeroTalentPointActive        = 10008;
            //领悟天赋层级开启
            public const int HeroTalentLevelActive        = 10007;
            //英雄觉醒成功
            public const int HeroWakeSuccess              = 10007;
            //英雄技能升级-金币
            public const int HeroSkillUpGold              = 10008;
            //挑战技能升级
            public const int HeroSkillUpChallange         = 10007;
            //装备祝福等级提升
            public const int EquipRefineLevelUp           = 10007;
            //装备祝福成功
            public const int EquipRefineSuccess           = 10008;
            //装备铸造成功
            public const int LevelUp                      = 10003;
            //队长竞技场，武器碰撞交替音效
            public const int SwrodCollsion                = 10000;
            //装备星杖升级
            public const int StarEngraved                 = 10006;
            //排名提升
            public const int ArenaRankRise                = 10005;
            //国王召集令：条件达成后，否则点击报错
            public const int KingOrderSuccess             = 10015;
            /// <summary>
            /// The failure sound paired with KingOrderSuccess.
            /// </summary>
            public const int KingOrderFail                = 10016;
            //黑铁狂奔开始
            public const int TransportShipBegin           = 10022;
            //奔逸诺顿的奇迹界面
            public const int LuckyBarrelReffell           = 10024;
            //突破英雄面板
            public const int EquipSouldSuccess            = 10019;
            //魂池抽到英雄
            public const int DrawCallItem                 = 10020;
            //附魂操作成功
            public const int SoulCopy                     = 10023;
            //出现武魂箱子
            public const int CallWeaponBox                = 10025; 
            //部下派遣奖励
            public const int SendGuildHero                = 10038; 
            //启动
            public const int FateActive                   = 10040; 
            //觉醒成功 
            public const int SoulWake                     = 10041; 
            //制作成功 
            public const int MaltSuccess                  = 10042; 
            //固化成功 
            public const int HolySolidSuccess             = 10043; 
            //炼化小成功 
            public const int HolyCompoundSmall            = 10044; 
            //炼化特成功 
            public const int HolyCompoundBig              = 10045; 
            //祝福成功 
            public const int MagicSuccess                 = 10046; 
            //祝福大成功 
            public const int MagicSuccessMore             = 10047;
            //开场的配音
            public const int CVSloganZhuJue                 = 30552;
            
            

        }

        //主界面总报
        public sealed class Main
        {
            /// <summary>
            /// ExtractSoulEssencedSoulItem below has an extra "d" in its constant name but points
            /// at extract_soul_essence_soul_item.
            /// </summary>
            public const string ExtractSoulEssenceHeroItem = "Prefabs_UI/Main/extract_soul_essence_hero_item";
            public const string ExtractSoulEssencedSoulItem = "Prefabs_UI/Main/extract_soul_essence_soul_item";
            public const string FriendBlackListItem = "Prefabs_UI/Main/friend_black_list_item";
            public const string FriendItemList = "Prefabs_UI/Main/friend_item_list";
            public const string FriendRequestItem = "Prefabs_UI/Main/friend_request_item";
            public const string FriendDynamicItem = "Prefabs_UI/Main/friend_dynamic_item";
            public const string FriendAddItem = "Prefabs_UI/Main/friend_add_item";
            public const string MixingIntoItem = "Prefabs_UI/Main/mixing_into_item";
            public const string SelectHeroSoulCopyItem = "Prefabs_UI/Main/select_hero_soul_copy_item";
            public const string VipPrivilegeItem = "Prefabs_UI/Main/vip_privilege_item";
            public const string GoblinMerchantItemRoot = "Prefabs_UI/Main/goblin_merchant_item_root";

            public const string SlotLineUpSelect = "Prefabs_UI/Main/slot_lineup_select";
            public const string SlotLineUpEquipItem = "Prefabs_UI/Main/lineup_equip_slot";
            /// <summary>
            /// Points at "friends_add_item", while FriendAddItem points at "friend_add_item"; the
            /// two paths differ by one letter and load different assets.
            /// </summary>
            public const string SlotFriendAddItem = "Prefabs_UI/Main/friends_add_item";
            public const string SlotSinglePveDetailItem = "Prefabs_UI/Main/single_pve_detail_item";
            public const string SlotTeamSelectItem = "Prefabs_UI/Main/team_copy_item";
            public const string SlotShopGroupItems = "Prefabs_UI/Main/slot_shop_root";
            public const string SlotShopItem = "Prefabs_UI/Main/slot_shop_goods_item";
            public const string SlotLineUpGoalBonusItem = "Prefabs_UI/Main/line_up_goal_bonus_item";
            public const string SlotRoyalSign = "Prefabs_UI/Main/check_royal_item";
            public const string TeamItem = "Prefabs_UI/Main/team_item";
        }

        public sealed class Login
        {
            public const string GridZone        = "Prefabs_UI/Login/grid_zone";
            public const string GridZoneItem    = "Prefabs_UI/Login/login_select_area_list_item";
            public const string GridZoneInList  = "Prefabs_UI/Login/login_select_area_toggle";
        }

        public sealed class Achievement
        {
            public const string AchievementDetailItem       = "Prefabs_UI/Achievement/achievement_detail_item";
            public const string AchievementItem             = "Prefabs_UI/Achievement/achievement_item";
            public const string AchievementRewardItem       = "Prefabs_UI/Achievement/achievement_reward_item";
            public const string AchievementWorshipItem      = "Prefabs_UI/Achievement/achievement_worship_item";
        }

        public sealed class Announcement
        {
            public const string AnnouncementItem = "Prefabs_UI/Announcement/announcement_item";
        }

        public sealed class HeroEquipSpectrum
        {
            public const string EquipmentsSpectrumItem          = "Prefabs_UI/HeroEquipSpectrum/equipments_spectrum_item";
            public const string EquipmentsSpectrumItemCell      = "Prefabs_UI/HeroEquipSpectrum/equipments_spectrum_item_cell";
            public const string HeroesSpectrumItem              = "Prefabs_UI/HeroEquipSpectrum/heroes_spectrum_item";
            public const string HeroesSpectrumItemCell          = "Prefabs_UI/HeroEquipSpectrum/heros_spectrum_item_cell";
        }

        public sealed class Recharge
        {
            public const string RechargeItem            = "Prefabs_UI/Recharge/recharge_item";
        }

        public sealed class Mail
        {
            public const string MailInboxItem           = "Prefabs_UI/Mail/mail_inbox_item";
        }

        public sealed class Bag
        {
            public const string HolyCompoundSuccess     = "Prefabs_UI/Bag/holy_compound_success";
        }

        public sealed class Common
        {
            //GridItem
            public const string GridItemEquip           = "Prefabs_UI/Common/grid_item_equip";
            public const string GridItemProp            = "Prefabs_UI/Common/grid_item_prop";
            public const string GridItem                = "Prefabs_UI/Common/grid_item";
            public const string GridItemMaterial        = "Prefabs_UI/Common/grid_item_material";
            public const string GridHero                = "Prefabs_UI/Common/grid_hero";
            public const string GridHeroLineUp          = "Prefabs_UI/Common/grid_hero_lineup";
            public const string GridMainHero            = "Prefabs_UI/Common/grid_main_hero";
            public const string GridAward               = "Prefabs_UI/Common/grid_award";

            //new grid
            public const string GridHeroRectangle       = "Prefabs_UI/Common/new_grid_hero_Rectangle";
            public const string GridHeroSquare          = "Prefabs_UI/Common/new_grid_hero_square";
            public const string GridMainHeroSquare      = "Prefabs_UI/Common/new_grid_main_hero_square";
            public const string GridEquipSquare         = "Prefabs_UI/Common/new_grid_equip_square";
            public const string GridPropSquare          = "Prefabs_UI/Common/new_grid_prop_square";
            public const string GridAwardSquare         = "Prefabs_UI/Common/new_grid_award_square";
            public const string GridBattleHero          = "Prefabs_UI/Common/new_grid_battle_hero";


            
            /// <summary>
            /// Four logo paths, picked by index.
            /// </summary>
            public static string[] logo_names = new string[]{
                "Prefabs_UI/Common/logo", "Prefabs_UI/Common/logo02", "Prefabs_UI/Common/logo03", "Prefabs_UI/Common/logo04"
            };

            //slot item
            public const string SlotItem                = "Prefabs_UI/Common/slot_item";
            public const string SlotItemSelect          = "Prefabs_UI/Common/slot_item_select";
            public const string SlotUser                = "Prefabs_UI/Common/slot_user";
            public const string SlotSoulOutput          = "Prefabs_UI/Common/slot_soul_output";

            //button
            public const string BtnYellow               = "Prefabs_UI/Common/btn_yellow";
            public const string BtnCheckBox             = "Prefabs_UI/Common/btn_check_box";
            /// <summary>
            /// Same file names as the UIWidget slot buttons but in the Common folder.
            /// </summary>
            public const string BtnSlotYellow  = "Prefabs_UI/Common/btn_slot_yellow";
            public const string BtnSlotBlue  = "Prefabs_UI/Common/btn_slot_blue";
            //numberSelector
            public const string NumberSelector          = "Prefabs_UI/Common/number_selector";

            //message desc 
            public const string MsgDescStar              ="Prefabs_UI/Common/msg_desc_star";
            public const string MiscQualityValues        ="Prefabs_UI/Common/quality_values";
            /// <summary>
            /// A bare name, not an asset path like GridHero above.
            /// </summary>
            public const string GridHeroName          ="grid_hero";

            //loading bak value
            public static string[] LoadingDynamicPictureArray = new string[]{
                "loading_dynamic_picture_00",
                "loading_dynamic_picture_02",
                "loading_dynamic_picture_03",
                "loading_dynamic_picture_04",
            };

            //loading bak
            public const string LoadingBGGame           = "loading_bg_game";

            //popup list item
            public const string PopupListPanelObj       ="Prefabs_UI/Common/popup_list_panel";

            //paga star texture
            public const string star_control            ="Prefabs_UI/Tweens/star_control";

            //CoinNumLabelItem
            public const string CoinNumLabelItem   ="Prefabs_UI/Common/coin_num_label";

            // consumable item
            public const string ConsumableItem          = "Prefabs_UI/Common/new_consumable_item";

            // popup list
            public const string CreatePopupListDown     = "Prefabs_UI/Common/create_popup_list_down";
            public const string CreatePopupListUp       = "Prefabs_UI/Common/create_popup_list_up";
        }

        public sealed class Buy
        {
            public const string SlotDiamondRecharge = "Prefabs_UI/Buy/slot_diamond_recharge";
        }

        public sealed class Activity
        {
            /// <summary>
            /// Ends in a slash, so a page name can be appended directly, as in
            /// "Prefabs_UI/Activity/" followed by the name; MapPath in Explore has no trailing
            /// slash.
            /// </summary>
            public const string PagePrefabPath = "Prefabs_UI/Activity/";
            public const string slot_activity_normal_tab        = "Prefabs_UI/Activity/slot_activity_normal_tab";
            public const string PackageActivityItem             = "Prefabs_UI/Activity/package_activity_item";
            public const string PackageActivityRewardGetItem    = "Prefabs_UI/Activity/package_activity_reward_get_item";
            
        }

        public sealed class Explore
        {
            /// <summary>
            /// No trailing slash, unlike Activity.PagePrefabPath.
            /// </summary>
            public const string MapPath         = "Prefabs_UI/Explore";
            public const string StageGroupPath  = "Stage";
            public const string StageGroupName  = "GroupStagePoint";
        }

        public sealed class Story
        {
            public const string StageStoryPath = "Story";
            public const string StageStoryName = "GroupStoryPoint";
            /// <summary>
            /// A bare name with no folder, unlike the path constants in other classes.
            /// </summary>
            public const string wudachui_join_in = "story_wudachui_join_in_panel";
        }

        public sealed class Hero
        {
            public const string ExpHeroSlot             = "Prefabs_UI/Hero/use_expecrience_prop_item";
            public const string SlotHero                = "Prefabs_UI/Hero/hero_list_item";
            public const string SlotSoul                = "Prefabs_UI/Hero/soul_list_item";
            public const string HeroForgetDetailItem    = "Prefabs_UI/Hero/hero_forget_detail_item";

        }
        //黑铁狂奔
        public sealed class Transport
        {
            public const string SelectHero              = "Prefabs_UI/BlackIronCar/black_iron_car_select_hero_item";
            public const string SelectEquip              = "Prefabs_UI/BlackIronCar/black_iron_car_select_hero_equip_item";
            public const string PlayerShip              = "Prefabs_UI/BlackIronCar/black_iron_car_player_item";
            public const string SelectFriend            = "Prefabs_UI/BlackIronCar/black_iron_car_select_out_hero_item";
            public const string ShowLog                 = "Prefabs_UI/BlackIronCar/transport_combat_log_item";
        }

        public sealed class Skill
        {
            public const string SlotSkillAdvance        = "Prefabs_UI/SkillAdvance/slot_skill_advance";
        }

        public sealed class Tweens
        {
            /// <summary>
            /// Only RewardCell is a full asset path; the other members here are bare names.
            /// </summary>
            public const string RewardCell              = "Prefabs_UI/Tweens/reward_cell";
            public const string SoulRetrievalSuccess    = "soul_retrieval_success";
            public const string RefiningSuccess         = "refining_success";
            public const string HolyRefineSuccess       = "holy_refining_success";
            public const string StrengthenTheSuccess    = "strengthen_the_success";
            public const string EquipmentUpgrades       = "equipment_upgrades";
            public const string AdvancedTalents         = "advanced_talents";
            public const string HeroesAwakening         = "heroes_awakening";
            public const string SkillsUpgrading         = "skills_upgrading";
        }

        public sealed class RewardIconType
        {
            public const string AWARD_TYPE_GOLD                 = "RewardIcon_0001";
            public const string AWARD_TYPE_DIAMOND              = "RewardIcon_0002";
            public const string AWARD_TYPE_GUILD_COIN           = "RewardIcon_0003";
            /// <summary>
            /// Shares "RewardIcon_0003" with AWARD_TYPE_GUILD_COIN, so both reward types show the
            /// same icon until one of them is changed.
            /// </summary>
            public const string AWARD_TYPE_DESERTLINES_COIN     = "RewardIcon_0003";
            public const string AWARD_TYPE_PVE_COIN             = "RewardIcon_0004";
            public const string AWARD_TYPE_WORLD_PRESTIGE       = "RewardIcon_0005";
            public const string AwARD_TypE_MUNITION             = "RewardIcon_0006";
            public const string AWARD_TYPE_ENERGY               = "RewardIcon_0007";
            public const string AwARD_TypE_EXPERIENCE           = "RewardIcon_0008";
            public const string AwARD_TypE_PRAISE               = "RewardIcon_0009";
            public const string AWARD_TYPE_EXP                  = "RewardIcon_0010";
            public const string AWARD_TYPE_SOUL_MONEY           = "RewardIcon_0011";
            public const string AWARD_TYPE_PVP_COIN             = "RewardIcon_0012";
            /// <summary>
            /// The entries do not run in numeric order (15, 14, 17, 13, 16), so the meaning comes
            /// from the index position and reordering the list changes which icon each index gets.
            /// </summary>
            public static string[] AWARD_TYPE_FORCE_PRESTIGE = new string[]{"RewardIcon_0015", "RewardIcon_0014", "RewardIcon_0017", "RewardIcon_0013", "RewardIcon_0016"};
        }
    }


    /// <summary>
    /// With no access modifier this top-level class is internal, so it cannot be seen outside this
    /// assembly, unlike Prefabs.
    /// </summary>
    sealed class PrefabPaths
    {
        public sealed class slot_item_display
        {
            /// <summary>
            /// These paths carry no Prefabs_ folder, unlike the asset paths in Prefabs.
            /// </summary>
            public const string btn_holder1 = "btn_group/btn_holder1";
            public const string btn_holder2 = "btn_group/btn_holder2";
        }
    }
}
