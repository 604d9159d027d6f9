/*
 * Shows a scrolling list of tiered reward rows for four activity ids: 27 and 28 take rows from the
 * pay-config table, and 25 and 26 take rows from the charge-config table, each filtered by table
 * id 0 or 1. OnStart loads both table row lists, sets up the pooled scroll view and registers
 * OnRefresh with the activity notifier. OnRefresh resolves the selected activity and its counters,
 * then RefreshData restyles the header and rebuilds one ActivityCost per row. Every row shares the
 * counters list, whose element 1 is read as a bit set of claimed rows and drives sorting. Row
 * buttons either send a claim command with the row's index or open the charge panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using table;
using proto;
using DorneLix;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.Util;

namespace DorneLix.UI
{
	public class ActivityCostPage : ActivityNormalCSharp {
			
	    public UISprite activity_texture;
	    public UILabel activity_detail;
	    public UILabel activity_time;
	    public ContainerScrollView container_scroll_view;
	    public GameObject cost_item;
	    public GameObject grid_award;
	    public GameObject reset_tips;
	    /// <summary>
	    /// Full table row lists, loaded in OnStart and filtered per activity by GetPayConfigRecord
	    /// and GetChargeConfigRecord.
	    /// </summary>
	    private List<ActivityPayConfigRecord> activity_pay_config_records;
	    private List<ActivityChargeConfigRecord> activity_charge_confige_records;
	    private int activity_id;
	    public ActivityAdapter activity_adapter;
	    /// <summary>
	    /// Counters of the selected activity, set in OnRefresh; element 1 is tested bit by bit in
	    /// GetHasGetAwardFlag.
	    /// </summary>
	    private List<int> activity_counters;
		
		public override void OnStart() {
			UIPanel panel = this.GetComponentInParent<UIPanel>();
			// Stays 0 when there is no parent panel, so the list depth then falls back to 3.
			int parentPanelDepth = 0;
			if(panel!=null) {
				parentPanelDepth = panel.depth;
			}
			
			ActivityNormalPanel p = UIManager.Instance.GetPanel<ActivityNormalPanel>();
			if(p==null){
				return;
			}
			// OnRefresh is registered against the panel p, so activity updates re-run it while
			// that panel exists.
			UIManager.Instance.activityNotifyer.Register(p, OnRefresh);
			
			activity_pay_config_records = TableManager.Instance.activity_pay_configs_.RecordList;
			activity_charge_confige_records = TableManager.Instance.activity_charge_configs_.RecordList;
			container_scroll_view.Init(cost_item.gameObject, 1.0f, 0, 0);
            // add handler to deal with infinite container's element pooling
            container_scroll_view.InfiniteElementNewCallbackEvent = new ContainerScrollView.InfiniteElementNewCallback(InfiniteElementNewCallbackAward);
            container_scroll_view.InfiniteElemenetSortFunc = SortMaterial;
			// Keeps the list's panel three depth steps above the parent so it draws on top.
			container_scroll_view.script_view.panel.depth = parentPanelDepth + 3;
            container_scroll_view.SetInfiniteMode();
            
		}
		
        /// <summary>
        /// Runs for each new pooled row: attaches the award grid prefab and wires the claim and
        /// charge buttons back to this page.
        /// </summary>
        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            ActivityCostItem sample = (ActivityCostItem)element;
            if (sample != null)
            {
                sample.SetupPrefabGameObject(this.grid_award.gameObject);
            }
			sample.GetAwardBtnClick = GetRewardClick;
			sample.ChargeBtnClick = ChargeClick;
        }


        /// <summary>
        /// Sort key is the row's table index, plus 900 when its bit is set in counters[1], so
        /// claimed rows go after unclaimed ones. For example, with indices 2 and 5 where 2 is
        /// claimed, the keys are 902 and 5, so row 5 comes first. The left item's record type picks
        /// the branch, and both items are expected to hold the same kind because one list holds one
        /// kind.
        /// </summary>
        private int SortMaterial(System.Object left, System.Object right)
        {
			ActivityCost leftData = left as ActivityCost;
			ActivityCost rightData = right as ActivityCost;
			int l = 0;
			int r = 0;
			if(leftData.pay_config_record!=null) {
			
				l = leftData.pay_config_record.index;
				if(this.GetHasGetAwardFlag(leftData.pay_config_record.index,leftData.activity_counters[1])){
					l += 900;
				}
				
				r = rightData.pay_config_record.index;
				if(this.GetHasGetAwardFlag(rightData.pay_config_record.index,rightData.activity_counters[1])){
					r += 900;
				}
			}else if(leftData.charge_config_record!=null){
			
				l = leftData.charge_config_record.index;
				if(this.GetHasGetAwardFlag(leftData.charge_config_record.index,leftData.activity_counters[1])){
					l += 900;
				}
				
				r = rightData.charge_config_record.index;
				if(this.GetHasGetAwardFlag(rightData.charge_config_record.index,rightData.activity_counters[1])){
					r += 900;
				}
			}
            return l.CompareTo(r);
		}
		
		/// <summary>
		/// Converts the int to its bytes with BitConverter.GetBytes and asks BitFlagSetProxy for
		/// the flag at index; zero or negative flags return false without any parsing.
		/// </summary>
		private bool GetHasGetAwardFlag(int index,int flag){
            bool ret = false;
			if (flag > 0) {
                BitFlagSetProxy temp = new BitFlagSetProxy();
				byte[] vByte = BitConverter.GetBytes(flag);
				temp.Init(vByte);
                if (temp.GetFlagByIndex((uint)index))
                {
                    ret = true;
				}	
			}
			return ret;
		}
	
	    public override void OnRefresh()
        {
            if (gameObject.activeSelf)
            {
                ActivityNormalPanel p = UIManager.Instance.GetPanel<ActivityNormalPanel>();
				if(p==null){
					return;
				}
                activity_id = p.GetSelectActivityId();
                
			    // For ids 27 and 25 the panel's tabs are refreshed.
			    if(activity_id ==27 || activity_id ==25) {
				    p.RefreshTab(false , false);
			    }
				activity_adapter = ActivityManager.Instance.GetActivity((uint)activity_id);
				// When no adapter is found, activity_adapter becomes null and activity_counters
				// keeps its previous list.
				if(activity_adapter!=null){
					activity_counters = ActivityManager.Instance.Activities[(uint)activity_adapter.Record.id].Info.counters;
				}
	            RefreshData();
            }
        }

		private void RefreshData(){
			
			activity_texture.spriteName= activity_adapter.Record.bg;
			activity_detail.text = StringTable.getValue(activity_adapter.Record.desc);
			activity_time.text = StringTable.getValue(activity_adapter.Record.time_desc);
			// Maps the activity to a colour slot: 27→0, 28→1, 25→2, 26→3, any other id stays 0.
			int type = 0;
			if(activity_id == 27){
				type = 0;
			}else if(activity_id == 28){
				type = 1;
			}else if(activity_id == 25){
				type = 2;
			}else if(activity_id == 26){
				type = 3;
			}
			// Only the detail colour array's length is checked, and the other two arrays are
			// indexed with the same slot.
			if(ColorConst.activity_cost_detail_color.Length>type){
				activity_detail.color =ColorConst.activity_cost_detail_color[type];
				activity_detail.effectColor =ColorConst.activity_cost_detail_effect_color[type];
				activity_time.effectColor =ColorConst.activity_cost_time_color[type];
			}
			
			// The reset hint is shown for the same two ids that refresh the tabs.
			reset_tips.gameObject.SetActive(activity_id ==27 || activity_id ==25);
			
            // The header is updated even when the list is hidden, but the rows are then left
            // untouched.
            if (!container_scroll_view.gameObject.activeSelf)
            {
                return;
            }
			container_scroll_view.HideAll();
			List<System.Object> data = new List<System.Object>();
			// Each entry holds a reference to the same counters list, not a copy made here.
			if(activity_id == 27 || activity_id == 28) {
				List<ActivityPayConfigRecord> records = this.GetPayConfigRecord();
				for(int i = 0;i<records.Count;i++){
					ActivityCost temp = new ActivityCost();
					temp.activity_counters = this.activity_counters;
					temp.pay_config_record = records[i];
					data.Add(temp);
				}	
			}else if (activity_id == 25 || activity_id == 26) {
				List<ActivityChargeConfigRecord> records = this.GetChargeConfigRecord();
				for(int i = 0;i<records.Count;i++){
					ActivityCost temp = new ActivityCost();
					temp.activity_counters = this.activity_counters;
					temp.charge_config_record = records[i];
					data.Add(temp);
				}	
			}
			container_scroll_view.SetDataList(data);
		}
		
		/// <summary>
		/// Finds the ActivityCostItem above the pressed button and sends command 0 with that row's
		/// index as the only parameter.
		/// </summary>
		private void GetRewardClick (GameObject go){
			if(go!=null){
				ActivityCostItem item = go.transform.GetComponentInParent<ActivityCostItem>();
				if(item!=null && item.Valid){
  					List<long> cmds = new List<long>();
					if(item.Data.pay_config_record!=null){
						cmds.Add(item.Data.pay_config_record.index);
						if(activity_adapter!=null){
							ActivityManager.Instance.Send_MSG_CS_ActivityCommand(activity_adapter.Record.id,0,cmds);
						}
					}else if(item.Data.charge_config_record!=null){
						cmds.Add(item.Data.charge_config_record.index);
						if(activity_adapter!=null){
							ActivityManager.Instance.Send_MSG_CS_ActivityCommand(activity_adapter.Record.id,0,cmds);
						}
					}
				}
			}
		}

        /// <summary>
        /// Opens the charge panel only if the activity is open, in the open state and displayed;
        /// otherwise it shows a notice and sends the panel back to its default view.
        /// </summary>
        private void ChargeClick(GameObject go)
        {
            if (activity_adapter.Info.open && activity_adapter.ActivityState() == ActivityStateFlag.ACTIVITY_STATE_OPEN && activity_adapter.Info.display)
            {
                UserManager.Instance.OpenChangePanel();
            }
            else 
            {
                UIManager.Instance.Notice(Text.can_not_buy_tips);
                if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
                {
                    ActivityNormalPanel p = UIManager.Instance.GetPanel<ActivityNormalPanel>();
                    if (p != null)
                    {
                        p.OpenDefault();
                    }
                }
            }
            
        }
		
		/// <summary>
		/// Id 27 keeps rows whose id is 0 and id 28 keeps rows whose id is 1, in table order; any
		/// other activity gets an empty list.
		/// </summary>
		private List<ActivityPayConfigRecord> GetPayConfigRecord() {
			List<ActivityPayConfigRecord> records = new List<ActivityPayConfigRecord>();
			if(activity_id == 27){
				for(int i = 0;i<this.activity_pay_config_records.Count;i++){
					if(this.activity_pay_config_records[i].id == 0){
						records.Add(this.activity_pay_config_records[i]);
					}
				}
			}else if(activity_id == 28){
				for(int i = 0;i<this.activity_pay_config_records.Count;i++){
					if(this.activity_pay_config_records[i].id == 1){
						records.Add(this.activity_pay_config_records[i]);
					}
				}
			}
			
			return records;
		}
		
		/// <summary>
		/// Same filtering over the charge table: 25 keeps id 0 and 26 keeps id 1.
		/// </summary>
		private List<ActivityChargeConfigRecord> GetChargeConfigRecord() {
			List<ActivityChargeConfigRecord> records = new List<ActivityChargeConfigRecord>();
			if(activity_id == 25){
				for(int i = 0;i<this.activity_charge_confige_records.Count;i++){
					if(this.activity_charge_confige_records[i].id == 0){
						records.Add(activity_charge_confige_records[i]);
					}
				}
			}else if(activity_id == 26){
				for(int i = 0;i<this.activity_charge_confige_records.Count;i++){
					if(this.activity_charge_confige_records[i].id == 1){
						records.Add(activity_charge_confige_records[i]);
					}
				}
			}
			
			return records;
		}
	}
}
