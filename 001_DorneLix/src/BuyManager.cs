/*
 * Client-side cache of the server's purchase state, plus senders for buy requests. parse stores
 * the latest MSG_SC_BuyInfo and merges its per-item buy counts, replacing them all or updating
 * only the listed ids. GetStoreItemInfo reads those counts and creates a zero entry for an unknown
 * id. The Send_ methods only build messages for NetworkManager and change no local state. CleanUp
 * resets the counts, flags and version but leaves buy_info and month_card_infos.
 */
using UnityEngine;
using proto;
using System.Collections.Generic;

namespace DorneLix {
    public class BuyManager 
    {
        public List<proto.MonthCardInfo> month_card_infos = new List<proto.MonthCardInfo>();

        public uint buy_info_version_;
        
        /// <summary>
        /// Buy counts keyed by store item id.
        /// </summary>
        private Dictionary<int, StoreBuyTimesInfo> store_buy_times_ = new Dictionary<int, StoreBuyTimesInfo>();
        /// <summary>
        /// Replaced by parse or CleanUp.
        /// </summary>
        public List<bool> buy_first_charge_double_flags;
        private int PitRefreshTimes;
        public BuyManager()
        {}
        private static BuyManager s_instance = new BuyManager();
        public static BuyManager Instance
        {
            get
            {
                return s_instance;
            }
        }

        private proto.MSG_SC_BuyInfo buy_info = null;
        public proto.MSG_SC_BuyInfo BuyInfo
        {
            get
            {
                return buy_info;
            }
        }
        public void CleanUp()
        {
            buy_info_version_ = 0;
            store_buy_times_ = new Dictionary<int, StoreBuyTimesInfo>();
            buy_first_charge_double_flags = new List<bool>();
            PitRefreshTimes = 0;
        }

        /// <summary>
        /// An unknown id gets a stored entry with buy_times 0, so later calls return that same
        /// object.
        /// </summary>
        public StoreBuyTimesInfo GetStoreItemInfo(int id)
        {
            if (!store_buy_times_.ContainsKey(id))
            {
                store_buy_times_[id] = DefaultStoreBuyTimesInfo(id);
            }

            return store_buy_times_[id];
        }

        /// <summary>
        /// Maximum buys for an item: a null record gives 0 and a nonzero buy_unique gives 1. An
        /// addition id of -1 uses the table's fixed buy_times, for example 5; any other id asks
        /// UserManager for the VIP-based count.
        /// </summary>
        public int GetStoreItemTotalBuyTimes(table.StoreItemRecord store_record)
        {
            if (store_record == null)
            {
                return 0;
            }

            if (store_record.buy_unique != 0)
            {
                return 1;
                
            }
            else
            {
                int store_item_total_buy_times = 0;

                if (store_record.buy_times_addtion_id == -1)
                {
                    store_item_total_buy_times = store_record.buy_times;
                }
                else
                {
                    store_item_total_buy_times = UserManager.Instance.GetVipAdditionTimes((table.VIPIDType)store_record.buy_times_addtion_id);
                }

                return store_item_total_buy_times;
            }
        }

        StoreBuyTimesInfo DefaultStoreBuyTimesInfo(int id)
        {
            StoreBuyTimesInfo toReturn = new StoreBuyTimesInfo();

            toReturn.id = id;
            toReturn.buy_times = 0;

            return toReturn;
        }
        
        public void parse(MSG_SC_BuyInfo message)
        {
            buy_info_version_ = message.version;
            buy_info = message;

            // A full update needs the flag to be both present and true; anything else is merged as
            // a partial update.
            if (message.is_store_buy_fullSpecified && message.is_store_buy_full)
            {
                store_buy_times_.Clear();
                for (int i = 0; i < message.store_buy_times.Count; i++)
                {
                    // Add throws if one full message repeats an id.
                    store_buy_times_.Add(message.store_buy_times[i].id, message.store_buy_times[i]);
                }
            }
            else
            {
                for (int i = 0; i < message.store_buy_times.Count; i++)
                {
                    // Partial update: listed ids are overwritten or inserted, and ids not in the
                    // message keep their old counts.
                    if (store_buy_times_.ContainsKey(message.store_buy_times[i].id))
                    {
                        store_buy_times_[message.store_buy_times[i].id] = message.store_buy_times[i];
                    }
                    else
                    {
                        store_buy_times_.Add(message.store_buy_times[i].id, message.store_buy_times[i]);
                    }
                }
            }

            // The flags are replaced only when the message carries some or none are held locally,
            // so an empty list in a later message keeps the previous flags.
            if (message.first_charge_double_flags.Count > 0 || buy_first_charge_double_flags.Count == 0)
            {
                buy_first_charge_double_flags = message.first_charge_double_flags;
            }
        }
        
        /// <summary>
        /// Sent as key 1 with buy_params (0, item id, count).
        /// </summary>
        public void Send_MSG_CS_ClientQuickBuy_Item(int item_id, int item_cnt)
        {
            var message = new MSG_CS_ClientQuickBuy();

            message.data = new SystemDialogButtonData();
            message.data.key = 1; 
            message.data.buy_params.Add(0);
            message.data.buy_params.Add(item_id);
            message.data.buy_params.Add(item_cnt);

            Network.NetworkManager.Instance.SendMessage(message);
        }

        /// <summary>
        /// Sent as key 2 with buy_params (type, count), then any extra long params in order.
        /// </summary>
        public void Send_MSG_CS_ClientQuickBuy_Value(eQBuyValueLogicType type, int value_cnt, List<long> int_params)
        {
            var message = new MSG_CS_ClientQuickBuy();
            message.data = new SystemDialogButtonData();
            message.data.key = 2;
            message.data.buy_params.Add((int)type);
            message.data.buy_params.Add(value_cnt);
            if (int_params != null)
            {
                for (int i = 0; i < int_params.Count; i++)
                {
                    message.data.int_params.Add(int_params[i]);
                }
            }
            Network.NetworkManager.Instance.SendMessage(message);
        }

        public void Send_MSG_CS_StoreItemBuy(int id, int cnt)
        {
            proto.MSG_CS_StoreItemBuy message = new proto.MSG_CS_StoreItemBuy()
            {
                id = id,
                cnt = cnt,
            };

            Network.NetworkManager.Instance.SendMessage(message);
        }

        
        /// <summary>
        /// Both month card requests send only the card id.
        /// </summary>
        public void Send_MSG_CS_MonthCardBuyCheck(int id)
        {
            MSG_CS_MonthCardBuyCheck message = new MSG_CS_MonthCardBuyCheck()
            {
                id = id,
            };
            Network.NetworkManager.Instance.SendMessage(message);
        }

        public void Send_MSG_CS_MonthCardGetAward(int id)
        {
            MSG_CS_MonthCardGetAward message = new MSG_CS_MonthCardGetAward()
            {
                id = id,
            };
            Network.NetworkManager.Instance.SendMessage(message);
        }
    }
}
