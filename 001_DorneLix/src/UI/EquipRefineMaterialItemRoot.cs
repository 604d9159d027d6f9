/*
 * Scroll-view row that hands each EquipRefineMaterialAdapter in its bound list to the matching
 * EquipRefineMaterialItem; EquipRefineList builds these lists four cells at a time.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class EquipRefineMaterialItemRoot : GridTypeBase
    {
        public GridAward grid_award_temp;

        public List<EquipRefineMaterialItem> items;

        public List<EquipRefineMaterialAdapter> Data
        {
            get
            {
                return this.GridData as List<EquipRefineMaterialAdapter>;
            }
        }

        public override UIWidget ElementBG
        {
            get
            {
                return base.GetComponent<UIWidget>();
            }
        }

        /// <summary>
        /// Data is non-null only for a List&lt;EquipRefineMaterialAdapter&gt;; any other input
        /// activates the row and binds nothing.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            this.GridData = grid_data as List<EquipRefineMaterialAdapter>;
            if (null == this.GridData)
            {
                this.GridData = grid_data as EquipItemAdapter;
            }
            base.gameObject.SetActive(false);
            this.RefreshData();
            return true;
        }

        public void RefreshData()
        {
            base.gameObject.SetActive(true);
            if (this.Data == null)
            {
                return;
            }
            // Cell i gets Data[i], so items needs at least as many entries as the row list.
            for (int i = 0; i < this.Data.Count; i++)
            {
                items[i].BindData(Data[i]);
            }
        }
    }
}
