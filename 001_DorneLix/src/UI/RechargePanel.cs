/*
 * Lists the purchasable diamond packs and starts a purchase when one is clicked. OnEventSetup
 * hides the row template and hands it to the scroll view. Open shows the panel, updates the
 * diamond count, fills rows from the store diamond table and places the avatar model.
 * RefreshBuyHoder reuses rows by a running display index and binds each kept record to a
 * RechargeItem whose button calls OnBuyClick. BuyDiamond writes the order details into the SDK
 * manager's login data and sends the order message. When hidden, the panel asks other visible
 * panels to refresh their purchase-related data.
 */
using proto;
using System.Collections.Generic;
using table;
using UnityEngine;
using DorneLix.Network;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class RechargePanel : Panel
    {
        public GameObject close_btn;
        public GameObject avata_point;
        public UILabel diamond_num;
        public ContainerScrollView container_scroll_view;

        public GameObject recharge_item;
        public Transform arrow;
        protected override void OnEventSetup()
        {
            // The template only serves as the source for new rows and must not show itself.
            recharge_item.SetActive(false);

            UIEventListener.Get(close_btn).onClick = delegate (GameObject go)
            {
                Show = false;

            };

            container_scroll_view.Init(recharge_item.gameObject, 1, 0, 0);
            container_scroll_view.SetCanScrollFlag(arrow);
        }

        #region private func

        public void Open()
        {
            this.Show = true;
            RefreshVipAddDiamond();
            RefreshBuyHoder();
            AvatarModel.Create(avata_point.transform, this.PanelObj, 45, -1, null, 4);

            // The call-hero panel's texture is closed here, and its avatar is shown again in
            // OnInvisible.
            if (UIManager.Instance.IsPanelVisible<CallHeroPanel>())
            {
                UIManager.Instance.GetPanel<CallHeroPanel>().CloseTexture();
            }
        }

        public void RefreshVipAddDiamond()
        {
            diamond_num.text = UICommon.FormatClipValueString(UserManager.Instance.DynamicInfo.diamond);
        }

        public void RefreshBuyHoder()
        {
            // Hides every row first, so rows beyond the new count stay hidden after a refresh.
            container_scroll_view.HideAll();
            List<StoreDiamondRecord> list_r = TableManager.Instance.store_diamond_.RecordList;
            int display_idx = 0;
            for (int i = 0; i < list_r.Count; ++i)
            {
                {//过滤月卡相关的数据
                    if (list_r[i].display == 0) continue;
                    // Month card records are those with a non-negative month card id; they and
                    // non-displayed records get no row.
                    if (list_r[i].month_card_id >= 0) continue;
                }
                // Rows are keyed by display position, not by record index: with display flags
                // 1,0,1, records 0 and 2 use keys 0 and 1.
                RechargeItem slot = container_scroll_view.GetElement<RechargeItem>(display_idx.ToString());
                if (slot == null)
                {
                    slot = container_scroll_view.NewElement<RechargeItem>(display_idx.ToString());
                }
                display_idx++;
                slot.has_line = false;
                slot.BindData(list_r[i]);
                slot.IconClick = OnBuyClick;
            }
            container_scroll_view.Reposition(true, true);
            // Sets Show again, so a refresh called from elsewhere also opens the panel.
            Show = true;
        }

        void OnBuyClick(GameObject go)
        {
            if (go != null)
            {
                // The click comes from the buy button, so the row is found by searching up its
                // parents.
                RechargeItem slot = go.transform.GetComponentInParent<RechargeItem>();
                if (slot != null && slot.Valid)
                {
                    BuyDiamond(slot.Data.id);
                }
                else
                {
                    Debug.LogError("slot = null or !slot.Valid !");
                }
            }
        }

        public void BuyDiamond(int diamond_id)
        {
            StoreDiamondRecord record = TableManager.Instance.store_diamond_.GetRecord(diamond_id);
            if (record == null)
            {
                Debug.LogError("invalid diamond id " + diamond_id);
                return;
            }

            //如果不是appstore，打开菊花，等待sdk回调关掉菊花
            if ( SDKManager.Instance.GetPayType() != proto.PayType.PAY_APPSTORE )
                UIManager.Instance.ShowCircleLoading(CirclePanel.MaskType.kBuyDiamond);
            // Order id, diamond count and store product id are written to the SDK manager's login
            // data before the order request is sent.
            SDKManager.Instance.loginRes.order_id = diamond_id.ToString();
            SDKManager.Instance.loginRes.order_cnt = record.cnt.ToString();            
            SDKManager.Instance.loginRes.order_productid = TableManager.Instance.GetStoreProduct(record.id);
            MSG_CS_DiamondStoreBuyOrder msg = new MSG_CS_DiamondStoreBuyOrder();
            msg.id = diamond_id;
            NetworkManager.Instance.SendMessage(msg);

        }
        /// <summary>
        /// 刷新一下已激活的有关于购买信息的请求
        /// </summary>
        protected override void OnInvisible()
        {
            // Only panels that are currently visible are refreshed; hidden ones are left alone.
            if (UIManager.Instance.IsPanelVisible<VipDetailPanel>())
            {
                UIManager.Instance.GetPanel<VipDetailPanel>().RefreshVipDate();
            }

            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                var ANpanel = UIManager.Instance.GetPanel<ActivityNormalPanel>();
                ANpanel.RefreshTab();
                ANpanel.FreshCurrentPage();
            }

            if (UIManager.Instance.IsPanelVisible<FirstExchangeAwardPanel>())
            {
                UIManager.Instance.GetPanel<FirstExchangeAwardPanel>().FreshData();
            }

            if(UIManager.Instance.IsPanelVisible<CallHeroPanel>())
            {
                UIManager.Instance.GetPanel<CallHeroPanel>().RefreshData();
                UIManager.Instance.GetPanel<CallHeroPanel>().ShowAvatar();
            }
        }

        #endregion
    }
}
