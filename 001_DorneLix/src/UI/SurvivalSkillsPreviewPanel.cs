/*
 * Lists every survival stage in a scroll view, one preview item per distinct stage type in the
 * lineup skill table. Open shows the panel, hides the attribute labels and fills the list. Each
 * item is reused by its list position, and it gets its stage type set before binding.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class SurvivalSkillsPreviewPanel : Panel
    {
        public UILabel[] attributes;
        public UIGrid attribute_grid;

        public ContainerScrollView container_scroll_view;
        public GameObject temp;
        public Transform flag;


        protected override void OnEventSetup()
        {
            // The container must be initialized with the template and scroll flag before ShowData
            // creates any elements.
            container_scroll_view.Init(temp);
            container_scroll_view.SetCanScrollFlag(flag);
        }


        public void Open()
        {

            Show = true;
            AttributeAdd();
            ShowData();
        }


        /// <summary>
        /// Only hides every attribute label and lays out the grid again.
        /// </summary>
        void AttributeAdd()
        {
            for (int i = 0; i < attributes.Length; i++)
            {
                attributes[i].gameObject.SetActive(false);
            }

            attribute_grid.repositionNow = true;
            attribute_grid.Reposition();
        }


        void ShowData()
        {
            container_scroll_view.HideAll();

            List<table.LineupSkillRecord> list = TableManager.Instance.line_up_skill_.RecordList;

            // Collects distinct types in order of first appearance; e.g. types [2,2,1,3,1] give
            // [2,1,3].
            List<int> stage_list = new List<int>();
            for (int i = 0; i < list.Count; i++)
            {
                if(!stage_list.Contains(list[i].type))
                {
                    stage_list.Add(list[i].type);
                }
            }

            for(int i = 0; i < stage_list.Count; i++)
            {
                // Elements are keyed by list position, so "0","1","2" would take stages 2,1,3 in
                // that example. Reopening the panel reuses them.
                string key = i.ToString();
                SlotSurvivalSkillPreviewItem temp_element = container_scroll_view.GetElement<SlotSurvivalSkillPreviewItem>(key);

                if (temp_element == null)
                {
                    temp_element = container_scroll_view.NewElement<SlotSurvivalSkillPreviewItem>(key);
                }
                // stage_type must be set before BindData(null), since binding reads this field to
                // fill the item.
                temp_element.stage_type = stage_list[i];
                temp_element.BindData(null);
            }
            container_scroll_view.Reposition(true, true);
        }
    }

}
