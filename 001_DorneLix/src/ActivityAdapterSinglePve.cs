/*
 * Handles the single-player PvE activity. A successful challenge command opens the stage detail
 * panel for the stage the player has reached, GotoPanel opens SinglePvePanel in single mode, and
 * the red point shows while attempts remain. Activities of config type ACT_TYPE_ENDLESS read their
 * difficulties from InfiniteConfigRecord, and all others read from BattleConfigRecord.
 */
using proto;
using table;
using DorneLix.UI;
using System;
using System.Collections.Generic;

namespace DorneLix
{
	public class ActivityAdapterSinglePve : ActivityAdapter
	{
		public ActivityAdapterSinglePve(uint activity_id) : base(activity_id)
		{
		}

		public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
		{
			if (ret != ErrorCode.ERR_SUCCEED)
				return 0;

			if (cmd.cmd_id == (uint)ActivityAdapterSinglePveCmd.AAS_CMD_CHALLANGE)
			{
				if (cmd.cmd_params.Count < 2)
					return 0;

				// cmd_params holds the difficulty index first and a success flag second; fewer
				// than two parameters, or an index outside the chosen config's difficulty list,
				// ends the call with 0.
				int diff_index = (int)cmd.cmd_params[0];
				int succ = (int)cmd.cmd_params[1];
				bool is_infinite = (Record.config_type == (int)ActivityConfigType.ACT_TYPE_ENDLESS);

				int tempcount = !is_infinite ? BattleConfigRecord.diffs.Count : InfiniteConfigRecord.diffs.Count;
				if (diff_index < 0 || diff_index >= tempcount)
				{
					return 0;
				}

				// Only a non-zero success flag leads on to opening a stage.
				if (succ != 0)
				{
					List<int> list = null;
					if (is_infinite)
					{
						ActivityInfiniteConfigStruct.Diffs diffConfig = InfiniteConfigRecord.diffs[diff_index];
						list = diffConfig.stages;
					}
					else
					{
						ActivityBattleConfigStruct.Diffs diffConfig = BattleConfigRecord.diffs[diff_index];
						list = diffConfig.stages;
					}

					// Info.counters at the difficulty index gives the position in that
					// difficulty's stage list. Example: counters[1] of 2 with stages 101, 102 and
					// 103 for difficulty 1 picks stage 103, while a position past the end of the
					// list opens nothing.
					int stageIndex = Info.counters[diff_index];
					if (stageIndex >= 0 && stageIndex < list.Count)
					{
						int stageId = list[stageIndex];
						StageUnit stage_unit = new StageUnit(stageId);

						UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<StageDetailPanel>((Panel p) =>
							{
								StageDetailPanel panel = p as StageDetailPanel;
								if (panel)
								{
									panel.ActivityId = Info.id;
									panel.ActivityDiffId = diff_index;
									// The stage type follows the same endless test that chose the
									// config, so the panel and the stage list agree.
									panel.Open(!is_infinite ? StageType.S_TYPE_SINGLE : StageType.S_TYPE_INFINITE, stage_unit, LineUpType.LINE_UP_ACTIVITY);
								}
							}, false, false)
						);
					}
				}
			}

			return 0;
		}

		public override UnityEngine.Coroutine GotoPanel()
		{
			return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SinglePvePanel>((Panel p) => 
				{
					(p as SinglePvePanel).Open(PveActivityPanelType.Single);
				}, false, false)
			);
		}

		public override bool IsRedPointOn()
		{
			if (UserManager.Instance.IsFuncOpen(FunctionID.ACTIVITY_SINGLE_PVE, true) &&		//功能开启
				Valid &&																		// 活动通用解析数据有效
				Info.display &&																	// 后台显示活动
				Record.display_type == ActType.SINGLE_PVE &&									// 前台显示
				Info.open &&																	// 后台显示活动
				Info.state != ActivityStateFlag.AS_INVALID &&									// 状态有效
				((Record.config_type == (int)ActivityConfigType.ACT_TYPE_ENDLESS && InfiniteConfigRecord != null) ||			// 援军挑战
				(Record.config_type != (int)ActivityConfigType.ACT_TYPE_ENDLESS && BattleConfigRecord != null)))		// 闪电突袭
			{
				// Reached only when every condition above holds; the red point then shows only
				// while times is below maxtimes, so 2 of 3 shows it and 3 of 3 does not.
				return Info.times < Info.maxtimes;  // 有剩余次数
			}

			return false;
		}
	}
}
