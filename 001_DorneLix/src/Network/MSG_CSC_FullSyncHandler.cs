/*
 * Passes a full sync message to the battlefield's connectivity unless there is no manager or
 * server responses are deliberately disposed; always returns 0.
 */
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_CSC_FullSync))]
	public sealed class MSG_CSC_FullSyncHandler
	{
		public static int Execute(MSG_CSC_FullSync message)
		{
			BattlefieldManager manager = BattlefieldManager.Instance;
			if (manager != null && manager.deliberatelyDisposeSvrResponse == false)
			{
				manager.connectivity.ReceiveFullSync(message);
			}
			return 0;
		}
	}
}
