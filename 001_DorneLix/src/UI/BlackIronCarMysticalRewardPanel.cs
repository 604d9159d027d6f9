/*
 * Shows the random goods a transport carries, one award grid per item, each with the full amount
 * from the table. Open shows the panel and calls FreshData. FreshData clears every holder, takes
 * the random award id from the change-goods message when one is given and from the open message
 * otherwise, and fills the holders in order from that table record.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using proto;
using AwardType = table.AwardType;

namespace DorneLix.UI
{
    public class BlackIronCarMysticalRewardPanel : Panel
    {

        public GameObject btn_close;
        public Transform[] random_items;

        private GameObject grid_award_slot;

        public BlackIronCarMysticalRewardPanel()
        {
        }

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }


        protected override void OnEventSetup()
        {
            grid_award_slot = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;

            UIEventListener.Get(btn_close).onClick = (GameObject a) =>
            {
                Show = false;
            };
        }

        protected override void OnVisible()
        {
            base.OnVisible();
        }

        public void Open(MSG_SC_TransportOpen message, MSG_SC_TransportChangeGoods change_good_message)
        {
            Show = true;

            FreshData(message, change_good_message);
        }

        private void FreshData(MSG_SC_TransportOpen message, MSG_SC_TransportChangeGoods change_good_message)
        {
            GridAward.AwardInfo awardinfo;
            int j = 0;
            GridAward grid_award_component;

            for (int k = 0; k < random_items.Length; k++)
            {
                // Children are destroyed back to front and then detached. Destroy takes effect
                // only at the end of the frame, so detaching is what makes childCount zero before
                // the fill below checks it.
                for (int c = random_items[k].childCount - 1; c >= 0; c--)
                {
                    UnityEngine.Object.Destroy(random_items[k].GetChild(c).gameObject);
                }
                random_items[k].DetachChildren();
            }

            // A non-null change message wins over the open message, so after a goods change the
            // panel shows the new goods.
            int random_award_id = change_good_message != null ? change_good_message.random_award_id : message.random_award_id;

            table.TransportRandomAwardRecord random_award = TableManager.Instance.random_transport_goods_.GetRecord(random_award_id);
            if (random_award == null)
            {
                return;
            }

            List<table.TransportRandomAwardStruct.Item> random_award_item = random_award.item;
            for (int i = 0; i < random_award_item.Count; i++)
            {
                table.PropItemRecord prop = TableManager.Instance.prop_item_.GetRecord(random_award_item[i].id);

                // An item missing from the prop table ends filling, so that item and every later
                // one stay unshown.
                if (prop == null)
                {
                    return;
                }

                // A holder that still has a child ends filling. Earlier icons are cleared above.
                if (random_items[j].childCount != 0)
                {
                    return;
                }

                grid_award_component = UICommon.InstantiatePrefabGameObject(grid_award_slot, random_items[j]).GetComponent<GridAward>();

                // The full table amount is shown here, with no robbed counts subtracted.
                awardinfo = new GridAward.AwardInfo((int)AwardType.ITEM, random_award_item[i].id, random_award_item[i].num);

                grid_award_component.BindData(awardinfo);
                grid_award_component.SetDetailClick();
                j++;
            }
        }

    }
}
