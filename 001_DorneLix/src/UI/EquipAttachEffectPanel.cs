/*
 * Lists the magic effects of one equip attach subtype, reusing one SlotAttachEffect per effect
 * record id.
 */
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI {
    public class EquipAttachEffectPanel : Panel
    {
        public UILabel lb_name;
        public UILabel lb_des;
        public ContainerScrollView containerScrollView;
        public GameObject attach_template;
        public Transform tf_flag;

        protected override void OnEventSetup()
        {
            containerScrollView.Init(attach_template);
            containerScrollView.SetCanScrollFlag(tf_flag);
        }


        public void Open(int subId)
        {
            // Show is set before the lookup, so an unknown subId leaves the panel visible with its
            // previous contents.
            Show = true;
            var subtype = TableManager.Instance.equip_attach_subtypes_.GetRecord(subId);

            if (subtype == null)
            {
                return;
            }

            var type_name = DorneLix.Table.StringTable.getValue(subtype.name);
            lb_name.text = type_name;
            lb_des.text = string.Format(DorneLix.Locale.Text.attach_effect_des, type_name);
            // HideAll followed by GetElement or NewElement reuses elements keyed by the record id
            // string. Magic ids with no record are skipped.
            containerScrollView.HideAll();
            for (int i = 0; i < subtype.magic_ids.Count; i++)
            {
                var record = TableManager.Instance.equip_attach_.GetRecord(subtype.magic_ids[i].id);
                if (record == null)
                {
                    continue;
                }
                var scroll_item = containerScrollView.GetElement<SlotAttachEffect>(record.id.ToString());
                if (scroll_item == null)
                {
                    scroll_item = containerScrollView.NewElement<SlotAttachEffect>(record.id.ToString());
                }
                scroll_item.BindData(record);
            }
            containerScrollView.Reposition();
        }
    }
}
