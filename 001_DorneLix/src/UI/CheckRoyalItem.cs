/*
 * Displays one day of a royal sign-in reward list. RoyalCheckAdapter carries that day's record and
 * status flags. SetupPrefabGameObject must run first, because it creates the four award squares.
 * Each BindData call then fills those squares from the day's reward list, shows exactly one of the
 * claim, pay or status buttons according to the flags, and sets the day, price and value labels.
 * The owner assigns click handlers through the write-only properties.
 */
using System;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Per-day state read by BindData; key is displayed plus one, so key 0 shows as day 1.
    /// </summary>
    public class RoyalCheckAdapter
    {
        public table.SignAwardRoyalRecord royal_record = null;
        public bool got_ = false;
        public bool get_ = false;
        public bool next_get_ = false;
        public bool meet_get_ = false;
        public int recharge_today_ = 0;
        public int key = 0;
    }


public class CheckRoyalItem : SlotTypeBase
{

	public List<GameObject> btns;
	
	public UILabel lb_sold_price;
	public UILabel lb_times;
	
	public GameObject obj_value;
	public UILabel lb_value;
	
	public UIGrid tf_grid;

	public UIWidget script_widget_bg_;
	public override UIWidget ElementBG {
		get {return script_widget_bg_;}
	}
	
	private List<GridAwardSquare> award_list = new List<GridAwardSquare>();

	/// <summary>
	/// These setters replace any earlier handler rather than adding one; btns[2] has no setter.
	/// </summary>
	public UIEventListener.VoidDelegate GetBtnClick
	{
		set 
		{
			UIEventListener.Get(btns[0].gameObject).onClick = value;
		}
	}
	
	public UIEventListener.VoidDelegate Btn2Click
	{
		set 
		{
			UIEventListener.Get(btns[1].gameObject).onClick = value;
		}
	}
	
	public UIEventListener.VoidDelegate Btn3Click
	{
		set 
		{
			UIEventListener.Get(btns[3].gameObject).onClick = value;
		}
	}

	public UIEventListener.VoidDelegate Btn4Click
	{
		set 
		{
			UIEventListener.Get(btns[4].gameObject).onClick = value;
		}
	}

	public table.SignAwardRoyalRecord SignAwardRoyalRecord {
		get { return Data.royal_record; }
	}

	public bool HaveGot {
		get { return Data.got_; }
	}

	public bool CanGet {
		get { return Data.get_; }
	}

	public bool NextGet {
		get { return Data.next_get_; }
	}

	public bool MeetGet {
		get { return Data.meet_get_; }
	}

	public int RechargeToday {
		get { return Data.recharge_today_; }
	}

	public int Key{
		get { return Data.key; }
	}

	public RoyalCheckAdapter Data
	{
		get { return GridData as RoyalCheckAdapter; }
	}

	public override bool BindData(System.Object data)
	{
		GridData = data;
		gameObject.SetActive(true);

		List<table.SignAwardRoyalStruct.Award> tempsouldReward =  SignAwardRoyalRecord.award;

		int count = 0;

		// Every square stays active; squares beyond the reward count are bound to null. With 2
		// rewards, squares 0 and 1 show awards and squares 2 and 3 are bound empty.
		for (int i = 0; i < award_list.Count; i++) 
		{
			if (count <= tempsouldReward.Count - 1)
			{	
				award_list[count].gameObject.SetActive(true);
				
				GridAward.AwardInfo info = new GridAward.AwardInfo(tempsouldReward[count].type, tempsouldReward[count].id, tempsouldReward[count].cnt);
				award_list[count].BindData(info);
				award_list[count].SetDetailClick();

			}
			else
			{
				award_list[count].gameObject.SetActive(true);
				award_list[count].BindData(null);
			}
			
			count++;
		}
		
		for (int i=0; i < btns.Count;i++)
		{
			btns[i].gameObject.SetActive (false);
		}

		if (!HaveGot && !CanGet) { //没领取，没资格    领取下一天，VIP快捷充值按钮
			if (!MeetGet) { //不是当前日期
				if (!NextGet) { //不是明天
					btns[3].gameObject.SetActive (true);
				} else { //下一天
					// On the next day, btns[4] is shown when today's recharge exceeds the day's
					// diamond price and the VIP level is below G_ROYAL_SIGN_OPEN_VIP_LEVEL;
					// otherwise btns[1] is shown.
					int vip = TableManager.Instance.GetGlobalInt ("G_ROYAL_SIGN_OPEN_VIP_LEVEL");
					if (RechargeToday > SignAwardRoyalRecord.diamond && UserManager.Instance.DynamicInfo.vip_level < vip) {
						btns [4].gameObject.SetActive (true);
					} else {
						btns [1].gameObject.SetActive (true);	
					}
				}
			} else {
				btns[3].gameObject.SetActive (true);
			}
		} else if (CanGet && !HaveGot) { //可领取，没领取
			btns[0].gameObject.SetActive (true);
		} else { //已领取
			btns[2].gameObject.SetActive (true);
		}

		lb_times.text = string.Format(StringTable.getValue("D_CHECK_ROYAL_TIPS_1"), Data.key + 1);
		lb_sold_price.text = string.Format(Text.royal_check_pay, SignAwardRoyalRecord.diamond);

		// The value block is hidden exactly when btns[2] is showing, that is, when the reward has
		// already been claimed.
		obj_value.SetActive (!btns[2].activeInHierarchy);
		lb_value.text = SignAwardRoyalRecord.value.ToString ();

		return true;
	}

	/// <summary>
	/// Each call adds four more squares under the grid, each with a UIDragScrollView so drags on it
	/// scroll the parent view.
	/// </summary>
	public void SetupPrefabGameObject(GameObject template_grid_award)
	{
		
		for (int i = 0; i < 4; i ++) 
		{

			var gridItem =
				UICommon.InstantiatePrefabGameObjectComponent<GridAwardSquare>(
					template_grid_award, tf_grid.transform, 1, 0, 0);
			if (gridItem.GetComponent<UIDragScrollView>() == null)
			{
				gridItem.gameObject.AddComponent<UIDragScrollView>();
			}
			gridItem.name = i.ToString();
			award_list.Add(gridItem);

		}
		
		tf_grid.repositionNow = true;
		tf_grid.Reposition ();

	}
	
	/// <summary>
	/// Reads the clicked square's award and opens its detail by type and id.
	/// </summary>
	public void OnIconClick(GameObject go)
	{
		GridAward.AwardInfo page = go.GetComponent<GridAward>().AwardData;
		UICommon.AwardClickDetail(page.type,page.id);
	}
}
}
