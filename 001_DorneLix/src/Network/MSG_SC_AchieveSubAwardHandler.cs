/*
 * On a successful achievement sub-award, refreshes the activity panel's tabs and its achievement
 * page when that panel is visible; failures are ignored and 0 is always returned.
 */
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	/// <summary>
	/// 该消息处理函数由系统自动生成，请勿修改
	/// </summary>
	[MessageHandler(typeof(MSG_SC_AchieveSubAward))]
	public sealed class MSG_SC_AchieveSubAwardHandler
	{
		public static int Execute(MSG_SC_AchieveSubAward message)
        {
			if(message.ret == ErrorCode.ERROR_SUCCESS)
			{
				if(UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
				{
					UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false,false);
					 GameObject go = UIManager.Instance.GetPanel<ActivityNormalPanel>().GetPage((int)E_ACTIVITY_TYPE.EAT_ACHIEVEMENT);
					 // Without an achievement page object there is nothing more to refresh.
					 if(go == null)
					 {
					 	return 0;
					 }
					ActivityAchievementPage page = go.GetComponent<ActivityAchievementPage>();
					if(page != null)
					{
						page.OnRefresh();
					}
				}
			}
			return 0;
		}
	}
}
