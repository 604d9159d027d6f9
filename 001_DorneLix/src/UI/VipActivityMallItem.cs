/*
 * Displays one VIP store entry and handles its purchase. BindData takes the player's purchase
 * records from VipManager, wires the buy button and draws the row. A click opens a confirmation
 * popup whose yes button takes one of two purchase paths, chosen by whether the entry is a
 * one-time good. Both paths compare the entry's required VIP level with the player's, then check
 * purchase counts before sending the buy request through VipManager. ShowData decides which of the
 * buy button, bought mark, buy-count label and unlock-level label are visible.
 */
using System;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class VipActivityMallItem : SlotTypeBase
    {
        public UILabel item_name;
        public UILabel diamond_need_num;
        public GameObject buy_btn;
        public GameObject buy_yet;
        public Transform award_hoder;
        public UILabel can_buy_times;
        public UILabel open_level;
        public GameObject obj_red;
        [HideInInspector]
        public GameObject grid_award_temp;
        /// <summary>
        /// Created from grid_award_temp under award_hoder on the first ShowData and reused by later
        /// bindings of this row.
        /// </summary>
        private GridAward grid_award;
        /// <summary>
        /// Set in BindData from VipManager.Instance.VipStoreBuy; OnBuySomeTimesClick reads it,
        /// while OnBuyOnceClick and ShowData read VipStoreBuy again directly.
        /// </summary>
        private System.Collections.Generic.List<proto.VipBuyTimesInfo> vipBuyTimesInfo;
        public table.VipStoreRecord vip_store
        {
            get
            {
                return GridData as table.VipStoreRecord;
            }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            // The as-cast in vip_store makes any non-VipStoreRecord binding null, so the call
            // returns false without changing the row's visibility.
            if (vip_store == null) return false;

            vipBuyTimesInfo = VipManager.Instance.VipStoreBuy;

            // Assigning with = replaces any earlier handler, so rebinding the same row does not
            // stack click handlers.
            UIEventListener.Get(buy_btn.gameObject).onClick = OnBuyClick;

            ShowData();
            // The red dot is turned on for every successful binding.
            obj_red.SetActive(true);

            gameObject.SetActive(true);
            return true;
        }

        /// <summary>
        /// 只可以购买一次的物品
        /// </summary>
        /// <param name="go"></param>
        void OnBuyOnceClick(GameObject go)
        {
            // A required level above the player's shows a notice with that level and the item name
            // (only when a prop record exists for the id) and sends nothing.
            if (vip_store.vip_level > UserManager.Instance.DynamicInfo.vip_level)
            {
                var prop = TableManager.Instance.prop_item_.GetRecord(vip_store.id);
                if (prop != null)
                {
                    UIManager.Instance.Notice(string.Format(Locale.Text.vip_level_can_buy_something, vip_store.vip_level, StringTable.getValue(prop.name)));
                }
                return;
            }

            // A record for this id whose buy_times equals BUY_FLAG.ONLY_ONCE means the good was
            // already bought, so a notice replaces the request.
            var infos = VipManager.Instance.VipStoreBuy;
            for (int j = 0; j < infos.Count; j++)
            {
                if (infos[j].id == vip_store.id && infos[j].buy_times == (int)BUY_FLAG.ONLY_ONCE)
                {
                    UIManager.Instance.Notice(Locale.Text.vip_buy_yet);
                    return;
                }
            }
            VipManager.Instance.Send_MSG_CS_VipStoreBuy(vip_store.id);
        }

        /// <summary>
        /// 一个vip 等级能购买多个次数的物品
        /// </summary>
        /// <param name="go"></param>
        void OnBuySomeTimesClick(GameObject go)
        {
            if (vip_store.vip_level > UserManager.Instance.DynamicInfo.vip_level)
            {
                var prop = TableManager.Instance.prop_item_.GetRecord(vip_store.id);
                if (prop != null)
                {
                    UIManager.Instance.Notice(string.Format(Locale.Text.vip_level_can_buy_something,vip_store.vip_level, StringTable.getValue(prop.name)));
                }
                return;
            }

            // The limit applies only when one_time is 0 and an addition id is set: buy_times is
            // compared with the count for the player's current VIP level. A missing addition record
            // cancels silently, and no entry for this id sends the request.
            for (int j = 0; j < vipBuyTimesInfo.Count; j++)
            {
                if (vip_store.one_time == 0 && vip_store.addition_id != (int)table.VIPIDType.NO_ID)
                {
                    var addtion_record = TableManager.Instance.vip_addition_.GetRecord(vip_store.addition_id);
                    if (addtion_record == null) return;
                    // The cap is read from the addition record's vip list at the player's current
                    // VIP level. For example, a cap of 3 blocks the purchase once buy_times
                    // reaches 3, handing the count to UserManager.IsVipAdditionTimesEnough instead
                    // of sending.
                    if (vipBuyTimesInfo[j].id == vip_store.id && vipBuyTimesInfo[j].buy_times >= addtion_record.vip[UserManager.Instance.DynamicInfo.vip_level].cnt)
                    {
                        UserManager.Instance.IsVipAdditionTimesEnough((table.VIPIDType)vip_store.addition_id, vipBuyTimesInfo[j].buy_times, true);

                        return;
                    }
                }
            }

            VipManager.Instance.Send_MSG_CS_VipStoreBuy(vip_store.id);
        }

        /// <summary>
        /// Builds a two-button confirmation: "no" closes the popup, and "yes" runs the purchase
        /// path matching the entry's one_time value. The message formats the D_VIP_TIPS20 string
        /// with the item label's text and the price.
        /// </summary>
        void OnBuyClick(GameObject go)
        {
            if (vip_store != null)
            {
                var btns = new System.Collections.Generic.List<PopupWindowPanel.BtnSetup>();
                btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.no_string, OnCloseClick));
                if (vip_store.one_time == (int)GOODS_TYPE.ONE_TIME_GOODS)
                {
                    btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.yes_string, OnBuyOnceClick));
                }
                else
                {
                    btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.yes_string, OnBuySomeTimesClick));
                }

                UIManager.Instance.PopupWindow(null, String.Format(StringTable.getValue("D_VIP_TIPS20"), item_name.text, vip_store.price), btns, true, OnCloseClick);
            }
        }

        private void OnCloseClick(GameObject go)
        {
            UIManager.Instance.ClosePopupWindow();
        }

        /// <summary>
        /// If the item id has no prop record, only the award grid is created and the state widgets
        /// keep whatever they showed before.
        /// </summary>
        void ShowData()
        {

            if (grid_award == null)
            {
                grid_award = UICommon.InstantiatePrefabToHolder(grid_award_temp, award_hoder, 1.0f).GetComponent<GridAward>();
            }
            var prop = TableManager.Instance.prop_item_.GetRecord(vip_store.id);
            if (prop != null)
            {
                grid_award.BindData(new GridAward.AwardInfo(4, vip_store.id, 1));
                grid_award.SetDetailClick();
                grid_award.SetAwardName(item_name);

                diamond_need_num.text = vip_store.price.ToString();

                var infos = VipManager.Instance.VipStoreBuy;
                // All four state widgets are hidden first, so each branch below only turns on the
                // ones it needs.
                buy_btn.gameObject.SetActive(false);
                buy_yet.gameObject.SetActive(false);
                can_buy_times.gameObject.SetActive(false);
                open_level.gameObject.SetActive(false);

                // Meeting the required level shows the buy button. Otherwise only the unlock label
                // shows, as "VIP" plus the level, e.g. "VIP5".
                if (UserManager.Instance.DynamicInfo.vip_level >= vip_store.vip_level)
                {
                    buy_btn.gameObject.SetActive(true);
                    if (vip_store.one_time == (int)GOODS_TYPE.ONE_TIME_GOODS)
                    {
                        for (int j = 0; j < infos.Count; j++)
                        {
                            // A one-time good that is already bought swaps the buy button for the
                            // bought mark and stops.
                            if (infos[j].id == vip_store.id && infos[j].buy_times == (int)BUY_FLAG.ONLY_ONCE)
                            {
                                buy_yet.gameObject.SetActive(true);
                                buy_btn.gameObject.SetActive(false);
                                return;
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < infos.Count; j++)
                        {
                            // For repeatable entries with an addition id, the player's record for
                            // this id fills can_buy_times with buy_times divided by the per-level
                            // cap, using integer division; for example, 5 purchases with a cap of
                            // 2 shows 2. Reaching the cap swaps the buy button for the bought
                            // mark.
                            if (vip_store.addition_id != (int)table.VIPIDType.NO_ID)
                            {
                                var addtion_record = TableManager.Instance.vip_addition_.GetRecord(vip_store.addition_id);

                                if (infos[j].id == vip_store.id)
                                {
                                    can_buy_times.gameObject.SetActive(true);
                                    can_buy_times.text = string.Format(Locale.Text.vip_mall_can_buy_times, infos[j].buy_times / addtion_record.vip[UserManager.Instance.DynamicInfo.vip_level].cnt);
                                }
                                if (infos[j].id == vip_store.id && infos[j].buy_times >= addtion_record.vip[UserManager.Instance.DynamicInfo.vip_level].cnt)
                                {
                                    buy_yet.gameObject.SetActive(true);
                                    buy_btn.gameObject.SetActive(false);
                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    open_level.gameObject.SetActive(true);
                    open_level.text = "VIP" + vip_store.vip_level.ToString();
                }
            }
        }

    }
}
