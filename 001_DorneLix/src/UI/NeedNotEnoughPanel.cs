/*
 * Panel shown when an item, hero soul, equipment, gold or diamonds are lacking. It shows the
 * current count, an icon and a list of where the resource can be obtained, and for props (Element)
 * it offers a fast diamond purchase. Open stores the id, type and wanted amount, and then
 * RefreshData fills everything from that state. RefreshData also works out the fast-buy amount
 * that FastBuyClick later sends, so the two share those fields and must run in that order.
 * OnLoadRes registers the award-icon prefab, and OnEventSetup retrieves it and places one instance
 * under tf_icon_pos.
 */
using System;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.Util;
using proto;
using table;
using UnityEngine;
using System.Linq;

namespace DorneLix.UI
{
    internal sealed class NeedNotEnoughPanel : Panel
    {
        // 掉落显示
        public UILabel lb_item_count;
        public UILabel lb_item_name;
        /// <summary>
        /// Prefab loaded through OnLoadRes; null if loading failed, in which case grid_award_ stays
        /// null and no icon is shown.
        /// </summary>
        private GameObject obj_grid_award_;
        public Transform tf_icon_pos;

        public ContainerScrollView container_scroll_view_;
        public GameObject slot_template_;

        public GameObject material_fast_buy;
        public UILabel lb_fast_buy_need_diamond_num;
        public UILabel lb_fast_buy_need_prop_num;
        public GameObject fast_buy_go_to;
        /// <summary>
        /// True only after the last Element refresh found both the store record and the buy info.
        /// </summary>
        bool can_fast_buy_flag = false;
        int fast_buy_need_diamond_num = 0;
        /// <summary>
        /// Holds the amount passed to Open until RefreshData clamps it; FastBuyClick then sends
        /// this clamped value.
        /// </summary>
        int fast_buy_need_prop_num = 0;
        /// <summary>
        /// Holds the item, hero or equipment id set by Open; what it refers to depends on _type.
        /// </summary>
        int _item_id;
        AwardType _type;
        private GridAwardSquare grid_award_;
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square");
        }
        protected override void OnEventSetup()
        {
            // The path must match the one registered in OnLoadRes.
            obj_grid_award_ = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            slot_template_.SetActive(false);
            UIEventListener.Get(fast_buy_go_to).onClick += FastBuyClick;
            container_scroll_view_.Init(slot_template_, 1, 0, 0);
            // Re-applies the scroll view's own script_can_scroll_flag value.
            container_scroll_view_.SetCanScrollFlag(container_scroll_view_.script_can_scroll_flag);
            if (obj_grid_award_ != null)
            {
                grid_award_ = UICommon.InstantiatePrefabToHolder(obj_grid_award_,tf_icon_pos,   1).GetComponent<GridAwardSquare>();
            }
        }

        /// <summary>
        /// Re-reads the store data at click time rather than trusting the figures from the last
        /// refresh.
        /// </summary>
        void FastBuyClick(GameObject go)
        {
            var storeItem = TableManager.Instance.store_items_.GetRecord(_item_id);
            var storeItemInfo = BuyManager.Instance.GetStoreItemInfo(_item_id);
            if (storeItem == null ||storeItemInfo==null)
                return;
            int itemTotalBuyTimes = BuyManager.Instance.GetStoreItemTotalBuyTimes(storeItem);
            // A total of -1 means no purchase limit, so the clamped amount is sent as it is.
            if (itemTotalBuyTimes == -1)
            {
                BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Item(_item_id, fast_buy_need_prop_num);
              
            }
            else
            {
                // The remaining allowance is the total minus purchases already made. For example,
                // a limit of 10 with 7 bought and 5 wanted sends 3; at 0 or below, a notice is
                // shown instead.
                int canBuyItemNum = itemTotalBuyTimes - storeItemInfo.buy_times;
                if (canBuyItemNum > 0)
                    BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Item(_item_id, canBuyItemNum <= fast_buy_need_prop_num ? canBuyItemNum : fast_buy_need_prop_num);
                else
                {
                    UIManager.Instance.Notice(Text.quick_buy_max_times_tips);
                }
            }
        }

        protected override void OnVisible()
        {
            base.OnVisible();
        }

        /// <summary>
        /// The fields are set before Show and RefreshData, because RefreshData reads all three of
        /// them.
        /// </summary>
        public void Open(int itemid, AwardType type, int need_prop_num = 0)
        {
            _item_id = itemid;
            _type = type;
            fast_buy_need_prop_num = need_prop_num;
            Show = true;
            RefreshData();
        }

        public void RefreshData()
        {
            // The fast-buy section starts hidden and is only turned on in the Element case when
            // store data exists.
            material_fast_buy.gameObject.SetActive(false);
            switch (_type)
            {
                case AwardType.Hero:
                    {
                        var hero_record = TableManager.Instance.hero_.GetRecord(_item_id);
                        // This return leaves RefreshData completely, so the output list and the
                        // icon are not refreshed for an unknown hero.
                        if (hero_record == null)
                            return;
                        // For the player's main hero, the player's own name is shown instead of
                        // the table name.
                        if (_item_id == UserManager.Instance.GetMainHeroID())
                        {
                            lb_item_name.text = UserManager.Instance.DynamicInfo.name + Text.s_HeroListTabSoul;
                        }
                        else
                        {
                            lb_item_name.text = Table.StringTable.getValue(hero_record.name) + Text.s_HeroListTabSoul;
                        }
                        int cnt = HeroManager.Instance.GetUserHeroSoulCntByID(_item_id);
                        lb_item_count.text = cnt.ToString();

                        break;
                    }

                case AwardType.Element:
                    {
                        var storeItem = TableManager.Instance.store_items_.GetRecord(_item_id);
                        var storeItemInfo = BuyManager.Instance.GetStoreItemInfo(_item_id);
                        int storeItemCanBuyNum = 0;
                        can_fast_buy_flag = false;
                        if (storeItem != null && storeItemInfo!=null)
                        {
                            int storeItemTotalBuyTimes = BuyManager.Instance.GetStoreItemTotalBuyTimes(storeItem);
                            // -1 again means unlimited, which becomes int.MaxValue so the later
                            // Math.Min has no effect.
                            storeItemCanBuyNum = storeItemTotalBuyTimes == -1 ? int.MaxValue : storeItemTotalBuyTimes - storeItemInfo.buy_times;
                            // The amount is capped by the one-purchase maximum and by how many
                            // units the diamonds cover. For example, a request of 10 with a
                            // maximum of 5, 120 diamonds and a price of 30 gives min(10, 5, 4) =
                            // 4. Because the field is overwritten, a later RefreshData without a
                            // new Open starts from the already clamped value.
                            if(fast_buy_need_prop_num>0)
                                fast_buy_need_prop_num = Math.Min(Math.Min(fast_buy_need_prop_num, storeItem.once_buy_max_num),UserManager.Instance.DynamicInfo.diamond/storeItem.buy_price);
                            else
                                fast_buy_need_prop_num = Math.Min(storeItem.once_buy_max_num, UserManager.Instance.DynamicInfo.diamond / storeItem.buy_price);
                            // Next it is capped by the remaining allowance; with 2 purchases left,
                            // the 4 above becomes 2 and the cost is 60 diamonds.
                            fast_buy_need_prop_num = Math.Min(fast_buy_need_prop_num, storeItemCanBuyNum); 
                            // A result of 0 or less, such as when diamonds cannot cover even one
                            // unit, is raised to 1, so the section always offers at least one
                            // unit.
                            fast_buy_need_prop_num = fast_buy_need_prop_num <= 0 ? 1 : fast_buy_need_prop_num;
                            fast_buy_need_diamond_num = storeItem.buy_price * fast_buy_need_prop_num;
                            can_fast_buy_flag = true;
                        }


                        if (can_fast_buy_flag)
                        {
                            material_fast_buy.gameObject.SetActive(true);
                            lb_fast_buy_need_diamond_num.text = fast_buy_need_diamond_num.ToString();
                            lb_fast_buy_need_prop_num.text = string.Format(Text.need_not_enough_fast_buy,fast_buy_need_prop_num);
                        }
                        // The store data above is worked out before this lookup, so the fast-buy
                        // section can be shown even if the prop record is missing and the method
                        // returns.
                        var element_record = TableManager.Instance.prop_item_.GetRecord(_item_id);
                        if (element_record == null)
                            return;
                        lb_item_name.text =Table.StringTable.getValue(element_record.name);
                        int cnt = ItemManager.Instance.GetPropItemCountByID(_item_id);
                        lb_item_count.text = cnt.ToString();
                        break;
                    }
                case AwardType.Equip:
                    {
                        var item_id = TableManager.Instance.equip_item_.GetRecord(_item_id);
                        if (item_id == null)
                            return;
                        lb_item_name.text = Table.StringTable.getValue(item_id.name);
                        int cnt = 0;
                        // Equipment is counted one piece at a time by matching the table id across
                        // all owned equips.
                        foreach (var item in ItemManager.Instance.Equips.Values)
                        {
                            if (item.Info.equip_item_id == _item_id)
                                ++cnt;
                        }
                        lb_item_count.text = cnt.ToString();
                        break;
                    }
                case AwardType.gold:
                    {
                        // The name comes from the Text.icon array, using the gold enum value as
                        // the index.
                        lb_item_name.text = Text.icon[(int)AwardType.gold];
                        lb_item_count.text = UserManager.Instance.DynamicInfo.gold.ToString();
                        break;
                    }
                case AwardType.diamond:
                    {
                        lb_item_name.text = Text.icon[0];
                        lb_item_count.text = UserManager.Instance.DynamicInfo.diamond.ToString();
                        break;
                    }
            }

            // Reached for every type except when a case returned early; types with no case leave
            // the labels unchanged but still refresh the output list and the icon.
            ShowOutput((int)_type, _item_id);
            if (grid_award_ != null)
            {
                var item = new GridAward.AwardInfo((int)_type, _item_id, 0);
                grid_award_.BindData(item);
            }
        }
        /// <summary>
        /// Fills the list with the explore, activity and normal sources, in that order, from the
        /// resource-output record keyed by type and id.
        /// </summary>
        void ShowOutput(int award_type, int id)
        {
            // All rows are hidden first, so a resource with no record, or with fewer sources,
            // shows only the rows bound here.
            container_scroll_view_.HideAll();
            table.ResourceOutputRecord resource = TableManager.Instance.resource_output_.GetRecord(TableMetaInfo.ResourceOutputMeta.get_map_key(award_type, id));
            if (resource != null)
            {
                // One counter runs across all three loops, so rows are keyed "0", "1", …
                // continuously; with 2 explore and 1 activity source, the activity row gets key
                // "2".
                int current_output_item_index = 0;
                int i = 0;
                for (i = 0; i < resource.explore_output.Count; i++)
                {

                    SlotNeedNotEnoughItem item = container_scroll_view_.GetElement<SlotNeedNotEnoughItem>(current_output_item_index + "");
                    if (item == null)
                    {
                        item = container_scroll_view_.NewElement<SlotNeedNotEnoughItem>(current_output_item_index + "");
                    }
                    item.BindData(resource.explore_output[i]);
                    // The three-digit index is appended to the element's current name.
                    item.name += string.Format("{0:D3}", current_output_item_index);
                    current_output_item_index++;
                }

                for (i = 0; i < resource.activity_output.Count; i++)
                {

                    SlotNeedNotEnoughItem item = container_scroll_view_.GetElement<SlotNeedNotEnoughItem>(current_output_item_index + "");
                    if (item == null)
                    {
                        item = container_scroll_view_.NewElement<SlotNeedNotEnoughItem>(current_output_item_index + "");
                    }
                    item.BindData(resource.activity_output[i]);
                    item.name += string.Format("{0:D3}", current_output_item_index);
                    current_output_item_index++;
                }

                for (i = 0; i < resource.normal_des.Count; i++)
                {
                    SlotNeedNotEnoughItem item = container_scroll_view_.GetElement<SlotNeedNotEnoughItem>(current_output_item_index + "");
                    if (item == null)
                    {
                        item = container_scroll_view_.NewElement<SlotNeedNotEnoughItem>(current_output_item_index + "");
                    }

                    item.BindData(resource.normal_des[i]);
                    item.name += string.Format("{0:D3}", current_output_item_index);
                    current_output_item_index++;
                }
            }
            // Called even when no record exists, so the emptied list is laid out again.
            container_scroll_view_.Reposition(true, true);
        }
        protected override void OnInvisible()
        {
        }

    }
}
