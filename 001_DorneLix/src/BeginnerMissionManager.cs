/*
 * Holds beginner-mission state for a role's first seven days in one static instance: the task
 * list, current day, completion count, final-award flag and flash-sale purchase bits.
 * UpdateBeginnerTask writes the server data, replacing or merging the task list and refreshing
 * visible panels. The queries check this state against the G_BEGINNER_MISSION global record and
 * the beginner store table. In that record, the rst_int row for a zero-based day index lists that
 * day's mission ids.
 */
using System;
using System.Collections.Generic;
using DorneLix.Table;

namespace DorneLix
{
	internal sealed class BeginnerMissionManager
	{
		private static BeginnerMissionManager s_instance = new BeginnerMissionManager();

		public int CurrentDay = 1;

		public uint DynamicInfo_Version;

		public int CurrentCompleteCnt;

		public bool FinalAwardFlag;

		public int buy_flags;

		public bool red_dot_has_enter;

		private List<proto.MissionAcceptedInfo> beginner_task_list_ = new List<proto.MissionAcceptedInfo>();

		public static BeginnerMissionManager Instance
		{
			get
			{
				return s_instance;
			}
		}

		public List<proto.MissionAcceptedInfo> BeginnerTaskList
		{
			get
			{
				return beginner_task_list_;
			}
		}

		/// <summary>
		/// True as soon as any task is in the Finish state.
		/// </summary>
		public bool CanMissionSubmit()
		{
			for (int i = 0; i < beginner_task_list_.Count; i++)
			{
				if (beginner_task_list_[i].state == proto.MissionState.Finish)
				{
					return true;
				}
			}
			return false;
		}

		public void CleanUp()
		{
			beginner_task_list_ = new List<proto.MissionAcceptedInfo>();
			CurrentDay = 1;
			red_dot_has_enter = false;
			FinalAwardFlag = false;
		}

		/// <summary>
		/// After SetEnter, the dot shows when any of day indices 0 to 6 has a claimable task, as
		/// judged by CanAwardDay. Before that, it shows when today's row has any task not yet at
		/// ReceiveAward.
		/// </summary>
		public bool IsRedDotIcon()
		{
			if (red_dot_has_enter)
			{
				for (int i = 0; i < 7; i++)
				{
					if (CanAwardDay(i))
					{
						return true;
					}
				}
				return false;
			}
			int num = CurrentDay - 1;
			if (num >= 7 || num < 0)
			{
				return false;
			}
			bool result = false;
			table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_BEGINNER_MISSION");
			if (num >= 0 && num < record.rst_int.Count)
			{
				for (int j = 0; j < record.rst_int[num].value.Count; j++)
				{
					int num2 = record.rst_int[num].value[j];
					for (int k = 0; k < beginner_task_list_.Count; k++)
					{
						proto.MissionAcceptedInfo missionAcceptedInfo = beginner_task_list_[k];
						if (num2 == missionAcceptedInfo.id && missionAcceptedInfo.state != proto.MissionState.ReceiveAward)
						{
							result = true;
							break;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Walks the store table, skipping days already bought and days after CurrentDay. Without
		/// needGetMoneyEnough, any remaining item counts. With it, money 0 prices the item in gold
		/// and any other value in diamonds, and the player must hold at least the price. On day 3,
		/// for example, a day-2 item checks purchase bit 1.
		/// </summary>
		public bool FlashSaleHasGoodsBuy(bool needGetMoneyEnough = false)
		{
			int num = CurrentDay - 1;
			if (num >= 7 || num < 0)
			{
				return false;
			}
			List<table.StoreBeginnerRecord> recordList = TableManager.Instance.store_beginner_.RecordList;
			if (recordList == null)
			{
				return false;
			}
			for (int i = 0; i < recordList.Count; i++)
			{
				bool beginnerMissionFlashSaleHasBuyFlag = Instance.GetBeginnerMissionFlashSaleHasBuyFlag(recordList[i].day - 1);
				if (beginnerMissionFlashSaleHasBuyFlag || recordList[i].day > CurrentDay)
				{
					continue;
				}
				if (needGetMoneyEnough)
				{
					if (recordList[i].money == 0)
					{
						if (UserManager.Instance.DynamicInfo.gold >= recordList[i].price)
						{
							return true;
						}
					}
					else if (UserManager.Instance.DynamicInfo.diamond >= recordList[i].price)
					{
						return true;
					}
				}
				else
				{
					return true;
				}
			}
			return false;
		}

		public void SetEnter()
		{
			red_dot_has_enter = true;
		}

		/// <summary>
		/// Hidden until the function is open and from day 8 on; any earlier day below 7 always
		/// shows. On day 7 it shows while any task is not at ReceiveAward, or while missions were
		/// completed and the final award is unclaimed.
		/// </summary>
		public bool DisplayFlag()
		{
			if (!UserManager.Instance.IsFuncOpen(table.FunctionID.OPEN_SERVICE_PEIZI, false))
			{
				return false;
			}
			int num = CurrentDay - 1;
			if (num >= 7)
			{
				return false;
			}
			if (num < 6)
			{
				return true;
			}
			bool flag = false;
			table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_BEGINNER_MISSION");
			if (num >= 0 && num < record.rst_int.Count)
			{
				for (int i = 0; i < beginner_task_list_.Count; i++)
				{
					proto.MissionAcceptedInfo missionAcceptedInfo = beginner_task_list_[i];
					if (missionAcceptedInfo.state != proto.MissionState.ReceiveAward)
					{
						flag = true;
						break;
					}
				}
			}
			return flag || (CurrentCompleteCnt > 0 && !FinalAwardFlag);
		}

		/// <summary>
		/// Takes a zero-based day index and never allows days after today, so on day 3 only indices
		/// 0 to 2 qualify. True when any mission id in that day's row has a task in the Finish
		/// state.
		/// </summary>
		public bool CanAwardDay(int current_day_index)
		{
			if (current_day_index >= 7 || current_day_index < 0)
			{
				return false;
			}
			if (current_day_index > CurrentDay - 1)
			{
				return false;
			}
			bool result = false;
			table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_BEGINNER_MISSION");
			if (current_day_index >= 0 && current_day_index < record.rst_int.Count)
			{
				for (int i = 0; i < record.rst_int[current_day_index].value.Count; i++)
				{
					int num = record.rst_int[current_day_index].value[i];
					for (int j = 0; j < beginner_task_list_.Count; j++)
					{
						proto.MissionAcceptedInfo missionAcceptedInfo = beginner_task_list_[j];
						if (num == missionAcceptedInfo.id && missionAcceptedInfo.state == proto.MissionState.Finish)
						{
							result = true;
							break;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// A full update adopts the message's own list. A partial update copies key, the first
		/// objects entry and state into tasks matched by id, and appends tasks with unknown ids.
		/// Scalar fields change only when their Specified flag is set.
		/// </summary>
		public void UpdateBeginnerTask(proto.MSG_SC_BTaskInfo message)
		{
			DynamicInfo_Version = message.version;
			if (message.is_full)
			{
				beginner_task_list_ = message.mission;
			}
			else
			{
				foreach (proto.MissionAcceptedInfo item in message.mission)
				{
					bool flag = false;
					foreach (proto.MissionAcceptedInfo item2 in beginner_task_list_)
					{
						if (item.id == item2.id)
						{
							item2.key = item.key;
							item2.objects[0] = item.objects[0];
							item2.state = item.state;
							flag = true;
							break;
						}
					}
					if (!flag)
					{
						beginner_task_list_.Add(item);
					}
				}
			}
			if (message.cur_daySpecified)
			{
				CurrentDay = message.cur_day;
			}
			if (message.complete_mission_numSpecified)
			{
				CurrentCompleteCnt = message.complete_mission_num;
			}
			if (message.final_awardSpecified)
			{
				FinalAwardFlag = message.final_award;
			}
			if (message.buy_flagsSpecified)
			{
				buy_flags = message.buy_flags;
			}
			if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.OpenServiceTaskPanel>())
			{
				DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.OpenServiceTaskPanel>(null).FreshData();
			}
			if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.MainPanel>())
			{
				DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.MainPanel>(null).FreshBeginnerTaskIcon();
			}
		}

		/// <summary>
		/// Remaining time is 604800 seconds (seven days) minus the time since role creation by
		/// server clock. With days left, the label shows days plus hh:mm from TimeSpan's d.hh:mm:ss
		/// text, so 2 days 3:05:07 gives 2, the day label, then 03:05. Otherwise the label shows
		/// the whole span. Returns the seconds component: positive with days left, negated without,
		/// and -1 when that component is zero.
		/// </summary>
		public int LastTime(UILabel lb_time_desc, bool is_main_panel = true)
		{
			if (lb_time_desc == null)
			{
				return -1;
			}
			long num = 604800L;
			TimeSpan timeSpan = Util.TimeHelper.ConvertIntDateTime(num) - Util.TimeHelper.ConvertIntDateTime(DorneLix.Network.NetworkManager.Instance.ServerUnixTime - (long)(ulong)UserManager.Instance.DynamicInfo.role_create_time);
			int days = timeSpan.Days;
			int seconds = timeSpan.Seconds;
			lb_time_desc.text = string.Empty;
			if (days > 0)
			{
				lb_time_desc.text = lb_time_desc.text + days + StringTable.getValue("D_MAIN_TIME_DAY");
				string[] array = timeSpan.ToString().Split('.');
				string[] array2 = array[1].Split(':');
				lb_time_desc.text = lb_time_desc.text + array2[0] + ":" + array2[1];
			}
			else
			{
				lb_time_desc.text += timeSpan.ToString();
			}
			if (days > 0)
			{
				return seconds;
			}
			if (seconds == 0)
			{
				return -1;
			}
			return seconds * -1;
		}

		public void Send_MSG_CS_BuyBeginnerItem(int day)
		{
			proto.MSG_CS_BuyBeginnerItem mSG_CS_BuyBeginnerItem = new proto.MSG_CS_BuyBeginnerItem();
			mSG_CS_BuyBeginnerItem.day = day;
			DorneLix.Network.NetworkManager.Instance.SendMessage(mSG_CS_BuyBeginnerItem, true);
		}

		/// <summary>
		/// Reads bit index, which is the day minus one, from buy_flags. Zero or negative flags
		/// report not bought.
		/// </summary>
		public bool GetBeginnerMissionFlashSaleHasBuyFlag(int index)
		{
			bool flag = false;
			if (buy_flags > 0)
			{
				Util.BitFlagSetProxy bitFlagSetProxy = new Util.BitFlagSetProxy();
				byte[] value = BitConverter.GetBytes(buy_flags);
				bitFlagSetProxy.Init(value);
				flag = bitFlagSetProxy.GetFlagByIndex((uint)index);
			}
			return flag;
		}
	}
}
