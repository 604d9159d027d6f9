/*
 * Lists every owned copy of one equipment id so the player can pick one. Open stores the id,
 * title, button label and click delegate, then shows the panel. OnVisible runs FreshList, which
 * builds or reuses one slot per matching item from the grid_item_equip prefab requested in
 * OnLoadRes.
 */
namespace DorneLix.UI
{
    using UnityEngine;
    using System.Collections.Generic;

    sealed class EquipConsumeSelectPanel : Panel
    {
        public GameObject obj_close_btn_;
        public UILabel lb_name;
        public ContainerScrollView slot_container_;
        public GameObject obj_slot_template_;

        public UIEventListener.VoidDelegate ObjClick;

        int equip_id;

        string btn_name_;

        GameObject grid_equip_template;
        /// <summary>
        /// 构造 EquipConsumeSelectPanel
        /// </summary>
        public EquipConsumeSelectPanel()
        {
        }

        /// <summary>
        /// 载入资源
        /// </summary>
        override protected void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);
        }

        /// <summary>
        /// Lists every owned equip whose table id equals equip_id. Slots are keyed by the item key
        /// and button name and reused, so prefab setup is applied only when a slot is first
        /// created.
        /// </summary>
        public void FreshList()
        {
            // Reads the prefab that OnLoadRes requested under the same path.
            grid_equip_template = GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;
            slot_container_.HideAll();
            foreach (KeyValuePair<uint, EquipItemAdapter> pair in ItemManager.Instance.Equips)
            {
                if (pair.Value.Record == null ||
                    pair.Value.Record.id != equip_id)
                {
                    continue;
                }

                // Because the button name is part of the key, a slot set up for one button label
                // is not reused under another label for the same item key.
                string slot_key = pair.Key.ToString() + "_" + btn_name_;
                SlotEquipConsumeSelect slot = slot_container_.GetElement<SlotEquipConsumeSelect>(slot_key);
                if (slot == null)
                {
                    slot = slot_container_.NewElement<SlotEquipConsumeSelect>(slot_key);
                    slot.SetupPrefabGameObject(grid_equip_template, btn_name_);
                }
                // The delegate is reassigned on every refresh, so reused slots call the handler
                // from the latest Open.
                slot.ObjClick = ObjClick;
                slot.BindData(pair.Value);
            }
            slot_container_.Reposition(true, true);
        }

        protected override void OnEventSetup()
        {
            slot_container_.Init(obj_slot_template_, 1.0f, 0, 0);

            UIEventListener.Get(obj_close_btn_).onClick =
                delegate(GameObject go)
                {
                    Show = false;
                };
        }

        protected override void OnVisible()
        {
            base.OnVisible();

            FreshList();
        }

        /// <summary>
        /// The fields are set before Show is raised, so a refresh run when the panel becomes
        /// visible reads the new id, title, button label and handler.
        /// </summary>
        public void Open(int equipId, string titleName, string btnName, UIEventListener.VoidDelegate d)
        {
            equip_id = equipId;
            lb_name.text = titleName;
            btn_name_ = btnName;
            ObjClick = d;

            Show = true;
        }
    }
}
