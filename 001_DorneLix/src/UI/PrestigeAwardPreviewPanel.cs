/*
 * Shows, for the faction picked on the tabs, one reward-preview row per matching
 * prestige_force_level record. Open resets to the first faction and fills the rows; each tab click
 * changes the faction and fills them again. Rows are kept in SlotContainer under the record's
 * level as key, so a faction switch reuses rows of the same level and only creates the ones still
 * missing.
 */
using UnityEngine;
using System.Collections.Generic;
using table;

namespace DorneLix.UI
{
    /// <summary>
    /// Preview of the exchange rewards each faction level opens, one row (SlotPrestigePreviewItem)
    /// per level of the faction picked on the tabs; tab i is the faction with HeroRace value i.
    /// </summary>
    sealed class PrestigeAwardPreviewPanel : Panel
    {
        public GameObject obj_close_btn;
        public GameObject obj_slot_template;
        public ContainerScrollView SlotContainer;
        public ContainerTabGroup force_tab_group;

        /// <summary>
        /// Faction whose rows are shown, compared with each record's force field.
        /// </summary>
        private int force;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close_btn).onClick = (go) => { Show = false; };
            SlotContainer.Init(obj_slot_template);
            force_tab_group.Init<ToggleBtnTab>(true);
            force_tab_group.ElementClick = OnForceTabClick;
        }

        public void Open()
        {
            force = 0;
            Show = true;
            // Selects tab 0 so the highlighted tab matches force 0.
            force_tab_group.SelectBtn(0);
            FreshData();
        }

        void OnForceTabClick(GameObject go)
        {
            ToggleBtnTab tab = go.GetComponent<ToggleBtnTab>();
            // A tab whose GridData is not an int leaves the current faction and rows unchanged.
            if (tab == null || !(tab.GridData is int))
                return;
            force = (int)tab.GridData;
            FreshData();
        }

        void FreshData()
        {
            // Rows of the previous faction would stay visible without this; rows bound below are
            // shown again.
            SlotContainer.HideAll();
            List<PrestigeForceLevelRecord> full = TableManager.Instance.prestige_force_level_.RecordList;
            for (int i = 0; i < full.Count; i++)
            {
                if (full[i].force != force)
                    continue;
                string key = full[i].level.ToString();
                // Level 7 gives key "7"; a row made for level 7 of another faction is found and
                // rebound here.
                SlotPrestigePreviewItem slot = SlotContainer.GetElement<SlotPrestigePreviewItem>(key);
                if (slot == null)
                    slot = SlotContainer.NewElement<SlotPrestigePreviewItem>(key);
                slot.BindData(full[i]);
                // Padded so the rows sort by level.
                slot.name = string.Format("slot{0:D3}", full[i].level);
            }
            SlotContainer.Reposition(true, true);
        }
    }
}
