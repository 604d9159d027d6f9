/*
 * Shows a row of award grids for a SlotDiamondRechageData whose data field holds a
 * List<GridAward.AwardInfo>. SetupPrefabGameObject must run before BindData, because it creates
 * one GridAward per holder. BindData then pads the list to that count, binds each grid, and hides
 * the name roots of placeholder entries. current and total are not read in this slot.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class SlotDiamondRechageData
    {
        public int current;
        public int total;
        public object data;
    }
    public class SlotDiamondRecharge : SlotTypeBase
    {
        public SlotDiamondRechageData SlotData
        {
            get
            {
                return GridData as SlotDiamondRechageData;
            }
        }
        public List<GridAward.AwardInfo> SlotAwardsInfoList
        {
            get
            {
                return SlotData.data as List<GridAward.AwardInfo>;
            }
        }
        public List<Transform> script_holder_awards;
        public List<GameObject> script_name_roots;
        public List<UILabel> script_award_names;
        [HideInInspector]
        public List<GridAward> script_grid_awards;
        public void SetupPrefabGameObject(GameObject template_grid_award)
        {
            script_grid_awards = new List<GridAward>();
            for (int i = 0; i < script_holder_awards.Count; ++i)
            {
                script_grid_awards.Add(UICommon.InstantiatePrefabGameObjectComponent<GridAward>(template_grid_award, script_holder_awards[i]));
            }
        }


        public override bool Valid
        {
            get
            {
                return SlotData != null && SlotAwardsInfoList != null;
            }
        }
        /// <summary>
        /// The slot is hidden first so that invalid data leaves it hidden; only valid data
        /// reactivates it.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;

            this.gameObject.SetActive(false);

            if (!Valid)
            {
                return false;
            }

            this.gameObject.SetActive(true);
            // Edits the caller's list in place: nulls are replaced and missing entries appended.
            // For example, 2 awards and 4 holders leave the list with two extra type -1
            // placeholders.
            for (int i = 0; i < script_grid_awards.Count; ++i)
            {
                if (i < SlotAwardsInfoList.Count)
                {
                    if (SlotAwardsInfoList[i] == null)
                    {
                        SlotAwardsInfoList[i] = new GridAward.AwardInfo(-1,-1, 0);
                    }
                }
                else
                {
                    SlotAwardsInfoList.Add(new GridAward.AwardInfo(-1,-1, 0));
                }
            }
            for (int i = 0; i < script_grid_awards.Count; ++i)
            {
                var x = SlotAwardsInfoList[i];
                script_grid_awards[i].BindData(x);
                // script_name_roots and script_award_names share the holder index, so each must
                // have at least as many entries as script_holder_awards.
                script_name_roots[i].SetActive(x.type != -1);
                script_grid_awards[i].SetAwardName(script_award_names[i], true);
            }
            return true;
        }
    }
}
