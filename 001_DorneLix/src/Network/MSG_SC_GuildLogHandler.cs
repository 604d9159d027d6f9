/*
 * Fetches the guild panel through an AsyncGetPanel coroutine and hands the log message to its
 * detail page's HandlerLogMessage, whether or not the panel was visible.
 */
using DorneLix;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildLog))]
	public sealed class MSG_SC_GuildLogHandler
	{
		public static int Execute(MSG_SC_GuildLog message)
		{
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MyGuildPanel>(delegate(Panel p)
			{
				(p as MyGuildPanel).detailPage.HandlerLogMessage(message);
			}, false, false));
			return 0;
		}
	}
}
