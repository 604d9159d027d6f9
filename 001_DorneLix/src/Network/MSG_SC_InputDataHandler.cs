/*
 * Accepts the input data message without using it and returns 0.
 */
namespace DorneLix.Network
{
	using proto;
	
	[MessageHandler(typeof(MSG_SC_InputData))]
	public sealed class MSG_SC_InputDataHandler 
	{
		public static int Execute(proto.MSG_SC_InputData message)
		{
			return 0;
		}
	}
}
