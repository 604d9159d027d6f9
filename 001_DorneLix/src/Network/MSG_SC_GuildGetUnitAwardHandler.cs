/*
 * Closes the unit award panel. Then, only if the expedition panel is visible, it sends the server
 * an empty expedition map request.
 */
using DorneLix;
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildGetUnitAward))]
	public sealed class MSG_SC_GuildGetUnitAwardHandler
	{
		public static int Execute(MSG_SC_GuildGetUnitAward message)
		{
			UIManager.Instance.ClosePanel<GuildUnitGetAwardPanel>();
			if (UIManager.Instance.IsPanelVisible<GuildExpeditionPanel>())
			{
				NetworkManager.Instance.SendMessage(new MSG_CS_GuildExpeditionMap(), true);
			}
			return 0;
		}
	}
}
