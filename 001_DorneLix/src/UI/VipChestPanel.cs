/*
 * Shows the contents of a VIP chest in six slots: ITEM_COUNT slots in each of two grids, created
 * once in OnEventSetup. Each time the panel becomes visible, slot n is filled from
 * ItemManager.VipChestItems[n] through the goblin store table, and slots past the end of the list
 * get empty data. Open shows the panel only when ItemManager holds an item list, and hiding it
 * clears ItemManager's VIP chest flags.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using proto;
using DorneLix.Table;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    internal sealed class VipChestPanel : Panel
    {
        public UILabel lb_title_;
        public UIGrid[] gr_item_;
        public GameObject slot_vip_chest;
        private GameObject template_grid_award;

        private List<SlotVipChest> _vip_chest_list = new List<SlotVipChest>();

        private const int ITEM_COUNT = 3;


        /// <summary>
        /// Read from ItemManager on each access, so OnVisible always uses the current list.
        /// </summary>
        private List<GoblinStoreItemInfo> _item_list
        {
            get { return ItemManager.Instance.VipChestItems; }
        }

        public VipChestItemCacheInfo VipChestItemCache { set; get; }

        public class VipChestItemCacheInfo
        {
            public int item_id;
            public int item_count;
            /// <summary>
            /// -1 is the default type, the same value OnVisible uses for empty slots.
            /// </summary>
            public int type = -1;
        }

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            template_grid_award = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            slot_vip_chest.gameObject.SetActive(false);

            // Grid 0 is filled first, so list indexes 0–2 fall in the first grid and 3–5 in the
            // second.
            for (int i = 0; i < 2; i++)
            {
                for (int n = 0; n < ITEM_COUNT; n++)
                {
                    SlotVipChest vipchest = UICommon.InstantiatePrefabToHolder(slot_vip_chest, gr_item_[i].transform).GetComponent<SlotVipChest>();
                    if (vipchest != null)
                    {
                        vipchest.Init(this);
                        _vip_chest_list.Add(vipchest);
                    }
                }
                gr_item_[i].Reposition();
                gr_item_[i].repositionNow = true;
            }
        }

        protected override void OnVisible()
        {
            base.OnVisible();

            // 标题显示
            table.PropItemRecord vipboxprop = TableManager.Instance.prop_item_.GetRecord(ItemManager.Instance.VipChestBoxId);
            if (vipboxprop != null)
            {
                lb_title_.text = StringTable.getValue(vipboxprop.name);
            }
            // 数据显示

            for (int n = 0; n < 6; ++n)
            {
                if (n < _item_list.Count)
                {
                    // The store record is keyed by the item's id and sub_id. When no record
                    // exists, that slot is hidden.
                    table.StoreGoblinRecord store = TableManager.Instance.store_goblin_.GetRecord(StoreGoblinMeta.get_map_key(_item_list[n].id, _item_list[n].sub_id));
                    if (store != null)
                    {
                        SlotVipChestData slotdata = new SlotVipChestData();
                        slotdata.id = store.store_item_id;
                        slotdata.item_num = store.store_item_cnt;
                        slotdata.index = (uint)n;
                        slotdata.type = store.type;
                        _vip_chest_list[n].CloneAward(template_grid_award);
                        _vip_chest_list[n].GetComponent<SlotVipChest>().BindData(slotdata);
                    }
                    else
                    {
                        _vip_chest_list[n].gameObject.SetActive(false);
                    }


                }
                else
                {
                    SlotVipChestData slotdata = new SlotVipChestData();
                    if (slotdata != null)
                    {
                        slotdata.id = 0;
                        slotdata.item_num = 0;
                        slotdata.index = (uint)n;
                        slotdata.type = -1;
                        _vip_chest_list[n].CloneAward(template_grid_award);
                        _vip_chest_list[n].GetComponent<SlotVipChest>().BindData(slotdata);
                    }
                }
            }
        }

        /// <summary>
        /// With a null item list the panel stays hidden.
        /// </summary>
        public void Open()
        {
            //界面显示
            if (_item_list != null)
            {
                Show = true;
            }
        }

        protected override void OnInvisible()
        {
            // Clears the flag set by the bag panel's VIP chest check, together with the flag for
            // chests reached from a stage.
            ItemManager.Instance.BagVipChestCheck = false; //关掉红包打开检查
            ItemManager.Instance.isVipChestFromStage = false;
        }
    }
}
