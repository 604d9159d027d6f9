using proto;

namespace DorneLix.Network
{
	/// <summary>
	/// The sync objects the other players of a multiplayer battle sent, relayed by the battle
	/// server: each object's frames go to the SyncObject of its id.
	/// </summary>
	[MessageHandler(typeof(MSG_CSC_SyncBattleObjects))]
	public sealed class MSG_CSC_SyncBattleObjectsHandler
	{
		public static int Execute(MSG_CSC_SyncBattleObjects message)
		{
			BattlefieldManager manager = BattlefieldManager.Instance;
			if (manager != null && manager.deliberatelyDisposeSvrResponse == false)
			{
				Evteno.SyncObjectSystem.Instance.SyncIn(message.objects);
			}
			return 0;
		}
	}
}
