using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// One filter button of a radio set in a ContainerTabGroup: a click selects it and unselects
    /// the other buttons of its group. FilterId is the button id the group bound to it (0, 1, ...).
    /// </summary>
    public class RadioBtnFilter : BtnTypeBase
    {
        public UILabel script_label;
        /// <summary>Shown while the button is selected.</summary>
        public GameObject obj_selected;
        /// <summary>The red dot.</summary>
        public UISprite script_red;

        bool selected_;

        public int FilterId
        {
            get
            {
                return GridData is int ? (int)GridData : 0;
            }
        }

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
                if (value && transform.parent != null)
                {
                    for (int i = 0; i < transform.parent.childCount; i++)
                    {
                        RadioBtnFilter other = transform.parent.GetChild(i).GetComponent<RadioBtnFilter>();
                        if (other != null && other != this && other.GroupId == GroupId && other.Selected)
                            other.Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Sent by NGUI on a click, before or besides any ElementClick handler.
        /// </summary>
        void OnClick()
        {
            Selected = true;
        }
    }
}
