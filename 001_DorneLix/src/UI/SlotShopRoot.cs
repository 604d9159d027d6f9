/*
 * One shop row holding up to three goods items, cloned from a template into three fixed holders.
 * BindData takes a list of store records and gives each filled position a buy-count entry, hiding
 * positions that have no record.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.Network;
using table;

namespace DorneLix.UI
{
    public class SlotShopRoot : SlotTypeBase
    {
        public Transform script_holder_store_item_1;
        public Transform script_holder_store_item_2;
        public Transform script_holder_store_item_3;

        [HideInInspector]
        public List<SlotShopGoodsItem> script_store_items;

        public UIEventListener.VoidDelegate BtnClick {
            set {
               for(int i=0;i < script_store_items.Count;++i)
               {
                   script_store_items[i].BtnClick = value;
               }
            }
        }

        public List<StoreItemRecord> GroupItems {
            get {
                return GridData as List<StoreItemRecord>;
            }
        }

        /// <summary>
        /// Must run before BtnClick or BindData, because it creates the three items, in holder
        /// order 1, 2, 3, that both of them iterate.
        /// </summary>
        public void SetupPrefabGameObject(GameObject template_store_item)
        {
            script_store_items = new  List<SlotShopGoodsItem>();

            script_store_items.Add(UICommon.InstantiatePrefabGameObjectComponent<SlotShopGoodsItem>(
                template_store_item, script_holder_store_item_1, 1.0f, 0.0f, 0.0f));

            script_store_items.Add(UICommon.InstantiatePrefabGameObjectComponent<SlotShopGoodsItem>(
                template_store_item, script_holder_store_item_2, 1.0f, 0.0f, 0.0f));

            script_store_items.Add(UICommon.InstantiatePrefabGameObjectComponent<SlotShopGoodsItem>(
                template_store_item, script_holder_store_item_3, 1.0f, 0.0f, 0.0f));
        }

        public override bool Valid {
            get {
                // A row is valid only after SetupPrefabGameObject has made all three items.
                return GridData!=null && script_store_items.Count == 3;
            }
        }

        public override bool BindData(object grid_data) {
            GridData = grid_data;
            List<StoreItemRecord> group_items = GroupItems;
            this.gameObject.SetActive(false);
            if (!Valid) {
                // An invalid row is hidden but still reports true.
                return true;
            }
            this.gameObject.SetActive(true);
            for (int i = 0; i < script_store_items.Count; ++i) {
                // Each item is hidden first, and an item with no record at its position stays
                // hidden; a list of two leaves the third one hidden.
                script_store_items[i].gameObject.SetActive(false);
                if (group_items.Count > i) {
                    proto.StoreBuyTimesInfo info = BuyManager.Instance.GetStoreItemInfo(group_items[i].id);
                    // When the server has no entry yet, a new entry with 0 purchases and the
                    // record's id is bound instead, so the item still displays.
                    if (info == null) {
                        info = new proto.StoreBuyTimesInfo();
                        info.buy_times = 0;
                        info.id = group_items[i].id;
                    }
                    script_store_items[i].BindData(info);
                }
            }
            return true;
        }
    }
}
