using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_AchieveRespectOnekey))]
	public sealed class MSG_SC_AchieveRespectOnekeyHandler
	{
		public static int Execute(MSG_SC_AchieveRespectOnekey message)
		{
			// The one-key worship is answered: the friends page writes its worship counter and
			// rows anew.
			if (UIManager.Instance.IsPanelVisible<FriendsPanel>())
			{
				UIManager.Instance.GetPanel<FriendsPanel>()._friend_list.FreshData();
			}
			return 0;
		}
	}
}
