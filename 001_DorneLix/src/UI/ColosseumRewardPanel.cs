using System.Collections.Generic;
using UnityEngine;
using table;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
	/// <summary>
	/// The stage awards of an arena gate's current phase: for each stage with an award record,
	/// whether it is claimed, claimable (the stage is passed) or still locked.
	/// </summary>
	public class ColosseumRewardPanel : Panel
	{
		public class StageAward
		{
			public int stage_index;
			public PitAwardRecord award;
			public bool got;                                 //已领取
			public bool can_get;                             //已通关未领取
		}

		public GameObject obj_close_btn;
		public UILabel lb_phase_name;
		public UILabel lb_award_count;                       //已领取/奖励数
		public GameObject obj_can_get;                       //有奖励可领取

		private int _current_gate_index;
		private readonly List<StageAward> _awards = new List<StageAward>();

		protected override void OnEventSetup()
		{
			UIEventListener.Get(obj_close_btn).onClick = delegate(GameObject go)
			{
				Show = false;
			};
		}

		protected override void OnVisible()
		{
			base.OnVisible();
			FreshData();
		}

		public void Open(int gate_index)
		{
			// The gate index is set before Show, so the refresh reads the requested gate.
			_current_gate_index = gate_index;
			Show = true;
		}

		public void FreshData()
		{
			_awards.Clear();
			lb_phase_name.text = string.Empty;

			var doors = ColosseumManager.Instance.DoorList;
			if (_current_gate_index >= 0 && _current_gate_index < doors.Count)
			{
				proto.PitGateInfo info = doors[_current_gate_index].DoorInfo;
				int phase = doors[_current_gate_index].battle_phase;
				PitPhasesRecord phase_record = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(info.gate_id, phase));
				if (phase_record != null && phase < info.phases.Count)
				{
					lb_phase_name.text = Locale.Text.gate_phrase_color[phase_record.color];
					proto.PitPhaseInfo phase_info = info.phases[phase];
					for (int i = 0; i < phase_record.stages.Count; i++)
					{
						PitAwardRecord award_record = TableManager.Instance.pit_award_.GetRecord(phase_record.stages[i].award_id);
						if (award_record == null)
						{
							continue;
						}
						// Bit i of award_flag marks stage i's award as claimed, as in
						// ColosseumManager.HaveAwardValid.
						StageAward award = new StageAward();
						award.stage_index = i;
						award.award = award_record;
						award.got = (phase_info.award_flag & (1 << i)) != 0;
						award.can_get = !award.got && phase_info.stage_index > i;
						_awards.Add(award);
					}
				}
			}

			int got_count = 0;
			bool can_get = false;
			for (int i = 0; i < _awards.Count; i++)
			{
				if (_awards[i].got)
				{
					++got_count;
				}
				can_get |= _awards[i].can_get;
			}
			lb_award_count.text = got_count + "/" + _awards.Count;
			obj_can_get.SetActive(can_get);
		}
	}
}
