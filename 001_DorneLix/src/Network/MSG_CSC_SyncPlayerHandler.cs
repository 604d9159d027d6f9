using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_CSC_SyncPlayer))]
	public sealed class MSG_CSC_SyncPlayerHandler
	{
		public static int Execute(MSG_CSC_SyncPlayer message)
		{
			// Only players of the interaction scene are synchronised; outside it there is no
			// PlayerManager and the sample is dropped.
			if (DorneLix.Interact.PlayerManager.Instance != null)
			{
				DorneLix.Interact.Player player = DorneLix.Interact.PlayerManager.Instance.FindPlayer(message.guid);
				if (player != null)
				{
					player.Sync(message);
				}
			}
			return 0;
		}
	}
}
