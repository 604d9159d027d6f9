/*
 * Hands a goblin store purchase result to GoblinStoreBuyManager.parse and always returns 0.
 */
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GoblinStoreBuy))]
	public sealed class MSG_SC_GoblinStoreBuyHandler
	{
		public static int Execute(MSG_SC_GoblinStoreBuy message)
		{
			GoblinStoreBuyManager.Instance.parse(message);
			return 0;
		}
	}
}
