/*
 * Holds the latest goblin store purchase and buy-info messages from the server and sends buy and
 * refresh requests. It also gathers the user's heroes and souls that pass a star filter into UI
 * selection dictionaries supplied by the caller. The two parse overloads store the incoming
 * message objects as they are, and CleanUp swaps both for empty messages. UserHasHeroStarThree
 * reads HeroManager, UserManager and TableManager state and makes two passes over the same hero
 * collection: active heroes first, then inactive entries handled as souls.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using DorneLix.Network;
using ProtoBuf;
using UnityEngine;
using proto;

namespace DorneLix
{
    public class GoblinStoreBuyManager
    {
        /// <summary>
        /// The values are set explicitly and skip 2 and 3, so changing them changes what any stored
        /// number maps to.
        /// </summary>
        public enum eMoneyType
        {
            gold = 0,
            diamond = 1,
            soul = 4,
        }

        private static GoblinStoreBuyManager s_instance = new GoblinStoreBuyManager();

        public static GoblinStoreBuyManager Instance
        {
            get
            {
                return s_instance;
            }
        }

       
        //=============================================

        public proto.MSG_SC_GoblinStoreBuy GoblinStoreBuy { get; set; }
        public proto.MSG_SC_BuyInfo GoblinStoreBuyInfo { get; set; }

        /// <summary>
        /// Each dictionary argument is optional: when it is null, that pass only evaluates its
        /// entries and fills nothing. is_add chooses between adding the matches to a dictionary and
        /// removing them from it. The return value is true only in the default is_123_star mode,
        /// when at least one eligible hero or soul has at most two stars.
        /// </summary>
        public bool UserHasHeroStarThree(
            Dictionary<uint, DorneLix.UI.HeroAdapter> list_less_three_hero = null,
            Dictionary<uint, DorneLix.UI.SoulAdapter> list_less_three_soul = null,
            bool all_select = false, bool is_123_star = true, int select_star = 2, bool is_add = true)
        {
            bool res = false;
            // In the default mode, an entry matches when its star is at or below this value.
            var max_star_level = 2;
            List<int> tutorial_free_hero = new List<int>();
            int index = 0;
            // Collects the distinct hero ids listed in the hero_default_ table. Heroes with these
            // ids, and the main hero, are never selected in either pass.
            for (index = 0; index < TableManager.Instance.hero_default_.RecordList.Count; index++)
            {
                if (!tutorial_free_hero.Contains(TableManager.Instance.hero_default_.RecordList[index].hero_id))
                {
                    tutorial_free_hero.Add(TableManager.Instance.hero_default_.RecordList[index].hero_id);
                }
            }
            var hero_list = DorneLix.HeroManager.Instance.AllUserHero;
            foreach (var hero in hero_list)
            {
                if (!hero.IsActive)
                {
                    continue;
                }
                
                if (tutorial_free_hero.Contains(hero.RawInfo.id)
                    || UserManager.Instance.DynamicInfo.main_hero_index == hero.RawInfo.id)
                {
                    continue;
                }
                if (UserManager.Instance.DynamicInfo.show_hero_index == hero.RawInfo.id)
                {
                    continue;
                }
                // Heroes with a normal lock are also skipped, along with the show hero above.
                if (hero.IsLocked(proto.HeroInfo.LockType.LockType_Normal))
                {
                    continue;
                }

                // There are three modes. all_select picks every eligible hero. is_123_star false
                // picks only heroes whose star equals select_star. The default picks star ≤ 2.
                // Example: in default mode a star 1 hero is picked and sets res, and a star 3 hero
                // is skipped. With is_123_star false and select_star 3, the star 3 hero is picked
                // and res stays false.
                bool select_this = false;
                if (all_select)
                {
                    select_this = true;
                }
                else
                {
                    if (!is_123_star)
                    {
                        if (hero.Star == select_star)
                        {
                            select_this = true;
                        }
                    }
                    else
                    {
                        if (hero.Star <= max_star_level)
                        {
                            if (list_less_three_hero != null)
                            {
                                select_this = true;
                            }
                            // res is set only in this branch, so calls with all_select, or with an
                            // exact select_star, always return false.
                            res = true;
                        }
                    }
                }
                if (select_this && list_less_three_hero != null)
                {
                    var p_hero = new DorneLix.UI.HeroAdapter();
                    p_hero.user_hero = hero;
                    p_hero.is_check = true;   
                    // soul_out_once comes from the hero_money column of the soul money record that
                    // matches the hero's aptitude.
                    table.HeroSoulMoneyRecord record = TableManager.Instance.hero_soul_money_.GetRecord(hero.Aptitude);
                    p_hero.soul_out_once = record.hero_money;
                    
                    // When is_add is true the entry is inserted or overwritten under
                    // heroRecord.id. When it is false the same key is removed if present, so the
                    // same filter can both select and deselect.
                    if (is_add)
                    {
                        if (list_less_three_hero.ContainsKey((uint)hero.heroRecord.id))
                        {
                            list_less_three_hero[(uint)hero.heroRecord.id] = p_hero;
                        }
                        else
                        {
                            list_less_three_hero.Add((uint)hero.heroRecord.id, p_hero);
                        }
                    }
                    else
                    {
                        if (list_less_three_hero.ContainsKey((uint)hero.heroRecord.id))
                        {
                            list_less_three_hero.Remove((uint)hero.heroRecord.id);
                        }
                    }
                }
            }

            // The second pass walks the same collection but keeps only inactive entries. These use
            // grid_index as the hero id for table lookups and as the dictionary key.
            var soulhero_list = DorneLix.HeroManager.Instance.AllUserHero;
            foreach (var soul_hero in soulhero_list)
            {
                if (soul_hero.IsActive)
                {
                    continue;
                }
                if (UserManager.Instance.GetMainHeroID() == soul_hero.RawInfo.grid_index
                    || tutorial_free_hero.Contains((int)soul_hero.RawInfo.grid_index))
                {
                    continue;
                }
                // Entries with no hero table record are skipped. The star used here is the table's
                // star_initial, not a current star.
                table.HeroRecord heroData = TableManager.Instance.hero_.GetRecord((int)soul_hero.RawInfo.grid_index);
                if (heroData == null)
                {
                    continue;
                }
                bool select_this = false;
                if (all_select)
                {
                    select_this = true;
                }
                else
                {
                    if (!is_123_star)
                    {
                        if (heroData.star_initial == select_star)
                        {
                            select_this = true;
                        }
                    }
                    else
                    {
                        if (heroData.star_initial <= max_star_level)
                        {
                            if (list_less_three_soul != null)
                            {
                                select_this = true;
                            }
                            res = true;
                        }
                    }
                }
                if (select_this && list_less_three_soul != null)
                {
                    var soul_p_hero = new DorneLix.UI.SoulAdapter();
                    soul_p_hero.user_hero = soul_hero;
                    // soul_out_once here comes from soul_money rather than hero_money, and
                    // soul_num copies the entry's soul count.
                    table.HeroRecord t_hero_data = TableManager.Instance.hero_.GetRecord((int)soul_hero.RawInfo.grid_index);
                    if (t_hero_data != null)
                    {
                        soul_p_hero.hero_record = t_hero_data;
                        table.HeroSoulMoneyRecord record = TableManager.Instance.hero_soul_money_.GetRecord(t_hero_data.aptitude);
                        soul_p_hero.soul_out_once = record.soul_money;
                    }
                    soul_p_hero.is_check = true;
                    soul_p_hero.soul_num = soul_hero.SoulCnt;
                    
                    if (is_add)
                    {
                        if (list_less_three_soul.ContainsKey(soul_hero.RawInfo.grid_index))
                        {
                            list_less_three_soul[soul_hero.RawInfo.grid_index] = soul_p_hero;
                        }
                        else
                        {
                            list_less_three_soul.Add(soul_hero.RawInfo.grid_index, soul_p_hero);
                        }
                    }
                    else
                    {
                        if (list_less_three_soul.ContainsKey(soul_hero.RawInfo.grid_index))
                        {
                            list_less_three_soul.Remove(soul_hero.RawInfo.grid_index);
                        }
                    }
                }
            }

            return res;
        }

        // --- Clean Up ---
        public void CleanUp()
        {
            // Fresh empty messages are assigned rather than null, so readers of the properties get
            // an empty object after cleanup.
            GoblinStoreBuy = new proto.MSG_SC_GoblinStoreBuy();
            GoblinStoreBuyInfo = new proto.MSG_SC_BuyInfo();
        }

        /// <summary>
        /// Stores the received message object itself, replacing whatever was held before.
        /// </summary>
        public void parse(MSG_SC_GoblinStoreBuy message)
        {
            GoblinStoreBuy = message;
        }

        public void parse(MSG_SC_BuyInfo message)
        {
            GoblinStoreBuyInfo = message;
        }

        public void Send_MSG_CS_GoblinStoreBuy(int id, int sub_id, int grid_id)
        {
            MSG_CS_GoblinStoreBuy msg = new MSG_CS_GoblinStoreBuy();
            msg.id = id;
            msg.sub_id = sub_id;
            msg.grid_id = grid_id;

            NetworkManager.Instance.SendMessage(msg, true);
        }

        public void Send_MSG_CS_GoblinStoreRefresh()
        {
            MSG_CS_GoblinStoreRefresh msg = new MSG_CS_GoblinStoreRefresh();

            NetworkManager.Instance.SendMessage(msg, true);
        }
    }
}
