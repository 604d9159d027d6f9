/*
 * Refreshes the expedition map panel in place with FreshData when it is already visible. Otherwise
 * it fetches the panel through an AsyncGetPanel coroutine and calls Open with the message.
 */
using DorneLix;
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildExpeditionMap))]
	public sealed class MSG_SC_GuildExpeditionMapHandler
	{
		public static int Execute(MSG_SC_GuildExpeditionMap message)
		{
			if (UIManager.Instance.IsPanelVisible<GuildExpeditionPanel>())
			{
				UIManager.Instance.GetPanel<GuildExpeditionPanel>().FreshData(message);
			}
			else
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildExpeditionPanel>(delegate(Panel p)
				{
					(p as GuildExpeditionPanel).Open(message);
				}, false, false));
			}
			return 0;
		}
	}
}
