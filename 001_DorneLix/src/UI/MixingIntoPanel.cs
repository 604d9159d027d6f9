/*
 * Panel for exchanging diamonds for gold. It shows how many exchanges have been made, the price
 * and gold yield of the next one, and a scrolling history of past exchanges. Prices come from the
 * store-money table, indexed by the buy count held in MixingIntoManager. Both buttons go through
 * ChangeClick, which checks the unlock level and the diamond balance before sending the buy
 * request. Open shows the panel and calls RefreshData, which updates the labels and rebuilds the
 * history list.
 */
using DorneLix;
using UnityEngine;
using DorneLix.Locale;
using table;
using proto;
using System.Collections.Generic;
namespace DorneLix.UI
{
    internal class MixingIntoPanel : Panel
    {
        public UILabel exchange_times;
        public GameObject sword;
        public UILabel full;
        public UILabel diamond_use_num;
        public UILabel gold_get_num;
        public GameObject use_btn;
        public GameObject continue_use_btn;
        public ContainerScrollView container_scroll_view;
        public GameObject use_record_item;
         /// <summary>
         /// Set to the number of store-money records, both at setup and in UpdateMixBuyTips; it is
         /// hidden in the inspector because it is computed.
         /// </summary>
         [HideInInspector]    
        public int max_times ;
        /// <summary>
        /// Local copy of the server's money_buy_times, refreshed by RefreshData and
        /// UpdateMixBuyTips; ChangeClick reads it to pick the price.
        /// </summary>
        int already_times = 0;
        /// <summary>
        /// Read through on every access, so it always reflects the table's current record list.
        /// </summary>
        private List<table.StoreMoneyRecord> storeMoneyRecord
        {
            get { return TableManager.Instance.store_money_.RecordList; }
        }
        protected override void OnEventSetup()
        {
            // The history list must be initialised with its row template before
            // RefreshExchangeHistory asks it for elements.
            container_scroll_view.Init(use_record_item, 1, 0, 0);
            UIEventListener.Get(use_btn.gameObject).onClick += OnUseClick;
            UIEventListener.Get(continue_use_btn.gameObject).onClick += OnContinueUseClick;
            max_times = storeMoneyRecord.Count;
        }

        /// <summary>
        /// Updates only the count label and max_times; the price labels and history stay as they
        /// were.
        /// </summary>
        public void UpdateMixBuyTips()
        {
            max_times = storeMoneyRecord.Count;
            already_times = (int)MixingIntoManager.Instance.mixingInto.money_buy_times;
            exchange_times.text = already_times.ToString();

        }

        private void OnCloseClick(GameObject go)
        {
            Show = false;
        }
        private void OnUseClick(GameObject go)
        {
            ChangeClick(false);
        }

        private void OnContinueUseClick(GameObject go)
        {
            ChangeClick(true);
        }
        /// <summary>
        /// ifMore is passed straight to the buy request and tells the server which of the two
        /// buttons was pressed.
        /// </summary>
        private void ChangeClick(bool ifMore)
        {
            table.FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord(41);
            if (record != null)
            {
                int diamond = 0;
                // The next price is the record at index already_times, and the last record's price
                // is reused once the count reaches the table length. For example, with 3 records
                // and 5 buys, record 2 is used.
                if (already_times < storeMoneyRecord.Count)
                {
                    diamond = storeMoneyRecord[already_times].cost_diamond;
                }
                else
                {
                    diamond = storeMoneyRecord[storeMoneyRecord.Count - 1].cost_diamond;
                }
                // The unlock level is checked before the diamond balance, so a low-level player
                // sees the level notice even when diamonds are short.
                if (UserManager.Instance.DynamicInfo.level >= record.open_level)
                {
                    if (UserManager.Instance.DynamicInfo.diamond >= diamond)
                    {
                        MixingIntoManager.Instance.Send_MSG_CS_MoneyStoreBuy(ifMore);
                    }
                    else
                    {
                        // Called with true when diamonds are short, so it reports the shortage
                        // instead of sending a request.
                        UserManager.Instance.IsDiamondEnough(diamond, true);
                    }
                }
                else
                {
                    UIManager.Instance.Notice(string.Format(Text.exchange_not_enough_level, record.open_level));
                }
            }    
        }

        /// <summary>
        /// Resets the sword and full indicators to their normal state before filling in the price.
        /// </summary>
        public void RefreshData() 
        {          
            already_times = (int)MixingIntoManager.Instance.mixingInto.money_buy_times;
            exchange_times.text = already_times.ToString();
            sword.SetActive(true);
            full.gameObject.SetActive(false);
            // This uses the same clamping as ChangeClick, so the price shown is the price charged.
            int index = already_times<storeMoneyRecord.Count ? already_times : storeMoneyRecord.Count-1;
            diamond_use_num.text = storeMoneyRecord[index].cost_diamond.ToString();
            gold_get_num.text = storeMoneyRecord[index].get_gold.ToString();
            
            RefreshExchangeHistory();
        }

        /// <summary>
        /// Rows are hidden and then reused or created by their index key, so a shorter history
        /// leaves the extra rows hidden.
        /// </summary>
        private void RefreshExchangeHistory()
        {
            container_scroll_view.HideAll();
            List<MoneyBuyInfo> moneyBuyInfo = MixingIntoManager.Instance.mixingInto.money_buy_info;
            if (moneyBuyInfo != null)
            {
                for (int buy_index = 0; buy_index < moneyBuyInfo.Count; ++buy_index)
                {
                    MixingIntoItem buy_item = container_scroll_view.GetElement<MixingIntoItem>(buy_index.ToString());
                    if (buy_item == null)
                    {
                        buy_item = container_scroll_view.NewElement<MixingIntoItem>(buy_index.ToString());
                    }
                    // A null entry still gets a row, which is renamed but not bound.
                    if (moneyBuyInfo[buy_index] != null)
                    {
                        buy_item.BindData(moneyBuyInfo[buy_index]);
                    }  
                    // Names are zero-padded to five digits and fall as the index rises ("99999",
                    // "99998", …), so ascending name order lists later entries first.
                    buy_item.name = string.Format("{0:D5}", 99999 - buy_index);
                }
                container_scroll_view.Reposition(true, true);
            }            
        }
        /// <summary>
        /// The panel is shown before RefreshData fills it.
        /// </summary>
        public void Open()
        {
            Show = true;                  
            RefreshData();
        }

    }
}
