/*
 * Runs the server selection screen. Open stores the server message, sorts its parts by id and
 * builds two grids. The left list has one button for the player's history plus one for each block
 * of ten servers. The right grid shows up to ten servers for the chosen button. Picking a range
 * button sets zone_key and rebuilds the right grid. Picking a server passes it to LoginPanel and
 * closes this panel, unless the server is under maintenance. Grid elements are keyed by position
 * and reused across refreshes after HideAll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DorneLix;
using proto;
using DorneLix.Util;
using DorneLix.UI;
using table;
using DorneLix.Network;

namespace DorneLix.UI
{
    sealed class LoginSelectAreaListPanel : Panel
    {
        public ContainerScrollView script_container_zones;
        public ContainerScrollView script_container_list_zones;
        public GridZone script_last_zone;
        public UIButton script_btn_close;

        public GameObject bg_has_no_char;
        public Transform scroll_view_flag;

        public GameObject obj_grid_zone;
        public GameObject obj_grid_zone_list_btn;

        /// <summary>
        /// Every refresh reads from this message, so Open must run before any click handler can
        /// work.
        /// </summary>
        MSG_SC_PublicY m_data;

        List<GridZone> all_zone_list;
        List<GridZoneList> m_grid_zone_list;

        /// <summary>
        /// 0 selects the history list; n &gt; 0 selects the n-th block of ten entries in the sorted
        /// part list. It starts at 0, so the first open shows history.
        /// </summary>
        int zone_key;
        GameObject template_grid_zone;
        GameObject template_zone_toggle_list;

        protected override void OnEventSetup()
        {
            script_container_zones.Init(obj_grid_zone, 1, 0f, 0f);
            script_container_list_zones.Init(obj_grid_zone_list_btn, 1, 0f, 0f);

            script_last_zone.Click = OnZoneClick;

            UIEventListener.Get(script_btn_close.gameObject).onClick = delegate
            {
                Close2Login();
            };

            script_container_zones.SetCanScrollFlag(scroll_view_flag);

            m_grid_zone_list = new List<GridZoneList>();
            all_zone_list = new List<GridZone>();
            
        }

        public void Open(MSG_SC_PublicY data)
        {
            m_data = data;
            Show = true;
            // Sorts the caller's list in place, so the blocks of ten and the fallback server all
            // follow id order.
            m_data.part_list.Sort((PartInfo a, PartInfo b) => { return a.id.CompareTo(b.id); });
            UpdateZoneRightInfo();
            UpdateZoneLeftInfo(true);
        }

        void Close2Login()
        {
            Show = false;
        }
        /// <summary>
        /// Looks for GridZone on the clicked object or its parents, so clicks on child widgets
        /// still resolve. Without a LoginPanel the click does nothing.
        /// </summary>
        void OnZoneClick(GameObject go)
        {

            if (go != null)
            {
                GridZone script_zone = go.GetComponentInParent<GridZone>();
                if (script_zone != null)
                {
                    LoginPanel panel = UIManager.Instance.GetPanel<LoginPanel>();
                    if (panel != null)
                    {
                        // A server under maintenance only shows a notice and leaves this panel
                        // open.
                        if (script_zone.ZoneInfo.status == PartStatus.MAINTAIN)
                        {
                            //正在维护中。。
                            UIManager.Instance.Notice(Table.StringTable.getValue("D_SYSTEM_OTHER004"));
                            return;
                        }
                        panel.FreshZoneData(script_zone.ZoneInfo);
                        Show = false;
                    }
                }
            }
        }
        void UpdateZoneRightInfo()
        {
            // HideAll plus GetElement by index key reuses existing elements. Click handlers are
            // bound, and all_zone_list is filled, only for elements created for the first time.
            script_container_zones.HideAll();
            all_zone_list.Clear();
            int index = 0;
            if (zone_key == 0)//我的服务器
            {
                for (int i = 0; i < m_data.history_part_id_list.Count; ++i)
                {
                    // Stops after ten servers have been shown (index 0..9).
                    if (index > 9)
                        break;
                    // Linear search for the history id. Ids missing from part_list are skipped and
                    // do not use up one of the ten places.
                    int zone_index = 0;
                    for (; zone_index < m_data.part_list.Count; ++zone_index)
                    {
                        if (m_data.history_part_id_list[i] == m_data.part_list[zone_index].id)
                        {
                            break;
                        }
                    }
                    if (zone_index >= m_data.part_list.Count)
                    {
                        continue;
                    }
                    PartInfo info = m_data.part_list[zone_index];
                    GridZone zone = script_container_zones.GetElement<GridZone>(index.ToString());
                   
                    if (zone == null)
                    {
                        zone = script_container_zones.NewElement<GridZone>(index.ToString());
                        zone.Click = OnZoneClick;

                        all_zone_list.Add(zone);
                    }
                    zone.BindData(info);
                    // Names the element with its history position, zero-padded: position 2 becomes
                    // "002".
                    zone.gameObject.name = string.Format("{0:D3}", i);

                    index++;
                }
            }
            else
            {
                for (int i = 0; i < m_data.part_list.Count; ++i)
                {
                    if (index > 9)
                    {
                        break;
                    }
                    
                    PartInfo info = m_data.part_list[i];
                    //只添加指定范围的服务器信息
                    if (i < (zone_key - 1) * 10 || (i) > (zone_key) * 10)
                    {
                        continue;
                    }
                 
                    GridZone zone = script_container_zones.GetElement<GridZone>(index.ToString());
                    if (zone == null)
                    {
                        zone = script_container_zones.NewElement<GridZone>(index.ToString());
                        zone.Click = OnZoneClick;

        
                        all_zone_list.Add(zone);
                    }
                    zone.BindData(info);
                    zone.gameObject.name = string.Format("{0:D4}", i);
                    index++;
                }
            }
            script_container_zones.Reposition(true, true);

            // GetComponentsInChildren skips inactive objects by default, so elements hidden by
            // HideAll are not counted. The empty background appears only when the history tab has
            // nothing to show.
            GridZone[] ary = script_container_zones.script_grid.gameObject.GetComponentsInChildren<GridZone>();
            bg_has_no_char.SetActive(ary.Length == 0 && zone_key == 0);

            // The top slot shows the most recent history server that still exists, otherwise the
            // recommended one, and is hidden only when part_list is empty.
            PartInfo first = GetLastLoginZone();

            if (first != null)
            {
                script_last_zone.gameObject.SetActive(true);
                script_last_zone.BindData(first);
            }
            else
            {
                script_last_zone.gameObject.SetActive(false);
            }

        }

        void UpdateZoneLeftInfo(bool first = false)
        {
            script_container_list_zones.HideAll();
            m_grid_zone_list.Clear();
            int count = 0;
            // Item 0 is the history button, and one button is added per block of ten. With 25
            // parts, count is 25/10+2 = 4 (history, 1-10, 11-20, 21-30). With 20 parts it is
            // 20/10+1 = 3. With 0 parts only history remains.
            if (m_data.part_list.Count % 10 == 0)
            {
                count = m_data.part_list.Count / 10 + 1;
            }
            else
            {
                count = m_data.part_list.Count / 10 + 2;//加1更多
            }
            for (int i = 0; i < count; i++)
            {
                // Labels, click binding and the element name are set only when the element is
                // created. Reused elements keep them and are only re-added to m_grid_zone_list by
                // the Contains check below.
                GridZoneList zone_item = script_container_list_zones.GetElement<GridZoneList>(i.ToString());

                if (zone_item == null)
                {

                   
                    //add
                    zone_item = script_container_list_zones.NewElement<GridZoneList>(i.ToString());
                    if (i == 0)
                    {
                        zone_item.script_zone_list.text = DorneLix.Locale.Text.login_default_list;
                        zone_item.script_zone_list_bg.text = DorneLix.Locale.Text.login_default_list;
                        zone_item.Click = OnZoneListClick;
                        UIEventListener.Get(zone_item.gameObject).parameter = i;
                        // An inactive click_effect marks the selected button, as OnZoneListClick
                        // shows. On the first build the history button starts selected, matching
                        // zone_key 0.
                        if (first)
                        {
                            zone_item.click_effect.SetActive(false);

                        }
                        zone_item.name = i.ToString();
             
                        m_grid_zone_list.Add(zone_item);
                    }
                    else
                    {

                        // The range text for i = 3 is filled with "21" and "30".
                        zone_item.script_zone_list.text = string.Format(DorneLix.Locale.Text.login_list_info, (1 + (i - 1) * 10).ToString(), (i*10).ToString());
                        zone_item.script_zone_list_bg.text = string.Format(DorneLix.Locale.Text.login_list_info, (1 + (i - 1) * 10).ToString(), (i*10).ToString());
                        zone_item.Click = OnZoneListClick;
                        UIEventListener.Get(zone_item.gameObject).parameter = i;
                        zone_item.name = (10000-i).ToString();

                        m_grid_zone_list.Add(zone_item);
                    }
                   
                 

                }
                if (!m_grid_zone_list.Contains(zone_item))
                {
                    m_grid_zone_list.Add(zone_item);
                }
                zone_item.BindData(i);
            }

            script_container_list_zones.Reposition(true, true);
        }

        private void OnZoneListClick(GameObject go)
        {
            // Reads back the boxed int stored on the button when it was created, which equals its
            // position in the list.
            zone_key = (int)UIEventListener.Get(go).parameter;
            GridZoneList zone_item = go.GetComponent<GridZoneList>();
            // Turns off the effect on the clicked button and on for every other one, so exactly
            // this button shows as selected.
            zone_item.click_effect.SetActive(false);
            for (int i = 0; i < m_grid_zone_list.Count; ++i)
            {
                if (zone_item == m_grid_zone_list[i])
                {
                    continue;
                }
                m_grid_zone_list[i].click_effect.SetActive(true);
            }

            UpdateZoneRightInfo();
        }

        /// <summary>
        /// Returns the first recommended server in id order. If none is recommended it returns the
        /// lowest-id server, and null if the list is empty.
        /// </summary>
        PartInfo GetFirstRecommand()
        {
            foreach (PartInfo info in m_data.part_list)
            {
                if (info.recommend)
                {
                    return info;
                }
            }

            if (m_data.part_list.Count > 0)
            {
                //如果都没有推荐就放第一个
                return m_data.part_list[0];
            }

            return null;
        }

        /// <summary>
        /// History ids are checked in their stored order, and the first one that still exists in
        /// part_list wins.
        /// </summary>
        PartInfo GetLastLoginZone()
        {
            for (int i = 0; i < m_data.history_part_id_list.Count; ++i)
            {
                foreach (PartInfo info in m_data.part_list)
                {
                    if (m_data.history_part_id_list[i] == info.id)
                    {
                        return info;
                    }
                }
            }



            //过去都没有玩过服务器就用推荐的
            return GetFirstRecommand();
        }
    }
}
