/*
 * Reacts to server commands for the colosseum (pit) activity by refreshing or switching the
 * colosseum panels, and opens ColosseumPanel on request. Failed results and unknown command ids
 * return at once. Join and info-update commands refresh whatever colosseum panels are visible and
 * then the main panel's pit red dot.
 */
using proto;
using table;
using DorneLix.UI;

namespace DorneLix
{
	public class ActivityAdapterPit : ActivityAdapter
	{
		public ActivityAdapterPit(uint activity_id) : base(activity_id) 
		{
		}

		public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
		{
			if (ret != ErrorCode.ERR_SUCCEED)
				return 0;

			if (cmd.cmd_id == (uint)ActivityAdapterPitCmd.AAP_CMD_JOIN_PIT)
			{
				if (UIManager.Instance.IsPanelVisible<ColosseumPanel>())
				{
					var pitPanel = UIManager.Instance.GetPanel<ColosseumPanel>();
					// The current gate's battle_phase serves as the phase index. While an award is
					// still valid or that phase's stage_index is not 0, the open panels refresh in
					// place; otherwise the reward and checkpoint panels close and the colosseum
					// panel switches phase.
					int open_index = ColosseumManager.Instance.DoorList[pitPanel.CurrentGateIndex].battle_phase;
					if (ColosseumManager.Instance.HaveAwardValid(pitPanel.CurrentGateIndex, open_index) || ColosseumManager.Instance.PitInfo.infos[pitPanel.CurrentGateIndex].phases[open_index].stage_index != 0)
					{
						pitPanel.FreshData();
						if (UIManager.Instance.IsPanelVisible<ColosseumRewardPanel>())
							UIManager.Instance.GetPanel<ColosseumRewardPanel>().FreshData();
						if (UIManager.Instance.IsPanelVisible<ColosseumCheckPointPanel>())
							UIManager.Instance.GetPanel<ColosseumCheckPointPanel>().FreshData();
					}
					else
					{
						UIManager.Instance.ClosePanel<ColosseumRewardPanel>();
						UIManager.Instance.ClosePanel<ColosseumCheckPointPanel>();
						pitPanel.SwitchPhase();
					}
					pitPanel.FreshRedDot();
				}
			}
			else if (cmd.cmd_id == (uint)ActivityAdapterPitCmd.AAP_CMD_INFO_UPDATE)
			{
				if (UIManager.Instance.IsPanelVisible<ColosseumPanel>())
				{
					var pitPanel = UIManager.Instance.GetPanel<ColosseumPanel>();
					pitPanel.FreshData();
					pitPanel.FreshRedDot();
				}
			}
			else
			{
				return 0;
			}

			// Reached only by the join and info-update commands, and it runs even when
			// ColosseumPanel is hidden.
			if (UIManager.Instance.IsPanelVisible<MainPanel>())
			{
				UIManager.Instance.GetPanel<MainPanel>().FreshPitRedDot();
			}
			return 0;
		}

		public override UnityEngine.Coroutine GotoPanel()
		{
			return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ColosseumPanel>((Panel p) => 
				{
					(p as ColosseumPanel).Open();	
				}, false, false)
			);
		}
	}
}
