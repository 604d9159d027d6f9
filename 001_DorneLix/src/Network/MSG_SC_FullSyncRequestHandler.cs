/*
 * Forwards a full sync request to the battlefield's connectivity only when a BattlefieldManager
 * exists and deliberatelyDisposeSvrResponse is false; otherwise the request is dropped.
 */
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_FullSyncRequest))]
	public sealed class MSG_SC_FullSyncRequestHandler
	{
		public static int Execute(MSG_SC_FullSyncRequest message)
		{
			BattlefieldManager manager = BattlefieldManager.Instance;
			if (manager != null && manager.deliberatelyDisposeSvrResponse == false)
			{
				manager.connectivity.ReceiveFullSyncRequest(message);
			}
			return 0;
		}
	}
}
