using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The common check box (Prefabs_UI/Common/btn_check_box). A click flips Selected; obj_selected
    /// is the check mark and is shown while Selected is true.
    /// </summary>
    public class BtnCheckBox : BtnTypeBase
    {
        public GameObject obj_selected;

        bool selected_;

        public override bool Selected
        {
            get
            {
                return selected_;
            }
            set
            {
                selected_ = value;
                if (obj_selected != null)
                    obj_selected.SetActive(value);
            }
        }

        /// <summary>
        /// Sent by NGUI on a click, before or besides any ElementClick handler.
        /// </summary>
        void OnClick()
        {
            Selected = !Selected;
        }
    }
}
