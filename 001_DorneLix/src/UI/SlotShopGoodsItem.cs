/*
 * Displays one store item in a shop row: its icon, name, new flag, price, remaining buy count and
 * either a buy button or a sold-out mark. BindData takes the server buy-count entry, finds the
 * matching table record and fills the widgets; the object stays hidden when either is missing. The
 * buy button's handler is assigned from outside through BtnClick.
 */
using UnityEngine;
using DorneLix;
using DorneLix.Table;
using DorneLix.UI;
using DorneLix.Util;
using DorneLix.Locale;
using table;

namespace DorneLix.UI
{
    public class SlotShopGoodsItem : GridTypeBase
    {
        public UILabel script_goods_name;
        public UISprite script_new_flag;//new icon
        public GridAward goods;

        public UILabel script_buy_times;
        public UILabel script_diamond_num;//钻石数量
        public BtnYellow script_btn_buy;
        public UISprite script_sold_out;//已售光标识

        StoreItemRecord store_record_ = null;

        public UIEventListener.VoidDelegate BtnClick {
            set {
                script_btn_buy.BtnClick = value;
            }
        }

        public proto.StoreBuyTimesInfo StoreItemData {
            get { 
                return GridData as proto.StoreBuyTimesInfo;
            }
        }

        public override bool Valid {
            get {
                return GridData != null && store_record_ != null;
            }
        }

        /// <summary>
        /// GridData is expected to be a proto.StoreBuyTimesInfo; anything else leaves StoreItemData
        /// null, so Valid fails, the item stays hidden and false is returned.
        /// </summary>
        public override bool BindData(object grid_data) {
            GridData = grid_data;
            store_record_ = null;
            if (StoreItemData != null) {
                store_record_ = TableManager.Instance.store_items_.GetRecord(StoreItemData.id);
            }
            gameObject.SetActive(false);

            if (!Valid) {
                return false;
            }
            gameObject.SetActive(true);

            goods.BindData(new GridAward.AwardInfo(
             (int)proto.ActorGoodsMainType.STORE_ITEM, StoreItemData.id, 1));
            goods.SetDetailClick();
            UICommon.SetName(goods, script_goods_name);

            script_new_flag.gameObject.SetActive(store_record_.new_flag != 0);

            script_diamond_num.text = store_record_.buy_price.ToString();

            int total_buy_times = BuyManager.Instance.GetStoreItemTotalBuyTimes(store_record_);
            bool is_hide_btn = IsStoreItemVipBuyHideBtn(StoreItemData.buy_times, store_record_);
            script_sold_out.gameObject.SetActive(is_hide_btn);
            script_btn_buy.gameObject.SetActive(!is_hide_btn);

            // The remaining count shown is the total minus what was bought: a total of 5 with 2
            // bought shows 3.
            script_buy_times.text = string.Format(Text.store_item_buy_times_str, total_buy_times - StoreItemData.buy_times);

            if (store_record_.buy_times_addtion_id < 0 && store_record_.buy_times < 0) {
                Debug.LogWarning("store_record id" + store_record_.id + "is wrong");
            }

            return true;
        }

        /// <summary>
        /// With buy_times_addtion_id -1, the limit is the record's buy_times, so a limit of 3 with
        /// 3 bought hides the button. Otherwise the id is read as a VIP type, and the button hides
        /// only when the VIP addition times are used up and that VIP type is at its maximum level.
        /// A null record always hides it.
        /// </summary>
        private bool IsStoreItemVipBuyHideBtn(int total_buy_times, StoreItemRecord store_record) {
            if (store_record == null) {
                return true;
            }
            if (store_record.buy_times_addtion_id == -1) {
                return total_buy_times >= store_record.buy_times;
            }
            else {
                VIPIDType vip_type = (VIPIDType)store_record.buy_times_addtion_id;
                int buy_times_addtion = UserManager.Instance.GetVipAdditionTimes(vip_type, -1);
                return buy_times_addtion <= total_buy_times && UserManager.Instance.IsVipLevelMax(vip_type, -1);
            }
        }
    }
}
