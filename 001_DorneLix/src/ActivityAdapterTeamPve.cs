/*
 * Adapter for the team PvE activity. It ignores command results and opens SinglePvePanel in team
 * mode. Its red point follows the single-player rules but always requires BattleConfigRecord.
 */
using proto;
using table;
using DorneLix.UI;

namespace DorneLix
{
	public class ActivityAdapterTeamPve : ActivityAdapter
	{
		public ActivityAdapterTeamPve(uint activity_id) : base(activity_id) 
		{
			activityId = activity_id;
		}

		public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
		{
			if (ret != ErrorCode.ERR_SUCCEED)
				return 0;

			// Every result, successful or failed, returns 0 with no further work.
			return 0;
		}

		public override UnityEngine.Coroutine GotoPanel()
		{
			return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SinglePvePanel>((Panel p) => 
				{
					(p as SinglePvePanel).Open(PveActivityPanelType.Team);
				}, false, false)
			);
		}

		public override bool IsRedPointOn()
		{
			if (UserManager.Instance.IsFuncOpen(FunctionID.ACTIVITY_TEAM_PVE, true) &&		//功能开启
				Valid &&																		// 活动通用解析数据有效
				Info.display &&																	// 后台显示活动
				Record.display_type == ActType.TEAM_PVE &&											// 前台显示
				Info.open &&																	// 后台显示活动
				Info.state != ActivityStateFlag.AS_INVALID &&									// 状态有效
				BattleConfigRecord != null)
			{
				return Info.times < Info.maxtimes;  // 有剩余次数
			}

			return false;
		}

		private uint activityId = 0;
	}
}
