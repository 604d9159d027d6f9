/*
 * Accepts the invalid message without using it and returns 0.
 */
namespace DorneLix.Network
{
	using proto;
	
	[MessageHandler(typeof(MSG_SC_Invalid))]
	public sealed class MSG_SC_InvalidHandler
	{
		public static int Execute(proto.MSG_SC_Invalid message)
		{
			return 0;
		}
	}
}
