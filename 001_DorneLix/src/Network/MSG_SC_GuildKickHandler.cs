/*
 * Handles a kick by comparing the kicked guid with NetworkManager's Guid. For the local player, it
 * closes several panels and then all guild panels, and shows a notice only when CloseAllGuildPanel
 * returns true. For another member, it removes that member from the visible guild member page and
 * hides the other-information and guild control panels.
 */
using System;
using DorneLix;
using DorneLix.Table;
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildKick))]
	public sealed class MSG_SC_GuildKickHandler
	{
		public static int Execute(MSG_SC_GuildKick message)
		{
			if (message.kicked_member_guid == NetworkManager.Instance.Guid)
			{
				if (UIManager.Instance.IsPanelVisible<GuidePanel>())
				{
					UIManager.Instance.ClosePanel<ExchangeShopPanel>();
				}
				if (UIManager.Instance.IsPanelVisible<GuildExpeditionPanel>())
				{
					// These three close only while the expedition panel is visible, and before the
					// guild panels are closed.
					UIManager.Instance.ClosePanel<TeamCreatePanel>();
					UIManager.Instance.ClosePanel<TeamCopyPanel>();
					UIManager.Instance.ClosePanel<UserInvitePanel>();
				}
				bool flag = false;
				flag = UIManager.Instance.CloseAllGuildPanel();
				if (flag)
				{
					UIManager.Instance.Notice(StringTable.getValue("D_GUILD_TIPS27"));
				}
			}
			else
			{
				if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
				{
					UIManager.Instance.GetPanel<MyGuildPanel>().playerPage.KickMember(message.kicked_member_guid);
				}
				if (UIManager.Instance.IsPanelVisible<OtherInformationPanel>())
				{
					UIManager.Instance.GetPanel<OtherInformationPanel>().Show = false;
				}
				if (UIManager.Instance.IsPanelVisible<GuildControlPanel>())
				{
					UIManager.Instance.GetPanel<GuildControlPanel>().Show = false;
				}
			}
			return 0;
		}
	}
}
