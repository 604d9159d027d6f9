/*
 * Shows the details of one prop item, opened either from the bag by grid index or from a drop by
 * item table id. Open fills the name, level requirement, description, sell info and buttons from
 * the table record, then ShowOutput lists where the item can be obtained. Bag mode keeps the item
 * info in _info, which the sell and use handlers need; drop mode has none and never shows the
 * buttons. Generator items of one use type skip the panel and go to the hyperlink system.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class ItemDetailPanel : Panel
    {
        /// <summary>
        /// Open sets _record and _info. _info stays null in drop mode, which makes both button
        /// handlers return at once.
        /// </summary>
        private table.PropItemRecord _record = null;
        private proto.PropItemInfo _info = null;
        private ItemDetailPanelType _open_type = ItemDetailPanelType.Bag;

        private GridPropSquare script_grid_item_prop = null;
        public Transform script_grid_item_prop_holder;
        public UILabel script_item_name;
        public UILabel script_item_use_level;
        public UILabel script_item_desc;

        public GameObject script_source_none_detail;
        public GameObject out_put_item;
        public ContainerScrollView script_container_scroll_view;
        public UILabel script_sale_price;
        public UILabel script_sale_forbid;
        public UILabel script_sale_desc;
        public UISprite script_gold_icon;

        public UIButton script_sale_btn;
        public UIButton script_use_btn;
        public UILabel script_use_label;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_prop_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // The prop grid and the scroll view are built once here from the loaded prefab and
            // reused on every Open.
            script_grid_item_prop = UICommon.InstantiatePrefabGameObjectComponent<GridPropSquare>(GetLoadRes("Prefabs_UI/Common/new_grid_prop_square") as GameObject,
           script_grid_item_prop_holder.transform, 1.0f, 0.0f, 0.0f);

            UIEventListener.Get(script_sale_btn.gameObject).onClick += OnSaleButtonClick;
            UIEventListener.Get(script_use_btn.gameObject).onClick += OnUseButtonClick;
            script_container_scroll_view.Init(out_put_item.gameObject, 1.0f, 0.0f, 0.0f);
        }

        /// <summary>
        /// grid_or_item_id is a bag grid index for Bag and a prop table id for Drop; any other type
        /// returns without showing.
        /// </summary>
        public void Open(UInt32 grid_or_item_id, ItemDetailPanelType type)
        {
            PropItemAdapter adapter = null;
            _open_type = type;
            if (type == ItemDetailPanelType.Bag)
            {
                PropItemAdapter bag_adapter = ItemManager.Instance.GetPropItem(grid_or_item_id);
                if (bag_adapter == null) return;
                _record = bag_adapter.Record;
                _info = bag_adapter.Info;
                adapter = bag_adapter;
            }
            else if (type == ItemDetailPanelType.Drop)
            {
                _record = TableManager.Instance.prop_item_.GetRecord((int)grid_or_item_id);
                if (_record == null) return;
                _info = null;
                // A table-only adapter gives the icon grid something to bind without a bag entry.
                adapter = new PropItemAdapter(_record);
            }
            else
            {
                return;
            }
            // Generator items with use_gen_type 2 and a first parameter publish a hyperlink built
            // from that parameter's id and return, so the panel is not shown.
            if (_record.type == (int)table.PropItemType.Gen && _record.use_gen_type == 2 &&
                _record.use_gen_param != null && _record.use_gen_param[0] != null)
            {
                var publish = "2:2," + _record.use_gen_param[0].id + ",-1,-1";
                HyperlinkSystem.Instance.Publish(publish);
                return;
            }
            script_grid_item_prop.BindData(adapter);
            script_item_name.text = DorneLix.Table.StringTable.getValue(_record.name);

            UICommon.NewSetLabelColorHasEffect(_record.quality, script_item_name);

            script_item_use_level.text = string.Format(Locale.Text.s_LevelCanUseString, _record.use_level);
            // The level line hides when use_level is 1 or less.
            script_item_use_level.gameObject.SetActive(_record.use_level > 1);
            script_item_desc.text = DorneLix.Table.StringTable.getValue(_record.desc);

            if (_record.can_sold != 0)
            {
                script_sale_forbid.gameObject.SetActive(false);
                script_sale_desc.gameObject.SetActive(true);
                script_sale_price.gameObject.SetActive(true);
                script_gold_icon.gameObject.SetActive(true);
                script_sale_price.text = _record.sale_price.ToString();
            }
            else
            {
                script_sale_forbid.gameObject.SetActive(true);
                script_sale_desc.gameObject.SetActive(false);
                script_sale_price.gameObject.SetActive(false);
                script_gold_icon.gameObject.SetActive(false);
            }

            // Both buttons start hidden and only Bag mode enables them, so drop views never offer
            // sell or use.
            script_sale_btn.gameObject.SetActive(false);
            script_use_btn.gameObject.SetActive(false);

            script_use_label.text = DorneLix.Table.StringTable.getValue(_record.use_type);

            if (_open_type == ItemDetailPanelType.Bag)
            {
                // When the item can be both sold and used, the buttons sit side by side at x -129
                // and 129. When only one applies, that button is centered at x 0. The use button
                // always takes its y from the sale button.
                if (_record.can_sold != 0 && _record.can_use != 0)
                {
                    script_sale_btn.gameObject.transform.localPosition = new Vector3(
                        -129f,
                        script_sale_btn.gameObject.transform.localPosition.y,
                        0f);
                    script_sale_btn.gameObject.transform.localScale = Vector3.one;
                    script_sale_btn.gameObject.transform.localRotation = Quaternion.identity;

                    script_use_btn.gameObject.transform.localPosition = new Vector3(
                        129f,
                        script_sale_btn.gameObject.transform.localPosition.y,
                        0f);
                    script_use_btn.gameObject.transform.localScale = Vector3.one;
                    script_use_btn.gameObject.transform.localRotation = Quaternion.identity;

                    script_sale_btn.gameObject.SetActive(true);
                    script_use_btn.gameObject.SetActive(true);
                }
                else
                {
                    if (_record.can_sold != 0)
                    {
                        script_sale_btn.gameObject.transform.localPosition = new Vector3(
                        0.0f,
                        script_sale_btn.gameObject.transform.localPosition.y,
                        0.0f);
                        script_sale_btn.gameObject.transform.localScale = Vector3.one;
                        script_sale_btn.gameObject.transform.localRotation = Quaternion.identity;
                        script_sale_btn.gameObject.SetActive(true);
                    }

                    if (_record.can_use != 0)
                    {
                        script_use_btn.gameObject.transform.localPosition = new Vector3(
                        0.0f,
                        script_sale_btn.gameObject.transform.localPosition.y,
                        0.0f);
                        script_use_btn.gameObject.transform.localScale = Vector3.one;
                        script_use_btn.gameObject.transform.localRotation = Quaternion.identity;
                        script_use_btn.gameObject.SetActive(true);
                    }
                }
            }

            // Shown only after every field is filled, and before the source list is built.
            Show = true;

            // Sources are looked up by the explore usage type and the item id.
            ShowOutput((int)table.MarketUsageType.MarketUsageExplore, _record.id);
        }

        /// <summary>
        /// Fills the scroll view with explore, activity and description sources in that order, one
        /// slot per entry. Slots are keyed by a running count and reused when the key already
        /// exists, after HideAll clears the view.
        /// </summary>
        private void ShowOutput(int type, int id)
        {
            script_container_scroll_view.HideAll();

            table.ResourceOutputRecord record = TableManager.Instance.resource_output_.GetRecord(
            DorneLix.TableMetaInfo.ResourceOutputMeta.get_map_key(type, id));

            int count = 0;
            if (record != null)
            {
                for (int i = 0; i < record.explore_output.Count; ++i)
                {
                    SlotNeedNotEnoughItem slot = script_container_scroll_view.GetElement<SlotNeedNotEnoughItem>(count.ToString());
                    if (slot == null) slot = script_container_scroll_view.NewElement<SlotNeedNotEnoughItem>(count.ToString());

                    slot.BindData(record.explore_output[i]);
                    // A zero-padded suffix is appended to the name, e.g. count 7 gives 007.
                    slot.name += string.Format("{0:D3}", count);
                    count++;
                }

                for (int i = 0; i < record.activity_output.Count; ++i)
                {
                    SlotNeedNotEnoughItem slot = script_container_scroll_view.GetElement<SlotNeedNotEnoughItem>(count.ToString());
                    if (slot == null) slot = script_container_scroll_view.NewElement<SlotNeedNotEnoughItem>(count.ToString());

                    slot.BindData(record.activity_output[i]);
                    slot.name += string.Format("{0:D3}", count);
                    count++;
                }
                for (int i = 0; i < record.normal_des.Count; ++i)
                {
                    SlotNeedNotEnoughItem slot = script_container_scroll_view.GetElement<SlotNeedNotEnoughItem>(count.ToString());
                    if (slot == null) slot = script_container_scroll_view.NewElement<SlotNeedNotEnoughItem>(count.ToString());

                    slot.BindData(record.normal_des[i]);
                    slot.name += string.Format("{0:D3}", count);
                    count++;
                } 
            }
            // With no record or no entries, the empty-source node shows instead.
            script_source_none_detail.gameObject.SetActive(count <= 0);
            script_container_scroll_view.Reposition(true);
        }


        protected override void OnInvisible()
        {
            base.OnInvisible();
        }

        private void OnSaleButtonClick(GameObject go)
        {
            // Sells the whole stack in the single grid from _info, sending its overlap as the
            // count, then closes the panel.
            if (_info == null) return;

            List<uint> grids = new List<uint>();
            List<uint> counts = new List<uint>();
            grids.Add(_info.grid_index);
            counts.Add((uint)_info.overlap);
            ItemManager.Send_MSG_CS_PropItemOper(proto.PropItemOperType.ITEM_OPER_SALE, grids, 1, counts, null);
            Show = false;
        }

        private void OnUseButtonClick(GameObject go)
        {
            if (_info == null) return;
            // The adapter is fetched again by grid index, so if the bag entry is gone the click
            // does nothing.
            PropItemAdapter adapter = ItemManager.Instance.GetPropItem(_info.grid_index);
            if (adapter == null) return;
            UserBagPanel.PropItemUse(adapter);
            Show = false;
        }
    }
}
