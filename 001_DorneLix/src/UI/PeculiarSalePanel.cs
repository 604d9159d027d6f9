/*
 * Lets the player sell special props from one fixed row of six slots. OnEventSetup builds the
 * slots once and repositions the grid. Open, and later calls to OnItemUpdate while the panel is
 * shown, refill the slots from the player's props and recompute the gold label. The sale button
 * then sends the slots' grid indexes and stack counts to the server in a single sale request.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    sealed class PeculiarSalePanel : DorneLix.UI.Panel
    {
        public static int[] peculiar_item_ids = { 4411001, 4411002, 4411003, 4411004, 4411005, 4411006, };

        public BtnYellow script_btn_sale;

        public UILabel script_return_gold_value;
        public UILabel script_return_diamond_value;

        public UIGrid propGrid;

        GameObject template_grid_item_prop;
        List<GridPropSquare> script_list_items = new List<GridPropSquare>();

        override protected void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_prop_square", ResourceManager.AssetType.UI);
        }
        override protected void OnEventSetup()
        {
            template_grid_item_prop = GetLoadRes("Prefabs_UI/Common/new_grid_prop_square") as GameObject;
            script_btn_sale.BtnClick = OnSaleButtonClick;
            // The guard keeps repeated setup calls from adding more slots. The loop index doubles
            // as the slot's object name.
            if (script_list_items.Count == 0)
            {
                for (int i = 0; i < 6; i++)
                {
                    script_list_items.Add(UICommon.InstantiatePrefabToHolder(template_grid_item_prop, propGrid.transform, 1.0f, 0.0f, 0.0f).GetComponent<GridPropSquare>());
                    script_list_items[i].gameObject.name = i.ToString();
                }
            }
            propGrid.repositionNow = true;
            propGrid.Reposition();
        }

        public void Open()
        {
            // Show must be set first, because OnItemUpdate returns at once while the panel is
            // hidden.
            Show = true;
            OnItemUpdate();
        }

        public void ShowGoldTween()
        {
            this.Show = false;
        }

        public void OnItemUpdate()
        {
            if (!Show) return;
            reloadItemList();
            CalculateSaleGold();
        }

        /// <summary>
        /// Slots are filled in the order the props dictionary yields its values. Filling stops when
        /// all slots are used, so a seventh matching prop is never shown. Any slots left over are
        /// bound to null.
        /// </summary>
        public void reloadItemList()
        {
            int index = 0;
            foreach (PropItemAdapter each in ItemManager.Instance.Props.Values)
            {
                if (!each.Valid || each.Info.remove_flag || !each.IsPeculiar)
                    continue;

                GridPropSquare gird = script_list_items[index];
                ++index;

                gird.BindData(each);

                if (index >= script_list_items.Count)
                    break;
            }

            for (int i = index; i < script_list_items.Count; ++i)
                script_list_items[i].BindData(null);
        }

        /// <summary>
        /// Only slots that are both valid and active count. For example, a slot with price 100 and
        /// stack 3 plus a slot with price 50 and stack 1 give 100*3 + 50*1 = 350.
        /// </summary>
        void CalculateSaleGold()
        {
            int calc_gold = 0;
            int calc_diamond = 0;
            foreach (GridPropSquare each_slot in script_list_items)
            {
                if (!each_slot.Valid || !each_slot.gameObject.activeSelf)
                    continue;

                PropItemAdapter prop = each_slot.PropItemData;
                calc_gold += prop.SoldPrice * each_slot.Overlap;
            }
            script_return_diamond_value.text = calc_diamond.ToString();
            script_return_gold_value.text = calc_gold.ToString();
        }

        /// <summary>
        /// The two lists are parallel: entry k of counts is the full stack size for the grid index
        /// at entry k of grids.
        /// </summary>
        void OnSaleButtonClick(GameObject go)
        {
            List<uint> grids = new List<uint>();
            List<uint> counts = new List<uint>();
            for (int i = 0; i < script_list_items.Count; ++i)
            {
                if (!script_list_items[i].Valid || !script_list_items[i].gameObject.activeSelf)
                    continue;
                grids.Add(script_list_items[i].PropItemData.Info.grid_index);
                counts.Add((uint)script_list_items[i].Overlap);
            }

            ItemManager.Send_MSG_CS_PropItemOper(proto.PropItemOperType.Prop_Oper_Type_Sale, grids, 1, counts);
        }
    }
}
