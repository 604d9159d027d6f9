/*
 * Builds a row in the equipment selection list used for attaching. It shows the icon, name with
 * quality colours, strengthen and refine levels, and the hero wearing the item, if any.
 * SetupPrefabGameObject wires the choose button, which forwards clicks to ObjClick. BindData reads
 * everything from an EquipItemAdapter stored in GridData.
 */
using System;

using UnityEngine;
using proto;
using table;

using DorneLix.UI;
using DorneLix.Util;

namespace DorneLix.UI
{
    class SlotEquipAttachSelect : SlotTypeBase
    {
        public UILabel lb_name_;
        public GameObject obj_choose_;
        public UILabel lb_had_euqip;
        public UILabel lb_equip_solid_level;
        public UILabel lb_equip_refine_level;
        public UILabel lb_magic;
        public UISprite    sp_magic;
		public GridItemEquip grid_equip_;
        public UIWidget widget_bg;
        /// <summary>
        /// Called with the slot's own GameObject rather than the button, so the receiver can find
        /// this slot. It must be assigned before any click.
        /// </summary>
        public UIEventListener.VoidDelegate ObjClick;

		EquipItemAdapter adapter_ { get { return GridData as EquipItemAdapter; } }

        public override UIWidget ElementBG { get { return widget_bg; } }

        /// <summary>
        /// Call this once before the first click; it replaces any earlier onClick on the choose
        /// button.
        /// </summary>
        public void SetupPrefabGameObject()
        {
            UIEventListener.Get(obj_choose_).onClick = OnSelectClick;
        }

        void OnSelectClick(GameObject go)
        {
            ObjClick(this.gameObject);
        }

        public override bool BindData(object data)
        {
            GridData = data;
            if (adapter_.Record != null)
            {
                //刷新装备icon
                grid_equip_.script_icon.SetIcon(adapter_.Record.icon);
                // The icon, frame, name and colours are set only when the adapter has a table
                // record. When it has none, these widgets keep their previous values.
                grid_equip_.script_frame.spriteName = adapter_.QualitySpriteName;

                lb_name_.text = adapter_.Name;
                // Quality comes from the record and indexes both the fill and outline colour
                // arrays.
                int quality = adapter_ == null ? 4 : adapter_.Record.quality;
                lb_name_.color = ColorConst.font_color[quality];
                lb_name_.effectColor = ColorConst.font_outline_color[quality];
            }

            // The level badge on the equipment icon is always hidden in this list.
            grid_equip_.script_level.gameObject.SetActive(false);
            lb_equip_solid_level.text = string.Format(Locale.Text.s_EquipSolidDesc, adapter_.Info.solid_level);
            lb_equip_refine_level.text = string.Format(Locale.Text.s_EquipRefineDesc, adapter_.Info.refine_level);
            // The label is cleared first, so a reused row does not keep an earlier hero name.
            lb_had_euqip.text = String.Empty;
            if (adapter_ != null &&
                                 adapter_.Valid &&
                                 !adapter_.Info.remove_flag)
            {
                // The equipment's grid index is mapped to a hero index through the
                // avatar-equipment lineup type. A hero name is shown only when that hero exists
                // and is active.
                UserHero hero = HeroManager.Instance.GetUserHero((uint)LineUpManager.Instance.getHeroIndexByEquipIndex(proto.LineUpType.eLineUpType_AvatarEquipmentSelect, adapter_.Info.grid_index));
                if (hero != null && hero.IsActive)
                {
                    lb_had_euqip.text = string.Format(Locale.Text.s_EquipLineUpOn, hero.Name);
                }
            }

            gameObject.SetActive(true);
            return true;
        }

        
    }
}
