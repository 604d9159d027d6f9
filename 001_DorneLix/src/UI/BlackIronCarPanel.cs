using System.Collections.Generic;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
	/// <summary>
	/// The convoy (black iron car) panel: the ships under way, the goods offered for the next
	/// ship, the carries and robberies used, the friend who came to help and the convoys that can
	/// be robbed. It keeps what the transport messages bring and shows it, and opens from it the
	/// panels beside it: a ship's guard line-up and its bonus rewards still left (by ship id), the
	/// bonus reward pool of the next ship, and a convoy to rob (by its place in the rob list).
	/// </summary>
	public class BlackIronCarPanel : Panel
	{
		public GameObject btn_close;
		public UILabel lb_carry_times;                       //已运送/可运送次数
		public UILabel lb_rob_times;                         //被抢次数
		public UILabel lb_ship_num;                          //运送中的船
		public UILabel lb_goods_gold;                        //下一趟货物的金币
		public UILabel lb_helper_hp_add;                     //好友助阵加成
		public UILabel lb_rob_num;                           //可抢夺的船
		public GameObject btn_mystical_reward;               //下一趟的神秘奖励
		public GameObject[] btn_ship_lineup;                 //各船的护送阵容（按船 id）
		public GameObject[] btn_ship_mystical;               //各船剩下的神秘奖励（按船 id）
		public GameObject[] btn_rob;                         //可抢的船（按列表位置）

		private MSG_SC_TransportOpen open_message;
		private MSG_SC_TransportChangeGoods change_goods_message;
		private int goods_id;
		private int helper_hp_add;
		private List<TransportRobInfo> rob_list = new List<TransportRobInfo>();

		protected override void OnEventSetup()
		{
			UIEventListener.Get(btn_close).onClick = delegate(GameObject go)
			{
				Show = false;
			};
			UIEventListener.Get(btn_mystical_reward).onClick = OnMysticalRewardClick;
			for (int i = 0; i < btn_ship_lineup.Length; i++)
			{
				UIEventListener.Get(btn_ship_lineup[i]).parameter = i;
				UIEventListener.Get(btn_ship_lineup[i]).onClick = OnShipLineUpClick;
			}
			for (int i = 0; i < btn_ship_mystical.Length; i++)
			{
				UIEventListener.Get(btn_ship_mystical[i]).parameter = i;
				UIEventListener.Get(btn_ship_mystical[i]).onClick = OnShipMysticalClick;
			}
			for (int i = 0; i < btn_rob.Length; i++)
			{
				UIEventListener.Get(btn_rob[i]).parameter = i;
				UIEventListener.Get(btn_rob[i]).onClick = OnRobClick;
			}
		}

		/// <summary>
		/// The bonus pool of the next ship: of the goods changed last, else of those the panel
		/// opened with.
		/// </summary>
		private void OnMysticalRewardClick(GameObject go)
		{
			if (open_message == null)
			{
				return;
			}
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarMysticalRewardPanel>((Panel p) =>
			{
				((BlackIronCarMysticalRewardPanel)p).Open(open_message, change_goods_message);
			}));
		}

		private void OnShipLineUpClick(GameObject go)
		{
			TransportCarryInfo ship = FindShip((int)UIEventListener.Get(go).parameter);
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarTransportLineupPanel>((Panel p) =>
			{
				((BlackIronCarTransportLineupPanel)p).Open(ship);
			}));
		}

		/// <summary>
		/// Only a ship under way has bonus rewards left.
		/// </summary>
		private void OnShipMysticalClick(GameObject go)
		{
			TransportCarryInfo ship = FindShip((int)UIEventListener.Get(go).parameter);
			if (ship == null)
			{
				return;
			}
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarMysticalRewardRemainingNumPanel>((Panel p) =>
			{
				((BlackIronCarMysticalRewardRemainingNumPanel)p).Open(ship);
			}));
		}

		/// <summary>
		/// The convoy's line-up and what is left to rob; the rob is sent for its ship (carry_id).
		/// </summary>
		private void OnRobClick(GameObject go)
		{
			int index = (int)UIEventListener.Get(go).parameter;
			if (index >= rob_list.Count)
			{
				return;
			}
			TransportRobInfo rob_info = rob_list[index];
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarLineUpPanel>((Panel p) =>
			{
				((BlackIronCarLineUpPanel)p).Open(rob_info, rob_info.carry_id);
			}));
		}

		private TransportCarryInfo FindShip(int id)
		{
			return open_message != null ? open_message.carry_info_list.Find(s => s.id == id) : null;
		}

		protected override void OnVisible()
		{
			base.OnVisible();
			FreshData();
		}

		public void Open(MSG_SC_TransportOpen message)
		{
			SetOpenInfo(message);
			Show = true;
		}

		public void Handler_MSG_SC_TransportOpen(MSG_SC_TransportOpen message)
		{
			SetOpenInfo(message);
			FreshData();
		}

		/// <summary>
		/// A ship has set off: it replaces the ship of the same id (or joins the list), and the
		/// goods for the next ship come with it. The friend who helped is saved with the start time.
		/// </summary>
		public void Handler_MSG_SC_TransportStart_Data(MSG_SC_TransportStart message)
		{
			if (open_message == null)
			{
				open_message = new MSG_SC_TransportOpen();
			}
			List<TransportCarryInfo> ships = open_message.carry_info_list;
			int index = ships.FindIndex(s => s.id == message.ship_info.id);
			if (index >= 0)
			{
				ships[index] = message.ship_info;
			}
			else
			{
				ships.Add(message.ship_info);
			}
			goods_id = message.goods_id;

			if (TransportManager.Instance.BeInvitedFrienndID != 0)
			{
				TransportManager.Instance.DiskTransportData(TransportManager.Instance.BeInvitedFrienndID, (uint)DorneLix.Network.NetworkManager.Instance.ServerUnixTime);
				TransportManager.Instance.BeInvitedFrienndID = 0;
				helper_hp_add = 0;
			}
			FreshData();
		}

		/// <summary>
		/// The goods were changed; a failed change keeps the goods shown.
		/// </summary>
		public void Handler_MSG_SC_TransportChangeGood_Message(MSG_SC_TransportChangeGoods message)
		{
			if (message.ret != ErrorCode.EC_SUCCESS)
			{
				Debug.LogWarning("transport change goods failed: " + message.ret);
				return;
			}
			change_goods_message = message;
			goods_id = message.goods_id;
			FreshData();
		}

		/// <summary>
		/// An invited friend has come to help the next ship.
		/// </summary>
		public void Handler_MSG_SC_TransportInvite(MSG_SC_TransportInvite message)
		{
			TransportManager.Instance.BeInvitedFrienndID = message.invitee_guid;
			TransportManager.Instance.InvitedTime = (uint)DorneLix.Network.NetworkManager.Instance.ServerUnixTime;
			helper_hp_add = message.hp_add;
			FreshData();
		}

		/// <summary>
		/// The award of the ship with this id is given: the ship has arrived and leaves the list.
		/// </summary>
		public void Handler_MSG_SC_TransportAward(MSG_SC_TransportAward message)
		{
			if (open_message != null)
			{
				open_message.carry_info_list.RemoveAll(s => s.id == message.id);
			}
			FreshData();
		}

		public void Handler_MSG_SC_TransportOpenRob(MSG_SC_TransportOpenRob message)
		{
			rob_list = new List<TransportRobInfo>(message.rob_info_list);
			Show = true;
			FreshData();
		}

		/// <summary>
		/// Carries used of those the VIP level allows, and the times robbed. Nothing is shown before
		/// the first sync.
		/// </summary>
		public void FreshCarryAndRobTimeInfo()
		{
			if (TransportManager.Instance.DynamicTransportInfo == null)
			{
				lb_carry_times.text = string.Empty;
				lb_rob_times.text = string.Empty;
				return;
			}
			int have_to_carry = UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.VIPDILIVERYGET);
			lb_carry_times.text = TransportManager.Instance.CarryTimes + "/" + have_to_carry;
			lb_rob_times.text = TransportManager.Instance.RobTimes.ToString();
		}

		private void SetOpenInfo(MSG_SC_TransportOpen message)
		{
			open_message = message;
			change_goods_message = null;
			goods_id = message.goods_id;
		}

		private void FreshData()
		{
			FreshCarryAndRobTimeInfo();
			lb_ship_num.text = (open_message != null ? open_message.carry_info_list.Count : 0).ToString();
			table.TransportGoodsRecord goods = TableManager.Instance.transport_goods_.GetRecord(goods_id);
			lb_goods_gold.text = goods != null ? goods.award_gold.ToString() : string.Empty;
			lb_helper_hp_add.text = helper_hp_add > 0 ? helper_hp_add.ToString() : string.Empty;
			lb_rob_num.text = rob_list.Count.ToString();
		}
	}
}
