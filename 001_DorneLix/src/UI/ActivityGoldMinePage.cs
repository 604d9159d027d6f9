/*
 * Runs the gold mine activity, fixed at id 36. The player makes a purchase gated by a VIP level
 * and a diamond cost from the global table, then claims diamond rewards in the order of the
 * gold-mine table. Counter 1 greater than 0 means bought and counter 0 is the next claimable
 * record id. OnStart reads the global records and the starting purchase state. OnRefresh compares
 * against that state to show the success tip once, then rebuilds the list, totals and progress
 * bar. Command 0 buys and command 1 claims a record id.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Locale;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
	public class ActivityGoldMinePage : ActivityNormalCSharp
    {
		private const int GOLD_MINE_ACTIVITY_ID = 36;

		public UILabel int_diamond_num;		
		public UILabel out_diamond_num;
		
		public UILabel vip_can_buy;
		public UISlider buy_slider;
		public UILabel buy_label;
		public GameObject buy_btn;
		public GameObject buy_btn_red;
		public GameObject buy_yet;
		
		public ContainerScrollView container_scroll_view;
		public Transform flag;
		public GameObject get_award_item;
		/// <summary>
		/// Copied from counters[0] on each refresh; records with a lower id are already claimed.
		/// </summary>
		private int next_get_id;
		private GlobalRecord vip_level_record;
		private GlobalRecord diamond_num_record;
		private GlobalRecord get_award_int_times_id;
        public GameObject buy_success_tips;
        public GameObject buy_siccess_tips_box;
        /// <summary>
        /// Last known purchase state, so the success tip appears only when a refresh first sees the
        /// purchase.
        /// </summary>
        private bool has_buy;

		public override void OnStart () {
			buy_success_tips.gameObject.SetActive(false);

            // The list sits at parent depth +3 and the success tip at +4, so the tip covers the
            // list.
            container_scroll_view.script_view.panel.depth = transform.parent.GetComponent<UIPanel>().depth + 3;
            buy_success_tips.GetComponent<UIPanel>().depth = transform.parent.GetComponent<UIPanel>().depth + 4;
			UIEventListener.Get(buy_btn).onClick+= OnBuyBtnClick;		
			UIEventListener.Get(buy_siccess_tips_box).onClick+= OnTipsClose;
			container_scroll_view.Init(get_award_item, 1.0f, 0, 0);
			container_scroll_view.SetCanScrollFlag (flag);
            vip_level_record = TableManager.Instance.global_.GetRecord("G_GOLD_MINE_MIN_VIP_LEVEL");
            diamond_num_record = TableManager.Instance.global_.GetRecord("G_GOLD_MINE_NEED_DIAMOND_NUM");
			get_award_int_times_id = TableManager.Instance.global_.GetRecord("G_GOLD_MINE_ID_LIMIT");
            // Seeded from the counters so a purchase made before opening the page shows no tip.
            has_buy = ActivityManager.Instance.Activities[GOLD_MINE_ACTIVITY_ID].Info.counters[1]>0;
		}
		
		private void OnTipsClose(GameObject go){
            buy_success_tips.SetActive(false);
		}
   
        

		/// <summary>
		/// Checks VIP first: below the required level, a popup offers cancel or recharge. With
		/// enough VIP but too few diamonds, IsDiamondEnough is called; otherwise command 0 is sent.
		/// </summary>
		private void OnBuyBtnClick (GameObject go) {
			if(vip_level_record==null){
				return;
			}
			if(diamond_num_record==null){
				return;
			}
            
            if(UserManager.Instance.DynamicInfo.vip_level >= vip_level_record.r_int[0])
            {
				if(diamond_num_record==null){
					return;
				}
				if(UserManager.Instance.DynamicInfo.diamond<diamond_num_record.r_int[0]){
					UserManager.Instance.IsDiamondEnough(diamond_num_record.r_int[0], true);
					return;
				}
                ActivityCommand cmd = new ActivityCommand();
                cmd.cmd_id = 0;
				ActivityManager.Instance.Send_MSG_CS_ActivityCommand(GOLD_MINE_ACTIVITY_ID,cmd);
            }
            else
            {
                List<PopupWindowPanel.BtnSetup> btnForTwo = new List<PopupWindowPanel.BtnSetup>();
                btnForTwo.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, this.OnCancelButtonClick));
                btnForTwo.Add(new PopupWindowPanel.BtnSetup(Text.D_SYSTEM_BUY_DIAMOND, this.OnRechargeBtnClick));
                UIManager.Instance.PopupWindow(null, string.Format(Text.gold_main_vip_level_not_enough_tips, vip_level_record.r_int[0]), btnForTwo);
            }
        }

        public void OnCancelButtonClick(GameObject go) {
            UIManager.Instance.ClosePopupWindow();
        }

        private void OnRechargeBtnClick(GameObject go) {
            UserManager.Instance.OpenChangePanel();
        }
		
		
		public override void OnRefresh() {
			ActivityAdapterGoldMine adapter = (ActivityAdapterGoldMine)ActivityManager.Instance.GetActivity(GOLD_MINE_ACTIVITY_ID);
			if(adapter == null){
				return;
			}
            // A purchase seen for the first time shows the tip, and has_buy stays true from then
            // on.
            if (ActivityManager.Instance.Activities[GOLD_MINE_ACTIVITY_ID].Info.counters[1]>0)
            {
                if (!has_buy)
                {
                    buy_success_tips.gameObject.SetActive(true);
                }
                else
                {
                    buy_success_tips.gameObject.SetActive(false);
                }
                has_buy = true;
                
            }   
			// The page hides itself when the activity is not displayed.
			if(!ActivityManager.Instance.Activities[GOLD_MINE_ACTIVITY_ID].Info.display) {
				this.gameObject.SetActive(false);
				return;
			}
            buy_btn.SetActive(!has_buy);
            buy_yet.SetActive(has_buy);

			buy_btn_red.gameObject.SetActive(false);
			// The red dot shows only before purchase when both the VIP and the diamond requirement
			// are met.
			if(!has_buy && adapter.Info.counters[1] <=0 && UserManager.Instance.DynamicInfo.vip_level >= vip_level_record.r_int[0]
			&& UserManager.Instance.DynamicInfo.diamond >= diamond_num_record.r_int[0]){
				buy_btn_red.gameObject.SetActive(true);
			}
			if(vip_level_record==null){
				return;
			}
			vip_can_buy.text = string.Format(Text.activity_gold_main_need_vip_level, vip_level_record.r_int[0]);
			if(diamond_num_record==null){
				return;
			}
			int_diamond_num.text = diamond_num_record.r_int[0].ToString();

			int get_num_all = 0;
			next_get_id = ActivityManager.Instance.Activities[GOLD_MINE_ACTIVITY_ID].Info.counters[0];
			int get_num_now = 0;

			container_scroll_view.HideAll();
			List<GoldMineGetDiamondRecord> records = TableManager.Instance.gold_mine_get_diamond_.RecordList;
			// get_num_now sums the rewards of records below next_get_id, which are already
			// claimed, and get_num_all sums every record; pooled elements are reused by the key i.
			for(int i = 0;i<records.Count;i++) {
				if(records[i].id < next_get_id ) { 
					get_num_now += records[i].can_get_diamond_num;
				}
				get_num_all += records[i].can_get_diamond_num;
				GoldmineItem item = container_scroll_view.GetElement<GoldmineItem>(i.ToString() );
				if(item==null){
					item = container_scroll_view.NewElement<GoldmineItem>(i.ToString());
				}
				// The claimed rows are those below next_get_id. The row equal to it, if the level
				// allows, is can_get_tomorrow when next_get_id exceeds the global limit and
				// Info.times is positive, else can_get_now. Every other row, and every row before
				// purchase, is can_not_get.
				if(this.has_buy) {
					if(records[i].id < next_get_id ){
						item.get_type = GoldMineAward.get_yet;
					}else if(records[i].need_level <= UserManager.Instance.DynamicInfo.level && records[i].id == next_get_id) {
						if(next_get_id > get_award_int_times_id.r_int[0] && ActivityManager.Instance.Activities[GOLD_MINE_ACTIVITY_ID].Info.times>0) {
							item.get_type = GoldMineAward.can_get_tomorrow;
						}else {
							item.get_type = GoldMineAward.can_get_now;
						}
					}else {
						item.get_type = GoldMineAward.can_not_get;
					}
				}else {
					item.get_type = GoldMineAward.can_not_get;
				}
				item.GetBtnClick= GetAwardbtnClick;
				item.GetBtnGrayClick= GetAwardGrayClick;
				item.BindData(records[i]);
				// Zero-padded names, such as 7 becoming "007", so string order matches numeric
				// order up to 999.
				item.name = string.Format("{0:D3}",i);
			}
            
			container_scroll_view.Reposition(true, true);
			out_diamond_num.text = get_num_all.ToString();
			// Claimed share of all diamonds; for example, 300 of 1200 gives 0.25.
			buy_slider.value = (float)((get_num_now * 0.001)/(get_num_all * 0.001));
			buy_label.text = get_num_now + "/" + get_num_all;
		}
		
		/// <summary>
		/// Claims only after purchase and when the player's level reaches the record's need_level,
		/// sending command 1 with the record id; otherwise a notice explains why.
		/// </summary>
		private void GetAwardbtnClick(GameObject go){
			if(has_buy){
				GoldmineItem item = go.GetComponentInParent<GoldmineItem>();
				if(item!=null){
					if(UserManager.Instance.DynamicInfo.level >=  item.gold_mine_get_diamond_record.need_level){
				
						ActivityCommand cmd = new ActivityCommand();
		                cmd.cmd_id = 1;
						cmd.cmd_params.Add(item.gold_mine_get_diamond_record.id);
		                ActivityManager.Instance.Send_MSG_CS_ActivityCommand(GOLD_MINE_ACTIVITY_ID,cmd);
					}else{
						UIManager.Instance.Notice(string.Format(Text.gold_main_level_not_enough_tips, item.gold_mine_get_diamond_record.need_level));
					}
				}
			}else{
				UIManager.Instance.Notice(StringTable.getValue("G_ACTIVITY_GOLDMINE_TIPS03"));
			}
		}
		  
		/// <summary>
		/// A greyed button gives the not-bought notice only before purchase and does nothing
		/// afterwards.
		/// </summary>
		private void GetAwardGrayClick(GameObject go){
			if(!has_buy){
				UIManager.Instance.Notice(StringTable.getValue("G_ACTIVITY_GOLDMINE_TIPS03"));
			}
		}

    }
}
