/*
 * Forwards the transport award message to BlackIronCarPanel, but only while that panel is visible;
 * otherwise the message is dropped.
 */
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(proto.MSG_SC_TransportAward))]
	public sealed class MSG_SC_TransportAwardHandler
	{
		public static int Execute(proto.MSG_SC_TransportAward message)
		{
			if (UIManager.Instance.IsPanelVisible<BlackIronCarPanel>())
			{
				UIManager.Instance.GetPanel<BlackIronCarPanel>().Handler_MSG_SC_TransportAward (message );
			}
			
			return 0;
		}
	}
}
