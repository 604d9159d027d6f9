using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The data of one award slot of the stage detail: the award, or null for an empty slot.
    /// </summary>
    public class SlotStageDetailData
    {
        public GridAward.AwardInfo awardInfo;
    }

    /// <summary>
    /// One award slot of the stage detail panel: a GridAwardSquare made from the template (the
    /// panel loads new_grid_award_square), whose click shows the award's details.
    /// </summary>
    public class SlotStageDetail : SlotTypeBase
    {
        public Transform tf_award_holder;

        private GridAwardSquare grid_award_;

        public void SetupPrefabGameObject(GameObject template)
        {
            grid_award_ = UICommon.InstantiatePrefabToHolder(template, tf_award_holder != null ? tf_award_holder : transform).GetComponent<GridAwardSquare>();
            grid_award_.SetDetailClick();
        }

        /// <summary>
        /// Takes a SlotStageDetailData; a null awardInfo shows the empty cell.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            SlotStageDetailData detail = data as SlotStageDetailData;
            if (detail == null || grid_award_ == null)
            {
                return false;
            }
            grid_award_.BindData(detail.awardInfo);
            return true;
        }
    }
}
