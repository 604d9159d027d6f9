/*
 * Shows how many of each random good a carry still holds. Open shows the panel and passes the
 * carry info to FreshData. FreshData looks up the random award record by the carry's id and binds
 * one award grid per item into the holders in order.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using proto;
using AwardType = table.AwardType;
namespace DorneLix.UI
{
    public class BlackIronCarMysticalRewardRemainingNumPanel : Panel
    {
        public GameObject btn_close;
        public Transform[] random_items;

        private MSG_SC_TransportOpen open_message;
        private GameObject grid_award_slot;

        public BlackIronCarMysticalRewardRemainingNumPanel()
        {
        
        }

        protected override void OnEventSetup()
        {
            grid_award_slot = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;

            UIEventListener.Get(btn_close).onClick = (GameObject a) =>
            {
                Show = false;
            };

        }

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }

        protected override void OnVisible()
        {
            base.OnVisible();
        }

        public void Open(proto.TransportCarryInfo info)
        {
            Show = true;

            FreshData(info);
        }

        /// <summary>
        /// Filling stops at the first item missing from the prop table. Every holder is cleared
        /// first, so a reopen shows the current carry.
        /// </summary>
        private void FreshData(proto.TransportCarryInfo info)
        {
            GridAward.AwardInfo awardinfo;
            int j = 0;
            GridAward grid_award_component;

            for (int k = 0; k < random_items.Length; k++)
            {
                for (int c = random_items[k].childCount - 1; c >= 0; c--)
                {
                    Object.Destroy(random_items[k].GetChild(c).gameObject);
                }
                // Detaching after Destroy empties each holder at once, since Destroy only takes
                // effect at the end of the frame.
                random_items[k].DetachChildren();
            }

            // info is read directly, so Open needs a non-null carry.
            table.TransportRandomAwardRecord random_award = TableManager.Instance.random_transport_goods_.GetRecord(info.random_award_id);
            if (random_award == null)
            {
                return;
            }

            List<table.TransportRandomAwardStruct.Item> random_award_item = random_award.item;
            for (int i = 0; i < random_award_item.Count; i++)
            {
                table.PropItemRecord prop = TableManager.Instance.prop_item_.GetRecord(random_award_item[i].id);

                if (prop == null)
                {
                    return;
                }

                // j counts the filled holders. It always equals i here, since filling stops at the
                // first missing prop.
                grid_award_component = UICommon.InstantiatePrefabGameObject(grid_award_slot, random_items[j]).GetComponent<GridAward>();

                // The amount left is item num minus random_item_robbed_num at the same index. For
                // example, 5 with 2 robbed shows 3.
                awardinfo = new GridAward.AwardInfo((int)AwardType.ITEM, random_award_item[i].id, random_award_item[i].num - info.random_item_robbed_num[i]);

                grid_award_component.BindData(awardinfo);
                grid_award_component.SetDetailClick();
                j++;
            }
        }


    }
}
