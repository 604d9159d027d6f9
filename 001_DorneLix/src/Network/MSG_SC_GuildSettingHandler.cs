/*
 * Shows the Text.CD_GUILD_01 notice and passes the new join condition and join level limit to the
 * guild detail page if the guild panel is visible. It closes GuildSetUpPanel in every case.
 */
using DorneLix;
using DorneLix.Locale;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildSetting))]
	public sealed class MSG_SC_GuildSettingHandler
	{
		public static int Execute(MSG_SC_GuildSetting message)
		{
			UIManager.Instance.Notice(Text.CD_GUILD_01);
			if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
			{
				UIManager.Instance.GetPanel<MyGuildPanel>().detailPage.UpdateGuildSetting(message.join_condition, message.join_level_limit);
			}
			UIManager.Instance.ClosePanel<GuildSetUpPanel>();
			return 0;
		}
	}
}
