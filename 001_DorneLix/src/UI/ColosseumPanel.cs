using UnityEngine;
using table;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
	/// <summary>
	/// The arena (pit) panel. It shows one gate at a time: the phase being played, the stages
	/// passed, the player's arena rank, and the red dots of a claimable award, the exchange shop
	/// and the arena red packet.
	/// </summary>
	public class ColosseumPanel : Panel
	{
		public GameObject obj_close_btn;
		public UILabel lb_phase_name;                        //当前场次
		public UILabel lb_progress;                          //已通关/总关数
		public UILabel lb_rank;                              //竞技场排名
		public GameObject obj_award_red;                     //有奖励可领取
		public GameObject obj_exchange_red;                  //兑换商店红点
		public GameObject obj_red_pocket;                    //红包
		public GameObject obj_gate_btn;

		private int current_gate_index;
		private int current_phase;

		/// <summary>
		/// Index of the shown gate in ColosseumManager.DoorList and PitInfo.infos.
		/// </summary>
		public int CurrentGateIndex { get { return current_gate_index; } }

		protected override void OnEventSetup()
		{
			UIEventListener.Get(obj_close_btn).onClick = delegate(GameObject go)
			{
				Show = false;
			};
			// The shown gate's check points, as the panel reopens them after a battle.
			UIEventListener.Get(obj_gate_btn).onClick = delegate(GameObject go)
			{
				StartCoroutine(UIManager.Instance.AsyncGetPanel<ColosseumCheckPointPanel>((p) =>
				{
					((ColosseumCheckPointPanel)p).Open(current_gate_index);
				}, false, false));
			};
		}

		protected override void OnVisible()
		{
			base.OnVisible();
			FreshData();
			FreshRedDot();
			FreshRedPocket();
			FreshRank();
		}

		/// <summary>
		/// Opens on the gate shown last (the first gate the first time), at its current phase.
		/// </summary>
		public void Open()
		{
			Open(-1, false);
		}

		/// <summary>
		/// Opens on the gate with this id; an unknown id keeps the gate shown last. Back from a
		/// battle of the same gate, the phase just fought stays shown; otherwise the gate's current
		/// phase is shown.
		/// </summary>
		public void Open(int gate_id, bool from_battle_end = false)
		{
			int gate_index = current_gate_index;
			var infos = ColosseumManager.Instance.PitInfo.infos;
			for (int i = 0; i < infos.Count; i++)
			{
				if (infos[i].gate_id == gate_id)
				{
					gate_index = i;
					break;
				}
			}
			bool same_gate = (gate_index == current_gate_index);
			current_gate_index = gate_index;
			if (!(from_battle_end && same_gate))
			{
				current_phase = CurrentPhaseOfGate();
			}
			Show = true;
		}

		/// <summary>
		/// Moves to the gate's current phase (the first one with an award to claim or a stage to
		/// play) and shows it.
		/// </summary>
		public void SwitchPhase()
		{
			current_phase = CurrentPhaseOfGate();
			FreshData();
		}

		/// <summary>
		/// Shows the phase name and the gate's progress from ColosseumManager.
		/// </summary>
		public void FreshData()
		{
			var doors = ColosseumManager.Instance.DoorList;
			if (current_gate_index < 0 || current_gate_index >= doors.Count)
			{
				lb_phase_name.text = string.Empty;
				lb_progress.text = string.Empty;
				return;
			}

			ColosseumManager.Door door = doors[current_gate_index];
			proto.PitGateInfo info = door.DoorInfo;
			PitPhasesRecord phase_record = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(info.gate_id, current_phase));
			int stage_index = (current_phase < info.phases.Count) ? info.phases[current_phase].stage_index : 0;
			lb_phase_name.text = ColosseumManager.GetStageName(phase_record, stage_index + 1);
			lb_progress.text = door.finish_door_num + "/" + door.total_stage_num;
		}

		public void FreshRedDot()
		{
			obj_award_red.SetActive(ColosseumManager.Instance.AwardToGet);
			obj_exchange_red.SetActive(ColosseumManager.Instance.has_red_tab_indexs.Count > 0);
		}

		/// <summary>
		/// The red packet shows while the arena packet can still be grabbed, as on the main panel.
		/// </summary>
		public void FreshRedPocket()
		{
			RedPackageManager red = RedPackageManager.Instance;
			obj_red_pocket.SetActive(red.PitRedPackageValid && !red.redPackageInfo.pit_is_finish
				&& !red.redPackageInfo.guids.Contains(red.redPackageInfo.pit_guid)
				&& red.valid_get_guid_cnt < red.redPackageInfo.max_redpackets);
		}

		/// <summary>
		/// Rank 0 means the player is not on the arena ranking.
		/// </summary>
		public void FreshRank()
		{
			int rank = UserManager.Instance.GetMyRank(RankIDType.RANK_ID_PIT);
			lb_rank.text = (rank != 0) ? rank.ToString() : Locale.Text.arena_not_on_ranking_list;
		}

		private int CurrentPhaseOfGate()
		{
			var doors = ColosseumManager.Instance.DoorList;
			if (current_gate_index < 0 || current_gate_index >= doors.Count)
			{
				return 0;
			}
			return doors[current_gate_index].battle_phase;
		}
	}
}
