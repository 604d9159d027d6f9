/*
 * Builds the monthly royal sign-in list for activity 22. OnStart puts the scroll view in infinite
 * mode with a creation callback and a sort function. OnRefresh takes the month from server time,
 * gathers that month's table records for days 1 to 31, and turns the activity counters into one
 * RoyalCheckAdapter per record. The sort places claimed entries after unclaimed ones. Row buttons
 * send a kGet command, show a notice, or pass a VIP level check before starting a diamond-store
 * purchase.
 */
using UnityEngine;
using DorneLix.Network;
using DorneLix.TableMetaInfo;
using table;
using proto;
using System.Collections.Generic;
using System;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    /// 签到页面.
    /// </summary>
    public class RoyalCheckPage : ActivityNormalCSharp
    {
        /// BEGIN PREFAB INSPECTOR
        public GameObject slot_royal_sign_item;
        public ContainerScrollView slot_royal_container_;
        public UIPanel flag;
        public UILabel lb_month;
        public UILabel lb_num_times;
        public GameObject obj_upper;
        
        /// END PREFAB INSPECTOR

        GameObject grid_award_;

        public override void OnStart()
        {
            // The award template comes from the parent panel's ActivityNormalPanel;
            // InfiniteElementNewCallbackRoyalSign hands it to each row it creates.
            grid_award_ = parentPanel.GetComponent<ActivityNormalPanel>().awardTemp;
            slot_royal_container_.Init(slot_royal_sign_item);
            slot_royal_container_.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackRoyalSign;
            slot_royal_container_.InfiniteElemenetSortFunc = SortRoyalAward;
            slot_royal_container_.SetInfiniteMode();
            // The list sits four depth steps above the parent panel and flag sits five above, so
            // flag draws over the list.
            slot_royal_container_.script_view.panel.depth = parentPanel.depth + 4;

            flag.depth = parentPanel.depth + 5;
        }

        /// 刷新界面
        public override void OnRefresh()
        {
            // obj_upper stays hidden until data is bound, so it remains hidden when activity 22 is
            // missing.
            obj_upper.gameObject.SetActive(false);
            DateTime date_time = NetworkManager.Instance.ServerTime;
            int cur_month = date_time.Month;
            lb_month.text = string.Format(Text.daily_check_title, cur_month);

            ActivityAdapterRoyalCheck adapter_royal_chaeck = (ActivityAdapterRoyalCheck)ActivityManager.Instance.GetActivity(22);
            if (adapter_royal_chaeck == null)
                return;

            slot_royal_container_.HideAll();

            // Calc royal sign
            List<SignAwardRoyalRecord> royal_sign_list = new List<SignAwardRoyalRecord>();
            List<System.Object> list_data = new List<System.Object>();
            // Days with no record for the month, for example 30 and 31 in a shorter month, are
            // skipped, so list positions count found records rather than calendar days.
            for (int i = 1; i <= 31; i++)
            {
                SignAwardRoyalRecord record_royal = TableManager.Instance.royal_sign_award_.GetRecord(SignAwardRoyalMeta.get_map_key(cur_month, i));
                if (record_royal != null)
                {
                    royal_sign_list.Add(record_royal);
                }
            }

            // counters[0] is used as a bitmask of claimed positions and counters[1] as the number
            // of claimable positions; meet_get_ holds only when counters[3] is exactly 1.
            int counter_got = adapter_royal_chaeck.Info.counters[0];
            int counter_get = adapter_royal_chaeck.Info.counters[1];
            int counter_buy_times = adapter_royal_chaeck.Info.counters[3];
            int counter_recharge_diamond = adapter_royal_chaeck.Info.counters[2];

            int total_get_count = 0;
            for (int i = 0; i < royal_sign_list.Count; ++i)
            {
                RoyalCheckAdapter an_royal_adapter = new RoyalCheckAdapter();
                an_royal_adapter.royal_record = royal_sign_list[i];
                // For example, counter_got 5 (binary 101) marks positions 0 and 2 as got, and
                // counter_get 3 makes positions 0 to 2 get_ and position 3 next_get_.
                an_royal_adapter.got_ = (counter_got & (1 << i)) != 0 ;
                an_royal_adapter.get_ = counter_get > i;
                an_royal_adapter.next_get_ = counter_get == i;
                an_royal_adapter.meet_get_ = counter_buy_times == 1;
                an_royal_adapter.recharge_today_ = counter_recharge_diamond;
                an_royal_adapter.key = i;

                list_data.Add(an_royal_adapter);

                // Only bits within the record count are counted, so counter_got 5 gives a total of
                // 2.
                if ((counter_got & (1 << i)) != 0)
                    ++total_get_count;
            }

            slot_royal_container_.SetDataList(list_data);
            lb_num_times.text = total_get_count.ToString();
            obj_upper.gameObject.SetActive(true);
        }

        /// <summary>
        /// This runs once per newly created row; Btn2 and Btn4 share the same purchase handler.
        /// </summary>
        public void InfiniteElementNewCallbackRoyalSign(ContainerElementTypeBase element)
        {
            CheckRoyalItem check_royal_item = (CheckRoyalItem)element;
            check_royal_item.SetupPrefabGameObject(grid_award_);
            check_royal_item.GetBtnClick = GetRoyalAwardClick;
            check_royal_item.Btn2Click = RechargeClick;
            check_royal_item.Btn3Click = NoticeClick;
            check_royal_item.Btn4Click = RechargeClick;
        }

        /// <summary>
        /// Claimed rows get 100 added to their key. For example, claimed key 0 (100) sorts after
        /// unclaimed key 5 (5), and order by key holds within each group while keys stay below 100.
        /// </summary>
        int SortRoyalAward(System.Object left, System.Object right)
        {
            RoyalCheckAdapter a1 = left as RoyalCheckAdapter;
            RoyalCheckAdapter a2 = right as RoyalCheckAdapter;
            int value1 = a1.got_ == false ? a1.key : 100 + a1.key;
            int value2 = a2.got_ == false ? a2.key : 100 + a2.key;
            return value1.CompareTo(value2);
        }

        void GetRoyalAwardClick(GameObject go) {
            if (go != null) {
                CheckRoyalItem item = go.GetComponentInParent<CheckRoyalItem>();
                if (item != null) {
                    List<long> param = new List<long>();
                    // The table's times field is one-based, and the command takes it minus one.
                    param.Add(item.SignAwardRoyalRecord.times - 1);
                    ActivityManager.Instance.Send_MSG_CS_ActivityCommand(22, (int)eSignRoyalCommand.kGet, param);
                }
            }
        }

        void NoticeClick(GameObject go)
        {
            if (go != null)
            {
                CheckRoyalItem item = go.GetComponentInParent<CheckRoyalItem>();
                if (item != null)
                {
                    // Key is zero-based, so the notice shows Key + 1.
                    UIManager.Instance.Notice(string.Format(Text.royal_check_can_get, (item.Key + 1)));
                }
            }
        }

        /// <summary>
        /// The VIP check comes first and shows its own popup when it fails. A button tinted
        /// GrayPicColor does nothing, and OpenCharge decides between buying and a not-open notice.
        /// </summary>
        void RechargeClick(GameObject go)
        {
            if (!CanCharge())
                return;

            if (go != null)
            {
                CheckRoyalItem item = go.GetComponentInParent<CheckRoyalItem>();
                if (go.GetComponent<UISprite>().color != UICommon.GrayPicColor)
                {
                    if (GlobalVars.Instance.OpenCharge)
                    {
                        BuyMessage(item.SignAwardRoyalRecord.buy_id);
                    }
                    else
                    {
                        UIManager.Instance.Notice(Text.D_CHARGE_NOT_OPEN);
                    }
                }
            }
        }

        /// <summary>
        /// The required level comes from a table global. When the user is below it, a popup with a
        /// no-op cancel button and a go-to-recharge button appears, and the method returns false.
        /// </summary>
        bool CanCharge()
        {
            int need_vip_level = TableManager.Instance.GetGlobalInt("G_ROYAL_SIGN_OPEN_VIP_LEVEL");
            if (UserManager.Instance.DynamicInfo.vip_level < need_vip_level)
            {
                List<PopupWindowPanel.BtnSetup> setups = new List<PopupWindowPanel.BtnSetup>();
                setups.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel,
                    delegate(GameObject go_)
                    {

                    }));

                setups.Add(new PopupWindowPanel.BtnSetup(Text.D_SYSTEM_BUY_DIAMOND_GO,
                    delegate(GameObject go_)
                    {
                        UserManager.Instance.OpenChangePanel();
                    }));

                UIManager.Instance.PopupWindow(null, string.Format(StringTable.getValue("D_ACTIVITY_SIGN01"), need_vip_level), setups, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The store record is looked up by the row's buy_id; if none exists the method logs and
        /// stops. Otherwise it shows a loading circle unless the pay type is web, fills the SDK
        /// order fields, and only then sends the buy-order message.
        /// </summary>
        void BuyMessage(int diamond_id)
        {
            StoreDiamondRecord diamond_record = TableManager.Instance.store_diamond_.GetRecord(diamond_id);
            if (diamond_record == null)
            {
                Debug.Log("store_diamond.ifres no match id in royal check , id = " + diamond_id);
                return;
            }

            if (SDKManager.Instance.GetPayType() != PayType.kWeb)
            {
                UIManager.Instance.ShowCircleLoading(CirclePanel.MaskType.kBuyDiamond);
            }

            SDKManager.Instance.loginRes.order_id = diamond_id.ToString();
            SDKManager.Instance.loginRes.order_cnt = diamond_record.cnt.ToString();
            SDKManager.Instance.loginRes.order_productid = TableManager.Instance.GetStoreProduct(diamond_record.id);

            MSG_CS_DiamondStoreBuyOrder msg = new MSG_CS_DiamondStoreBuyOrder();
            msg.id = diamond_id;
            NetworkManager.Instance.SendMessage(msg, true);
        }
    }
}
