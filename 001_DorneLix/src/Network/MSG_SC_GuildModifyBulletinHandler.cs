/*
 * Shows the Text.CD_GUILD_01 notice and shows the new bulletin on the guild detail page if the
 * guild panel is visible. It closes GuildChangeBulletinPanel in every case.
 */
using DorneLix;
using DorneLix.Locale;
using DorneLix.UI;
using DorneLix.Table;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildModifyBulletin))]
	public sealed class MSG_SC_GuildModifyBulletinHandler
	{
		public static int Execute(MSG_SC_GuildModifyBulletin message)
		{
			UIManager.Instance.Notice(Text.CD_GUILD_01);
			if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
			{
				UIManager.Instance.GetPanel<MyGuildPanel>().detailPage.ShowBulletin(message.bulletin);
			}
			UIManager.Instance.ClosePanel<GuildChangeBulletinPanel>();
			return 0;
		}
	}
}
