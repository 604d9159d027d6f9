using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_ExploreMapAward))]
	public sealed class MSG_SC_ExploreMapAwardHandler
	{
		public static int Execute(MSG_SC_ExploreMapAward message)
		{
			ExploreManager.Instance.UpdateMapAward(message);
			return 0;
		}
	}
}
