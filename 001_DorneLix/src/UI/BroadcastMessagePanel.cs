using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// The global marquee. UIManager.Broadcast queues messages here; they scroll one at a time
	/// through lb_content from the right edge of the clip area to the left, at scroll_speed units a
	/// second. hideContent hides the bar (and holds the queue) while it is set.
	/// </summary>
	public sealed class BroadcastMessagePanel : Panel
	{
		class Entry
		{
			public eBroadcast type;
			public string msg;
			public bool fake;
		}

		public GameObject obj_bar;
		public UILabel lb_content;
		public float clip_width = 600f;
		public float scroll_speed = 100f;

		List<Entry> queue_ = new List<Entry>();
		Entry current_;
		bool hide_content_;

		public bool hideContent
		{
			get { return hide_content_; }
			set
			{
				hide_content_ = value;
				RefreshBar();
			}
		}

		protected override void OnEventSetup()
		{
		}

		/// <summary>
		/// Queues a message; insert_front puts it before the others waiting. fake marks messages
		/// made up on the client (RemoveAll(true) takes them back).
		/// </summary>
		public void Add(eBroadcast type, string msg, bool fake = false, bool insert_front = false)
		{
			if (string.IsNullOrEmpty(msg))
				return;
			Entry e = new Entry { type = type, msg = msg, fake = fake };
			if (insert_front)
				queue_.Insert(0, e);
			else
				queue_.Add(e);
			RefreshBar();
		}

		/// <summary>
		/// Drops the waiting messages whose fake flag equals fake, and the scrolling one if it is one
		/// of them.
		/// </summary>
		public void RemoveAll(bool fake)
		{
			queue_.RemoveAll(e => e.fake == fake);
			if (current_ != null && current_.fake == fake)
				current_ = null;
			RefreshBar();
		}

		void Update()
		{
			if (hide_content_ || lb_content == null)
				return;
			if (current_ == null)
			{
				if (queue_.Count == 0)
					return;
				current_ = queue_[0];
				queue_.RemoveAt(0);
				lb_content.text = current_.msg;
				Vector3 start = lb_content.transform.localPosition;
				start.x = clip_width * 0.5f;
				lb_content.transform.localPosition = start;
				RefreshBar();
			}

			Vector3 pos = lb_content.transform.localPosition;
			pos.x -= scroll_speed * Time.deltaTime;
			lb_content.transform.localPosition = pos;
			// Done once the text's right end has passed the left edge of the clip area.
			if (pos.x + lb_content.width < -clip_width * 0.5f)
			{
				current_ = null;
				RefreshBar();
			}
		}

		void RefreshBar()
		{
			bool show = !hide_content_ && (current_ != null || queue_.Count > 0);
			if (obj_bar != null)
				obj_bar.SetActive(show);
			if (lb_content != null)
				lb_content.gameObject.SetActive(show);
		}
	}
}
