/*
 * Builds the month-card activity page. OnRefresh filters the diamond store table down to records
 * tied to an active month card, binds each one to a reusable ActivityMonthCardItem slot and wires
 * its buy and claim buttons. A buy click that passes the checks records the slot's card id and
 * remaining days in ActivityManager before sending the order. The next OnRefresh compares those
 * values with the updated BuyManager days to decide whether to show the renewal popup, then clears
 * them. OnStart must run before OnRefresh because it initialises the scroll view that holds the
 * slots.
 */
using System.Collections.Generic;
using table;
using proto;
using UnityEngine;
using DorneLix;

namespace DorneLix.UI
{
    public class ActivityMonthCardPage : ActivityNormalCSharp
    {
        public ContainerScrollView container_scroll_view;
        public GameObject slot_temp;

        public GameObject continue_success_tips;
        public UILabel day_old;
        public UILabel day_new;

        public GameObject box_close;

        public override void OnStart()
        {
            // Marks the page as seen and refreshes the panel's tabs while the panel is visible.
            UserManager.Instance.has_looked_month_card = true;
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
                UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false, false);

            container_scroll_view.Init(slot_temp, 1, 0, 0);
            // Depths are set relative to the parent panel, +3 for the card list and +4 for the
            // renewal popup, so the popup draws above the list.
            container_scroll_view.script_view.panel.depth = transform.parent.GetComponent<UIPanel>().depth + 3;
            continue_success_tips.GetComponent<UIPanel>().depth = transform.parent.GetComponent<UIPanel>().depth + 4;
            UIEventListener.Get(box_close).onClick += CloseContinueSuccess;
            continue_success_tips.gameObject.SetActive(false);
        }

        private void CloseContinueSuccess(GameObject go)
        {
            continue_success_tips.gameObject.SetActive(false);
        }

        private void ShowContinueBuySuccess()
        {
            // Runs only after a buy click on a card that already had days left; an id of -1 and
            // old days of 0 are the cleared state.
            if (ActivityManager.Instance.buy_month_card_old_last_day > 0 && ActivityManager.Instance.buy_month_card_id >= 0)
            {
                int new_last_days = 0;
                for (int i = 0; i < BuyManager.Instance.month_card_infos.Count; i++)
                {
                    if (ActivityManager.Instance.buy_month_card_id == BuyManager.Instance.month_card_infos[i].id)
                    {
                        new_last_days = BuyManager.Instance.month_card_infos[i].effective_days;
                        break;
                    }
                }

                // The popup appears only when the days actually grew: old 3 and new 33 show "3"
                // and "33" with the day suffix, while an equal or smaller value shows nothing.
                if (new_last_days > ActivityManager.Instance.buy_month_card_old_last_day)
                {
                    day_old.text = ActivityManager.Instance.buy_month_card_old_last_day.ToString() + DorneLix.Locale.Text.day;
                    day_new.text = new_last_days.ToString() + DorneLix.Locale.Text.day;
                    continue_success_tips.gameObject.SetActive(true);
                }
            }

            // Cleared unconditionally, so the popup appears at most once per purchase, even if the
            // days have not updated yet.
            ActivityManager.Instance.buy_month_card_old_last_day = 0;
            ActivityManager.Instance.buy_month_card_id = -1;
        }

        public override void OnRefresh()
        {
            container_scroll_view.HideAll();
            int count = 0;

            List<StoreDiamondRecord> record = TableManager.Instance.store_diamond_.RecordList;
            List<StoreDiamondRecord> result = new List<StoreDiamondRecord>();
            // Keeps only records with a non-negative month_card_id whose month-card row exists and
            // has is_on set; count ends equal to result.Count.
            for (int i = 0; i < record.Count; i++)
            {
                if (record[i].month_card_id < 0)
                    continue;

                StoreMonthCardRecord month = TableManager.Instance.store_month_card_.GetRecord(record[i].month_card_id);     
                if (month == null)
                    continue;

                if (month.is_on == 0)
                    continue;

                result.Add(record[i]);

                count++;

            }

            for (int i = 0; i < result.Count; i++)
            {
                if (result[i].month_card_id < 0)
                    continue;

                // Slots are keyed by list index, so refreshes reuse existing elements and create
                // new ones only when the list grows.
                ActivityMonthCardItem slot = container_scroll_view.GetElement<ActivityMonthCardItem>(i.ToString());
                if (slot == null)
                    slot = container_scroll_view.NewElement<ActivityMonthCardItem>(i.ToString());

                slot.BindData(result[i]);
                slot.BuyClick = OnBuyClick;
                // Exactly three cards get 0.7 scale and a 191 cell width so they fit; any other
                // count uses full size and a width of 285.
                slot.transform.localScale = count == 3 ? new Vector3(0.7f, 0.7f, 1f) : new Vector3(1f, 1f, 1f);
                slot.GetDiamondClick = OnGetDiamondClick;
            }

            container_scroll_view.script_grid.cellWidth = count == 3 ? 191 : 285;
            container_scroll_view.Reposition(true, true);
            ShowContinueBuySuccess();
        }

        private void OnBuyClick(GameObject go)
        {
            if (GlobalVars.Instance.OpenCharge)
            {
                ActivityMonthCardItem slot = go.GetComponentInParent<ActivityMonthCardItem>();
                if (slot != null)
                {
                    // A purchase needs the player's VIP level to reach the card's limit; at level
                    // 2 against a limit of 3, the notice is shown with 3.
                    if (UserManager.Instance.DynamicInfo.vip_level >= slot.store_month_card.vip_level_limit)
                    {
                        // The loading mask is skipped for the LPay pay type.
                        if (SDKManager.Instance.GetPayType() != PayType.PayType_LPay)
                        {
                            UIManager.Instance.ShowCircleLoading(CirclePanel.MaskType.kBuyDiamond);
                        }

                        // Saved for ShowContinueBuySuccess to compare on the next refresh.
                        ActivityManager.Instance.buy_month_card_old_last_day = slot.last_days;
                        ActivityManager.Instance.buy_month_card_id = slot.store_month_card.id;

                        // The order fields on the SDK login response are filled before the order
                        // message is sent.
                        SDKManager.Instance.loginRes.order_id = slot.Data.id.ToString();
                        SDKManager.Instance.loginRes.order_cnt = slot.Data.cnt.ToString();
                        SDKManager.Instance.loginRes.order_productid = TableManager.Instance.GetStoreProduct(slot.Data.id);
                        MSG_CS_DiamondStoreBuyOrder buy_msg = new MSG_CS_DiamondStoreBuyOrder();
                        buy_msg.id = slot.Data.id;
                        DorneLix.Network.NetworkManager.Instance.SendMessage(buy_msg, true);
                    }
                    else
                    {
                        UIManager.Instance.Notice(string.Format(DorneLix.Locale.Text.buy_month_card_vip_limit, slot.store_month_card.vip_level_limit));
                    }
                }
            }
            else
            {
                UIManager.Instance.Notice(DorneLix.Locale.Text.D_CHARGE_NOT_OPEN);
            }
        }

        private void OnGetDiamondClick(GameObject go)
        {
            if (go != null)
            {
                // The clicked button sits under its slot, so the slot is found by searching the
                // button's parents.
                ActivityMonthCardItem slot = go.transform.GetComponentInParent<ActivityMonthCardItem>();
                if (slot != null && slot.Valid)
                {
                    if (slot.store_month_card != null)
                    {
                        BuyManager.Instance.Send_MSG_CS_MonthCardGetAward(slot.store_month_card.id);
                    }
                }
            }
        }
    }
}
