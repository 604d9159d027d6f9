using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Network;

namespace DorneLix.UI
{
    /// <summary>
    /// Guild management of one member, opened from the member's information panel: the kick, as
    /// the member management row has it (MSG_SC_GuildKick's handler hides this panel).
    /// </summary>
    public sealed class GuildControlPanel : Panel
    {
        public GameObject close;
        public UILabel lb_name;
        public GameObject obj_kick;

        public GuildMemberInfo member { get; private set; }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(close).onClick = delegate (GameObject go) { Show = false; };
            UIEventListener.Get(obj_kick).onClick = delegate (GameObject go) { Kick(); };
        }

        public void Open(GuildMemberInfo member_info)
        {
            member = member_info;
            Show = true;
            lb_name.text = member_info != null ? member_info.name : string.Empty;

            // Kicking needs a positive auth[1] on the viewer's title and a title above the member's.
            table.GuildTitleType titleType = table.GuildTitleType.Member;
            MyGuildPanel panel = UIManager.Instance.GetPanel<MyGuildPanel>();
            for (int i = 0; panel != null && i < panel.playerPage.guild_member_list.Count; i++)
            {
                if (panel.playerPage.guild_member_list[i].player_guid == NetworkManager.Instance.Guid)
                {
                    titleType = (table.GuildTitleType)panel.playerPage.guild_member_list[i].title;
                    break;
                }
            }
            var myTitle = TableManager.Instance.guild_title_.GetRecord((int)titleType);
            obj_kick.SetActive(member_info != null && myTitle != null && myTitle.auth[1] > 0 && (int)titleType > member_info.title);
        }

        void Kick()
        {
            var OkCancelBtn = new List<PopupWindowPanel.BtnSetup>();
            OkCancelBtn.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, obj => { return; }));
            OkCancelBtn.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, delegate (GameObject go)
            {
                var msg = new MSG_CS_GuildKick();
                msg.member_guid = member.player_guid;
                NetworkManager.Instance.SendMessage(msg, true);
            }));
            UIManager.Instance.PopupWindow(null, string.Format(Table.StringTable.getValue("D_GUILD_TIPS24"), member.name), OkCancelBtn, false);
        }
    }
}
