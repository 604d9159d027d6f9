/*
 * Passes guild notifications to GuildManager, which updates the guild red dot.
 */
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildNotify))]
	public sealed class MSG_SC_GuildNotifyHandler
	{
		public static int Execute(MSG_SC_GuildNotify message)
		{
			GuildManager.Instance.UpdateGuildRedDot(message);
			return 0;
		}
	}
}
