/*
 * Builds a row in the list of equipment to consume. It shows an instantiated equipment icon, the
 * name, the strengthen and refine levels, and which hero has the item equipped.
 * SetupPrefabGameObject must run first because it creates the icon widget that BindData uses. The
 * select button forwards clicks to ObjClick with the slot's GameObject.
 */
using UnityEngine;
using proto;
using table;

using DorneLix.UI;
using DorneLix.Util;

namespace DorneLix.UI
{
    class SlotEquipConsumeSelect : SlotTypeBase
    {
        public UILabel lb_name_;
        public UILabel lb_strength_level;
        public UILabel lb_refine_level;
        public GameObject obj_select_;
        public UILabel lb_btn_name;
        public UILabel lb_had_euqip;
        public Transform icon_pos_;
        /// <summary>
        /// Created by SetupPrefabGameObject; BindData uses it without a null check.
        /// </summary>
        GridItemEquip equip_icon_;
        public UIEventListener.VoidDelegate ObjClick;

        EquipItemAdapter adapter_ { get { return GridData as EquipItemAdapter; } }

        /// <summary>
        /// Each call instantiates another icon under icon_pos_ and adds another click handler with
        /// +=, so it is meant to run once per slot.
        /// </summary>
        public void SetupPrefabGameObject(GameObject template_grid_item_equip, string btnName)
        {
            equip_icon_ = UICommon.InstantiatePrefabGameObjectComponent<GridItemEquip>
                            (
                                 template_grid_item_equip,
                                 icon_pos_,
                                 1f,
                                 0f,
                                 0f
                             );
            UIEventListener.Get(obj_select_).onClick += OnSelectClick;
            lb_btn_name.text = btnName;
        }

        void OnSelectClick(GameObject go)
        {
            ObjClick(this.gameObject);
        }

        public override bool BindData(object data)
        {
            GridData = data;
            // The icon and name are set only when a record exists. The levels and the
            // equipped-hero check below run regardless.
            if (adapter_.Record != null)
            {
                equip_icon_.script_icon.SetIcon(adapter_.Record.icon);
                equip_icon_.script_frame.spriteName = adapter_.QualitySpriteName;

                lb_name_.text = adapter_.Name;
            }

            equip_icon_.script_level.gameObject.SetActive(false);
            lb_strength_level.text = adapter_.Info.solid_level.ToString();
            lb_refine_level.text = adapter_.Info.refine_level.ToString();

            // The hero label is shown only when the lineup reports this grid index as equipped.
            // Its text then takes the name of the hero at the matching lineup index.
            bool had_equiped = LineUpManager.Instance.isEquipOnLineUp(adapter_.Info.grid_index);
            lb_had_euqip.gameObject.SetActive(had_equiped);
            if (had_equiped)
            {
                int hero_index = LineUpManager.Instance.getHeroIndexByEquipIndex(proto.LineUpType.eLineUpType_AvatarEquipmentSelect, adapter_.Info.grid_index);
                lb_had_euqip.text = string.Format(Locale.Text.s_EquipOnString, HeroManager.Instance.GetUserHero((uint)hero_index).Name);
            }

            gameObject.SetActive(true);
            return true;
        }
    }
}
