/*
 * Drives the cost strip under the summon result: price icons, owned count, a repeating free-draw
 * countdown and the single and ten draw buttons. ShowBtn must be called first, because it stores
 * the activity that every later step reads. The buttons go through Buy, which either sends the
 * draw command to the server or opens a shortage prompt.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Util;
using proto;
using DorneLix;
using DorneLix.Locale;
using AwardType = table.AwardType;

namespace DorneLix.UI
{

	public class DrawCallDetail : MonoBehaviour
    {
        //前面两个是需要的道具
		public UISprite free;
		public UILabel free_need_time;
		public GameObject prop_buy_btn_1 =null;
		public GameObject prop_buy_btn_10 = null;
		public GameObject prop_buy_red_1 = null;
		public GameObject prop_buy_red_10 = null;

		/// <summary>
		/// Index 0 shows how much of the cost currency is owned, index 1 the single-draw price and
		/// index 2 the ten-draw price.
		/// </summary>
		public UILabel[] propNums;// item有数量

		public UnityEngine.Transform[] hasItemHoders;


		public UIEventListener.VoidDelegate buy_1_click
		{
			set
			{
				UIEventListener.Get(prop_buy_btn_1).onClick = value;


			}
		}

		public UIEventListener.VoidDelegate buy_10_click
		{
			set
			{
				UIEventListener.Get(prop_buy_btn_10).onClick = value;
			}
		}

        List<GridAwardSquare> gridAwards = new List<GridAwardSquare>();
		private ActivityAdapter activityAdapter;
		/// <summary>
		/// The setters below replace any earlier click handlers instead of adding more, so calling
		/// this again does not stack handlers.
		/// </summary>
		public void ShowBtn(ActivityAdapter adapter,GameObject temp = null)
        {
            buy_1_click =OnPropBuy1Click;
            buy_10_click = OnPropBuy10Click;

			activityAdapter = adapter;

			
            CreatItemNeeded(temp);
            ShowItemData();
        }

		private void CreatItemNeeded(GameObject go)
        {
            
            // Runs only on the first call, with one award grid per holder; later calls reuse them
            // and ignore the template.
            if (gridAwards.Count == 0)
            {
                for (int i = 0; i < hasItemHoders.Length; i++)
                {
                    gridAwards.Add(UICommon.InstantiatePrefabToHolder(go, hasItemHoders[i]).GetComponent<GridAwardSquare>());
                }
            }
        }



        /// <summary>
        /// 显示道具消耗需求
        /// </summary>
		private void ShowItemData()
		{

            //这里应该不止一个图标
			CancelInvoke();
          
            for (int i = 0; i < gridAwards.Count;++i )
            {
                //道具的图片显示
                gridAwards[i].BindData(new GridAward.AwardInfo(activityAdapter.DrawConfigRecord.cost_type, activityAdapter.DrawConfigRecord.cost_id, 1));
                gridAwards[i].SetDetailClick();
            }
            

            // A negative free_interval means this activity has no free draw, so the free marker
            // and timer are hidden and the single-draw price is shown.
            if (activityAdapter.DrawConfigRecord.free_interval >= 0)
            {
				InvokeRepeating("CountDown", 0.1f, 1.0f);
			}
		    else//设置1次召唤为限时召唤
            {
				free.gameObject.SetActive(false);
				prop_buy_red_1.gameObject.SetActive(false);//盒子有免费次数不能用，保证下一步能用
                free_need_time.gameObject.SetActive(false);
				propNums[1].gameObject.SetActive(true);
			}

			if (activityAdapter.DrawConfigRecord.cost_type == (byte)AwardType.AWARD_DIAMOND)
			{
				propNums[0].text = UserManager.Instance.DynamicInfo.diamond.ToString();
			}
			else if (activityAdapter.DrawConfigRecord.cost_type == (byte)AwardType.AWARD_ITEM)
			{
				propNums[0].text = ItemManager.Instance.GetPropItemCountByID(activityAdapter.DrawConfigRecord.cost_id).ToString();	
			}

			propNums[1].text = "X" + activityAdapter.DrawConfigRecord.cost_cnt[0];
			propNums[2].text = "X" + activityAdapter.DrawConfigRecord.cost_cnt[1];




			prop_buy_red_1.SetActive(false);
			prop_buy_red_10.SetActive(false);

			if (activityAdapter.DrawConfigRecord.free_interval >= 0)
			{
				InvokeRepeating("CountDown", 0.1f, 1.0f);
			}
        }
       long need_time;
		 bool can_free = false;
		/// <summary>
		/// 即时更新免费召唤的倒计时
		/// </summary>
		void CountDown()
		{
			// GetCount(0) is used as the time the next free draw unlocks, and need_time is the
			// seconds left. Zero or less makes the single draw free and hides its price.
			long now = (int)TimeHelper.ConvertDateTimeInt(DateTime.Now);

            need_time = activityAdapter.GetCount(0) - now;

            if (need_time <= 0)
            {
                can_free = true;
                free.gameObject.SetActive(true);
                free_need_time.gameObject.SetActive(false);
                prop_buy_red_1.gameObject.SetActive(true);//盒子有免费次数不能用，保证下一步能用
                propNums[1].gameObject.SetActive(false);
            }
            else
            {
                can_free = false;
                free.gameObject.SetActive(false);
                prop_buy_red_1.gameObject.SetActive(false);
                free_need_time.gameObject.SetActive(true);
                propNums[1].gameObject.SetActive(true);
                need_time -= 1;
                // The value is reduced by one before formatting. For example, 3725 becomes 3724
                // and shows 1 hour and 2 minutes; 90 becomes 89 and shows 1 minute 29 seconds.
                if (need_time >= 3600)
                {
                    free_need_time.text = string.Format(Text.call_free_time_1, need_time / 3600, (need_time % 3600) / 60);
                }
                else
                {
                    free_need_time.text = string.Format(Text.call_free_time_2, need_time / 60, need_time % 60);
                }
            }
		}


		//设置不能连续点击
		private void OnPropBuy1Click(GameObject go)
		{
			// Runs on UIManager.Instance, so the 2 s button lock keeps running even if this
			// component's object is deactivated.
			UIManager.Instance.StartCoroutine(WaitSecond(go));
	
			Buy(DrawType.kOnce);
		}

		private void OnPropBuy10Click(GameObject go)
		{
			UIManager.Instance.StartCoroutine(WaitSecond(go));

			Buy(DrawType.kTen);
		}


		//wait a second
		private IEnumerator WaitSecond(GameObject go)
		{
			BoxCollider box = go.GetComponent<BoxCollider>();
			if (box != null)
            {
                box.enabled = false;
				yield return new WaitForSeconds(2.0f);
                if (box != null)
				    box.enabled = true;
			}
            yield return null;
		}

		/// <summary>
		/// need is the price minus what is held. For example, a price of 10 with 7 owned gives 3,
		/// which is short. cost_cnt is indexed by the draw type's integer value. The command is
		/// sent when need is zero or less or when the free timer has run out; otherwise a diamond
		/// check or an item-shortage panel for the missing amount is opened.
		/// </summary>
		private void Buy(DrawType type)
		{
			int need = 0;
			if (activityAdapter.DrawConfigRecord.cost_type == (byte)AwardType.AWARD_DIAMOND)
			{
				need = activityAdapter.DrawConfigRecord.cost_cnt[(int)type] - UserManager.Instance.DynamicInfo.diamond;
			}
			else if (activityAdapter.DrawConfigRecord.cost_type == (byte)AwardType.AWARD_ITEM)
			{
				need = activityAdapter.DrawConfigRecord.cost_cnt[(int)type] - ItemManager.Instance.GetPropItemCountByID(activityAdapter.DrawConfigRecord.cost_id);
			}

            if(need <= 0 || can_free)
            {
                //活动召唤
                ActivityCommand activityCmd = new ActivityCommand();
                // Command 0 with the draw type as its only parameter, sent for this activity's
                // record id.
                activityCmd.cmd_id = 0;
                activityCmd.cmd_params.Add((int)type);
                ActivityManager.Instance.Send_MSG_CS_ActivityCommand(activityAdapter.Record.id, activityCmd);
            }
            else 
            {
                if (activityAdapter.DrawConfigRecord.cost_type == (byte)AwardType.AWARD_DIAMOND)
                {
                    UserManager.Instance.IsDiamondEnough(activityAdapter.DrawConfigRecord.cost_cnt[(int)type]);
                }
                else if (activityAdapter.DrawConfigRecord.cost_type == (byte)AwardType.AWARD_ITEM)
                {
                    UIManager.Instance.OpenNeedNotEnoughPanel(activityAdapter.DrawConfigRecord.cost_id, (table.AwardType)activityAdapter.DrawConfigRecord.cost_type, need);
                }
            }
        }
    }

}
