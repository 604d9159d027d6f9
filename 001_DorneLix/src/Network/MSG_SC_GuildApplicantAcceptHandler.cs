/*
 * Updates whichever guild panels are visible when applicants are accepted. Their guids leave the
 * apply-handling list, and their member info is appended to the guild's player page, which then
 * refreshes. Panels that are hidden get nothing.
 */
using DorneLix;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildApplicantAccept))]
	public sealed class MSG_SC_GuildApplicantAcceptHandler
	{
		public static int Execute(MSG_SC_GuildApplicantAccept message)
		{
			// The approved applicants leave the apply list and join the member list.
			if (UIManager.Instance.IsPanelVisible<GuildApplyHandlePanel>())
			{
				UIManager.Instance.GetPanel<GuildApplyHandlePanel>().RemoveApplicants(message.applicant_guid);
			}
			if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
			{
				MyGuildPlayerPage page = UIManager.Instance.GetPanel<MyGuildPanel>().playerPage;
				page.guild_member_list.AddRange(message.member_info);
				page.FreshData();
			}
			return 0;
		}
	}
}
