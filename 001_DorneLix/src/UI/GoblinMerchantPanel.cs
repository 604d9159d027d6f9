/*
 * Runs the goblin merchant panel: its goods grid, the refresh-card counter, the refresh button and
 * a countdown to the next automatic refresh. OnEventSetup loads the award prefab, sets up the
 * scroll view and creates the refresh-card icon, so it must run before Open. Open shows the panel,
 * starts a CountDown that repeats every 0.1 s, and rebuilds the goods through RefreshAllgoods.
 * RefreshAllgoods sizes the rows to the server item list, then hands each slot its item through
 * BuyPropSuccess. All goods and times come from GoblinStoreBuyManager's latest buy info.
 */
using System;
using UnityEngine;
using DorneLix.Table;
using proto;
using DorneLix.Network;
using DorneLix.Util;
using DorneLix.Locale;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class GoblinMerchantPanel : Panel
    {
        public GameObject closeBtn;
        public GameObject refreshBtn;
        public UILabel time_refresh;
        public UILabel barterNum;
        public Transform awardHoder;
        public ContainerScrollView containerScrollView;
        private long delta_time;

        public GameObject goblinMerchantItemRoot;
        GameObject awardTemp;
        GridAwardSquare needProp;
        private bool is_not_refresh ;
        private List<GoblinMerchantItem> items = new List<GoblinMerchantItem>();
        /// <summary>
        /// Diamond cost passed to IsDiamondEnough when no refresh card is held.
        /// </summary>
        private int refresh_use_diamond_num = 20;
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            awardTemp = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            goblinMerchantItemRoot.SetActive(false);

            UIEventListener.Get(closeBtn).onClick += OnCloseButtonClick;
            UIEventListener.Get(refreshBtn).onClick += OnRefreshButtonClick;
            containerScrollView.Init(goblinMerchantItemRoot, 1, 0, 0);
            CloneNeedProp();
        }

        private void CloneNeedProp()
        {
            if(needProp==null)
            {
                needProp = UICommon.InstantiatePrefabToHolder(awardTemp, awardHoder, 1, 0, 0).GetComponent<GridAwardSquare>();
            }
        }

        private void OnCloseButtonClick(GameObject go)
        {
            Show=false;
        }

        private void OnRefreshButtonClick(GameObject go)
        {
            int item_id = TableManager.Instance.GetGlobalInt("G_ITEM_ID_REFRESH_GOBLIN", 0);

            // 检测刷新卡
            if(ItemManager.Instance.GetPropItemCountByID(item_id) > 0)
            {
                // A held refresh card takes priority; diamonds are only checked when the card
                // count is zero.
                GoblinStoreBuyManager.Instance.Send_MSG_CS_GoblinStoreRefresh();
            }
            else if(ItemManager.Instance.GetPropItemCountByID(item_id) == 0 && UserManager.Instance.IsDiamondEnough(refresh_use_diamond_num,true)) {
                //钻石不足 要弹充值界面
                  GoblinStoreBuyManager.Instance.Send_MSG_CS_GoblinStoreRefresh();  
            
            }
        }

        public void Open()
        {
            Show = true;
            // The guard keeps a second Open from scheduling a second CountDown; OnInvisible
            // cancels it when the panel hides.
            if (!IsInvoking())
            {
                InvokeRepeating("CountDown", 0.1f, 0.1f);
            }
            RefreshAllgoods();
        }

        override protected void OnInvisible()
        {
            base.OnInvisible();
            CancelInvoke();
        }

        private void CountDown()
        {
            DateTime curServerTime = NetworkManager.Instance.ServerTime;

            table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_GOBLIN_REFRESH_TIME");
            // Outside the refresh window, from hour r_int[1] until hour r_int[0], the label shows
            // the next refresh hour instead of a countdown. For example, with a window of 9 and
            // 22, both 23:00 and 08:00 show 9. The flag is cleared right away so that each tick
            // decides again.
            if (curServerTime.Hour >= record.r_int[1] || curServerTime.Hour < record.r_int[0])
            {
                is_not_refresh = true;
            }

            if (is_not_refresh)
            {
                time_refresh.text = string.Format(Text.goblin_merchat_next_time_refresh, record.r_int[0]);
                is_not_refresh = false;
            }
            else
            {
                MSG_SC_BuyInfo msg_sc = GoblinStoreBuyManager.Instance.GoblinStoreBuyInfo;
                DateTime cliLastTime = TimeHelper.ConvertIntDateTime(msg_sc.next_auto_refresh_time);

                TimeSpan elapsedTime = cliLastTime - curServerTime;
                // Seconds left until next_auto_refresh_time; for example, 125 s is shown as 2
                // minutes and 5 seconds, and a time already passed shows 0 and 0.
                delta_time = (long)elapsedTime.TotalSeconds;
                if (delta_time > 0)
                {
                    time_refresh.text = string.Format(Text.goblin_merchant_time_late, delta_time / 60, delta_time % 60);
                }
                else
                {
                    time_refresh.text = string.Format(Text.goblin_merchant_time_late, 0, 0);
                }
            }
        }

        public void BuyPropSuccess()
        {
            MSG_SC_BuyInfo msg_sc_page = GoblinStoreBuyManager.Instance.GoblinStoreBuyInfo;
            DateTime cliLastTime = TimeHelper.ConvertIntDateTime(msg_sc_page.next_auto_refresh_time);
            DateTime curServerTime = NetworkManager.Instance.ServerTime;
            TimeSpan elapsedTime = cliLastTime - curServerTime;
            delta_time = (long)elapsedTime.TotalSeconds;

            // All slots are hidden first. A slot is then shown only when the item at the same
            // index has a grid_id equal to that index and a non-negative id and sub_id.
            for (int i = 0; i < items.Count; ++i)
            {
                items[i].gameObject.SetActive(false);
            }

            for (int i = 0; i < msg_sc_page.goblin_store_items.Count; ++i)
            {
                if (msg_sc_page.goblin_store_items[i].grid_id == i && msg_sc_page.goblin_store_items[i].id >= 0 && msg_sc_page.goblin_store_items[i].sub_id >= 0)
                {
                    items[i].gameObject.SetActive(true);
                    items[i].RefreshGoodsItem(msg_sc_page.goblin_store_items[i]);
                }
            }
        }
        //刷新 goblin 布局
        public void RefreshAllgoods(bool need_reposition = true)
        {
            int item_id = TableManager.Instance.GetGlobalInt("G_ITEM_ID_REFRESH_GOBLIN", 0);
            MSG_SC_BuyInfo msg_sc_page = GoblinStoreBuyManager.Instance.GoblinStoreBuyInfo;
            // Shows the held refresh card count over a fixed 1.
            barterNum.text = ItemManager.Instance.GetPropItemCountByID(item_id).ToString() + "/1";
            needProp.BindData(new GridAward.AwardInfo(4, item_id, 1));
            needProp.SetDetailClick();

            // Rows are rebuilt only when the server item count differs from the current slot
            // count; otherwise the existing slots are reused as they are.
            if (msg_sc_page.goblin_store_items.Count != items.Count)
            {
                items.Clear();
                containerScrollView.HideAll();

                int rows = 0;
                // The row count is the item count divided by 3, rounded up: 7 items give 3 rows,
                // and 6 give 2.
                if (msg_sc_page.goblin_store_items.Count % 3 == 0)
                {
                    rows = msg_sc_page.goblin_store_items.Count / 3;
                }
                else
                {
                    rows = (msg_sc_page.goblin_store_items.Count / 3) + 1;
                }

                for (int i = 0; i < rows; ++i)
                {
                    string nameKey = i.ToString();
                    var cloneItems = containerScrollView.GetElement<GoblinMerchantItemRoot>(nameKey);
                    // Rows are reused by their index name and only created when missing.
                    if (cloneItems == null) cloneItems = containerScrollView.NewElement<GoblinMerchantItemRoot>(nameKey);

                    cloneItems.gameObject.name = i.ToString();
                    cloneItems.gameObject.SetActive(true);
                    for (int j = 0; j < cloneItems.propItems.Count; ++j)
                    {
                        cloneItems.propItems[j].CloneAward(awardTemp);
                        items.Add(cloneItems.propItems[j]);
                    }
                }

                // Slots beyond the item count are hidden and dropped from the end; for example,
                // with three slots per row, 7 items give 9 slots and the last 2 go.
                int i1 = items.Count - msg_sc_page.goblin_store_items.Count;
                for (int i2 = 0; i2 < i1; ++i2)
                {
                    items[items.Count - 1].gameObject.SetActive(false);
                    items.RemoveAt(items.Count - 1);
                }
            }

            if (need_reposition)
                containerScrollView.Reposition(true, true);
            // The slots are always rebound, even when the layout was kept.
            BuyPropSuccess();
        }
    }
}
