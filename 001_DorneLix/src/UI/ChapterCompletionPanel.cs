/*
 * Shows the name and number of a finished chapter. On confirm, it opens the normal explore map at
 * that chapter's section when both the site function and that section are open.
 */
using System.Collections.Generic;
using UnityEngine;
using table;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
    sealed class ChapterCompletionPanel : Panel
    {
        public GameObject obj_confirm_btn;
        public UILabel lb_chapter_num;
        public UILabel lb_chapter_name;

        int open_section_index_;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_confirm_btn).onClick += OnConfirmClick;
        }

        /// <summary>
        /// Chapter 1 hides the panel and returns. For other chapters the panel is shown first, and
        /// a missing section record then returns with the labels and open_section_index_ unchanged.
        /// </summary>
        public void Open(int chapter)
        {
            if(chapter == 1)
            {
                Show = false;
                return;
            }
                
            Show = true;

            var s_record = TableManager.Instance.explore_section_.GetRecord(chapter);
            if (s_record == null)
                return;

            open_section_index_ = chapter;

            lb_chapter_name.text = StringTable.getValue(s_record.name);
            // The chapter is cast to uint and passed through ConvertInt before it fills the
            // chapter_number format.
            lb_chapter_num.text = string.Format(DorneLix.Locale.Text.chapter_number, DorneLix.ConvertIntToChinese.ConvertInt((uint)chapter));

            // Resumes the guide check under this panel's type name, with an empty list.
            GuideManager.Instance.GuideResumeCheck(this.GetType().Name, new List<int>(), false);
        }

        void OnConfirmClick(GameObject go)
        {
            Show = false;

            // The explore_site function and the normal map section stored by Open must both pass
            // before the map panel is loaded; otherwise confirm only hides this panel.
            if (UserManager.Instance.IsFuncOpen(FunctionID.explore_site, false) && ExploreManager.Instance.CheckMapOpen(ExploreMapType.NormalMap , open_section_index_ , true))
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((p) =>
                {
                    Debug.Log("open explore map[ChapterCompletionPanel]");
                    (p as ExploreMapPanel).Open(ExploreMapType.NormalMap, open_section_index_);
                }));
            }
        }
    }
}
