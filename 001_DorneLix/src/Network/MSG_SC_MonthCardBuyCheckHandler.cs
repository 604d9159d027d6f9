/*
 * Receives the month card purchase check reply and returns 0 whatever its result code.
 */
namespace DorneLix.Network
{
	using DorneLix;
	using DorneLix.UI;
	using proto;
	
	[MessageHandler(typeof(MSG_SC_MonthCardBuyCheck))]
	public sealed class MSG_SC_MonthCardBuyCheckHandler 
	{
		public static int Execute(proto.MSG_SC_MonthCardBuyCheck message)
		{
			if (message.ret == proto.ErrorCode.SUCCESS)
			{
			}
			return 0;
		}
		
	}
}
