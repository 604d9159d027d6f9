/*
 * Shows one attachment subtype with its icon, name, item cost and gold cost, and offers a button
 * to start attaching. BindData stores the subtype id and compares the player's current item and
 * gold against the record's costs. The result sets two shortage flags, which choose the button
 * text and which of two buttons is visible. Three click handlers reuse the stored subId. One opens
 * the item detail panel, one opens the effect panel, and one runs the cost checks again before
 * opening the confirm panel.
 */
using UnityEngine;
using DorneLix.Util;
using table;


namespace DorneLix.UI
{
    public class SlotAttachType : SlotTypeBase
    {
        public UISprite sp_icon;
        public UILabel lb_type_name;
        public UILabel lb_prop_name;
        public UILabel lb_prop_consume;
        public UILabel lb_gold_consume;
        public UILabel lb_btn;
        public GameObject obj_select;
        public GameObject obj_go_to_get;
        /// <summary>
        /// subId is set by BindData and read by every click handler afterwards, so the handlers
        /// depend on BindData having run first.
        /// </summary>
        int subId;
        /// <summary>
        /// These flags are computed in BindData only to pick the text and visibility of the
        /// buttons; AttachClick checks the costs again on its own.
        /// </summary>
        bool lackMaterial;
        bool lackGold;


        public override bool BindData(object data)
        {
            subId = (int)data;
            EquipAttachSubtypesRecord record = TableManager.Instance.equip_attach_subtypes_.GetRecord(subId);
            if (record == null)
            {
                // If the subtype has no record, the method returns before it sets any widgets or
                // activates the slot.
                return false;
            }
            sp_icon.spriteName = Atlas.Sprite.attach_type[record.icon];
            lb_type_name.effectColor = ColorConst.font_outline_color[record.icon];
            lb_type_name.text = Table.StringTable.getValue(record.name);
            //消耗道具
            if (record.cost_items.Count > 0)
            {
                // Only the first cost item is displayed and checked.
                PropItemRecord prop = TableManager.Instance.prop_item_.GetRecord(record.cost_items[0].id);
                if (prop != null)
                {
                    // The item name carries a [u] tag, which underlines it. Clicking the name
                    // passes the prop id to DetailClick through the listener's parameter.
                    lb_prop_name.text = "[u]" + Table.StringTable.getValue(prop.name);
                    UIEventListener.Get(lb_prop_name.gameObject).onClick = DetailClick;
                    UIEventListener.Get(lb_prop_name.gameObject).parameter = prop.id;
                    int have_cnt = ItemManager.Instance.GetPropItemCountByID(prop.id);
                    // lackMaterial is assigned only inside this branch. When the record has no
                    // cost items, or the prop is missing, it keeps its earlier value.
                    lackMaterial = have_cnt < record.cost_items[0].cnt;
                    // The owned count is wrapped in one colour tag when the player is short and
                    // another when they have enough. For example, having 3 of 5 gives
                    // "[EC2D21]3[-][803615]/5[-]".
                    lb_prop_consume.text = (lackMaterial ? "[EC2D21]" : "[803615]") + have_cnt + "[-][803615]/" + record.cost_items[0].cnt + "[-]";
                }
            }
            //消耗金币
            long gold = UserManager.Instance.DynamicInfo.gold;
            lackGold = gold < record.cost_gold;
            lb_gold_consume.text = (lackGold ? "[EC2D21]" : "[803615]") + UICommon.FormatClipValueString((int)gold) + "[-][803615]/" + record.cost_gold + "[-]";

            // Both buttons route to AttachClick, and only one of them is visible at a time.
            UIEventListener.Get(obj_select).onClick = AttachClick;
            UIEventListener.Get(obj_go_to_get).onClick = AttachClick;
            UIEventListener.Get(sp_icon.gameObject).onClick = AttachInfoClick;

            lb_btn.text = (!lackGold && !lackMaterial) ? Locale.Text.equip_attach_btn : Locale.Text.equip_attach_lack;
            obj_go_to_get.gameObject.SetActive(lackGold || lackMaterial);
            obj_select.gameObject.SetActive(!lackGold && !lackMaterial);

            gameObject.SetActive(true);
            return true;
        }

        void DetailClick(GameObject go)
        {
            // The prop id stored by BindData is boxed in the listener parameter and cast back
            // here.
            int id = (int)UIEventListener.Get(go).parameter;
            StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>((p) =>
            {
                (p as ItemDetailPanel).Open((uint)id, ItemDetailPanelType.Drop);

            }, false));
        }

        void AttachInfoClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipAttachEffectPanel>((p) =>
                {
                    EquipAttachEffectPanel panel = p as EquipAttachEffectPanel;
                    if (panel)
                    {
                        panel.Open(subId);
                    }
                }, false));
        }

        void AttachClick(GameObject go)
        {
            // The record is fetched again at click time because only subId is kept.
            EquipAttachSubtypesRecord record = TableManager.Instance.equip_attach_subtypes_.GetRecord(subId);
            if (record == null)
            {
                return;
            }

            // The item check runs only when the record lists a cost item. Either failed check
            // returns before the confirm panel opens.
            if (record.cost_items.Count > 0 && !UserManager.Instance.PropItemEnough(record.cost_items[0].id, record.cost_items[0].cnt, true))
            {
                return;
            }

            if (!UserManager.Instance.IsGoldEnough(record.cost_gold, true))
            {
                return;
            }

            // The confirm panel opens only after both checks pass, and it receives the same subId.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipAttachConfirmPanel>((p) =>
            {
                EquipAttachConfirmPanel panel = p as EquipAttachConfirmPanel;
                if (panel)
                {
                    panel.Open(subId);
                }
            }, false));
        }
    }
}
