//******************************************
//用于主循环期间，无法到达主循环的时间，转菊花，提供给用户等待
//******************************************
using UnityEngine;

namespace DorneLix.UI
{
	sealed class CircleWaitPanel : Panel
	{
		string msg_format_;
		int countdown_seconds_;
		float accumulate_time_;
		bool timeout_hide_;

		public UILabel script_label_msg;
		public UILabel script_time;
		public GameObject script_cancel_btn;

		protected override void OnEventSetup()
		{
			// The cancel button sends a team match cancel with false.
			UIEventListener.Get(script_cancel_btn).onClick = OnClickCanel;
		}

		public void Open(string msg = "")
		{
			// Clearing any earlier countdown means Update does nothing until CountDown is called.
			Reset();
			Show = true;
			script_label_msg.text = msg;
			
			// An empty message hides the label rather than showing a blank one.
			script_label_msg.gameObject.SetActive(msg != string.Empty);
			script_time.gameObject.SetActive(false);

			script_cancel_btn.SetActive(false);
		}

		/// <summary>
		/// Sets up the countdown on a panel that is already shown: it does not set Show, so Open
		/// should come first.
		/// </summary>
		public void CountDown(string msg_format, int seconds, bool timeout_hide, bool can_cancel)
		{
			msg_format_ = msg_format;
			timeout_hide_ = timeout_hide;
			countdown_seconds_ = seconds;
			accumulate_time_ = 0.0f;

			script_label_msg.gameObject.SetActive(msg_format_ != string.Empty);
			script_time.gameObject.SetActive(true);

			script_cancel_btn.SetActive(can_cancel);
		}

		protected override void OnVisible()
		{
			base.OnVisible();
		}

		protected override void OnInvisible()
		{
			base.OnInvisible();
			Reset();
		}

		void Update()
		{
			// A countdown of zero, as set by Reset, turns this per-frame work off.
			if (countdown_seconds_ > 0)
			{
				accumulate_time_ += Time.deltaTime;
				if (accumulate_time_ <= countdown_seconds_)
				{
					if (msg_format_ != string.Empty)
						script_label_msg.text = msg_format_;
					
					// Remaining time is truncated. With 10 seconds, after 2.4s the label shows 7.
					// Once the time passes the limit, the text stops changing.
					script_time.text = ((int)(countdown_seconds_ - accumulate_time_)).ToString();
				}
				else if (timeout_hide_)
				{
					Show = false;
				}
			}
		}

		void OnClickCanel(GameObject go)
		{
			TeamManager.Instance.Send_MSG_CS_TeamCancelMatch(false);
		}

		void Reset()
		{
			countdown_seconds_ = 0;
			accumulate_time_ = 0;
			msg_format_ = string.Empty;
			// A countdown hides the panel on expiry unless CountDown says otherwise.
			timeout_hide_ = true;
		}
	}

}
