/*
 * Shows the materials returned when selling the chosen equips and, on confirm, sends the equip
 * sell request for the stored grid indices. Open stores the grids, the material list and five
 * flags. ShowReturnMaterial then copies the flags into each row and binds its material.
 */
using System.Collections.Generic;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    public class BagSaleReturnMaterialPanel : Panel
    {
        public ContainerScrollView container_scroll_view;
        public EquipRefineRetureMaterialItem item_temp;
        public Transform flag;

        public GameObject cancel_btn;
        public GameObject sale_btn;

        List<EquipRefineReturnMaterialAdapte> return_materials = new List<EquipRefineReturnMaterialAdapte>();

        List<uint> sale_grids;

        bool is_holy_;                          //是否是圣物
        bool has_solid_add_money_;              //是否是强化返还绑钻
        bool has_refine_add_money_;             //是否是精炼返还绑钻
        bool has_holy_solid_add_money_;         //是否是灌注返还绑钻
        bool has_holy_refine_add_money_;        //是否是圣物精炼返还绑钻

        /// <summary>
        /// Initialises the scroll view with the row template and hooks both buttons; cancel only
        /// hides the panel.
        /// </summary>
        protected override void OnEventSetup()
        {
            container_scroll_view.Init(item_temp.gameObject, 1.0f, 0, 0);
            container_scroll_view.SetCanScrollFlag(flag);

            UIEventListener.Get(cancel_btn).onClick += Close;
            UIEventListener.Get(sale_btn).onClick += RefineBtnClick;
        }
        /// <summary>
        /// Keeps references to the caller's lists and shows the rows at once.
        /// </summary>
        public void Open(List<uint> grids, List<EquipRefineReturnMaterialAdapte> return_material, bool is_holy, bool has_solid_add_money, bool has_refine_add_money, bool has_holy_solid_add_money, bool has_holy_refine_add_money)
        {
            sale_grids = grids;
            return_materials = return_material;
            is_holy_ = is_holy;
            has_solid_add_money_ = has_solid_add_money;
            has_refine_add_money_ = has_refine_add_money;
            has_holy_solid_add_money_ = has_holy_solid_add_money;
            has_holy_refine_add_money_ = has_holy_refine_add_money;
            Show = true;
            ShowReturnMaterial();
        }

        /// <summary>
        /// Rows are keyed by their index as a string and reused between opens. HideAll first hides
        /// rows left over from a longer earlier list. Each row gets its material's own holy flag
        /// plus the four panel-wide return flags before BindData.
        /// </summary>
        void ShowReturnMaterial()
        {
            container_scroll_view.HideAll();
            for (int i = 0; i < return_materials.Count; ++i)
            {
                var element = container_scroll_view.GetElement<EquipRefineRetureMaterialItem>(i.ToString());
                if (element == null)
                {
                    element = container_scroll_view.NewElement<EquipRefineRetureMaterialItem>(i.ToString());
                }
                element.is_holy = return_materials[i].is_holy;
                element.has_solid_return = has_solid_add_money_;
                element.has_refine_return = has_refine_add_money_;
                element.has_holy_solid_add_money = has_holy_solid_add_money_;
                element.has_holy_refine_add_money = has_holy_refine_add_money_;
                element.BindData(return_materials[i]);
            }
            container_scroll_view.Reposition(true, true);
        }

        /// <summary>
        /// Confirming sells every stored grid as an equip sale and closes the panel.
        /// </summary>
        private void RefineBtnClick(GameObject go)
        {
            ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.TO_SOLD, sale_grids, false);
            this.Show = false;
        }

        void Close(GameObject go)
        {
            this.Show = false;
        }
    }
}
