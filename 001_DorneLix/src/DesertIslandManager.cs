/*
 * Keeps the desert island mode state as a singleton. Parse stores the server message, indexes its
 * heroes by grid index and loads the award flags into a bit-flag proxy. Most read properties go
 * straight to the stored message, so they need Parse to have run. ApplyRedDot copies the
 * guild-application red dot into and out of a disk_data message.
 */
using System.Collections.Generic;
using DorneLix.Util;
using proto;
using table;

namespace DorneLix
{
    /// <summary>
    /// Valid needs non-null info and grid_index &gt;= 0. Dead means left_hp_rate is exactly 0 and
    /// does not check for null.
    /// </summary>
    public class DesertIslandHero
    {
        private DesertIslandHeroBag.HeroInfo desert_hero_info;

        public DesertIslandHero(DesertIslandHeroBag.HeroInfo hero_info)
        {
            desert_hero_info = hero_info;
        }
        public bool Valid()
        {
            return null != desert_hero_info && desert_hero_info.grid_index >= 0;
        }
        public bool Dead { get { return desert_hero_info.left_hp_rate == 0; } }

        public DesertIslandHeroBag.HeroInfo DesertRawInfo { get { return desert_hero_info; } }
    }

    public class DesertIslandManager
    {
        private static DesertIslandManager instance = new DesertIslandManager();

        private DesertIslandManager() { }

        public static DesertIslandManager Instance { get { return instance; } }

        public int island_refresh_times = 0;
 
        private MSG_SC_DesertIslandInfo desert_info_message = null;

        public List<PitStoreItemInfo> island_store_items { get; set; }

        public Dictionary<int, bool> island_shop_tab_flags = new Dictionary<int, bool>();

        private BitFlagSetProxy desert_bit_flag = new BitFlagSetProxy();

        public Dictionary<uint,DesertIslandHero> all_in_desert_info = new Dictionary<uint, DesertIslandHero>();
        public MSG_SC_DesertIslandInfo SynInfo { get { return desert_info_message; } }

        /// <summary>
        /// These read SynInfo directly, which is null before Parse and after CleanUp.
        /// </summary>
        public int NowProgressIndex { get { return SynInfo.cur_progress;}}
        public int ResetTimes{ get{ return SynInfo.reset_times;}}
        public int Coin{get{ return SynInfo.coin;}}
        //返回一个阵容， 阵容里面包含了英雄信息，比单纯的HeroBag更有效
        public DesertIslandEnemyInfo EnemyLineUp { get { return (SynInfo.cur_progress == (int)DesertTableConfig.MaxIndex) ? null : SynInfo.enemys[SynInfo.cur_progress]; } }

        public bool AwardCanGet(int index)
        {
            return desert_bit_flag.GetFlagByIndex((uint)index);
        }

        public List<DesertIslandEnemyInfo> EnemyListInfo { get{ return SynInfo.enemys;}}

        public int LevelID { get { return SynInfo.table_level_id; } }

        public Dictionary<uint,DesertIslandHero> AllDesertHero { get { return all_in_desert_info; } }

        public void CleanUp()
        {
            desert_info_message = null;
            desert_bit_flag = new BitFlagSetProxy();
            all_in_desert_info = new Dictionary<uint, DesertIslandHero>();
            island_refresh_times = 0;
            island_shop_tab_flags = new Dictionary<int, bool>();
        }

        /// <summary>
        /// Shows a dot while resets stay below the global limit (0 if it is not configured) or
        /// progress has not reached MaxIndex.
        /// </summary>
        public bool ShowRed()
        {
            int limit = TableManager.Instance.GetGlobalInt("G_DESERT_ISLAND_MAX_RESET_TIMES",0);
            return ((ResetTimes < limit) || (SynInfo.cur_progress <(int)DesertTableConfig.MaxIndex));
        }

        /// <summary>
        /// all_in_desert_info is not cleared, so heroes from earlier messages stay unless the same
        /// grid index replaces them. Heroes with negative grid_index are skipped.
        /// </summary>
        public void Parse(MSG_SC_DesertIslandInfo message)
        {
            desert_info_message = message;
            List<DesertIslandHeroBag.HeroInfo> heros = desert_info_message.hero_bag.heros;//拿出大场景里面的活着的英雄
            for (int i = 0; i < heros.Count; i++)//放入大场景英雄字典数据
            {
                DesertIslandHero tmp_h = new DesertIslandHero(heros[i]);
                if(heros[i].grid_index >= 0)
                {
                    if (all_in_desert_info.ContainsKey(heros[i].grid_index))
                    {
                        all_in_desert_info[heros[i].grid_index] = tmp_h;
                    }
                    else
                    {
                        all_in_desert_info.Add(heros[i].grid_index, tmp_h);
                    }
                }
            }
            desert_bit_flag.Init(message.award_flag);
        }

        /// <summary>
        /// Returns null both when the grid is empty and when the stored hero is not Valid.
        /// </summary>
        public DesertIslandHero GetDesertHero(uint grid_index)
        {
            DesertIslandHero tmp_h = null;
            if(all_in_desert_info.TryGetValue(grid_index,out tmp_h))
            {
                if (tmp_h.Valid())
                {
                    return tmp_h;
                }
            }
            return null;
        }
        /// <summary>
        /// Every tab gets a false entry. It is set true when the player level is at least
        /// tab_open_level and exactly equals a good's show_level. Nothing here sets a flag back to
        /// false.
        /// </summary>
        public void RefreshShopNew()
        {
            List<StoreIslandRecord> all_goods = TableManager.Instance.store_island_.RecordList;

            for (int i = 0; i < all_goods.Count; i++)
            {
                if (!island_shop_tab_flags.ContainsKey(all_goods[i].tab))
                {
                    island_shop_tab_flags.Add(all_goods[i].tab, false);
                }

                if (UserManager.Instance.DynamicInfo.level >= all_goods[i].tab_open_level && UserManager.Instance .DynamicInfo.level == all_goods[i].show_level)
                {
                    island_shop_tab_flags[all_goods[i].tab] = true;
                }
            }
        }


        /// <summary>
        /// Checks award indexes 0 to 4 in order; 1000 means none can be claimed.
        /// </summary>
        public int FindFirstCanGetAwardIndex()
        {
            for (int i = 0; i < 5; i++)
			{
                if (AwardCanGet(i))
				{
                    return i; 
                }
            }
            return 1000;
        }
    }

    public class ApplyRedDot
    {
        /// <summary>
        /// Null or other message types fall back to a default message, which sets the guild dot
        /// from its default.
        /// </summary>
        public static void parse(ProtoBuf.IExtensible data)
        {
            disk_data.ApplyRedDotData red_data = data as disk_data.ApplyRedDotData;

            if (red_data == null)
            {
                red_data = new disk_data.ApplyRedDotData();
            }
            
            GuildManager.Instance.ShowGuildNewApplyDot = red_data.guild_apply_red_dot;
        }

        public static ProtoBuf.IExtensible generate()
        {
            disk_data.ApplyRedDotData red_data = new disk_data.ApplyRedDotData();

            red_data.guild_apply_red_dot = GuildManager.Instance.ShowGuildNewApplyDot;

            return red_data;
        }
    }
}
