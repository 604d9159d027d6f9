using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// A tab or dropdown button: a toggle with a name label. Its group id is the toggle's group,
    /// so the buttons of one ContainerTabGroup or popup list keep only one checked.
    /// </summary>
    public class ToggleBtnTab : BtnTypeBase
    {
        public UIToggle script_toggle;
        public UILabel script_bg_name;

        public override int GroupId
        {
            get { return script_toggle != null ? script_toggle.group : 0; }
            set { if (script_toggle != null) script_toggle.group = value; }
        }

        public override bool Selected
        {
            get { return script_toggle != null && script_toggle.value; }
            set { if (script_toggle != null) script_toggle.value = value; }
        }
    }
}
