/*
 * Builds a row in the equipment selection list. The slot uses an icon instantiated from a
 * template, and the name is coloured by quality. SetupPrefabGameObject creates the icon and hooks
 * the choose button, and it must run before BindData. Clicks go to ObjClick with the slot's own
 * GameObject.
 */
using UnityEngine;
using proto;
using table;

using DorneLix.UI;
using DorneLix.Util;

namespace DorneLix.UI
{
    class SlotEquipSelect : SlotTypeBase
    {
        public UILabel lb_name_;
        public UILabel[] lb_element_count_s;
        public UISprite sp_element_type_;
        public GameObject obj_choose_;
        public UILabel obj_had_euqip;
        public GameObject obj_equip_at_;
        public UILabel[] lb_equip_hero_name_s;
        public Transform icon_pos_;
        GridItemEquip equip_icon_;
        public UILabel lb_no_element;
        public Transform bg;
        public UIEventListener.VoidDelegate ObjClick;

        EquipItemAdapter adapter_ { get { return GridData as EquipItemAdapter; } }

        /// <summary>
        /// Looks up the component on bg each time it is read.
        /// </summary>
        public override UIWidget ElementBG
        {
            get { return bg.GetComponent<UIWidget>(); }
        }

        /// <summary>
        /// Instantiates another icon and adds another handler on every call, so it is meant to be
        /// called once.
        /// </summary>
        public void SetupPrefabGameObject(GameObject template_grid_item_equip)
        {
            equip_icon_ = UICommon.InstantiatePrefabGameObjectComponent<GridItemEquip>
                            (
                                 template_grid_item_equip,
                                 icon_pos_,
                                 1f,
                                 0f,
                                 0f
                             );

            UIEventListener.Get(obj_choose_).onClick += OnSelectClick;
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
                // The whole adapter is handed to the icon's own BindData rather than set field by
                // field.
                equip_icon_.BindData(GridData as EquipItemAdapter);

                lb_name_.text = adapter_.Name;

                UICommon.NewSetLabelColorHasEffect(adapter_.Record.quality, lb_name_);
            }

            // Hidden after the icon is bound, so the level badge stays off even if the icon's own
            // binding turned it on.
            equip_icon_.script_level.gameObject.SetActive(false);

            gameObject.SetActive(true);
            return true;
        }
    }
}
