/*
 * Builds a ranking category tab that can expand into sub-tabs, one per rank list id. Init labels
 * the category from the first id's table record. When there are two or more ids, it also
 * instantiates a RankingTabSmall per id into the sub-tab table and adds each to a tab group.
 * Clicking the category toggles the sub-tab table and tells RankingPanel to show the first list,
 * while clicking a sub-tab shows that sub-tab's list. After each expand or collapse the parent
 * UITable is repositioned so the following categories move.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class RankingTab : MonoBehaviour
    {
        public GameObject obj_tab_;
        public UILabel   lb_dark;
        public UILabel   lb_brilliant;
        public GameObject obj_tab_template;
        public UIToggle  toggle_;
        public UITable   table_;

        private List<RankingTabSmall> toggle_list_  = new List<RankingTabSmall>();
        private List<int> sub_tab_list_;
        private TabGroup tb_group_ = new TabGroup();

        /// <summary>
        /// Adds handlers each time it runs, so it is meant to be called once per tab.
        /// </summary>
        public void Init(List<int> tabList)
        {
            EventDelegate.Add(toggle_.onChange, OnToggleValueChange);
            UIEventListener.Get(obj_tab_).onClick += OnToggleClick;

            sub_tab_list_ = tabList;

            if (tabList.Count > 0)
            {
                var record = TableManager.Instance.rank_list_.GetRecord(tabList[0]);
                if (record != null)
                {
                    lb_dark.text = StringTable.getValue(record.class_name);
                    lb_brilliant.text = StringTable.getValue(record.class_name);
                }
            }

            // A single id needs no sub-tab, so toggle_list_ stays empty in that case.
            if (tabList.Count > 1)
            {
                for (int i = 0; i < tabList.Count; i++)
                {
                    var curObj = UICommon.InstantiatePrefabToHolder(obj_tab_template, table_.transform, 1, 0, 0);
                    curObj.SetActive(true);
                    // The index is zero-padded to twelve digits, e.g. 3 becomes slot000000000003,
                    // so the names keep index order when sorted as text.
                    curObj.name = "slot" + string.Format("{0:D" + 12 + "}", i); ;
                    var rankTab = curObj.GetComponent<RankingTabSmall>();
                    toggle_list_.Add(rankTab);
                    rankTab.Init(tabList[i]);

                    tb_group_.AddTab(new TabGroup.Tab(curObj, i));
                }
                table_.Reposition();
                table_.repositionNow = true;
            }
        }

        public List<int> SubTabList
        {
            get { return sub_tab_list_; }
        }

        void OnToggleValueChange()
        {
            // Collapses the sub-tabs when this category loses the selection.
            if (!toggle_.value)
            {
                table_.gameObject.SetActive(false);
                obj_tab_.transform.parent.GetComponent<UITable>().Reposition();
            }
        }

        public void OnToggleClick(GameObject go)
        {
            // On both expand and collapse the first list is shown; on expand with sub-tabs, the
            // first sub-tab is also selected to match it.
            if (table_.gameObject.activeSelf)
            {
                table_.gameObject.SetActive(false);
            }
            else
            {
                table_.gameObject.SetActive(true);
                //是否有子标签，点击第二级标签时默认选中第一级下面的第一个
                if (sub_tab_list_.Count > 1)
                    toggle_list_[0].toggle_.value = true;
            }
            //有榜单可显示时默认显示第一个
            if (sub_tab_list_.Count > 0)
                UIManager.Instance.GetPanel<RankingPanel>().SwitchRankList(sub_tab_list_[0]);

            obj_tab_.transform.parent.GetComponent<UITable>().Reposition();
        }

        /// <summary>
        /// Selects this category, selects its first sub-tab if it has any, and shows or hides the
        /// sub-tab table as asked.
        /// </summary>
        public void ResetTab(bool showSubTab)
        {
            toggle_.value = true;
            if (sub_tab_list_.Count > 1 && toggle_list_.Count > 0)
                toggle_list_[0].toggle_.value = true;
            table_.gameObject.SetActive(showSubTab);
            obj_tab_.transform.parent.GetComponent<UITable>().Reposition();
        }
    }

    public class RankingTabSmall : MonoBehaviour
    {
        public GameObject obj_tab_;
        public UILabel   lb_dark;
        public UILabel   lb_brilliant;
        public UIToggle  toggle_;

        private int rank_list_id_ = 0;

        public void Init(int id)
        {
            UIEventListener.Get(obj_tab_).onClick += OnToggleClick;
            rank_list_id_ = id;
            var record = TableManager.Instance.rank_list_.GetRecord(id);
            if (record != null)
            {
                lb_dark.text = StringTable.getValue(record.name);
                lb_brilliant.text = StringTable.getValue(record.name);
            }
        }

        public void OnToggleClick(GameObject go)
        {
            // The toggle value is checked so that a click that leaves the sub-tab unselected does
            // not switch lists.
            if (toggle_.value)
                UIManager.Instance.GetPanel<RankingPanel>().SwitchRankList(rank_list_id_);
        }
    }
}
