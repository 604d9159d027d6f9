/*
 * Lets the player choose which holy equipment to use up as material. Open takes the target's grid
 * index, the required item id and count, and the caller's selection dictionary, which this panel
 * then shares and rewrites in place. RefreshData lists each valid, unremoved holy item with that
 * id except the target. Toggles go through OnToggleClick, which may ask for confirmation before a
 * valuable item is taken. AddSelectEquioItemAdapter rebuilds the selection from the toggles, and
 * hiding the panel pushes the result to HolySolidPanel and calls its OnHolyUpdate.
 */
using UnityEngine;
using DorneLix.Locale;
using table;
using System.Collections.Generic;
using System;

namespace DorneLix.UI
{
    public class HolyMaterialSelectPanel : Panel
    {
        public ContainerScrollView container_scroll_view;
        public GameObject select_item;
        public GameObject select_btn;
        public UILabel select_num;
        public GameObject close_btn;
        public GameObject none_tips;

        GameObject item_equip_temp;

        int holy_grid_;
        int need_holy_id_;
        int need_holy_cnt_;
        /// <summary>
        /// Keyed by grid_index, so each item counts once. After Open it is the caller's own
        /// dictionary, so clearing it here clears theirs too.
        /// </summary>
        Dictionary<uint, EquipItemAdapter> select_equip_item_adapter = new Dictionary<uint, EquipItemAdapter>();

        UIToggle select_toggle;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);
        }


        protected override void OnEventSetup()
        {

            item_equip_temp = GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;

            container_scroll_view.Init(select_item, 1.0f, 0.0f, 0.0f);

            UIEventListener.Get(select_btn).onClick += OnSelectClick;
            UIEventListener.Get(close_btn).onClick += OnCloseClick;
        }

        void OnSelectClick(GameObject go)
        {
            AddSelectEquioItemAdapter();
            // With fewer than need_holy_cnt_ selected, the panel stays open with a notice; the
            // count was just rebuilt from the toggles.
            if(select_equip_item_adapter.Count >= need_holy_cnt_)
            {
                Show = false;
            }else{
                UIManager.Instance.Notice(Locale.Text.holy_meterial_add_num_not_enough);
            }
        }

        void OnCloseClick(GameObject go)
        {
            Show = false;
        }

        public void Open(int holy_grid, int need_holyd_id, int need_holy_cnt, Dictionary<uint, EquipItemAdapter> has_equip_item_adapter)
        {
            Show = true;
            
            // Shares the caller's dictionary by reference; RefreshData reads it to preset each
            // toggle.
            select_equip_item_adapter = has_equip_item_adapter;

            holy_grid_ = holy_grid;
            need_holy_id_ = need_holyd_id;
            need_holy_cnt_ = need_holy_cnt;

            RefreshData();
        }

        void RefreshData()
        {
            none_tips.gameObject.SetActive(false);
            select_num.text = string.Format(Text.holy_meterial_select_num, select_equip_item_adapter.Count, need_holy_cnt_);
            container_scroll_view.HideAll();
            int show_num = 0;
            foreach(EquipItemAdapter adapter in ItemManager.Instance.Equips.Values)
            {
                if(adapter == null || !adapter.Valid || adapter.Info.remove_flag)
                {
                    continue;
                }

                // The target itself is left out by comparing grid_index with holy_grid_, and only
                // the exact required record id qualifies.
                if(adapter.IsHoly && adapter.Info.grid_index != holy_grid_ && adapter.Record.id == need_holy_id_)
                {
                    // Elements are keyed by their running index as a string, so
                    // AddSelectEquioItemAdapter can find them by counting from 0.
                    HolyMeterialSelectItem item = container_scroll_view.GetElement<HolyMeterialSelectItem>(show_num.ToString());
                    if(item == null)
                    {
                        item = container_scroll_view.NewElement<HolyMeterialSelectItem>(show_num.ToString());
                    }

                    item.SetupPrefabGameObject(item_equip_temp.gameObject);
                    // Must be set before BindData, because ShowData copies it into the toggle.
                    item.has_select = select_equip_item_adapter.ContainsKey(adapter.Info.grid_index);
                    item.BindData(adapter);

                    item.ToggleClick = OnToggleClick;

                    // The name packs the line-up flag, HolyLevel and refine level into fixed-width
                    // digits: an item in the line-up with HolyLevel 3 and refine 12 becomes
                    // "1030012".
                    item.name = String.Format("{0:D1}{1:D2}{2:d4}", LineUpManager.Instance.isEquipOnLineUp(adapter.Info.grid_index) == true ? 1 : 0 , adapter.HolyLevel, adapter.Info.refine_level);

                    show_num++;
                }
            }

            container_scroll_view.Reposition(true, true);

            if(show_num < 3)
            {
                none_tips.gameObject.SetActive(true);
            }
        }

        protected override void OnInvisible()
        {
            // Rebuilding here as well means closing with close_btn still keeps the toggles' state
            // before HolySolidPanel receives the dictionary.
            AddSelectEquioItemAdapter();
            if (UIManager.Instance.IsPanelVisible<HolySolidPanel>())
            {
                UIManager.Instance.GetPanel<HolySolidPanel>().select_equip_item_adapter = select_equip_item_adapter;
                UIManager.Instance.GetPanel<HolySolidPanel>().OnHolyUpdate();
            }
        }

        /// <summary>
        /// Reads the toggle's current value as the new state. Turning a toggle on when the
        /// selection is already full reverts it with a notice. Otherwise each warning sign adds to
        /// s: HolyLevel 4, refine level above 0, solid level above 0. One sign shows its own
        /// message and two or more show the general one; for example, refine 2 with solid 1 gives s
        /// = 2. With any sign a confirm popup decides; turning off, or no sign, rebuilds at once.
        /// </summary>
        private void OnToggleClick(GameObject go)
        {
            HolyMeterialSelectItem h = go.GetComponentInParent<HolyMeterialSelectItem>();

            if(h != null)
            {
                // Kept so that AddMaterial and CancelAddMaterial, run later from the popup, know
                // which toggle to set.
                select_toggle = h.select_toggle;

                if(h.select_toggle.value)
                {
                    // The count is from the previous rebuild, so it does not include this toggle
                    // yet.
                    if (select_equip_item_adapter.Count >= need_holy_cnt_)
                    {
                        UIManager.Instance.Notice(Locale.Text.holy_meterial_num_is_max);
                        select_toggle.value = false;
                        return;
                    }

                    List<PopupWindowPanel.BtnSetup> btn_list = new List<PopupWindowPanel.BtnSetup>();

                    btn_list.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, CancelAddMaterial));
                    btn_list.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, AddMaterial));

                    int s = 0;
                    string s_desc = string.Empty;

                    if (h.equip_item_adapter.HolyLevel == 4)
                    {
                        s++;
                        s_desc = Text.holy_meterial_is_s_level;
                    }

                    if(h.equip_item_adapter.Info.refine_level > 0)
                    {
                        s++;
                        s_desc = Text.holy_meterial_has_refine_level;
                    }

                    if (h.equip_item_adapter.Info.solid_level > 0)
                    {
                        s++;
                        s_desc = string.Format(Text.holy_meterial_has_solid_level, h.equip_item_adapter.Info.solid_level);
                    }

                    if(s > 1)
                    {
                        s_desc = Text.holy_meterial_level_upper;
                    }

                    if(s > 0)
                    {
                        UIManager.Instance.PopupWindow(null, s_desc, btn_list, true, CancelAddMaterial);
                        return;
                    }

                }
            }

            AddSelectEquioItemAdapter();
        }

        /// <summary>
        /// Rebuilds the selection from scratch. It clears the dictionary, then visits element keys
        /// from 0 up to the number of equips, which covers every index RefreshData can assign, and
        /// keeps the items that are active with their toggle on. Line-up items never qualify
        /// because ShowData forces their toggle off.
        /// </summary>
        void AddSelectEquioItemAdapter()
        {
            select_equip_item_adapter.Clear();
            for(int i = 0; i < ItemManager.Instance.Equips.Values.Count; i++)
            {
                HolyMeterialSelectItem item = container_scroll_view.GetElement<HolyMeterialSelectItem>(i.ToString());
                if (item != null && item.gameObject.activeSelf && item.select_toggle.value)
                {
                    select_equip_item_adapter[item.equip_item_adapter.Info.grid_index] = item.equip_item_adapter;
                }
            }

            select_num.text = string.Format(Text.holy_meterial_select_num, select_equip_item_adapter.Count, need_holy_cnt_);
        }

        /// <summary>
        /// Confirm path: sets the remembered toggle on before rebuilding, so the rebuild counts it.
        /// </summary>
        void AddMaterial(GameObject go)
        {
            if(select_toggle != null)
            {
                select_toggle.value = true;
            }

            AddSelectEquioItemAdapter();
        }

        /// <summary>
        /// Cancel path, also passed as the popup's close callback: it turns the remembered toggle
        /// off. No rebuild is needed because OnToggleClick returned before rebuilding when it
        /// opened the popup.
        /// </summary>
        void CancelAddMaterial(GameObject go)
        {
            if (select_toggle != null)
            {
                select_toggle.value = false;
            }

            UIManager.Instance.ClosePopupWindow();
        }
    }

    public class HolyMeterialSelectItem: SlotTypeBase
    {
        public Transform item_hoder;
        public UILabel equip_name;
        public List<GameObject> holys;
        public UILabel refine_level;
        public UILabel solid_level;
        public UIToggle select_toggle;

        [HideInInspector]
        public bool has_select;

        public UILabel on_lineup;

        /// <summary>
        /// Cast of GridData. It is null when the bound data is not an EquipItemAdapter, and then
        /// BindData returns false without showing the row.
        /// </summary>
        public EquipItemAdapter equip_item_adapter
        {
            get
            {
                return GridData as EquipItemAdapter;
            }
        }

        GridItemEquip grid_item_equip;

        /// <summary>
        /// Assigns the click handler rather than adding it, so binding a reused row again does not
        /// stack handlers.
        /// </summary>
        public UIEventListener.VoidDelegate ToggleClick
        {
            set
            {
                UIEventListener.Get(select_toggle.gameObject).onClick = value;
            }
        }

        public void SetupPrefabGameObject(GameObject objTemplate)
        {
            grid_item_equip = UICommon.InstantiatePrefabToHolder(objTemplate, item_hoder.transform).GetComponent<GridItemEquip>();
        }

        public override bool BindData(object data)
        {
            GridData = data;

            if(equip_item_adapter == null)
            {
                return false;
            }

            ShowData();
            gameObject.SetActive(true);
            return true;
        }

        void ShowData()
        {
            grid_item_equip.DisplayLevel = false;
            grid_item_equip.DisPlayHolyIcon = false;
            grid_item_equip.BindData(equip_item_adapter); 
            equip_name.text = UICommon.GetAwardName(5, equip_item_adapter.Record.id);
            UICommon.NewSetLabelColorHasEffect(equip_item_adapter.Record.quality, equip_name);

            for(int i = 0; i < holys.Count; i++)
            {
                // Only the marker at index 4 minus HolyLevel is active; for example, HolyLevel 4
                // shows holys[0].
                holys[i].gameObject.SetActive(i == 4 - equip_item_adapter.HolyLevel);
            }

            refine_level.text = string.Format(Text.s_LevelString, equip_item_adapter.Info.refine_level);
            solid_level.text = string.Format(Text.skill_open_desc00, equip_item_adapter.Info.solid_level);

            // Equipment in a line-up cannot be picked: its toggle is hidden and forced off, which
            // also keeps it out of AddSelectEquioItemAdapter.
            if (LineUpManager.Instance.isEquipOnLineUp(equip_item_adapter.Info.grid_index))
            {
                select_toggle.gameObject.SetActive(false);
                select_toggle.value = false;
                on_lineup.gameObject.SetActive(true);
            }else{
                select_toggle.gameObject.SetActive(true);
                select_toggle.value = has_select;
                on_lineup.gameObject.SetActive(false);
            }

        }
    }
}
