/*
 * On a successful money store purchase refreshes every gold display; any other result code only
 * logs a warning.
 */
namespace DorneLix.Network
{
	using DorneLix;
	using DorneLix.UI;
	using proto;
	
	[MessageHandler(typeof(MSG_SC_MoneyStoreBuy))]
	public sealed class MSG_SC_MoneyStoreBuyHandler 
	{
		public static int Execute(proto.MSG_SC_MoneyStoreBuy message)
		{
			if (message.ret == proto.ErrorCode.SUCCESS)
			{
				UIManager.Instance.UpdateAllGoldPanels();
			}
			else 
			{  
				UnityEngine.Debug.LogWarning("money buy failed");
			}
			return 0;
		}
		
	}
}
