using System;
using System.Collections.Generic;
using proto;
using DorneLix;
using DorneLix.UI;
using disk_data;
using DorneLix.Table;
using DorneLix.TableEntry;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.MainMenu;
using DorneLix.Sound;
using DorneLix.Util;
using UnityEngine;
using DorneLix.Storage;

namespace  DorneLix
{
	public class TransportManager
	{
		/// <summary>
		/// Null until FreshTimesInfo runs and again after CleanUp. CarryTimes, RobTimes and
		/// CompleteTime read it unchecked.
		/// </summary>
		public MSG_SC_TransportSynInfo _transport_info = null;

		/// <summary>
		/// Null until TransportOpenIInfo runs. isOneShipOnCarrying and TransportShip read it
		/// unchecked.
		/// </summary>
		MSG_SC_TransportOpen open_info = null;

		LineUpAdjust lineup_adjust_normal;

		/// <summary>
		/// Helper entries on disk are kept for 120 minutes after their create_time.
		/// </summary>
		double MAX_TOTAL_MINITES = 120;
		private TransportManager ()
		{}

		static TransportManager instance = new TransportManager ();
		public static TransportManager Instance { get { return instance; } }

		//——————————————————————
		//         动态端
		//——————————————————————

		public MSG_SC_TransportSynInfo DynamicTransportInfo
		{
			get{ return _transport_info;}
		}

		/// <summary>
		/// 已经预订的次数
		/// </summary>
		public int CarryTimes
		{
			get{ return _transport_info.carry_times; }
		}
		/// <summary>
		/// 被抢次数
		/// </summary>
		public int RobTimes
		{
			get{ return _transport_info.rob_times;}
		}

		public List<MSG_SC_TransportSynInfo.CarryInfo> CompleteTime
		{
			get{
				return _transport_info.carry_info_list; 
			}
		}

		//——————————————————————
		//  静态端口
		//——————————————————————


		/// <summary>
		/// 返回当前是否为单船状态
	    /// </summary>
		public bool isOneShipOnCarrying
		{
			get{ return open_info.carry_info_list.Count == 1; }
		}

		public LineUpAdjust ListLineUpAdjust
		{
			get{ return lineup_adjust_normal; }
		}

		public bool NeedReadDiskData {get;set;}
		public ulong BeInvitedFrienndID {get;set;}
		public uint InvitedTime {get;set;}

		/// <summary>
		/// Only the sync info is reset; open info and the lineup survive.
		/// </summary>
		public void CleanUp()
		{
			_transport_info = null;
		}

		/// <summary>
	    /// 该函数为刷新当前送护送次数信息
	    /// </summary>
	    /// <param name="message"></param>
		public void FreshTimesInfo(MSG_SC_TransportSynInfo message)
		{
			_transport_info = message;

			if(UIManager.Instance.IsPanelExist<BlackIronCarPanel>())
			{
				BlackIronCarPanel panel = UIManager.Instance.GetPanel<BlackIronCarPanel>();
				panel.FreshCarryAndRobTimeInfo();
			}

		}

		/// <summary>
		///  发车信息更改处理函数
		/// </summary>
		/// <param name="message">Message message.</param>
		public void TransportOpenIInfo(MSG_SC_TransportOpen message)
		{
			open_info = message;
			if (UIManager.Instance.IsPanelVisible<BlackIronCarPanel> ()) {
				var panel = UIManager.Instance.GetPanel<BlackIronCarPanel>();
				panel.Handler_MSG_SC_TransportOpen(message);
			}
			else
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarPanel>( (Panel p)=>{
					NeedReadDiskData = true;//需要读取磁盘信息为最新的缓冲数据
					var panel = (BlackIronCarPanel)p;	
					panel.Open(message);
				}));
		}

		public void InitHeroOnNormalShip()
		{
			lineup_adjust_normal = new LineUpAdjust ();
            UserLineUpProxy lineUpProxy = new UserLineUpProxy();
			lineup_adjust_normal.Attach (lineUpProxy, false);
			// With a single ship running, every hero slot in the lineup is emptied.
			if(instance.isOneShipOnCarrying){
                for(int i = 0;i< lineup_adjust_normal.GetProxy().ListUpHeroList().Count;i++)
                    lineup_adjust_normal.GetProxy().ListUpHeroList()[i].SetEmpty();

			}

		}
		/// <summary>
		/// 返回指定 id 的运送信息
		/// </summary>
		public TransportCarryInfo TransportShip(int id)
		{
			for(int j = 0;j< open_info.carry_info_list.Count;j++)
				if(id == open_info.carry_info_list[j].id){
					return open_info.carry_info_list[j];
				}
			return null;
		}

		//送运塔磁盘保存,和前来帮忙的人，传参邀请者，保存磁盘加上发车时间
		public void DiskTransportData(ulong invitee_guid , uint transport_time)
		{
			//保证加载磁盘
			TransportFriendData transportFriendData = TransportFriend.disk_transport_friend;
			if (transportFriendData == null) 
			{
				transportFriendData = new TransportFriendData ();
				TransportFriend.disk_transport_friend = transportFriendData;
			}
			List<UserTransportFriend> cleanData = new List<UserTransportFriend>();

			//没有过期的时间都做保留
			for(int j = 0 ; j < transportFriendData.friend_list.Count;j++)
			{
				DateTime invitTime = DorneLix.Util.TimeHelper.ConvertIntDateTime(transportFriendData.friend_list[j].create_time);
				TimeSpan timeSpanInval = NetworkManager.Instance.ServerTime - invitTime;
				if(timeSpanInval.TotalMinutes < MAX_TOTAL_MINITES)
				{
					cleanData.Add(transportFriendData.friend_list[j]);
				}

			}
			transportFriendData.friend_list.Clear();
			for(int h = 0 ; h < cleanData.Count; h++)
			{
				transportFriendData.friend_list.Add(cleanData[h]);
			}
			UserTransportFriend transportFriend = new UserTransportFriend();
			transportFriend.create_time = transport_time;
			transportFriend.invitee_guid = invitee_guid;
			transportFriendData.friend_list.Insert(0,transportFriend);
			//传到磁盘进行保存
			DiskDataManager.Instance.Save (DiskDataManager.DiskDataType.TransportFriend);
			// Tells the panel to reload the saved list.
			NeedReadDiskData = true;
		}
	}
}
