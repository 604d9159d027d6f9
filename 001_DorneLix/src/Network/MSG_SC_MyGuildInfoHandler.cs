/*
 * Responds to the server's own-guild data by closing the guild creation, guild list and guild
 * detail panels, then routing the message to whichever guild view should show it. A pending
 * guild-war request, flagged on GuildManager, takes priority: the flag is cleared and the war
 * panel opens with the data. Otherwise the guild main panel is refreshed if it is visible, or
 * loaded and opened if not. Then, unless GuildManager's IFGuildMainOpen flag is set, the member
 * panel is refreshed or opened the same way. Every path returns 0.
 */
using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_MyGuildInfo))]
    public sealed class MSG_SC_MyGuildInfoHandler
    {
        public static int Execute(proto.MSG_SC_MyGuildInfo message)
        {            
            UIManager.Instance.ClosePanel<GuildCreatePanel>();
            UIManager.Instance.ClosePanel<AllGuildListPanel>();
            UIManager.Instance.ClosePanel<GuildDetailPanel>();

            //公会战响应
            if (GuildManager.Instance.IFGuildWarOpen)
            {
                // Clearing the flag before the asynchronous load means the next guild-info message
                // takes the normal guild path instead of reopening the war panel.
                GuildManager.Instance.IFGuildWarOpen = false;
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildWarsMainPanel>((Panel p) =>
                {
                    (p as GuildWarsMainPanel).Open(message);
                }, false, false));
                // Returning here skips the guild main and member panel updates for this message.
                return 0;
            }

            if ( UIManager.Instance.IsPanelVisible<GuildMainPanel>() )
            {
                UIManager.Instance.GetPanel<GuildMainPanel>(null).FreshData(message);
                if (!GuildManager.Instance.IFGuildMainOpen)
                {
                    if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
                    {
                        UIManager.Instance.GetPanel<MyGuildPanel>(null).FreshDetailList(message);
                    }
                    else
                    {
                        // The member panel is loaded through a coroutine, so Open runs from the
                        // load callback once the panel is available.
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MyGuildPanel>((Panel panel) =>
                        {
                            (panel as MyGuildPanel).Open(message);
                        }, false, false));
                    }
                }
            }
            else
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildMainPanel>((Panel p) =>
                {
                    (p as GuildMainPanel).Open(message);
                    // This check runs inside the callback, so it reads the flag when the guild
                    // main panel finishes loading, not when the message arrived.
                    if (!GuildManager.Instance.IFGuildMainOpen)
                    {
                        if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
                        {
                            UIManager.Instance.GetPanel<MyGuildPanel>(null).FreshDetailList(message);
                        }
                        else
                        {
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MyGuildPanel>((Panel panel) =>
                            {
                                (panel as MyGuildPanel).Open(message);
                            }, false, false));
                        }
                    }
                }, false, false));
            }
        
            return 0;
		}
    }
}
