/*
 * Handles the client side of several fixed activities that share one adapter. It passes server
 * activity commands on to the normal activity panel when that panel is visible, and it opens that
 * panel on request. It also decides whether the activity's red point shows. That check branches on
 * Record.id and reads live state from the achievement, VIP, buy and user managers, from the table
 * data held by TableManager, and from the Info counters of adapters looked up in
 * ActivityManager.Activities. A flash-sale check runs after the switch; it can turn the red point
 * on for any flash-sale activity and records first sightings in UserManager.
 */
using proto;
using table;
using DorneLix.UI;
using System.Collections.Generic;

namespace DorneLix
{
	public class ActivityAdapterNormal : ActivityAdapter
	{
		public ActivityAdapterNormal(uint activity_id) : base(activity_id)
		{
		}

		/// <summary>
		/// Passes the command result on only while ActivityNormalPanel is visible, adding this
		/// activity's Record.id so the panel knows which activity the result concerns; the panel's
		/// return value is returned, or 0 when the panel is hidden.
		/// </summary>
		public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
		{
			if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
			{
				return UIManager.Instance.GetPanel<ActivityNormalPanel>().OnActivityCommand(ret, Record.id, cmd);
			}
			return 0;
		}

		/// <summary>
		/// Loads the panel asynchronously through a coroutine run on UIManager and opens it for
		/// Record.id once it arrives; the returned Coroutine lets a caller yield on the load.
		/// </summary>
		public override UnityEngine.Coroutine GotoPanel()
		{
			return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>((Panel p) => 
				{
					(p as ActivityNormalPanel).Open(Record.id);
				}, false, false)
			);
		}

		public override bool IsRedPointOn()
		{
			// Starts off, at most one switch case sets it, and the flash-sale check after the
			// switch can only turn it on, never off.
			bool isShowRed = false;
			switch (Record.id)
			{
				case ActivityId.FIRST_CHARGE: // 11
					// First charge shows the red point only while the activity is open, displayed
					// and in the open state all at once.
					isShowRed = Info.open && Info.display && Info.state == ActivityStateFlag.AS_OPEN;
					break;
				case ActivityId.ACHIEVEMENT_SYSTEM: // 46
					isShowRed = (AchievementManager.Instance.AchievementHasRewardCanGet() && UserManager.Instance.IsFuncOpen(FunctionID.FUNC_ACHIEVEMENTS, false));
					break;
				case ActivityId.VIP_SYSTEM: // 23
					isShowRed = VipManager.Instance.VipGetAwardEveryHasRed() || VipManager.Instance.VipPackagehasRed();
					break;
				case ActivityId.MONTH_CARD: // 24
					// When the global OpenMonthCard switch is off, the whole month card check is
					// skipped and the red point stays off.
					if (GlobalVars.Instance.OpenMonthCard)
					{
						bool month_card_has_bought = false;
						for (int i = 0; i < BuyManager.Instance.month_card_infos.Count; ++i)
						{
							if (BuyManager.Instance.month_card_infos[i].has_buy)
							{
								month_card_has_bought = true;
								break;
							}
						}
						// Before any card is bought, the red point acts as a prompt on first
						// login, until the player has looked at the month card.
						if (!month_card_has_bought)
						{
							if (UserManager.Instance.DynamicInfo.is_first_login && !UserManager.Instance.has_looked_month_card)
							{
								isShowRed = true;
							}
						}
						else
						{
							bool has_bought = false;
							int effective_days = 0;
							bool has_award = false;

							// Each diamond store record with a non-negative month_card_id is
							// matched by id against the bought card infos. A card that is bought,
							// has its award unclaimed and has days left lights the red point.
							// Example: has_buy true, has_award false and effective_days 5 turns it
							// on, while effective_days 0 does not.
							List<StoreDiamondRecord> tempList = TableManager.Instance.store_diamond_.RecordList;
							for (int i = 0; i < tempList.Count; ++i)
							{
								int month_card_id = tempList[i].month_card_id;
								if (month_card_id < 0)
								{
									continue;
								}

								for (int j = 0; j < BuyManager.Instance.month_card_infos.Count; ++j)
								{
									if (month_card_id == BuyManager.Instance.month_card_infos[j].id)
									{
										effective_days = BuyManager.Instance.month_card_infos[j].effective_days;
										has_bought = BuyManager.Instance.month_card_infos[j].has_buy;
										has_award = BuyManager.Instance.month_card_infos[j].has_award;
										break;
									}
								}

								if (has_bought && !has_award && effective_days > 0)
								{
									isShowRed = true;
								}
							}
						}
					}
					break;

				case ActivityId.GOLD_MINE: // 36
				{
					ActivityAdapter goldmineAdapter = ActivityManager.Instance.Activities[(uint)ActivityId.GOLD_MINE];
					if (goldmineAdapter != null)
					{
						// counters[0] of the gold mine adapter is the key into the gold mine
						// diamond table, and a missing record leaves the red point off.
						GoldMineGetDiamondRecord goldmineGetDiamondRecord = TableManager.Instance.gold_mine_get_diamond_.GetRecord(goldmineAdapter.Info.counters[0]);
						if (goldmineGetDiamondRecord != null)
						{
							// 解锁
							GlobalRecord vipLimitRecord = TableManager.Instance.global_.GetRecord("G_GOLD_MINE_MIN_VIP_LEVEL");
							GlobalRecord diamondCostRecord = TableManager.Instance.global_.GetRecord("G_GOLD_MINE_NEED_DIAMOND_NUM");

							// counters[1] at 0 or below takes the unlock path, where the red point
							// needs both the VIP level and the diamonds to reach the first int of
							// the two global records. Otherwise it needs the player's level to
							// reach the record's need_level and this activity not to be closed.
							if (goldmineAdapter.Info.counters[1] <= 0)
							{
								// vip等级和钻石达到解锁要求
								if (UserManager.Instance.DynamicInfo.vip_level >= vipLimitRecord.r_int[0] &&
									UserManager.Instance.DynamicInfo.diamond >= diamondCostRecord.r_int[0])
								{
									isShowRed = true;
								}
							}
							else if (goldmineGetDiamondRecord.need_level <= UserManager.Instance.DynamicInfo.level && Info.state != ActivityStateFlag.AS_CLOSE)
							{
								isShowRed = true;
							}
						}
					}
					break;
				}

				case ActivityId.PAY_SINGLE_HISTORY: // 25
				{
					ActivityAdapter payHistoryAdapter = ActivityManager.Instance.Activities[(uint)ActivityId.PAY_SINGLE_HISTORY];
					if (payHistoryAdapter.Info.open && payHistoryAdapter.ActivityState() == ActivityStateFlag.AS_OPEN && payHistoryAdapter.Info.display)
					{
						// Config records with id 0 form this activity's tier list in table order.
						// A tier's position in that list is the index passed to GetFlag together
						// with counters[1], and counters[0] is compared with the tier's
						// lower_limit. Example: counters[0] of 500 with lower limits 100, 300 and
						// 1000 qualifies tiers 0 and 1, so the red point shows if GetFlag is false
						// for either.
						List<ActivityChargeConfigRecord> configList = TableManager.Instance.activity_charge_configs_.RecordList;
						List<ActivityChargeConfigRecord> allConfigList = new List<ActivityChargeConfigRecord>();
						for (int i = 0; i < configList.Count; ++i)
						{
							if (configList[i].id == 0)
							{
								allConfigList.Add(configList[i]);
							}
						}
						if (payHistoryAdapter != null)
						{
							int flag = payHistoryAdapter.Info.counters[1];
							for (int i = 0; i < allConfigList.Count; ++i)
							{
								if (!ActivityManager.Instance.GetFlag(i, flag) &&
									payHistoryAdapter.Info.counters[0] >= allConfigList[i].lower_limit)
								{
									isShowRed = true;
								}
							}
						}
					}
				}
				break;

				case ActivityId.PAY_TOTAL_HISTORY: // 26
				{
					ActivityAdapter payHistoryAdapter = ActivityManager.Instance.Activities[(uint)ActivityId.PAY_TOTAL_HISTORY];
					if (payHistoryAdapter.Info.open && payHistoryAdapter.ActivityState() == ActivityStateFlag.AS_OPEN && payHistoryAdapter.Info.display)
					{
						// Same tier check as above, but over charge config records with id 1, and
						// it stops at the first reached tier whose flag is unset.
						List<ActivityChargeConfigRecord> configList = TableManager.Instance.activity_charge_configs_.RecordList;
						List<ActivityChargeConfigRecord> allConfigList = new List<ActivityChargeConfigRecord>();
						for (int i = 0; i < configList.Count; ++i)
						{
							if (configList[i].id == 1)
							{
								allConfigList.Add(configList[i]);
							}
						}
						if (payHistoryAdapter != null)
						{
							int flag = payHistoryAdapter.Info.counters[1];
							for (int i = 0; i < allConfigList.Count; ++i)
							{
								if (!ActivityManager.Instance.GetFlag(i, flag) &&
									payHistoryAdapter.Info.counters[0] >= allConfigList[i].lower_limit)
								{
									isShowRed = true;
									break;
								}
							}
						}
					}
				}
				break;

				case ActivityId.PAY_SINGLE: //27
				{
					ActivityAdapter payAdapter = ActivityManager.Instance.Activities[(uint)ActivityId.PAY_SINGLE];
					if (payAdapter.Info.open && payAdapter.ActivityState() == ActivityStateFlag.AS_OPEN && payAdapter.Info.display)
					{
						// Same tier check, run over the pay config table and restricted to records
						// with id 0.
						List<ActivityPayConfigRecord> configList = TableManager.Instance.activity_pay_configs_.RecordList;
						List<ActivityPayConfigRecord> allConfigList = new List<ActivityPayConfigRecord>();
						for (int i = 0; i < configList.Count; ++i)
						{
							if (configList[i].id == 0)
							{
								allConfigList.Add(configList[i]);
							}
						}
						if (payAdapter != null)
						{
							int flag = payAdapter.Info.counters[1];
							for (int i = 0; i < allConfigList.Count; ++i)
							{
								if (!ActivityManager.Instance.GetFlag(i, flag) &&
									payAdapter.Info.counters[0] >= allConfigList[i].lower_limit)
								{
									isShowRed = true;
									break;
								}
							}
						}
					}
				}
				break;

				case ActivityId.PAY_RECHARGE: // 28
				{
					ActivityAdapter payAdapter = ActivityManager.Instance.Activities[(uint)ActivityId.PAY_RECHARGE];
					if (payAdapter.Info.open && payAdapter.ActivityState() == ActivityStateFlag.AS_OPEN && payAdapter.Info.display)
					{
						// Same tier check, run over the pay config table and restricted to records
						// with id 1.
						List<ActivityPayConfigRecord> configList = TableManager.Instance.activity_pay_configs_.RecordList;
						List<ActivityPayConfigRecord> allConfigList = new List<ActivityPayConfigRecord>();
						for (int i = 0; i < configList.Count; ++i)
						{
							if (configList[i].id == 1)
							{
								allConfigList.Add(configList[i]);
							}
						}
						if (payAdapter != null)
						{
							int flag = payAdapter.Info.counters[1];
							for (int i = 0; i < allConfigList.Count; ++i)
							{
								if (!ActivityManager.Instance.GetFlag(i, flag) &&
									payAdapter.Info.counters[0] >= allConfigList[i].lower_limit)
								{
									isShowRed = true;
									break;
								}
							}
						}
					}
				}
				break;
			}
			// A flash-sale activity that is displayed and open keeps the red point on until its
			// looked-at entry for Record.id becomes true.
			if (Record.config_type == (int)ActivityConfigType.ACT_TYPE_FLASH_SALE && Info.display && Info.state == ActivityStateFlag.AS_OPEN)
			{
				if (UserManager.Instance.flash_sale_activity_looked.ContainsKey(Record.id))
				{
					if (!UserManager.Instance.flash_sale_activity_looked[Record.id])
					{
						isShowRed = true;
					}
				}
				else
				{
					// The first check adds the entry as false, so later checks find it and keep
					// showing the red point until that entry turns true.
					UserManager.Instance.flash_sale_activity_looked.Add(Record.id, false);
					isShowRed = true;
				}
			}

			return isShowRed;
		}
	}
}
