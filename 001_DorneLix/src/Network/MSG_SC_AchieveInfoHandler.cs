/*
 * Passes achievement data to AchievementManager.parse and always returns 0.
 */
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_AchieveInfo))]
	public sealed class MSG_SC_AchieveInfoHandler
	{
		public static int Execute(MSG_SC_AchieveInfo message)
		{
			AchievementManager.Instance.parse(message);
			return 0;
		}
	}
}
