/*
 * Shows the star awards of one explore map section and lets the player claim them. Open stores the
 * map type and section index and calls FreshAward. FreshAward reads that map from ExploreManager
 * and fills the slots made in OnEventSetup, one per award, each with its claim state. A slot click
 * sends a claim request built from the same two fields. GetAwardCallBack then either closes the
 * panel or refreshes it and the section panel's box. When the panel hides, CheckShowOpenStage may
 * start the map panel's path animation toward the first stage with no stars.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Network;
using System.Collections.Generic;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    /// 章节奖品面板
    /// </summary>
    sealed class ChapterAwardPanel : Panel
    {
        public UILabel titleNmae;

        public UIGrid awardGrid;

        public SlotChapterAward awardTemp;

        /// <summary>
        /// Section index within the map type. It is sent with claims and is also the key of the
        /// explore_section record used for the title.
        /// </summary>
        private int mapIndex = 0;
        private proto.ExploreMapType mapType = 0;
        private ExploreMap map = null;

        private GameObject gridAward;

        /// <summary>
        /// Filled once in OnEventSetup and reused on every refresh. Award i is always drawn into
        /// slot i.
        /// </summary>
        private List<SlotChapterAward> slotAwardList = new List<SlotChapterAward>();

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            gridAward = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            // Exactly three award slots are built from the awardTemp template under the grid.
            // FreshAward writes award entry i into slot i, so only the first three entries have a
            // slot to go to.
            for (int i = 0; i < 3; ++i)
            {
                SlotChapterAward slot = UICommon.InstantiatePrefabToHolder(awardTemp.gameObject, awardGrid.transform).GetComponent<SlotChapterAward>();

                if (slot != null)
                {
                    // Every slot shares the one claim handler. The handler works out which award
                    // was clicked from the slot's bound data.
                    slot.getAwardBtnClick = GetAward;

                    slotAwardList.Add(slot);
                }
            }
        }

        private void GetAward(GameObject obj)
        {
            // The click can come from a child of the slot, such as its button, so the slot is
            // looked up through the parents. A click outside any slot sends nothing.
            SlotChapterAward slot = obj.GetComponentInParent<SlotChapterAward>();

            if (slot != null)
            {
                proto.MSG_CS_ExploreMapAward msg = new proto.MSG_CS_ExploreMapAward();
                // awardIndex is the position in the map table's start_award list, set in
                // FreshAward, so the request names the award by that position.
                msg.award_index = slot.Data.awardIndex;
                msg.map_type = (int)mapType;
                msg.section_index = mapIndex;
                NetworkManager.Instance.SendMessage(msg, true);
            }
        }

        public void Open(proto.ExploreMapType mapType, int index)
        {
            // Both fields are set before Show is raised, so they are already current once the
            // panel is visible.
            this.mapType = mapType;
            this.mapIndex = index;
            this.Show = true;

            FreshAward();
        }

        /// <summary>
        /// 刷新章节奖品
        /// </summary>
        public void FreshAward()
        {
            // The map is fetched again on each refresh rather than cached across opens. If it is
            // missing, the slots keep whatever they showed last.
            map = ExploreManager.Instance.GetMap(mapType, mapIndex);

            if (map == null)
            {
                return;
            }

            for (int i = 0; i < map.TBMap.start_award.Count; ++i)
            {
                SlotChapterAward.ChapterAwardData data = new SlotChapterAward.ChapterAwardData();
                data.awardData = map.TBMap.start_award[i];
                data.awardIndex = i;

                // A claimed award stays has_get whatever the stars. Otherwise it becomes claimable
                // once the map's star count reaches its star_num. For example, star_num 15 with 12
                // stars stays can_not_get, and with 15 stars it becomes can_get.
                eGetAward getAwardType = eGetAward.can_not_get;

                if (map.IsAwardGet(i))
                {
                    getAwardType = eGetAward.has_get;
                }
                else if (map.TBMap.start_award[i].star_num <= map.GetStarCount(true))
                {
                    getAwardType = eGetAward.can_get;
                }

                data.getAwardType = getAwardType;

                slotAwardList[i].gameObject.SetActive(true);
                slotAwardList[i].SetupPrefabGameObject(gridAward,i);
                slotAwardList[i].BindData(data);
            }
        }

        protected override void OnVisible()
        {
            base.OnVisible();

            // The title comes from the section record keyed by mapIndex. If that record is
            // missing, the label keeps its old text.
            table.ExploreSectionRecord section = TableManager.Instance.explore_section_.GetRecord(
                                           mapIndex
                                         );

            if (section == null)
                return;

            this.titleNmae.text = string.Format(
                    Text.chapter_award_title,
                    StringTable.getValue(section.name)
                );
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();

            CheckShowOpenStage();
        }

        /// <summary>
        /// 领取奖品的返回刷新信息
        /// </summary>
        public void GetAwardCallBack()
        {
            map = ExploreManager.Instance.GetMap(mapType, mapIndex);
            // The panel closes only when three things all hold: every award is taken, the section
            // panel is not showing, and the EXPORE function is open. In every other case it stays
            // open, redraws its slots, and refreshes the section panel's box for this section if
            // that panel is visible.
            if (map.IsAllAwardGet() && ! UIManager.Instance.IsPanelVisible<ExploreSectionPanel>()
                && UserManager.Instance.IsFuncOpen(table.FunctionID.EXPORE, false))
            {
                this.Show = false;
            }
            else
            {
                FreshAward();
                if (UIManager.Instance.IsPanelVisible<ExploreSectionPanel>())
                {
                    ExploreSectionPanel sectionPanel = UIManager.Instance.GetPanel<ExploreSectionPanel>();
                    sectionPanel.FreshBox(mapIndex);
                }
            }
        }

        public void CheckShowOpenStage()
        {
            ExploreSectionPanel sectionPanel = UIManager.Instance.GetPanel<ExploreSectionPanel>();
            int stageIndex = -1;
            // The auto path runs only when GetPanel returns no section panel and an unstarred
            // stage exists. The coroutine is hosted by UIManager, not by this panel, which is
            // being hidden.
            if (sectionPanel == null && IsCanAutoShow(out stageIndex))
            {
                ExploreMapPanel mapPanel = UIManager.Instance.GetPanel<ExploreMapPanel>();
                UIManager.Instance.StartCoroutine(mapPanel.ShowMapStepPath(stageIndex));
            }
        }

        /// <summary>
        /// Returns the first stage with no stars through pIndex, or false with -1 when the map is
        /// finished or every stage has stars. For example, stage stars 3, 2, 0, 0 give pIndex 2.
        /// </summary>
        public bool IsCanAutoShow(out int pIndex)
        {
            pIndex = -1;
            ExploreMap map = ExploreManager.Instance.GetMap(mapType, mapIndex);
            int num = map.GetStageNum();
            if (!map.IsFinish())
            {
                for (int i = 0; i < num; i++)
                {
                    ExploreStage stage = map.GetStage(i);
                    if (stage.StarNum <= 0)
                    {
                        pIndex = i;
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
