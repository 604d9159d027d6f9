/*
 * Passes explore info to ExploreManager.UpdateDynamicInfo and always returns 0.
 */
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_ExploreInfo))]
	public sealed class MSG_SC_ExploreInfoHandler
	{
		public static int Execute(MSG_SC_ExploreInfo message)
		{
			ExploreManager.Instance.UpdateDynamicInfo(message);
			return 0;
		}
	}
}
