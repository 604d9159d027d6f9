using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildWarBestMember))]
	public sealed class MSG_SC_GuildWarBestMemberHandler
	{
		public static int Execute(MSG_SC_GuildWarBestMember message)
		{
			// The best members of the guild chosen on the guild-war ranking tab.
			if (UI.UIManager.Instance.IsPanelVisible<UI.GuildWarsMainPanel>())
				UI.UIManager.Instance.GetPanel<UI.GuildWarsMainPanel>().statePage.RefreshHeros(message.member_info);
			return 0;
		}
	}
}
