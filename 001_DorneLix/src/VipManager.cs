/*
 * Tracks VIP store purchase counts, daily-award state and red-packet claim flags taken from
 * MSG_SC_BuyInfo, and derives VIP red-dot states from them. parse either replaces the packet flags
 * and purchase records wholesale or merges purchase counts, depending on is_vip_buy_full. The
 * red-dot checks combine this state with UserManager's VIP level and the vip_store and
 * vip_addition tables. CleanUp empties both lists and clears the daily-award flag.
 */
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.UI;
using DorneLix.Network;

namespace DorneLix {
	public class VipManager {

		public List<proto.VipBuyTimesInfo> VipStoreBuy = new List<proto.VipBuyTimesInfo>();//vip购买记录
		public bool is_vip_daily_award = false; //是否领取过vip每日奖励
		public int vip_daily_award_level = 0; //vip下一个领取的等级
        /// <summary>
        /// Indexed by VIP level, as VIPHasRedPackageToGet compares each index with the player's
        /// level.
        /// </summary>
        public List<bool> vip_redpacket_award_flags = new List<bool>(); // bool型取值为红包领取标志

        private static VipManager s_instance = new VipManager();
		public static VipManager Instance {
			get {
				return s_instance;
			}
		}

		public void CleanUp() {
			VipStoreBuy = new List<proto.VipBuyTimesInfo>();
			is_vip_daily_award = false;
            vip_redpacket_award_flags = new List<bool>();
        }

		/// <summary>
		/// The whole buy block, is_vip_daily_award included, changes only when is_vip_buy_full is
		/// specified. vip_daily_award_lvl is applied separately.
		/// </summary>
		public void parse(proto.MSG_SC_BuyInfo message) {
			if (message.is_vip_buy_fullSpecified == true) {
				if (message.is_vip_buy_full) { //全量
					// Full mode: the flag list is rebuilt in the message's order, so index i again
					// means VIP level i.
					vip_redpacket_award_flags.Clear ();
					for (int i = 0; i < message.vip_redpacket_award_flags.Count; i++) {
						vip_redpacket_award_flags.Add (message.vip_redpacket_award_flags[i]);
					}
					if (UIManager.Instance.IsPanelVisible<MainPanel>()) 
					{
						UIManager.Instance.GetPanel<MainPanel> ().FreshFirstChargeRedDot ();
					}
					// A full list replaces the held records of the ids it carries.
					VipStoreBuy.RemoveAll (b => message.vip_buy_times.Exists (m => m.id == b.id));
					for (int i = 0; i < message.vip_buy_times.Count; i ++) {
						VipStoreBuy.Add(message.vip_buy_times[i]);
					}
					if(UIManager.Instance.IsPanelVisible<UserInfoPanel> ())
					{
						UIManager.Instance.GetPanel<UserInfoPanel> ().UpdatePanel();
					}
				}
				else { //增量
					// Delta mode: for each incoming id, update buy_times on the matching held
					// record (the last match if there are several), or append the record when none
					// matches. Red-packet flags are left untouched.
					for (int i = 0; i < message.vip_buy_times.Count; i ++) {
						bool is_find = false;
						int idx = -1;
						for (int j = 0; j < VipStoreBuy.Count; j ++) {
							if (VipStoreBuy[j].id == message.vip_buy_times[i].id) {
								is_find = true;
								idx = j;
							}
						}
						if (is_find) {
							VipStoreBuy[idx].buy_times = message.vip_buy_times[i].buy_times;
						}
						else {
							VipStoreBuy.Add(message.vip_buy_times[i]);
						}
					}
				}
				is_vip_daily_award = message.is_vip_daily_award;
			}
			if (message.vip_daily_award_lvlSpecified == true) {
				vip_daily_award_level = message.vip_daily_award_lvl;
			}
		}

		//只有大厅不是常驻状态 检查进入游戏是否有红点
		public bool VipHasRed()
		{
			return VIPHasRedPackageToGet () || VipGetAwardEveryHasRed () || VipPackagehasRed ();
		}

		public bool VIPHasRedPackageToGet()//检查是否有VIP红包
		{

			if (!UserManager.Instance.IsFuncOpen(table.FunctionID.FID_VIP, false))//未开启vip功能 
				return false;

            // Index 0 is skipped; only levels 1 up to the current VIP level with a false flag
            // count. At VIP 3 with flags [false, true, false, true], index 2 gives true.
            for (int i = 0; i < vip_redpacket_award_flags.Count; i++ )
            {
                if (i <= UserManager.Instance.DynamicInfo.vip_level  && 
                    vip_redpacket_award_flags[i] == false && i > 0)
                    return true;
            }

            return false;
		}

        //检测和显示vipPanel每日免费奖励红点；
		public bool VipGetAwardEveryHasRed(){ 
			if (UserManager.Instance.DynamicInfo == null)
				return false;
			if (is_vip_daily_award == false && UserManager.Instance.DynamicInfo.vip_level > 0) {
                return true;
			}
            return false;
		}

        //检测和显示vipPanel特惠礼包红点；
		public bool VipPackagehasRed()
        {
			// A store entry shows a dot when the player's VIP level reaches its vip_level and it
			// can still be bought. One_time entries qualify while never bought; the others qualify
			// while bought fewer times than the vip_addition count at the current level. An id
			// with no purchase record counts as 0 bought.
			List<table.VipStoreRecord> list = TableManager.Instance.vip_store_.RecordList;
			if (list != null) {
				List<proto.VipBuyTimesInfo> buy_reoccord = VipManager.Instance.VipStoreBuy;
				for (int i = 0; i < list.Count; i ++) {
					if (list[i].vip_level <= UserManager.Instance.DynamicInfo.vip_level) {
						int max_times = 0;
						for (int j = 0; j < buy_reoccord.Count; j ++) {
							if (buy_reoccord[j].id == list[i].id) {
								max_times = buy_reoccord[j].buy_times;
								break;
							}
						}

						if (list[i].one_time == 1) {
							if (max_times == 0) {
                                return true;
							}
						}
						else {
							table.VipAdditionRecord record = TableManager.Instance.vip_addition_.GetRecord (list[i].addition_id);
							if (record != null) {
								if (max_times < record.vip[UserManager.Instance.DynamicInfo.vip_level].cnt) {
                                    return true;								
								}
							}
						}
					}
				}
			}
            return false;
		}

		/// <summary>
		/// Returns the first store record for the given level; a level of 0 or below always gives
		/// null.
		/// </summary>
		public table.VipStoreRecord GetVipStoreRecord(int vip_Level)
		{
			List<table.VipStoreRecord> list = TableManager.Instance.vip_store_.RecordList;
			if (vip_Level > 0)
			{
				for (int i = 0; i < list.Count; i++)
				{
					if (list[i].vip_level == vip_Level)
						return list[i];
				}
			}
			return null;
		}

		public void Send_MSG_CS_VipStoreBuy(int id)
		{
			proto.MSG_CS_VipStoreBuy cs_msg = new proto.MSG_CS_VipStoreBuy();
			cs_msg.id = id;
			Network.NetworkManager.Instance.SendMessage(cs_msg, true);

		}

		public void Send_MSG_CS_VipGetDailyAward()
		{
			proto.MSG_CS_VipGetDailyAward cs_msg = new proto.MSG_CS_VipGetDailyAward();
			Network.NetworkManager.Instance.SendMessage(cs_msg, true);
		}

        public void Send_MSG_CS_GetVipRedPacket(int vip_level, int red_packet_type)
        {
            proto.MSG_CS_GetVipRedPacket cs_msg = new proto.MSG_CS_GetVipRedPacket();
            cs_msg.vip_level = vip_level;
            cs_msg.red_packet_type = red_packet_type;
            NetworkManager.Instance.SendMessage(cs_msg, true);
        }
	}
}
