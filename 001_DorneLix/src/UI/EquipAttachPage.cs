/*
 * Attach page of SetExchangePanel with three states, chosen by equipAdapter and selectedQuailty.
 * With no equipment it shows the add button. With equipment and quality 0 it shows the type
 * buttons, gated by player level. With a quality above zero it lists that type's subtypes. Every
 * state change ends in FreshData. EquipAttachConfirmPanel reads equipAdapter and selectedQuailty
 * from this page.
 */
using System;
using System.Collections.Generic;

using DorneLix.Network;
using DorneLix.Locale;

using UnityEngine;

namespace DorneLix.UI
{
    [Serializable]
    class EquipAttachPage
    {
        public EquipItemAdapter equipAdapter { get; set; }
        /// <summary>
        /// 0 means no type is chosen. Otherwise it is the clicked button index plus one, and it is
        /// also used as the equip_attach_types_ record id.
        /// </summary>
        public int selectedQuailty { get; private set; }
        private SetExchangePanel thisPanel;
        private const int StartQuailty = 1;
        
        public GridItemEquip equipItem;
        public UILabel lb_equip_name;
        public UISprite sp_attach_bg;
        public UILabel lb_attach_name;

        public GameObject obj_initial_part;
        public GameObject obj_add;
        public GameObject obj_btns_part;
        public GameObject[] obj_attach_btns;
        public GameObject[] obj_disable_btns;

        public GameObject obj_attach_part;
        public UILabel lb_attach_rank;
        public GameObject obj_change;
        public ContainerScrollView containerScrollView;
        public GameObject attach_template;
        
        /// <summary>
        /// Uses += on obj_add, so calling Init more than once would stack SelectEquip handlers.
        /// Reset draws the empty state.
        /// </summary>
        public void Init(SetExchangePanel panel)
        {
            thisPanel = panel;
            UIEventListener.Get(obj_add).onClick += SelectEquip;
            containerScrollView.Init(attach_template);
            equipItem.DisplayLevel = false;
			Reset ();
        }
        
        public void FreshData()
        {
            if (equipAdapter != null)
            {
                // Fetches the item again by grid index so the page shows the latest server data.
                equipAdapter = ItemManager.Instance.GetEquipItem(equipAdapter.Info.grid_index);
            }
            
            lb_equip_name.text = equipAdapter == null ? Text.attach_select_equip : equipAdapter.Name;
            // Colour index 4 is used for the "select equipment" prompt when nothing is chosen.
            int quality = equipAdapter == null ? 4 : equipAdapter.Record.quality;
            lb_equip_name.color = ColorConst.font_color[quality];
            lb_equip_name.effectColor = ColorConst.font_outline_color[quality];
            
            if (equipAdapter == null)
            {
                sp_attach_bg.gameObject.SetActive(false);
            }
            
            equipItem.gameObject.SetActive(equipAdapter != null);
            
            obj_initial_part.SetActive(equipAdapter == null); 
            obj_btns_part.SetActive(equipAdapter != null && selectedQuailty == 0);
            if (equipAdapter != null && selectedQuailty == 0)
            {
                equipItem.BindData(equipAdapter);
                // Button i maps to type record i + 1, so i = 0 reads record 1. It is enabled when
                // open_level is at or below the player's level.
                for (int i = 0; i < obj_attach_btns.Length; i++)
                {
                    int level = UserManager.Instance.DynamicInfo.level;
                    var record = TableManager.Instance.equip_attach_types_.GetRecord(i + 1);
                    if (record != null && record.open_level <= level)
                    {
                        obj_attach_btns[i].SetActive(true);
                        this.obj_disable_btns[i].SetActive(false);
                        // Handlers are assigned with = so repeated FreshData calls do not stack
                        // them.
                        UIEventListener.Get(obj_attach_btns[i]).onClick = SelectAttachMaterial;
                    }
                    else
                    {
                        obj_attach_btns[i].SetActive(false);
                        this.obj_disable_btns[i].SetActive(true);
                        UIEventListener lsn = UIEventListener.Get(obj_disable_btns[i]);
                        lsn.onClick = Notice;
                        // The required level is stored on the listener, and Notice reads it back
                        // for the tip.
                        lsn.parameter = record.open_level;
                    }
                }
                GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, new List<int>(), true, false, true);
            }
            
            obj_attach_part.SetActive(equipAdapter != null && selectedQuailty > 0);
            if (equipAdapter != null && selectedQuailty > 0)
            {
                equipItem.BindData(equipAdapter);
                lb_attach_rank.text = Text.attach_rank_des[selectedQuailty];
                UIEventListener.Get(obj_change).onClick = ChangeClick;
                containerScrollView.HideAll();
                // Each sub id of the chosen type becomes a SlotAttachType keyed by its id string.
                var quality_record = TableManager.Instance.equip_attach_types_.GetRecord(selectedQuailty);
                if (quality_record != null)
                {
                    for (int i = 0; i < quality_record.sub_ids.Count; i++)
                    {
                        var scroll_item = containerScrollView.GetElement<SlotAttachType>(quality_record.sub_ids[i].ToString());
                        if (scroll_item == null)
                        {
                            scroll_item = containerScrollView.NewElement<SlotAttachType>(quality_record.sub_ids[i].ToString());
                        }
                        scroll_item.BindData(quality_record.sub_ids[i]);
                    }
                }
                containerScrollView.Reposition();
            }
        }
        
        void Notice(GameObject go)
        {
            // Uses the open level stored on the disabled button's listener by FreshData.
            int level = (int)UIEventListener.Get(go).parameter;
            UIManager.Instance.Notice( string.Format (Text.unopen_tip,level));
        }

        private void SelectEquip(GameObject go)
        {
            thisPanel.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipAttachSelectPanel>((Panel p) =>
                {
                        var panel = p as EquipAttachSelectPanel;
                        if (panel)
                        {
                            panel.Open();
                        }
                }));
        }
        
        /// <summary>
        /// Finds which type button was clicked and stores its index plus one as the selected
        /// quality.
        /// </summary>
        void SelectAttachMaterial(GameObject go)
        {
            int i = 0;
            for (; i < obj_attach_btns.Length ;i++)
            {
                if (go == obj_attach_btns[i])
                {
                    break;
                }
            }
            selectedQuailty = i + 1;
            FreshData();
        }

        /// <summary>
        /// Clears both the equipment and the type, returning the page to its initial state.
        /// </summary>
        public void Reset()
        {
            equipAdapter = null;
            selectedQuailty = 0;
            FreshData();
        }
        
        /// <summary>
        /// Goes back to the type buttons but keeps the selected equipment.
        /// </summary>
        private void ChangeClick(GameObject go)
        {
            selectedQuailty = 0;
            FreshData();
        }
    }
}
