using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The common yellow button (Prefabs_UI/Common/btn_yellow): an NGUI button with one label.
    /// </summary>
    public class BtnYellow : BtnTypeBase
    {
        public UIButton script_btn;
        public UILabel script_label;

        public string LabelText
        {
            get
            {
                return script_label != null ? script_label.text : string.Empty;
            }
            set
            {
                if (script_label != null)
                    script_label.text = value;
            }
        }

        /// <summary>
        /// Replaces the click handler, like ElementClick.
        /// </summary>
        public UIEventListener.VoidDelegate BtnClick
        {
            set
            {
                UIEventListener.Get(gameObject).onClick = value;
            }
        }
    }
}
