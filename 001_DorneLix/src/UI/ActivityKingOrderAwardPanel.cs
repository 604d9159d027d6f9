/*
 * Shows the reward track for an activity whose state comes entirely from the integer counters list
 * of activity 38. Setup clones one award item per position. FreshData then derives the current
 * level id, the success count and two thresholds from fixed counter indices, and uses them to
 * choose each slot's reward record and its owned, unlocked or greyed look. The two buttons only
 * send requests to the server.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Network;
using proto;
using table;

namespace DorneLix.UI{
	public class ActivityKingOrderAwardPanel: Panel {
		public GameObject award_item_template;
		public GameObject obj_get_award;
		public GameObject upgrade_award;
		public GameObject obj_close;
		public UILabel lb_explore_des;
		public UILabel lb_finish_time;
		public Transform[] award_pos;
		private List<KingOrderAwardItem> awardList=new List<KingOrderAwardItem>();
		public string[] effect_names;
		protected override void OnEventSetup()
		{
			// The template is activated so the clones start active, then hidden again so it does
			// not show itself.
			award_item_template.SetActive(true);
			for (int i = 0; i < award_pos.Length; i++) {
				awardList.Add(UICommon.InstantiatePrefabToHolder(award_item_template,award_pos[i]).GetComponent<KingOrderAwardItem>());
			}
			award_item_template.SetActive(false);
			UIEventListener.Get(obj_get_award).onClick=GetAward;
			UIEventListener.Get(upgrade_award).onClick=Upgrade;
			UIEventListener.Get(obj_close).onClick=delegate(GameObject go) {
				Show=false;
			};
		}

		private void Upgrade (GameObject go)
		{
			MSG_CS_ActivityKinglyOrderUpgradeAward message=new MSG_CS_ActivityKinglyOrderUpgradeAward ();
			NetworkManager.Instance.SendMessage (message);
		}

		private void GetAward (GameObject go)
		{
			MSG_CS_ActivityKinglyOrderAutoAward message=new MSG_CS_ActivityKinglyOrderAutoAward();
			NetworkManager.Instance.SendMessage (message);
		}

		public void Open ()
		{
			Show = true;
			FreshData ();
		}

		public void FreshData()
		{
			List<int> counterList=ActivityManager.Instance.Activities[38].Info.counters;
			int level_id=counterList[11];
			int success_times=counterList[22];
			int count = counterList[24];
			// count_unlock is counter 23 plus count, so it is never below count when counter 23 is
			// non-negative.
			int count_unlock = counterList[23] + count;
			lb_finish_time.text = string.Format (Text.king_order_success_times,success_times);
			// Reads the record for the level above level_id; a non-positive upgrade_condition or
			// no record leaves the description blank.
			KinglyOrderAwardLevelRecord level_record=TableManager.Instance.kingly_order_award_level_.GetRecord(level_id+1);
			if (level_record != null) {
				lb_explore_des.text=level_record.upgrade_condition<=0?string.Empty:string.Format (Text.king_order_explore_limit, level_record.upgrade_condition);
			} else {
				lb_explore_des.text=string.Empty;
			}
			for (int i = 0; i < awardList.Count; i++) {
				// Only the first ten slots are filled, matching counter indices 12 through 21.
				if (i<10) {
					int award_id=counterList[12+i];
					// Slots below count are keyed by their stored award id, and the others by
					// level_id; a missing record skips the slot, which keeps its previous display.
					KinglyOrderAwardsRecord record=TableManager.Instance.kingly_order_awards_.GetRecord(TableMetaInfo.KinglyOrderAwardsMeta.get_map_key(i,count<=i?level_id:award_id));
					if (record==null) {
						continue;
					}
					string award_name=UICommon.GetAwardName(record.award_type, record.award_id);
					awardList [i].lb_name.text = awardList [i].lb_name_g.text =award_name;
					awardList [i].grid_award.BindData(new GridAward.AwardInfo (record.award_type, record.award_id, record.award_cnt));
					string string_time=string.Format (Text.king_order_need_success_times, record.condition_cnt);
					awardList [i].lb_time.text = awardList [i].lb_time_g.text =string_time;
					// With count 3 and count_unlock 5, slots 0–2 show as claimed, slots 3–4 are
					// unlocked and get the effect, and slots 5 and up are greyed.
					awardList [i].obj_ok.SetActive (count > i);
					awardList [i].lb_name.gameObject.SetActive (count_unlock > i);
					awardList [i].lb_time.gameObject.SetActive (count_unlock > i);
					awardList [i].grid_award.IfGary=count_unlock <= i;
					awardList [i].lb_name_g.gameObject.SetActive (count_unlock <= i);
					awardList [i].lb_time_g.gameObject.SetActive (count_unlock <= i);
					awardList [i].obj_effect.SetActive (count <= i && count_unlock > i);
					if (count <= i && count_unlock > i) {
						// The effect name is chosen by indexing effect_names with the award's
						// color value.
						awardList [i].effect_point.SetEffectName (effect_names[UICommon.GetAwardColor(record.award_type, record.award_id)]);
					}
				}
			}
		}
	}
}
