/*
 * Groups three SlotFlashSaleItem children into one scroll row bound to a list of FlashSaleAdapter.
 * SetupPrefabGameObject clones the award square into each child's holder and must run before
 * binding. BindData hides the row and, when data is present and exactly three children exist,
 * shows the row and binds children in list order.
 */
using UnityEngine;
using table;
using System.Collections.Generic;
using DorneLix.Table;
using proto;
using DorneLix.Locale;


namespace DorneLix.UI
{
    public class SlotFlashSaleRoot : SlotTypeBase
    {
        public List<SlotFlashSaleItem> items;
        /// <summary>
        /// The setter forwards the same handler to every child's buy button.
        /// </summary>
        public UIEventListener.VoidDelegate BtnClick
        {
            set
            {
                for (int i = 0; i < items.Count; i++)
                {
                    items[i].BtnClick = value;
                }
            }
        }

        public List<FlashSaleAdapter> GroupItems
        {
            get
            {
                return GridData as List<FlashSaleAdapter>;
            }
        }

        public override UIWidget ElementBG
        {
            get
            {
                return GetComponent<UIWidget>();
            }
        }

        public override bool Valid
        {
            get
            {
                return GridData != null && items.Count == 3;
            }
        }

        #region Register Callback

        public void SetupPrefabGameObject(GameObject grid_award)
        {
            for (int i = 0; i < items.Count; ++i)
            {
                // Each child gets its own clone at scale 1.4, plus a UIDragScrollView so dragging
                // over an award still scrolls the list.
                items[i].grid_award_item = UICommon.InstantiatePrefabToHolder(grid_award, items[i].script_item_hoder, 1.4f, 0f, 0f).GetComponent<GridAwardSquare>();
                if (items[i].grid_award_item.GetComponent<UIDragScrollView>() == null)
                {
                    items[i].grid_award_item.gameObject.AddComponent<UIDragScrollView>();
                }
            }
        }
        #endregion

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(false);
            if (GridData != null)
            {
                Refresh();
            }
            // The method returns true even for null data, which leaves the row hidden.
            return true;
        }

        void Refresh()
        {
            List<FlashSaleAdapter> items_ = GroupItems;
            if (Valid)
            {
                gameObject.SetActive(true);
                for (int i = 0; i < items.Count; i++)
                {
                    items[i].gameObject.SetActive(false);
                    // Children without a matching entry stay hidden, so a list of two leaves the
                    // third child hidden; entries beyond the third are ignored.
                    if (items_.Count > i)
                    {
                        items[i].BindData(items_[i]);
                    }
                }
            }
        }
    }
}
