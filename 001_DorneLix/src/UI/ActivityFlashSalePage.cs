/*
 * Shows a flash-sale store for the selected activity: store items in rows of three, the player's
 * gold and diamonds, and a refresh countdown, a paid refresh button, or both. OnStart wires the
 * diamond and money notifiers to refreshGoldNum, the activity notifier to OnRefresh, plus the
 * scroll view and buttons. OnRefresh reloads the adapter and counters, marks the activity as seen,
 * and rebuilds the rows. Counter 0 indexes the refresh price list and counter 1 is a time passed
 * to TimeHelper for the countdown. Buying sends command 0 with a goods index, and a paid refresh
 * sends command 1 with no parameters.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using table;
using DorneLix;
using proto;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.Network;
using DorneLix.Util;

namespace DorneLix.UI
{
	public class ActivityFlashSalePage : ActivityNormalCSharp {

        public UILabel activity_time;
		public GameObject recharge_btn;
		public UILabel gold_num;
		public UILabel diamond_num;
		public UILabel time_refresh;
		public GameObject refresh_btn;
        public ContainerScrollView container_scroll_view;
        public GridAward grid_award_temp;
        public GameObject slot_temp;
        public Transform flag;
	
		/// <summary>
		/// Seconds left until the time in counters[1], recomputed by CountDown.
		/// </summary>
		private long delta_time;
		private int activity_id;
		private ActivityAdapter adapter_;
		private List<int> activity_counters;
		private bool is_not_refresh;
		
		public  override void  OnStart (){
			
			ActivityNormalPanel p = UIManager.Instance.GetPanel<ActivityNormalPanel>();
			if(p==null){
				return;
			}
			// With no panel or adapter, nothing is wired and the page stays inert.
			activity_id = p.GetSelectActivityId();
			adapter_ = ActivityManager.Instance.GetActivity((uint)activity_id);
			if(adapter_==null){
				return;
			}
			
			UIManager.Instance.diamondNotifyer.Register(p, refreshGoldNum);
			UIManager.Instance.moneyNotifyer.Register(p, refreshGoldNum);
			UIManager.Instance.activityNotifyer.Register(p, OnRefresh);

            container_scroll_view.Init(slot_temp.gameObject, 1.0f, 0, 0);
            // add handler to deal with infinite container's element pooling
            container_scroll_view.InfiniteElementNewCallbackEvent = new ContainerScrollView.InfiniteElementNewCallback(InfiniteElementNewCallbackAward);
            container_scroll_view.InfiniteElemenetSortFunc = SortMaterial;
			container_scroll_view.SetInfiniteMode();
			container_scroll_view.SetCanScrollFlag (flag);
            // The list panel sits three depth steps above the parent, and the scroll flag's own
            // depth is raised by the list's. For example, parent 10 gives list 13, and a flag
            // depth of 1 becomes 14.
            container_scroll_view.script_view.panel.depth =
                transform.parent.GetComponent<UIPanel>().depth + 3;
            flag.GetComponent<UIPanel>().depth += container_scroll_view.script_view.panel.depth;

			UIEventListener.Get(recharge_btn).onClick+=OnExchargeClick;
			UIEventListener.Get(refresh_btn).onClick+=OnRefreshButtonClick;
			
			activity_time.text = StringTable.getValue(adapter_.Record.time_desc);

		}

		/// <summary>
		/// Pops a confirm dialog only while counters[0] is still a valid index into
		/// refresh_diamond; past the end of that price list the click does nothing.
		/// </summary>
		private void OnRefreshButtonClick(GameObject go){
			if(adapter_==null){
				return;
			}
			if(adapter_.StoreConfigRecord ==null){
				return;
			}
			int counter = activity_counters[0];
			if(counter<adapter_.StoreConfigRecord.refresh_diamond.Count){
				List<PopupWindowPanel.BtnSetup> btnForTwo = new List<PopupWindowPanel.BtnSetup>();
				btnForTwo.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnCancelClick));
				btnForTwo.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, SendRefreshMSG));
				UIManager.Instance.PopupWindow(null, string.Format(StringTable.getValue("D_ACTIVITY_DJRM_TIPS01"), adapter_.StoreConfigRecord.refresh_diamond[counter], counter), btnForTwo);
			}
		}
		
		private void OnCancelClick(GameObject go){
			UIManager.Instance.ClosePopupWindow();
		}
		
		/// <summary>
		/// Re-reads counters[0] for the price. If the player has enough diamonds it sends command
		/// 1; otherwise it calls IsDiamondEnough with notify set.
		/// </summary>
		private void SendRefreshMSG(GameObject go){
			int counter = activity_counters[0];
			if(UserManager.Instance.DynamicInfo.diamond>= adapter_.StoreConfigRecord.refresh_diamond[counter]){
		        List<long> cmds = new List<long>{};
		        ActivityManager.Instance.Send_MSG_CS_ActivityCommand( adapter_.Record.id,1 , cmds);
			}else{
				UserManager.Instance.IsDiamondEnough(adapter_.StoreConfigRecord.refresh_diamond[counter], true);
			}
		}
		
        /// <summary>
        /// Attaches the award grid prefab to each new pooled row and routes its buy buttons to
        /// OnBuyClick.
        /// </summary>
        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            SlotFlashSaleRoot sample = (SlotFlashSaleRoot)element;
            if (sample != null)
            {
                sample.SetupPrefabGameObject(this.grid_award_temp.gameObject);
				sample.BtnClick = OnBuyClick;
            }
        }


        /// <summary>
        /// Rows are ordered by the string keys from SlotName.
        /// </summary>
        private int SortMaterial(System.Object left, System.Object right)
        {
            List<FlashSaleAdapter> leftData = left as List<FlashSaleAdapter>;
            List<FlashSaleAdapter> rightData = right as List<FlashSaleAdapter>;
            string leftName = SlotName(leftData);
            string rightName = SlotName(rightData);
            return leftName.CompareTo(rightName);
        }
		
		/// <summary>
		/// Key is the sum of the row's goods indices plus 9999 for each missing slot out of three,
		/// zero-padded to five digits so string order follows numeric order. For example, row
		/// [0,1,2] gives "00003", [3,4,5] gives "00012", and a last row [6] gives 6+2×9999 =
		/// "20004".
		/// </summary>
		private string SlotName(List<FlashSaleAdapter> records) {
			int val = 0;
			for (int i=0; i<records.Count; i++ ) {
				val += records[i].goods_index;
			}
			
			for(int i = 0 ;i<3-records.Count;i++ ){
				val += 9999;
			}
			return val.ToString("d5");
		}
		
		/// <summary>
		/// Runs every 0.1 s from InvokeRepeating and shows minutes and seconds until counters[1] by
		/// server time. For example, 125 s shows 2 and 5; a time already passed shows 0 and 0.
		/// </summary>
		private void CountDown() {
			System.DateTime a = NetworkManager.Instance.ServerTime;
			System.DateTime b = TimeHelper.ConvertIntDateTime(activity_counters[1]);
			
			System.TimeSpan c = (b - a);
			
			delta_time = (long)(c.TotalSeconds);
			if(delta_time>0){
				time_refresh.text = string.Format(Text.goblin_merchant_time_late, delta_time/60, delta_time%60);
			}else{
				time_refresh.text = string.Format(Text.goblin_merchant_time_late, 0, 0);
			}
		}

		public void refreshGoldNum() {
			this.gold_num.text= UserManager.Instance.DynamicInfo.gold.ToString();	
			this.diamond_num.text= UserManager.Instance.DynamicInfo.diamond.ToString();			
		}
		
		
	
	    /// <summary>
	    /// When reset_daily_24 is 0, refresh type 1 shows the timer, 2 shows the button and 3 shows
	    /// both. The IsInvoking check keeps the repeating countdown from being started twice.
	    /// Otherwise the button is hidden and a fixed next-refresh text is shown.
	    /// </summary>
	    private void RefreshNeedDiamond(){
			if(adapter_==null){
				return;
			}
			if(adapter_.StoreConfigRecord ==null){
				return;
			}
			if(adapter_.StoreConfigRecord.reset_daily_24==0){
				int refresh_type = adapter_.StoreConfigRecord.refresh;
				this.time_refresh.gameObject.SetActive(refresh_type==1 || refresh_type == 3);
				this.refresh_btn.gameObject.SetActive(refresh_type==2 || refresh_type==3);
				if(this.time_refresh.gameObject.activeSelf && !IsInvoking()){
                    InvokeRepeating("CountDown", 0.1f, 0.1f);
                }
			}else{
				this.refresh_btn.gameObject.SetActive(false);
				this.time_refresh.text = Text.flash_sale_next_refresh_24;
			}
	
		}

        public override  void  OnRefresh (){
			if(this.gameObject==null){
				return;
			}
            if (gameObject.activeSelf)
            {
                ActivityNormalPanel p = UIManager.Instance.GetPanel<ActivityNormalPanel>();
				if(p==null){
					return;
				}
                activity_id = p.GetSelectActivityId();
				adapter_ = ActivityManager.Instance.GetActivity((uint)activity_id);
				if(adapter_==null){
					return;
				}
				if(adapter_.Info == null){
					return;
				}
				activity_counters = adapter_.Info.counters;
				// The first view of each activity records it as looked and refreshes the panel
				// tabs; later views skip the tab refresh.
				if(UserManager.Instance.flash_sale_activity_looked.ContainsKey(activity_id)){
					if(!UserManager.Instance.flash_sale_activity_looked[activity_id]){
						UserManager.Instance.flash_sale_activity_looked[activity_id] = true; 
						p.RefreshTab(false , false);
					}
				}else{
					UserManager.Instance.flash_sale_activity_looked.Add(activity_id,true);
					p.RefreshTab(false , false);
				}

				refreshGoldNum();
				
				RefreshNeedDiamond();
				container_scroll_view.HideAll();
				List<System.Object> data = new List<System.Object>();
				List<FlashSaleAdapter> records = null;
				// A new row starts at each multiple of three and is added at slot 2 or at the last
				// item. For example, 7 items give [0,1,2], [3,4,5] and [6].
				for(int i = 0;i<adapter_.StoreConfigRecord.items.Count;i++){
					FlashSaleAdapter temp = new FlashSaleAdapter();
					if(i%3==0){
						records = new List<FlashSaleAdapter>();
					}
					temp.goods_index = i;
					temp.StoreItem = adapter_.StoreConfigRecord.items[i];
					if(records!=null){
						records.Add(temp);
						if(i%3==2 || i == adapter_.StoreConfigRecord.items.Count-1){
							data.Add(records);
						}
					}
					
				}
				container_scroll_view.SetDataList(data);
            }
            
        }

        private void OnExchargeClick(GameObject go)
        {
            UserManager.Instance.OpenChangePanel();
        }
		
		/// <summary>
		/// Refuses with a notice unless the item's award grid reports it can be clicked; otherwise
		/// it sends command 0 with the item's goods index.
		/// </summary>
		private void OnBuyClick(GameObject go){
			if(go!=null){
				SlotFlashSaleItem item = go.transform.GetComponentInParent<SlotFlashSaleItem>();
				if(item!=null && item.Valid){
					if(item.grid_award_item==null ||!item.grid_award_item.award_can_click){
						UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_OTHER005"));
						return;
					}
					List<long> cmds = new List<long>();
					cmds.Add(item.StoreItemData.goods_index);
					if(adapter_!=null){
						ActivityManager.Instance.Send_MSG_CS_ActivityCommand(adapter_.Record.id,0,cmds);
					}
				}
			}
		}
	}
}
