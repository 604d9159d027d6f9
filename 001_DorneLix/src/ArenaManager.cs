/*
 * Holds the latest MSG_SC_ArenaSynInfo in one shared instance and exposes its fields (challenge
 * counts, store refresh and purchase data, coin, highest rank) as properties. UpdateInfo stores
 * the message and turns the relative refresh time into an absolute one using server time. It also
 * wraps the store purchase bits and snapshots the highest rank once per CleanUp cycle. Then it
 * refreshes the visible arena, main and exchange-shop panels. NewGoodInStoreOpen and
 * ShopRankTabHasGoodsBuy combine this state with the store_arena table. Most members dereference
 * _arena_info or buy_flag_, so UpdateInfo must have run since the last CleanUp.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using table;
using DorneLix.UI;
using DorneLix.Util;
using DorneLix.Network;

namespace DorneLix
{
internal class ArenaManager
{
    private static ArenaManager s_instance = new ArenaManager();
    public static ArenaManager Instance
    {
        get { return s_instance; }
    }
    public MSG_SC_ArenaSynInfo _arena_info;

    #region 属性
    /// <summary>
    /// buy_flags里BuyChallengeTimes数目
    /// </summary>
    public int BuyChallengeTimes
    {
        get
        {
            return _arena_info.buy_reset_times;
        }
    }

    public int ChallengeTimes                                     //挑战的次数
    {
        get
        {
            return _arena_info.challenge_times;
        }
    }

    public int LeftTimes                                         //剩余次数
    {
        get
        {
            // Limit comes from the global table. Example: a limit of 5 with 2 challenges used
            // gives 3. The result is not clamped at zero.
            int maxTimes = TableManager.Instance.global_.GetRecord("G_MAX_ARENA_CHALLENGE_TIMES").r_int[0];
            return maxTimes - ChallengeTimes;
        }
    }
    public int StoreRefreshTimes                                 //刷新次数
    {
        get
        {
            return _arena_info.store_refresh_times;
        }
    }
    public byte[] StoreGoodsBuyTimes   // 购买物品的次数flag    // key 可购买次数type    value 对应该类型次数 
    {
        get
        {
            return _arena_info.store_goods_buy_times;
        }
    }
    public bool IfStoreGoodsBuy(uint index)
    {
        // buy_flag_ is built in UpdateInfo and nulled in CleanUp, so calling this before any
        // update throws a NullReferenceException.
        return buy_flag_.GetFlagByIndex(index);
    }
    private BitFlagSetProxy buy_flag_;

    public int PvpCoinNum                   //竞技币数量
    {
        get
        {
            return _arena_info.coin;
        }
    }
    public int HighestRank                //排名 (这个竞技场才述职)
    {
        get
        {
            return _arena_info.highest_rank;
        }
    }

    /// <summary>
    /// Snapshot of HighestRank that NewGoodInStoreOpen compares against. It is set by the first
    /// UpdateInfo after CleanUp or by SetHighCathe.
    /// </summary>
    public int HighestRankCache { get; set; }

    // 秒数 = 刷新挑战时间 - 当前时间
    public System.DateTime RefreshChallengeNextTime;

    #endregion

    public void CleanUp()
    {
        _arena_info = null;
        buy_flag_ = null;
        have_set_rank_cache = false;
    }

    public void UpdateInfo(MSG_SC_ArenaSynInfo message)
    {
        _arena_info = message;
        // next_refresh_challenge_time is a count of seconds from now; adding it to server time
        // gives a fixed moment that UI can count down to.
        RefreshChallengeNextTime = NetworkManager.Instance.ServerTime.AddSeconds(message.next_refresh_challenge_time);
        // The snapshot is taken only once per CleanUp cycle, so later updates that change the rank
        // leave the cache behind and let NewGoodInStoreOpen notice the change.
        if (!have_set_rank_cache)
        {
            SetHighCathe();
            have_set_rank_cache = true;
        }
        buy_flag_ = new BitFlagSetProxy(message.store_goods_buy_flag);
        // The refresh button is updated only when a refresh time is pending.
        if (message.next_refresh_challenge_time > 0 && UIManager.Instance.IsPanelVisible<ArenaPanel>())
        {
            UIManager.Instance.GetPanel<ArenaPanel>().UpdateFreshBtn();
        }
        if (UIManager.Instance.IsPanelVisible<MainPanel>()) 
        {
            UIManager.Instance.GetPanel<MainPanel>().FreshArenaRedDot();
        }
        if (UIManager.Instance.IsPanelVisible<ExchangeShopPanel>())
        {
            UIManager.Instance.GetPanel<ExchangeShopPanel>().RefreshPages();
        }
    }

    /// <summary>
    /// Reset by CleanUp so the next UpdateInfo takes a fresh rank snapshot.
    /// </summary>
    private bool have_set_rank_cache = false;

    /// <summary>
    /// True when the rank changed and crossed a nonzero rank_limit. With no snapshot (0), being
    /// within the first record's limit is enough. Otherwise a record qualifies when the cached rank
    /// was above its limit and the current one is within it. Example: limits 100 and 50, cache 80,
    /// rank 40: 100 is skipped because 80 &lt;= 100; 50 matches because 80 &gt; 50 and 40 &lt;= 50.
    /// </summary>
    public bool NewGoodInStoreOpen()
    {
        bool change = (HighestRank != HighestRankCache);
        List<StoreArenaRecord> list = TableManager.Instance.store_arena_.RecordList;
        if (change)
        {
            if (HighestRankCache == 0 && HighestRank <= list[0].rank_limit)
            {
                return true;
            }
            for (int i = 0; i < list.Count; ++i)
            {
                if (list[i].rank_limit == 0)
                {
                    continue;
                }
                if (HighestRankCache <= list[i].rank_limit)
                {
                    continue;
                }
                if (HighestRank <= list[i].rank_limit)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// StoreGoodsBuyTimes is indexed by the same position i as the table record, so the byte array
    /// needs at least as many entries as the table has rows.
    /// </summary>
    public bool ShopRankTabHasGoodsBuy()
    {
        for (int i = 0; i < TableManager.Instance.store_arena_.RecordList.Count; i++)
        {
            StoreArenaRecord arenaShopTable = TableManager.Instance.store_arena_.RecordList[i];
            if (arenaShopTable != null)
            {
                //还可以买 或者 不限购
                //实际已买次数 < 可购买次数 || 总购买次数为0  
                if ((Instance.StoreGoodsBuyTimes[i] < arenaShopTable.total_buy_times || arenaShopTable.total_buy_times <= 0)
                    //拥有排名要求
                    && arenaShopTable.rank_limit > 0
                    //自己排名在限制名次之内
                    && Instance._arena_info.highest_rank <= arenaShopTable.rank_limit 
                    //拥有足够竞技币
                    && Instance.PvpCoinNum >= arenaShopTable.total_price)
                {
                    return true;
                }
            }
        }
        return false;
    }

    // 每次场景开启的时候调用
    public void SetHighCathe()
    {
        // After this the cache equals the rank, so NewGoodInStoreOpen returns false until the rank
        // changes again.
        HighestRankCache = HighestRank;
    }
}
}
