using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// Guild management of one member, opened from the member's information panel.
    /// </summary>
    public sealed class GuildControlPanel : Panel
    {
        public GameObject close;
        public UILabel lb_name;

        public GuildMemberInfo member { get; private set; }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(close).onClick = delegate (GameObject go) { Show = false; };
        }

        public void Open(GuildMemberInfo member_info)
        {
            member = member_info;
            Show = true;
            lb_name.text = member_info != null ? member_info.name : string.Empty;
        }
    }
}
