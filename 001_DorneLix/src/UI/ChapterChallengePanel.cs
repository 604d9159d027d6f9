/*
 * Shows the challenge entry for one explore map. It has a button into that map and a button into
 * team PVE, and each button is swapped for a level-limit label while its function is closed. Open
 * must run first: it stores the map in map_, sets the normal or hard texture and labels, then
 * renames the grid items and repositions the grid. The explore click later reads map_ to find the
 * nearest open section and open ExploreMapPanel there. The PVE click loads SinglePvePanel in team
 * mode, and both clicks hide this panel.
 */
using UnityEngine;
using table;
using DorneLix.Table;
using proto;
using DorneLix.Locale;

namespace DorneLix.UI
{
    sealed class ChapterChallengePanel : Panel
    {
        public UILabel lb_level;
        public UILabel lb_explore_type;
        public GameObject obj_normal_tex;
        public GameObject obj_hard_tex;

        public GameObject btn_explore;
        public GameObject btn_pve;

        public UILabel lb_limit_stage;
        public UILabel lb_limit_pve;

        public UIGrid item_grid;
        public GameObject[] items;

        /// <summary>
        /// Map passed to the last Open call; OnExploreClick reads its MapType, so it is unset until
        /// Open has run.
        /// </summary>
        ExploreMap map_;

        /// <summary>
        /// Handlers are added with +=, so each further call registers another copy on the same
        /// buttons.
        /// </summary>
        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_explore).onClick += OnExploreClick;
            UIEventListener.Get(btn_pve).onClick += OnPVEClick;
        }

        public void Open(ExploreMap map)
        {
            Show = true;
            map_ = map;

            obj_normal_tex.SetActive(map_.MapType == (int)ExploreMapType.NormalMap);
            obj_hard_tex.SetActive(map_.MapType == (int)ExploreMapType.HardMap);

            lb_level.text = string.Format(DorneLix.Locale.Text.s_LevelString , map_.TBMap.need_level);
            lb_explore_type.text = map_.MapType == (int)ExploreMapType.NormalMap ? DorneLix.Locale.Text.chapter_normal_type : DorneLix.Locale.Text.chapter_hard_type;

            //default
            lb_limit_stage.gameObject.SetActive(false);

            // The limit label is hidden before this, so a map type that is neither normal nor hard
            // leaves it off; each branch shows it only while its function is closed.
            if (map_.MapType == (int)ExploreMapType.NormalMap)
            {
                bool isExploreOpen = UserManager.Instance.IsFuncOpen(FunctionID.explore, false);
                btn_explore.SetActive(isExploreOpen);
                lb_limit_stage.gameObject.SetActive(!isExploreOpen);

                if (!isExploreOpen)
                {
                    var f_record = TableManager.Instance.function_config_.GetRecord((int)FunctionID.explore);
                    // With no config record, Open returns here, leaving the item names, PVE button
                    // and grid layout as set by any earlier call.
                    if (f_record == null)
                        return;
                    var l_level = f_record.open_level;
                    lb_limit_stage.text = string.Format(DorneLix.Locale.Text.hero_func_open_level, l_level);
                }

                // The middle digit marks the lock state: an open explore function gives the name
                // "000", a closed one "010".
                items[0].name = string.Format("{0:D1}{1:D1}{2:D1}", 0, (isExploreOpen ? 0 : 1), 0);

            }
            else if (map_.MapType == (int)ExploreMapType.HardMap)
            {
                bool isHardMapOpen = UserManager.Instance.IsFuncOpen(FunctionID.hard_explore, false);
                btn_explore.SetActive(isHardMapOpen);
                lb_limit_stage.gameObject.SetActive(!isHardMapOpen);

                if (!isHardMapOpen)
                {
                    var f_record = TableManager.Instance.function_config_.GetRecord((int)FunctionID.hard_explore);
                    if (f_record == null)
                        return;
                    var l_level = f_record.open_level;
                    lb_limit_stage.text = string.Format(DorneLix.Locale.Text.hero_func_open_level, l_level);
                }

                items[0].name = string.Format("{0:D1}{1:D1}{2:D1}", 0, (isHardMapOpen ? 0 : 1), 0);
            }


            //PVE button
            bool isTeamPveOpen = UserManager.Instance.IsFuncOpen(FunctionID.team_pve, false);
            btn_pve.SetActive(isTeamPveOpen);
            lb_limit_pve.gameObject.SetActive(!isTeamPveOpen);

            if (!isTeamPveOpen)
            {
                var f_record = TableManager.Instance.function_config_.GetRecord((int)FunctionID.team_pve);
                // A missing team PVE record also returns early, so the grid below is not
                // repositioned.
                if (f_record == null)
                    return;
                var tp_level = f_record.open_level;
                lb_limit_pve.text = string.Format(DorneLix.Locale.Text.hero_func_open_level, tp_level);
            }

            // The last digit 2 sets this item apart from items[0]: open PVE gives "002", closed
            // gives "012".
            items[1].name = string.Format("{0:D1}{1:D1}{2:D1}", 0, (isTeamPveOpen ? 0 : 1), 2);

            // Reposition runs after both names are set.
            item_grid.repositionNow = true;
            item_grid.Reposition();
        }

        void OnPVEClick(GameObject go)
        {
            // This panel hides only inside the callback, after SinglePvePanel has loaded and been
            // opened in team mode.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SinglePvePanel>((panel) =>
            {
                (panel as SinglePvePanel).Open(PveActivityPanelType.Team);
                Show = false;
            }, false));
        }

        void OnExploreClick(GameObject go)
        {
            //get panel
            var panel = UIManager.Instance.GetPanel<ExploreMapPanel>();
            // If ExploreMapPanel cannot be got, nothing opens and the last line just hides this
            // panel.
            if (panel != null)
            {
                if(map_.MapType == (int)ExploreMapType.NormalMap)
                {
                    //not open
                    if(!UserManager.Instance.IsFuncOpen(FunctionID.explore, true))
                    {
                        Show = false;
                        return;
                    }

                    var currChallengeMap = ExploreManager.Instance.GetCurrChallengeMap(ExploreMapType.NormalMap);
                    if(currChallengeMap == null)
                    {
                        Show = false;
                    }
                    else
                    { 
                        // Walks down from the current challenge section to the nearest open one.
                        // With SectionIndex 3, where section 3 is closed and 2 is open, index
                        // stops at 2; if no section from there down to 0 is open, index ends at
                        // -1.
                        int index = currChallengeMap.SectionIndex;
                        while (index >= 0)
                        {
                            if (ExploreManager.Instance.CheckMapOpen(ExploreMapType.NormalMap, index, false))
                                break;

                            index--;
                        }

                        if (index >= 0)
                        {
                            // Opens the map panel at the found section by coroutine, then hides
                            // any visible ExploreSectionPanel.
                            UIManager.Instance.StartCoroutine(panel.OpenByCoroutine(ExploreMapType.NormalMap, index));

                            if (UIManager.Instance.IsPanelVisible<ExploreSectionPanel>())
                            {
                                var sub_panel = UIManager.Instance.GetPanel<ExploreSectionPanel>();
                                sub_panel.Show = false;
                            }
                        }
                        else
                        {
                            Show = false;
                        }
                    }
                }
                else
                {
                    // Unlike the normal branch, there is no function check here; the same downward
                    // search runs over hard map sections.
                    var currChallengeMap = ExploreManager.Instance.GetCurrChallengeMap(ExploreMapType.HardMap);
                    if (currChallengeMap == null)
                    {
                        Show = false;
                    }
                    else
                    {
                        int index = currChallengeMap.SectionIndex;
                        while (index >= 0)
                        {
                            if (ExploreManager.Instance.CheckMapOpen(ExploreMapType.HardMap, index, false))
                                break;

                            index--;
                        }

                        if (index >= 0)
                        {
                            UIManager.Instance.StartCoroutine(panel.OpenByCoroutine(ExploreMapType.HardMap, index));

                            if (UIManager.Instance.IsPanelVisible<ExploreSectionPanel>())
                            {
                                var sub_panel = UIManager.Instance.GetPanel<ExploreSectionPanel>();
                                sub_panel.Show = false;
                            }
                        }
                        else
                        {
                            Show = false;
                        }
                    }
                }
            }

            // Every path ends here, so any explore click hides this panel, including after the map
            // panel's coroutine has started.
            Show = false;
        }
    }
}
