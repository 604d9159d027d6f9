/*
 * Shows the Text.CD_GUILD_01 notice and pushes the new declaration to the detail page's
 * sameInformation section when the guild panel is visible. It closes GuildChangeBulletinPanel in
 * every case.
 */
using DorneLix;
using DorneLix.Locale;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildModifyDeclaration))]
	public sealed class MSG_SC_GuildModifyDeclarationHandler
	{
		public static int Execute(MSG_SC_GuildModifyDeclaration message)
		{
			UIManager.Instance.Notice(Text.CD_GUILD_01);
			if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
			{
				UIManager.Instance.GetPanel<MyGuildPanel>().detailPage.sameInformation.ShowDeclaration(message.declaration);
			}
			UIManager.Instance.ClosePanel<GuildChangeBulletinPanel>();
			return 0;
		}
	}
}
