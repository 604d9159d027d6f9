/*
 * Lists the player's equipment that can be picked for melting and hands the picked piece to the
 * exchange panel's melt page. Setup builds five quality tabs and puts the scroll view into
 * infinite mode, where each new slot gets the equip prefab and a click handler. Showing the panel
 * selects the first tab and rebuilds the list. Tab clicks and the on-line-hero toggle rebuild it
 * again. Clicking an entry hides this panel and, if the exchange panel is visible, gives its melt
 * page the chosen equipment and refreshes it.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
	internal sealed class EquipSelectPanel : Panel
	{
        public GameObject obj_slot_template_;
        public UIGrid grid_tab;
        public ContainerScrollView slot_container_;
        public GameObject tab_template;
        public PopupListPanel equip_popup_list_panel;
        public GameObject none;
        public Transform tf_pos;
        public UIToggle select_on_line_hero;

        GameObject template_grid_item_equip;

        TabGroup tb_gruop_ = new TabGroup();

        public EquipSelectPanel()
        {

        }

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // Fetched here, after OnLoadRes registered it, because the infinite-mode callback
            // hooked up below hands this template to every slot it creates.
            template_grid_item_equip = GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;
            equip_popup_list_panel.gameObject.SetActive(false);
            slot_container_.Init(obj_slot_template_, 1f);
            slot_container_.SetCanScrollFlag(tf_pos);
            slot_container_.InfiniteElementNewCallbackEvent = InfiniteElementCallBack;
            slot_container_.SetInfiniteMode();

            select_on_line_hero.value = true;

            // Each tab's ID is its loop index. SelectAllEquip reads ID 0 as "any quality" and IDs
            // 1 to 4 as one exact quality, so Text.melt_select_tab needs at least five entries.
            for (int i = 0; i < 5; i++)
            {
                GameObject mRole_Switch_Button = UICommon.InstantiatePrefabToHolder(tab_template, grid_tab.transform, 1f);
                // The index is zero-padded to twelve digits, e.g. 3 becomes "tab000000000003", so
                // the tab names order the same way as their indices.
                mRole_Switch_Button.name = string.Format("tab{0:D12}", i);
                mRole_Switch_Button.SetActive(true);
                mRole_Switch_Button.GetComponentInChildren<UILabel>().text = Text.melt_select_tab[i];
                tb_gruop_.AddTab(new TabGroup.Tab(mRole_Switch_Button, i));
                UIEventListener.Get(mRole_Switch_Button).onClick += OnTabChangeClick;
            }

            UIEventListener.Get(select_on_line_hero.gameObject).onClick += OnSelectOnLineHeroClick;
        }

        protected override void OnVisible()
        {
            base.OnVisible();

            // Every time the panel is shown, the selection goes back to the all-qualities tab
            // before the list is rebuilt.
            tb_gruop_.SelectTabByID(0);
            FreshList();
        }
        public void Open()
        {
            Show = true;
        }
        void OnSelectOnLineHeroClick(GameObject go)
        {
            FreshList();
        }

        /// <summary>
        /// Called by the container when it creates a slot. The cast expects the slot template to
        /// carry a SlotEquipSelect component.
        /// </summary>
        void InfiniteElementCallBack(ContainerElementTypeBase element)
        {
            SlotEquipSelect data = element as SlotEquipSelect;

            data.SetupPrefabGameObject(template_grid_item_equip);
            data.ObjClick = OnSelectedClick;
        }

        void SortEquip(object a, object b)
        {

        }

        /// <summary>
        /// The selected tab's ID serves as the required quality. Each equipment entry must pass
        /// SelectAllEquip, the popup's type filter and the type-0 check. The "no items" marker
        /// stays on until at least one entry passes.
        /// </summary>
        public void FreshList(int select_type = -1)
        {
            TabGroup.Tab tab;
            int equip_quality = tb_gruop_.GetSelectedTab(out tab);
            slot_container_.HideAll();

            List<object> list_data = new List<object>();

            none.SetActive(true);//如果此时列表无物品 那么就显示无可用物品

            foreach(var pair_value in ItemManager.Instance.Equips)
            {
                EquipItemAdapter equip = pair_value.Value;
                if (!SelectAllEquip(equip, equip_quality))
                    continue;

                // A popup value of -1 means no type filter.
                if (equip_popup_list_panel != null && equip_popup_list_panel.selected_type_to_int != -1 && equip_popup_list_panel.selected_type_to_int != equip.Record.type)
                    continue;

                // Only records whose type is 0 are kept, whatever the popup's type is.
                if (pair_value.Value.Record.type != 0)
                    continue;

                list_data.Add(equip);
                none.SetActive(false);
            }
            slot_container_.SetDataList(list_data);

        }

        /// <summary>
        /// Accepts an entry only if it has a record, a quality of at least 1 and a solid_level of
        /// at least 30. A non-zero index must also equal the quality. Example: quality 3 with
        /// solid_level 45 passes for index 0 or 3 but fails for index 2.
        /// </summary>
        bool SelectAllEquip(EquipItemAdapter adapter, int index)
        {
            if (adapter.Record == null )
            {
                return false;
            }

            if(adapter.Record.quality < 1)
                return false;

            if (adapter.Info.solid_level < 30)
                return false;

            if (index != 0 && adapter.Record.quality != index)
                return false;


            return true;
        }

        void OnTabChangeClick(GameObject go)
        {
            FreshList();
        }

        /// <summary>
        /// The parameter is the clicked slot's object. This panel is hidden first, and only then is
        /// the selection passed to the exchange panel's melt page.
        /// </summary>
        void OnSelectedClick(GameObject go)
        {
            if(UIManager.Instance.IsPanelVisible<EquipSelectPanel>())
            {
                EquipSelectPanel selectPanel = UIManager.Instance.GetPanel<EquipSelectPanel>();
                if (selectPanel)
                {
                    selectPanel.Show = false;
                }
            }
            

            if(UIManager.Instance.IsPanelVisible<SetExchangePanel>())
            {
                SetExchangePanel exchangePanel = UIManager.Instance.GetPanel<SetExchangePanel>();
                if (exchangePanel)
                {
                    SlotEquipSelect script = go.GetComponent<SlotEquipSelect>();
                    // The cast gives null if the slot holds something other than an
                    // EquipItemAdapter.
                    exchangePanel._equip_melt_page.EquipAdapter = script.GridData as EquipItemAdapter;
                    exchangePanel._equip_melt_page.FreshData();
                }
                    
            }
        }
	}
}
