using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// One award of a red packet: an award square made from the given prefab on first use, and
    /// the award's name.
    /// </summary>
    public class RedpackageReward : MonoBehaviour
    {
        public Transform tf_award_pos;
        public UILabel lb_name;

        private GridAwardSquare grid_award_;

        public void ShowData(table.RedPacketsStruct.Award award, GameObject award_res)
        {
            if (grid_award_ == null)
            {
                GameObject obj = UICommon.InstantiatePrefabToHolder(award_res, tf_award_pos != null ? tf_award_pos : transform);
                if (obj == null)
                    return;
                grid_award_ = obj.GetComponent<GridAwardSquare>();
            }
            GridAward.AwardInfo info = new GridAward.AwardInfo(award.type, award.id, award.cnt);
            if (grid_award_ != null)
                grid_award_.BindData(info);
            if (lb_name != null)
                lb_name.text = UICommon.GetAwardName(info.type, info.id);
        }
    }
}
