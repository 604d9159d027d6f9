/*
 * Shows one explore section entry: background and icon, unlock level, name, optional detail text,
 * star progress, and reward state. BindData stores an ExploreMap and calls Refresh, which derives
 * getAwardType from the map's star and award queries. That value decides which star indicator and
 * whether the red dot are shown.
 */
using System;
using System.Linq;
using table;
using DorneLix.Table;
using DorneLix;
using UnityEngine;

namespace DorneLix.UI
{
    public class SlotExploreSectionList : SlotTypeBase
    {
        public UISprite bgSprite;
        public TexturePoint textureIcon;
        public UILabel sectionIndex;
        public UILabel sectionName;
        public UILabel sectionDetail;
        public UILabel starNum;
        public GameObject[] stars;
        public UILabel needLevel;
        public GameObject red;

        [HideInInspector]
        public eGetAward getAwardType;

        /// <summary>
        /// Null when the grid data is not an ExploreMap.
        /// </summary>
        public ExploreMap MapInfo
        {
            get { return GridData as ExploreMap; }
        }

        /// <summary>
        /// Assigns rather than adds, so each set replaces the previous click handler on the slot.
        /// </summary>
        public UIEventListener.VoidDelegate SlotClick
        {
            set { UIEventListener.Get(gameObject).onClick = value; }
        }

        public override bool BindData(object data)
        {
            GridData = data;

            Refresh();

            return true;
        }

        public void Refresh()
        {
            // An invalid slot is left untouched, including its active state.
            if (!Valid)
            {
                return;
            }
            gameObject.SetActive(true);
            bgSprite.spriteName = MapInfo.TBMap.section_bg;
            textureIcon.SetIcon(MapInfo.TBMap.section_icon);
            // The unlock-level text is only rewritten while the player is below NeedLevel;
            // otherwise the label is just hidden.
            if (UserManager.Instance.DynamicInfo.level < MapInfo.NeedLevel)
            {

                needLevel.text = string.Format(StringTable.getValue("D_EXPLORE_OPEN_LEVEL"), MapInfo.NeedLevel);
            }
            needLevel.gameObject.SetActive(UserManager.Instance.DynamicInfo.level < MapInfo.NeedLevel);
            ExploreSectionRecord pExploreSectionRecord = TableManager.Instance.explore_section_.GetRecord(MapInfo.SectionIndex);
            sectionIndex.text = MapInfo.SectionIndex.ToString();
            sectionName.text = StringTable.getValue(pExploreSectionRecord.name);
            // A null or empty advance_desc hides the detail label instead of showing an empty
            // string.
            if (MapInfo.TBMap.advance_desc == null || MapInfo.TBMap.advance_desc == string.Empty)
            {
                sectionDetail.gameObject.SetActive(false);
            }
            else
            {
                sectionDetail.gameObject.SetActive(true);
                sectionDetail.text = (StringTable.getValue(MapInfo.TBMap.advance_desc));
            }
            // Each main stage is worth three stars, so a map with 10 main stages shows, for
            // example, "17/30".
            starNum.text = string.Format("{0}/{1}", MapInfo.GetStarCount(false), MapInfo.TotalMainStageNum * 3);
            getAwardType = eGetAward.can_not_get;

            // A claimable award wins; otherwise full stars (e.g. 30 of 30) mean has_get, and
            // anything less stays can_not_get.
            if (MapInfo.CanAwardGet())
            {
                getAwardType = eGetAward.can_get;
            }
            else if (MapInfo.GetStarCount(false) >= MapInfo.TotalMainStageNum * 3)
            {
                getAwardType = eGetAward.has_get;
            }

        

            // Only the indicator whose index equals the integer value of getAwardType is shown, so
            // the stars array must follow the enum's order.
            for (int i = 0; i < stars.Length; i++)
            {
                stars[i].gameObject.SetActive(i == (int)getAwardType);
            }

            // The red dot appears only when a reward can be claimed.
            red.gameObject.SetActive(getAwardType == eGetAward.can_get);
        }

        private int DetailColorIndex(string bgName)
        {
            if (bgName.Contains("zi"))
            {
                return 0;
            }
            else if (bgName.Contains("cheng"))
            {
                return 1;
            }
            else if (bgName.Contains("lv"))
            {
                return 2;
            }
            return 0;
        }
    }
}
