using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_AchieveRespectedAward))]
	public sealed class MSG_SC_AchieveRespectedAwardHandler
	{
		public static int Execute(MSG_SC_AchieveRespectedAward message)
		{
			// The award for being respected is claimed: the friends page writes its claim button
			// and claimed mark anew from the achievements' reply.
			if (UIManager.Instance.IsPanelVisible<FriendsPanel>())
			{
				UIManager.Instance.GetPanel<FriendsPanel>()._friend_list.FreshData();
			}
			return 0;
		}
	}
}
