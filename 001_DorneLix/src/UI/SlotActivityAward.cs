/*
 * Shows one random-package award in a GridAward cloned from a template under award_pos_.
 * SetupPrefabGameObject must run before BindData, which feeds the bound Fake_award's type, id and
 * count to the GridAward and shows the slot only when that binding succeeds and the award is
 * valid.
 */
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 活动奖励
    /// </summary>
    public class SlotActivityAward : SlotTypeBase
    {
        public Transform award_pos_;
        GridAward award_;
        public UISprite sp_bg_;

        public UIEventListener.VoidDelegate IconClick
        {
            set { award_.IconClick = value; }
        }
        
        public table.RandomPackageAwardStruct.Fake_award ResultAward
        {
            get
            {
                return GridData as table.RandomPackageAwardStruct.Fake_award;
            }
        }


        public void SetupPrefabGameObject(GameObject template_grid_award)
        {
            award_ = UICommon.InstantiatePrefabGameObjectComponent<GridAward>(template_grid_award, award_pos_, 1f, 0f, 0f);           
        }

        public override bool Valid
        {
            get
            {
                return GridData != null && award_ != null;
            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // The method returns false, without showing the slot, when the inner award fails to
            // bind or is not valid.
            if (award_.BindData(new GridAward.AwardInfo(ResultAward.item_type, ResultAward.item_id, ResultAward.item_num)))
            {
                if (award_.Valid)
                {
                    Refresh();
                    return true;
                }
            }
            return false;
        }

        void Refresh()
        {
            if (Valid)
            {
                // The background sprite appears only for an item_type of -1.
                sp_bg_.gameObject.SetActive(ResultAward.item_type == -1);

                gameObject.SetActive(true);
            }
        }
    }
}
