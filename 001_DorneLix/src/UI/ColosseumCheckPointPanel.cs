/*
 * Lists the stages of one colosseum gate's current phase as scrollable slots. Open stores the gate
 * index and shows the panel, and OnVisible rebuilds the slots through FreshData from
 * ColosseumManager progress and the pit phase table. Open's battle-end animation uses the stage
 * index left by the last FreshData.
 */
using UnityEngine;

namespace DorneLix.UI
{
	internal sealed class ColosseumCheckPointPanel : Panel
	{
		public UnityEngine.GameObject obj_close_btn;
		public UnityEngine.GameObject obj_slot_template;
		public ContainerScrollView SlotContainer;
		private int _current_gate_index;
		private int _current_phrase;
		private int _current_stage;
		protected override void OnEventSetup() {
			UIEventListener.Get(this.obj_close_btn).onClick = delegate(GameObject go) {
				this.Close();
			};

			this.SlotContainer.Init(this.obj_slot_template, 1f, 0f, 0f);

			// Five slots keyed "0" to "4" are made up front; FreshData reuses them by key and adds
			// more for longer phases.
			for (uint i = 0u; i < 5u; i++) {
				SlotColosseumCheckPointItem itemSlot = this.SlotContainer.GetElement<SlotColosseumCheckPointItem>(i.ToString());
				if (itemSlot == null) {
					itemSlot = this.SlotContainer.NewElement<SlotColosseumCheckPointItem>(i.ToString());
					itemSlot.SetupPrefabGameObject();
					itemSlot.obj_box_effect.SetParticalPanel(this.SlotContainer.script_view.GetComponent<UIPanel>());
				}
			}
		}

		protected override void OnVisible() {
			base.OnVisible();
			this.FreshData();
		}

		public void FreshData() {
			this.SlotContainer.HideAll();

			// The phase comes from DoorList but gate id and progress come from PitInfo, so both
			// must share the gate index.
			this._current_phrase = ColosseumManager.Instance.DoorList[this._current_gate_index].battle_phase;

			table.PitPhasesRecord record = TableManager.Instance.pit_phases_.GetRecord(DorneLix.TableMetaInfo.PitPhasesMeta.get_map_key(ColosseumManager.Instance.PitInfo.infos[this._current_gate_index].gate_id, this._current_phrase));

			// With no table row every slot stays hidden by HideAll.
			if (record == null) {
				return;
			}

			// A phase row of type 1 closes the panel instead of listing stages.
			if (record.type == 1) {
				Close();
				return;
			}

			for (uint i = 0u; i < record.stages.Count; i++) {
				int item_box_state = 0;
				this._current_stage = ColosseumManager.Instance.PitInfo.infos[this._current_gate_index].phases[this._current_phrase].stage_index;

				// With stage_index 2, slots 0 and 1 get state 2, slot 2 gets 1, later slots 0.
				if (i == this._current_stage) {
					item_box_state = 1;
				} else if (i < this._current_stage) {
					item_box_state = 2;
				}

				bool _has_award = false;
				table.PitAwardRecord award_record = TableManager.Instance.pit_award_.GetRecord(record.stages[(int)i].award_id);

				if (award_record != null) {
					_has_award = true;
				}

				SlotColosseumCheckPointItem itemSlot = this.SlotContainer.GetElement<SlotColosseumCheckPointItem>(i.ToString());

				if (itemSlot == null) {
					itemSlot = this.SlotContainer.NewElement<SlotColosseumCheckPointItem>(i.ToString());
					itemSlot.SetupPrefabGameObject();
					itemSlot.obj_box_effect.SetParticalPanel(this.SlotContainer.script_view.GetComponent<UIPanel>());
				}

				// Zero padding keeps names in numeric order as text, e.g. stage 3 becomes
				// slot000000000003.
				itemSlot.name = string.Format("slot{0:D12}", i);
				itemSlot.BindData(new SlotColosseumCheckPointItem.GateInfo(this._current_gate_index, this._current_phrase, (int)i, item_box_state, (i == record.stages.Count - 1u), _has_award, record.stages[(int)i].id));
			}

			this.SlotContainer.Reposition(true, true);
		}

		public void Open(int gate_index, bool from_battle_end = false) {
			this._current_gate_index = gate_index;
			this.Show = true;

			if (from_battle_end == true) {
				// With stage_index 3 this animates slot "2"; at stage 0 the key is "-1", so no
				// slot is found.
				int current_index = this._current_stage - 1;
				SlotColosseumCheckPointItem SlotItem = this.SlotContainer.GetElement<SlotColosseumCheckPointItem>(current_index.ToString());

				if (SlotItem != null) {
					SlotItem.obj_finish_text.GetComponent<Animation>().Play();
				}
			}
		}

		private void Close() {
			this.Show = false;
		}
	}
}
