/*
 * On a successful achievement award, hides the red-package panel and refreshes the activity tabs,
 * the achievement page and the achievement reward panel, each only if it is visible. A failed
 * result is only logged, and 0 is always returned.
 */
using proto;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.Network
{
	/// <summary>
	/// 该消息处理函数由系统自动生成，请勿修改
	/// </summary>
	[MessageHandler(typeof(MSG_SC_AchieveAward))]
	public sealed class MSG_SC_AchieveAwardHandler
	{
		public static int Execute(MSG_SC_AchieveAward message)
        {
			if(message.ret == ErrorCode.ERROR_SUCCESS)
			{
				if(UIManager.Instance.IsPanelVisible<GiveRedPackagePanel>())
				{
					GiveRedPackagePanel sprite = UIManager.Instance.GetPanel<GiveRedPackagePanel>();
					sprite.Show = false;
				}
				if(UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
				{
					UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false,false);
					 GameObject go = UIManager.Instance.GetPanel<ActivityNormalPanel>().GetPage((int)E_ACTIVITY_TYPE.EAT_ACHIEVEMENT);
					 // A missing achievement page returns early, which also skips the reward panel
					 // refresh below.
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
				// Reached only when the activity panel is hidden or its achievement page exists.
				if(UIManager.Instance.IsPanelVisible<AchievementRewardPanel>())
				{
					AchievementRewardPanel sprite = UIManager.Instance.GetPanel<AchievementRewardPanel>();
					sprite.RefreshReward();
				}
			}
			else
			{
				Debug.Log("领取失败");
			}
			return 0;
		}
	}
}
