/*
 * Accepts the login reply without using it and returns 0.
 */
namespace DorneLix.Network
{
	using proto;
	
	[MessageHandler(typeof(MSG_SC_Login))]
	public sealed class MSG_SC_LoginHandler 
	{
		public static int Execute(proto.MSG_SC_Login message)
		{
			return 0;
		}
	}
}
