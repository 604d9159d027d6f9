/*
 * Shows the materials and gold returned by selling equipment, and asks the player to confirm. Open
 * stores the equipment grid indexes, fills the two rate labels and the gold label, and lays out
 * the returned materials. The materials are shown as rows of up to four award icons in a scroll
 * view. Confirming sends a sale request for the stored grids and hides the panel. Cancelling only
 * hides it.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.UI
{
    sealed class SaleDetailPanel : DorneLix.UI.Panel
    {
        public ContainerScrollView script_list_scroll_view;
        public GameObject slot_item;
        public Transform script_scroll_flag;

        public GameObject cancel_btn;
        public GameObject sale_btn;

        public UILabel gold_label;

        public UILabel gold_content_label;
        public UILabel item_content_label;
        
        private GameObject template_grid_item_prop;

        /// <summary>
        /// Set by Open and sent unchanged by RefineBtnClick, so Open must be called before the sale
        /// button can be used.
        /// </summary>
        List<uint> sale_grids;
        private GameObject awardTemp;

        List <RETURN_MATERIAL> return_materials = new List <RETURN_MATERIAL> ();
        override protected void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        override protected void OnEventSetup()
        {
            awardTemp = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            // The scroll view clones this scene object as the template for each row element.
            template_grid_item_prop = slot_item;
			script_list_scroll_view.Init(template_grid_item_prop, 1.0f, 0.0f, 0.0f);

            UIEventListener.Get(cancel_btn).onClick += Close;
            UIEventListener.Get(sale_btn).onClick += RefineBtnClick;
        }

		/// <summary>
		/// When these flags are compared as strings, "00" (compoundable refine fragments) sorts
		/// before "01" (other compoundable props), which sorts before "11" (all the rest).
		/// </summary>
		string sortFlag(PropItemAdapter adapter)
		{
			if(adapter.CanCompond && adapter.IsRefineFrag) {
				return "00";
			} else if(adapter.CanCompond && (!adapter.IsRefineFrag)) {
				return "01";
			} else {
				return "11";
			}			
		}

		public void InfiniteElementNewCallbackProp(ContainerElementTypeBase element)
		{
			
		}

		/// <summary>
		/// Padding sort_id to 12 digits and id to 10 digits makes string order match numeric order
		/// for non-negative values. For example, sort_id 5 and id 42 give
		/// "slot_item000000000005_0000000042", which sorts before the key for sort_id 12. Ties on
		/// sort_id are broken by id.
		/// </summary>
		int SortBagProp(object left, object right)
		{
			PropItemAdapter left_prop = left as PropItemAdapter;
			PropItemAdapter right_prop = right as PropItemAdapter;
            string left_key = string.Format("{0}{1:D12}_{2:D10}", "slot_item", left_prop.Record.sort_id, left_prop.Record.id);
            string right_key = string.Format("{0}{1:D12}_{2:D10}", "slot_item", right_prop.Record.sort_id, right_prop.Record.id);
			return left_key.CompareTo(right_key);
		}



        public void Open(List<uint> grids, List<RETURN_MATERIAL> return_material, int return_gold)
        {
            int gold_scale = TableManager.Instance.GetGlobalInt("G_BAG_SCALE", 2);
            gold_content_label.text = DorneLix.Table.StringTable.formatUiValue("D_UI_SALE_DETAIL_PANEL_4", gold_scale.ToString());
            int item_scale = TableManager.Instance.GetGlobalInt("G_BAG_SCALE", 3);
            item_content_label.text = DorneLix.Table.StringTable.formatUiValue("D_UI_SALE_DETAIL_PANEL_5", item_scale.ToString());
            sale_grids = grids;
            return_materials = return_material;
            if (gold_label != null)
            {
                gold_label.text = return_gold.ToString();
            }
            
            ShowReturnMaterial();
            Show = true;
        }

        /// <summary>
        /// Materials are grouped four at a time. A row is emitted when the group reaches four, or
        /// at the last material. Each row is keyed by the index of its last material, so six
        /// materials make rows "3" and "5". Existing row elements are reused by key. New row
        /// elements get their four icon slots built before data is bound.
        /// </summary>
        void ShowReturnMaterial()
        {
            script_list_scroll_view.HideAll();
            List<GridAward.AwardInfo> curinfos = new List<GridAward.AwardInfo>();
            int maxrow = 0;
            for (int i = 0; i < return_materials.Count; ++i)
            {
                curinfos.Add(new GridAward.AwardInfo((int)return_materials[i].type, return_materials[i].id, return_materials[i].cnt));
                if (curinfos.Count == 4 || (curinfos.Count > 0 && i == return_materials.Count - 1))
                {
                   
                    maxrow ++;
                   SaleReturnItemRoot root = script_list_scroll_view.GetElement<SaleReturnItemRoot>(i.ToString());
                    if (root == null)
                    {
                        root = script_list_scroll_view.NewElement<SaleReturnItemRoot>(i.ToString());
                        root.SetupPrefabGameObjectEquip(awardTemp);
                    }
                    root.BindData(curinfos);
                    curinfos.Clear();
                }
            }
            // With four icons per row, the scroll hint appears only beyond two rows, that is, for
            // nine or more materials.
            if (maxrow > 2)
            {
                script_scroll_flag.gameObject.SetActive(true);
            }
            else
            {
                script_scroll_flag.gameObject.SetActive(false);
            }

            script_list_scroll_view.Reposition(true, true);
        }

        public void RefineBtnClick(GameObject go)
        {
            ItemManager.Send_MSG_CS_EquipItemOper(proto.EquipItemOperType.Equip_Oper_Type_Sale, sale_grids, false);
            Show = false;
        }

        public void Close(GameObject go)
        {
            Show = false;
        }
    }

    /// <summary>
    /// One row of up to four award icons inside the sale detail scroll view.
    /// </summary>
    public class SaleReturnItemRoot : SlotTypeBase
    {
        const int MAX_COUNT_OF_ONE_ROW = 4;
        public List<GridAwardSquare> items;

        public List<GridAward.AwardInfo> Data
        {
            get { return GridData as List<GridAward.AwardInfo>; }
        }

        /// <summary>
        /// The row is hidden before the check, so a row that fails Valid stays hidden.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(false);
            if (!Valid)
                return false;
            Refresh();
            return true;
        }
        void Refresh()
        {
            // Data must not hold more entries than there are icon slots, which is four after
            // SetupPrefabGameObjectEquip. Unused icons are hidden.
            if (Data == null || Data.Count == 0)
            {
                gameObject.SetActive(false);
                return;
            }
            gameObject.SetActive(true);
            int col = 0;
            for (col = 0; col < Data.Count; ++col)
            {
                items[col].gameObject.SetActive(true);
                items[col].BindData(Data[col]);
            }
            for (; col < items.Count; ++col)
            {
                items[col].gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Rebuilds the row from scratch: any old icons are destroyed, then four are placed 120
        /// units apart at x = -180, -60, 60 and 180. A drag-scroll component is added to each icon
        /// so that dragging an icon scrolls the list.
        /// </summary>
        public void SetupPrefabGameObjectEquip(GameObject awardprefab)
        {
            for (int i = 0; i < items.Count; i++)
            {
                UnityEngine.Object.DestroyImmediate(items[i].gameObject);
            }
            items.Clear();
            for (int i = 0; i < MAX_COUNT_OF_ONE_ROW; ++i)
            {
                var award = UICommon.InstantiatePrefabGameObjectComponent<GridAwardSquare>(awardprefab, transform, 1.0f, 0.0f, 0.0f);
                award.name = "new_grid_award_square" + i;
                items.Add(award);
                award.transform.localPosition = new Vector3(-180 + 120 * i, 0, 0);
                if (award.GetComponent<UIDragScrollView>() == null)
                {
                    award.gameObject.AddComponent<UIDragScrollView>();
                }
            }
        }

    }
}
