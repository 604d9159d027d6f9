/*
 * When the view-info request succeeds (ret 0), opens the other-player detail panel with the member
 * info and guild-war-detail flag stashed on GuildManager. Any other ret shows a notice text
 * instead.
 */
using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Table;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_OtherUserViewInfo))]
    public sealed class MSG_SC_OtherUserViewInfoHandler
    {
        public static int Execute(proto.MSG_SC_OtherUserViewInfo message)
        {
            if (message.ret == 0)
            { 
            //打开个人详情界面
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<OtherInformationPanel>((Panel p) =>
                {
                    (p as OtherInformationPanel).Open(message, GuildManager.Instance.OtherInfoMemberInfo, GuildManager.Instance.OtherUserShowGuildWarDetail);//"GuildManager.Instance.OtherUserShowGuildWarDetail"(公会战详情)
                    // The stashed values are read and reset inside the load callback, so they must
                    // stay set until it runs; resetting them keeps them out of the next profile
                    // view.
                    GuildManager.Instance.OtherInfoMemberInfo = null;
                    GuildManager.Instance.OtherUserShowGuildWarDetail = false;
                }, false, false));
            }
            else
            {
                UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS010"));
            }

            return 0;
		}
    }
}
