/*
 * Closes the guild main and guild panels, sends an empty MSG_CS_ALLGuild request, and clears the
 * chat manager's guild-news flag. If the main panel is visible, it also redraws that panel's chat
 * indicator.
 */
using DorneLix;
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildQuit))]
	public sealed class MSG_SC_GuildQuitHandler
	{
		public static int Execute(MSG_SC_GuildQuit message)
		{
			UI.UIManager.Instance.ClosePanel<UI.GuildMainPanel>();
			UI.UIManager.Instance.ClosePanel<UI.MyGuildPanel>();
			NetworkManager.Instance.SendMessage(new proto.MSG_CS_ALLGuild
			{
			}, true);
			ChatManager.Instance.chanenels_guild_has_news = false;
			if (UI.UIManager.Instance.IsPanelVisible<MainPanel>())
			{
				MainPanel panel = UI.UIManager.Instance.GetPanel<MainPanel>();
				if (panel != null)
				{
					panel.menu.RefreshChatRed();
				}
			}
			return 0;
		}
	}
}
