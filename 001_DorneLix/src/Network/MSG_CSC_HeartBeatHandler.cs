/*
 * Handles the heartbeat message by doing nothing and returning 0.
 */
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_CSC_HeartBeat))]
	public sealed class MSG_CSC_HeartBeatHandler
	{
		public static int Execute(MSG_CSC_HeartBeat message)
		{
			return 0;
		}
	}
}
