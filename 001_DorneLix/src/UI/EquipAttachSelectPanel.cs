/*
 * Lists owned equipment that passes a set of filters and hands the clicked item to the exchange
 * panel's attach page. OnEventSetup wires the scroll container, tabs, lineup toggle and type popup
 * so that each change reruns FreshList. FreshList applies the quality tab, lineup and type filters
 * to ItemManager's equips and gives the remaining items to the container. New slots get
 * OnSelectedClick as their click handler, and InfiniteElementSort orders the equips by the hero
 * wearing them.
 */
namespace DorneLix.UI
{
    using System.Collections.Generic;
    using UnityEngine;
    using proto;

    sealed class EquipAttachSelectPanel : Panel
    {
        public GameObject obj_slot_template_;
        public ContainerScrollView slot_container_;

        public PopupListPanel popUpList;

        public UIToggle tg_line_up;

        public Transform tf_flag;

        public GameObject[] obj_tabs;

        TabGroup tabGroup = new TabGroup();

        /// <summary>
        /// Maps tab index to required quality, with 0 meaning any quality, so tab 2 keeps only
        /// quality 3 items; obj_tabs must have no more tabs than this array has entries.
        /// </summary>
        int[] tabQuality = { 0, 2, 3, 4 };

        int selectEquip = -1; // 还没有筛选

        /// <summary>
        /// 构造 EquipAttachSelectPanel
        /// </summary>
        public EquipAttachSelectPanel()
        {

        }

        /// <summary>
        /// 设置事件
        /// </summary>
        protected override void OnEventSetup()
        {
            slot_container_.Init(obj_slot_template_, 1.0f, 0, 0);
            slot_container_.InfiniteElementNewCallbackEvent = InfiniteElementNewCallback;
            slot_container_.InfiniteElemenetSortFunc = InfiniteElementSort;
            slot_container_.SetCanScrollFlag(tf_flag);
            slot_container_.SetInfiniteMode();
            popUpList.refresh = SelectEquip;

            UIEventListener.Get(tg_line_up.gameObject).onClick = delegate(GameObject go)
            {
                FreshList();
            };

            for (int i = 0; i < obj_tabs.Length; i++)
            {
                tabGroup.AddTab(new TabGroup.Tab(obj_tabs[i], i));
                UIEventListener.Get(obj_tabs[i]).onClick = delegate(GameObject go)
                {
                    FreshList();
                };
            }

            // Starts on the any-quality tab with no type filter and lists only lineup equipment.
            tabGroup.SelectTab(0);
            selectEquip = -1;
            tg_line_up.value = true;
        }

        /// <summary>
        /// Callback for the popup list: the chosen value narrows FreshList to that Record.type, and
        /// -1 turns the filter off.
        /// </summary>
        void SelectEquip(int type)
        {
            selectEquip = type;
            FreshList();
        }

        /// <summary>
        /// 显示事件
        /// </summary>
        protected override void OnVisible()
        {
            base.OnVisible();

            FreshList();
        }

        /// <summary>
        /// 强化选择界面打开
        /// </summary>
        public void Open()
        {
            Show = true;
        }

        /// <summary>
        /// 刷新装备列表
        /// </summary>
        public void FreshList()
        {
            TabGroup.Tab selectedTab;
            int tab_index = tabGroup.GetSelectedTab(out selectedTab);
            int select_quality = tabQuality[tab_index];

            slot_container_.HideAll();
            List<object> slot_list = new List<object>();
            foreach (KeyValuePair<uint, EquipItemAdapter> pair in ItemManager.Instance.Equips)
            {
                if (pair.Value.Record == null)
                {
                    continue;
                }

                // Items below quality 2 and items of types 0 and 4 are never listed, whatever tab
                // is selected.
                if (pair.Value.Record.quality < 2 ||
                    pair.Value.Record.type == 4 ||
                    pair.Value.Record.type == 0)
                {
                    continue;
                }

                if (select_quality != 0 && pair.Value.Record.quality != select_quality)
                {
                    continue;
                }

                // With the toggle on, only equips the lineup manager reports as worn in the lineup
                // stay.
                if (tg_line_up.value &&
                    !LineUpManager.Instance.isEquipOnLineUp(pair.Value.Info.grid_index))
                {
                    continue;
                }

                if (selectEquip != -1 && selectEquip != pair.Value.Record.type)
                {
                    continue;
                }

                slot_list.Add(pair.Value);
            }

            slot_container_.SetDataList(slot_list);
        }

        /// <summary>
        /// 选择装备点击回调函数(公用)
        /// </summary>
        /// <param name="go"></param>
        private void OnSelectedClick(GameObject go)
        {
            if (UIManager.Instance.IsPanelVisible<SetExchangePanel>())
            {
                // The chosen equipment goes to the exchange panel's attach page.
                SetExchangePanel panel = UIManager.Instance.GetPanel<SetExchangePanel>();
                panel.equip_attach_page.equipAdapter = go.GetComponent<SlotEquipAttachSelect>().GridData as EquipItemAdapter;
                panel.equip_attach_page.FreshData();
                Show = false;
            }
        }

        /// <summary>
        /// Equips worn by a hero in the default lineup sort before unworn ones, and among worn
        /// equips the lower hero index comes first: hero 0 against hero 2 gives 0 - 2 = -2. Two
        /// equips with the same hero index, including two unworn ones at -1, fall back to ascending
        /// Record.type.
        /// </summary>
        int InfiniteElementSort(object x, object y)
        {
            EquipItemAdapter left = x as EquipItemAdapter;
            EquipItemAdapter right = y as EquipItemAdapter;

            int leftHero = LineUpManager.Instance.getHeroIndexByEquipIndex(LineUpType.DEFAULT, left.Info.grid_index);
            int rightHero = LineUpManager.Instance.getHeroIndexByEquipIndex(LineUpType.DEFAULT, right.Info.grid_index);
            if (leftHero < 0 && rightHero >= 0)
            {
                return 1;
            }
            else if (rightHero < 0 && leftHero >= 0)
            {
                return -1;
            }
            else if (leftHero == rightHero)
            {
                return left.Record.type - right.Record.type;
            }
            else
            {
                return leftHero - rightHero;
            }
        }

        /// <summary>
        /// Runs for each element the infinite container creates, and attaches the click handler
        /// before SetupPrefabGameObject builds the slot.
        /// </summary>
        void InfiniteElementNewCallback(ContainerElementTypeBase element)
        {
            SlotEquipAttachSelect slot = element as SlotEquipAttachSelect;
            slot.ObjClick = OnSelectedClick;
            slot.SetupPrefabGameObject();
        }

    }
}
