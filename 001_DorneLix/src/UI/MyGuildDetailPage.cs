/*
 * Detail tab of the guild window: shows guild information, a flourish progress bar, the bulletin,
 * a day-grouped activity log, and a management menu with permission-gated buttons. The parent
 * MyGuildPanel is found in Start, and its AuthToDo guards the bulletin change, settings, apply
 * list and free message actions, while quitting goes through a confirmation popup. ShowData caches
 * the latest guild info message and requests the guild log. HandlerLogMessage lays out a log
 * message by day and reuses slot objects between calls. The red dots follow GuildManager's
 * new-application flag and whether the menu is open.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using table;
using proto;
using Text=DorneLix.Locale.Text;
using DorneLix.Network;
using DorneLix.Util;
using System.Collections.Generic;

namespace DorneLix.UI
{
	public class MyGuildDetailPage : MonoBehaviour 
	{

		public MyGuildSameInformation sameInformation;
        public GameObject guildContral;
		public GameObject obj_management_panel;

        public GameObject obj_set_btn;
        public GameObject obj_message_btn;
		public GameObject obj_apply_btn;
		public GameObject obj_quit_btn;

		public UISlider sl_flourish;
		public UILabel lb_flourish;
		public UILabel lb_bulletin;

		public GameObject obj_note_btn;

		public GameObject obj_apply_red_dot;
		public GameObject obj_managerment_dot;
		public UIScrollView _scroll_view;
		public UITable _table;
		public GameObject[] m_slot_template;
		public Transform ChatHoder;

		private MSG_SC_MyGuildInfo _message;
		/// <summary>
		/// Found among the parents in Start; every permission-gated action does nothing while it is
		/// null.
		/// </summary>
		private MyGuildPanel myGridPanel;

		/// <summary>
		/// Keyed by day of year. Element 0 of each list is the date header and the rest are log
		/// rows; all of them are kept and reused across log updates.
		/// </summary>
		private Dictionary<int,List<GameObject>> _slot_list = new Dictionary<int,List<GameObject>>();

		void Start()
		{
			if(myGridPanel == null)
			{
				myGridPanel = GetComponentInParent<MyGuildPanel>();
			}

            UIEventListener.Get(obj_set_btn).onClick += OnSetUpClick;
			UIEventListener.Get(obj_apply_btn).onClick += OnHandleApplyClick;
			UIEventListener.Get(obj_quit_btn).onClick += Quit;
			UIEventListener.Get(obj_message_btn).onClick += OnSendMessageClick;
			
			UIEventListener.Get (obj_note_btn).onClick += OnModifyNoticeClick;

            UIEventListener.Get(guildContral).onClick += OnMenuClick;

            // Clicking the open menu's own object closes it.
            UIEventListener.Get(obj_management_panel).onClick += closeMenuClick;

            obj_management_panel.gameObject.SetActive(false);
		}

        private void OnMenuClick(GameObject go)
        {
            obj_management_panel.gameObject.SetActive(true);
            // The manager dot is hidden while the menu is open, so it is worked out again each
            // time the menu is shown or hidden.
            FreshApplyRedDot();
        }
        private void closeMenuClick(GameObject go)
        {
            obj_management_panel.gameObject.SetActive(false);
            FreshApplyRedDot();
        }

		void OnModifyNoticeClick(GameObject go)
		{
			if (myGridPanel != null && myGridPanel.AuthToDo (GuildAuthType.CHANGE_BULLETIN) == true)
			{
				StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildChangeBulletinPanel>(
					delegate(Panel p)
					{
						GuildChangeBulletinPanel panel  = p as GuildChangeBulletinPanel;
						if(panel)
						{
							panel.Open(ChangeGuidNoticeType.ChangeBulletin);
						}
					})
				);
			}
		}
		
		void OnSetUpClick(GameObject go)
		{
			if (myGridPanel != null && myGridPanel.AuthToDo(GuildAuthType.SET) == true)
			{
				StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildSetUpPanel>(
					delegate(Panel p)
					{
						GuildSetUpPanel panel = p as GuildSetUpPanel;
						if(panel)
						{
							// Uses the cached message, which UpdateGuildSetting keeps up to date
							// after the settings change.
							panel.Open(_message.join_condition, _message.join_level_limit);
						}
					})
				);
			}
		}

		void OnHandleApplyClick(GameObject go)
		{
			if(myGridPanel != null && myGridPanel.AuthToDo(GuildAuthType.APPROVE) == true)
			{
				NetworkManager.Instance.SendMessage(new MSG_CS_GuildApplyList(), true);
			}

		}
		void Quit(GameObject btn)
		{
			List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup> ();
			// Cancel only closes the popup; the quit request is sent only from the OK button.
			list.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate (GameObject go) {}));
			list.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnQuitClick));
			// The prompt text is formatted with the current text of the leader name label.
			UIManager.Instance.PopupWindow (null, string.Format(StringTable.getValue("D_GUILD_TIPS23"), sameInformation.leaderName.text), list);
		}

		void OnQuitClick(GameObject go)
		{
			NetworkManager.Instance.SendMessage(new MSG_CS_GuildQuit(), true);
		}

		void OnSendMessageClick(GameObject go)
		{
			if (myGridPanel != null && myGridPanel.AuthToDo(GuildAuthType.FREE_MESSAGE) == true)
			{
				NetworkManager.Instance.SendMessage(new MSG_CS_GuildFreeMessage(), true);
			}
		}

		public void ShowData(MSG_SC_MyGuildInfo message = null)
		{
			// With no argument, the page redraws from the cached message, as the tab switch in
			// MyGuildPanel does.
			if (message != null)
			{
				_message = message;
			}
			
			if(_message == null)
				return;


			// Each redraw requests a fresh guild log.
			NetworkManager.Instance.SendMessage(new MSG_CS_GuildLog(), true);
			sameInformation.ShowData(_message);
		
			GuildLevelRecord guild_level = TableManager.Instance.guild_level_.GetRecord(_message.level);
			int max_value = 0;
			int min_value = 0;
			// The bar defaults to full, and stays full when the level has no table record.
			sl_flourish.value = 1f;

			if(guild_level != null)
			{
				max_value = guild_level.max_flourish;
				GuildLevelRecord guild_level_next = TableManager.Instance.guild_level_.GetRecord(_message.level + 1);
				// The previous level's max flourish is the lower bound of the current level's
				// range; level 1 has no previous level, so its range starts at 0.
				GuildLevelRecord guild_level_temp = TableManager.Instance.guild_level_.GetRecord(_message.level - 1);
				if(guild_level_temp != null)
				{
					min_value = guild_level_temp.max_flourish;
				}
				int temp_now;
				// Level 1 uses the flourish value as it is, while higher levels count from the
				// previous level's max. For example, a previous max of 1000, a current max of 3000
				// and a flourish of 2200 give (2200-1000)/(3000-1000) = 0.6.
				if(_message.level == 1)
				{
					temp_now = _message.flourish;
				}
				else
				{
					temp_now = _message.flourish - min_value;
				}
				// At the top level, where there is no next record, the bar shows full.
				sl_flourish.value = (guild_level_next==null)?1:(float)(temp_now) / (float)(max_value-min_value);
			}

			// Shows total flourish against the current level's max, or against 0 when the level
			// has no record.
			lb_flourish.text = string.Format(Text.s_NeedValue, _message.flourish, max_value);

			ShowBulletin(_message.bulletin);

			FreshApplyRedDot ();
		}

		public void ShowBulletin(string bulletin)
		{
			lb_bulletin.text = bulletin;
		}

		public void HandlerLogMessage(MSG_SC_GuildLog message)
		{
			// Every existing header and row is hidden before the new log is laid out.
			foreach(KeyValuePair<int,List<GameObject>> kvp in _slot_list)
			{
				kvp.Value.ForEach(go=>{go.SetActive(false);});
			}

			int _last_day = -1;
			int child_index = 1;
			for(int i = 0;i < message.log_list.Count; i++)
			{
				// A header is placed each time the day of year changes between consecutive
				// entries, and child_index goes back to 1 so that day's rows are reused from the
				// first one after its header. Because the key is DayOfYear, the same calendar day
				// in different years shares one group.
				if(TimeHelper.ConvertIntDateTime(message.log_list[i].create_time).DayOfYear != _last_day)
				{
					child_index = 1;
					_last_day = TimeHelper.ConvertIntDateTime(message.log_list[i].create_time).DayOfYear;
					GameObject date_go = null;
					if(!_slot_list.ContainsKey(_last_day))
					{
						date_go = UICommon.InstantiatePrefabToHolder(m_slot_template[0],_table.transform);
						_slot_list[_last_day] = new List<GameObject>();
						_slot_list[_last_day].Add(date_go);
					}
					else
					{
						date_go = _slot_list[_last_day][0];
					}
					date_go.GetComponent<SlotDate>().BindData(message.log_list[i].create_time);
				}
				GameObject log_go = null;
				if(!_slot_list.ContainsKey(_last_day))
				{
					continue;
				}
				List<GameObject> lt = _slot_list[_last_day];
				// Rows beyond the ones already stored for this day are created from template 1 and
				// kept; otherwise the stored row at child_index is reused. For example, a list
				// with a header and two rows (count 3) reuses indices 1 and 2 and creates a new
				// row for index 3.
				if(child_index >=lt.Count)
				{
					log_go = UICommon.InstantiatePrefabToHolder(m_slot_template[1],_table.transform);
					_slot_list[_last_day].Add(log_go);
				}
				else
				{
					log_go = lt[child_index];
				}
				child_index++;
				string log_str = message.log_list[i].data;
				log_go.GetComponent<SlotLog>().BindData(log_str,message.log_list[i].create_time);

			}
			// The table is laid out now and flagged to lay out again, then the scroll view is
			// reset to fit the new content.
			_table.Reposition();
			_table.repositionNow = true;
			_scroll_view.ResetPosition ();
		}

		public void FreshApplyRedDot()
		{
			obj_apply_red_dot.SetActive (GuildManager.Instance.ShowGuildNewApplyDot);
			FreshManagerRedDot();
		}
        public void FreshManagerRedDot()
        {
            // The dot shows only when there are new applications and the menu is closed.
            obj_managerment_dot.SetActive(GuildManager.Instance.ShowGuildNewApplyDot && !obj_management_panel.activeSelf);
        }

        public void UpdateGuildSetting(GuildJoinCondition condition, int level_limit)
		{
			// Writes into the cached message so the next settings popup opens with these values.
			_message.join_condition = condition;
			_message.join_level_limit = level_limit;
		}

	}
}
