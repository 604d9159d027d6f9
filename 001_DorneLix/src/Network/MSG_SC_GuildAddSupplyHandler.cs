/*
 * Copies the three supply values from the message into the visible expedition panel's map data and
 * redraws it; if that panel is not visible, the message is ignored.
 */
using DorneLix;
using DorneLix.Locale;
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildAddSupply))]
	public sealed class MSG_SC_GuildAddSupplyHandler
	{
		public static int Execute(MSG_SC_GuildAddSupply message)
		{
			if (UIManager.Instance.IsPanelVisible<GuildExpeditionPanel>())
			{
				GuildExpeditionPanel panel = UIManager.Instance.GetPanel<GuildExpeditionPanel>();
				panel.MsgGuildExpeditionMap.award_unit_value = message.award_unit_value;
				panel.MsgGuildExpeditionMap.supply = message.supply;
				panel.MsgGuildExpeditionMap.unit_value = message.unit_value;
				// Runs after all three writes, so the redraw sees the new values together.
				panel.RefreshInfo();
			}
			return 0;
		}
	}
}
