/*
 * Passes hero info to HeroManager.UpdateDynamicInfo and always returns 0.
 */
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_HeroInfo))]
	public sealed class MSG_SC_HeroInfoHandler
	{
		public static int Execute(MSG_SC_HeroInfo message)
		{
			HeroManager.Instance.UpdateDynamicInfo(message);
			return 0;
		}
	}
}
