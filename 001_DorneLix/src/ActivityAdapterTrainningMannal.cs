/*
 * Adapter for a task-level activity: its tab follows Info.display, and successful commands refresh
 * a visible activity panel's tabs. Its red dot combines unclaimed box awards for the current level
 * record with whether the task panel has been looked at.
 */
using DorneLix.UI;
using proto;
using table;

namespace DorneLix
{
	public class ActivityAdapterTrainningMannal : ActivityAdapterNormal
	{
		public ActivityAdapterTrainningMannal(uint activity_id) : base(activity_id) { }

		public override bool DisplayInTab()
		{
			return Info.display;
		}

		public override bool IsRedPointOn()
		{
			return FreshTrainningMannalRed();
		}

		private bool FreshTrainningMannalRed()
		{
			if(!UserManager.Instance.IsFuncOpen(FunctionID.GOLD_MEDAL_TASK, false))
			{
				return false;
			}
			ActivityTaskLevelRecord record = TableManager.Instance.activity_task_level_.GetRecord(ActivityTaskManager.Instance.activity_task_info.level_id);
			if(record == null)
			{
				return false;
			}
			bool res = false;
			// An award index counts only if it is below reach_award_count and unclaimed, e.g.
			// reach 2 with box 0 claimed and box 1 unclaimed lights the dot.
			for(int i = 0; i < record.award.Count; ++i)
			{
				if(i < ActivityTaskManager.Instance.activity_task_info.reach_award_count && !ActivityTaskManager.Instance.HasGetBoxAward(i))
				{
					res = true;
				}
			}
			return res || !ActivityTaskManager.Instance.has_look_task_panel;
		}

		public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
		{
			base.OnActivityCommand(ret, cmd);
			if(ret != ErrorCode.ERR_SUCCEED)
			{
				return 0;
			}
			if(UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
			{
				ActivityNormalPanel panel = UIManager.Instance.GetPanel<ActivityNormalPanel>(null);
				panel.RefreshTab(false, false);
			}
			return 0;
		}
	}
}
