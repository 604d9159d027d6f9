/*
 * Modal dialog with a main text, optional sub and tiny texts and a row of buttons, shown by
 * setting the panel alpha to 1 and hidden by setting it to 0. Open estimates how many lines the
 * main text will take from the label's width and font size, then sizes two frame sprites from that
 * count. Buttons are wired from a BtnSetup list: a click hides the popup, records the button's
 * index and runs the setup's callback. A BtnSetup either carries its own callback or carries
 * SystemDialogButtonData, which on click opens a hyperlink or is sent back to the server.
 * OpenByCoroutine lets a caller yield until a button is clicked.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using proto;
using DorneLix.Network;
using System.Text.RegularExpressions;

namespace DorneLix.Init
{
	public class InitGamePopup : MonoBehaviour
	{
		private const int numBtns = 2;
		public UISprite m_mainFrame;
		public UISprite m_smallFrame;
		public UILabel m_textArea2_1, m_textArea2_2, m_textArea2_3;
		/// <summary>
		/// Buttons and labels are paired by index, and SetBtns uses the setup index for both, so a
		/// setup list must not be longer than these arrays.
		/// </summary>
		public UIButton[] m_btns;
		public UILabel[] m_btnLabels;
		public UIGrid m_btnGrid;

		public sealed class BtnSetup
		{
			public string name;
			public UIEventListener.VoidDelegate onClick;

			/// <summary>
			/// Stays null for setups built with a plain callback; OnBtnClick then returns without
			/// doing anything.
			/// </summary>
			public SystemDialogButtonData data;

			public BtnSetup(string name, UIEventListener.VoidDelegate onClick)
			{
				this.name = name;
				this.onClick = onClick;
			}

			public BtnSetup(string name, SystemDialogButtonData data)
			{
				this.name = name;
				// Binds the click to this setup's own handler, which acts on data.
				this.onClick = new UIEventListener.VoidDelegate(OnBtnClick);
				this.data = data;
			}

            public BtnSetup(string name, SystemDlgRecycleKey key, string param)
            {
                this.name = name;
                this.onClick = new UIEventListener.VoidDelegate(OnBtnClick);
                this.data = new SystemDialogButtonData();
                // The enum is stored as an int and cast back in OnBtnClick.
                this.data.key = (int)key;
                this.data.str_param = param;
            }

			private void OnBtnClick(GameObject go)
			{
				// 无回弹数据
				if(this.data == null) return;
				// 构造消息
				switch((SystemDlgRecycleKey)data.key)
				{
				case SystemDlgRecycleKey.SystemDlgOpenURL:
					// The open-URL key is handled locally by publishing str_param, with no server
					// message.
					HyperlinkSystem.Instance.Publish(this.data.str_param);
					break;
				default:
					// Every other key sends the button data back to the server.
					MSG_CS_SystemDialogueRecycle msg = new MSG_CS_SystemDialogueRecycle();
					msg.btn_data = this.data;
                    NetworkManager.Instance.SendMessage(msg, true);
					break;
				}
			}
		}

		/// <summary>
		/// Vertical padding unit used by both frame height formulas.
		/// </summary>
		private int m_heightOffset = 30;
		private int m_btnOffset = 30;

		/// <summary>
		/// Taken from the first button's sprite in Awake, so m_btns must not be empty.
		/// </summary>
		private int m_btnHeight;

		private string m_text;
		/// <summary>
		/// Estimated line count of the main text; it sets both frame heights and the main text's
		/// alignment.
		/// </summary>
		private int m_lines;

		/// <summary>
		/// Stays -1 until a button is clicked; each Open resets it.
		/// </summary>
		public int clickedBtnIndex {
			get;
			set;
		}

		private UIPanel mPanel;

		private void Awake()
		{
			mPanel = GetComponent<UIPanel>();
			m_btnHeight = m_btns[0].GetComponent<UISprite>().height;
			foreach (UIButton btn in m_btns) {
				btn.gameObject.SetActive(false);
			}
		}

		void Close(GameObject go)
		{
			// Hides by alpha only; the object stays active.
			mPanel.alpha = 0;
		}

		public void Open (string title, string main, string sub, string tiny, List<BtnSetup> btnSetups, bool is_red = false)
		{
			// Reset so that OpenByCoroutine waits for a fresh click.
			clickedBtnIndex = -1;
			m_text = main;

			m_lines = Lines(main, m_textArea2_1);

			// Only the exact empty string hides a label; a null text counts as present and
			// activates it.
			m_textArea2_2.gameObject.SetActive (sub != string.Empty);
			m_textArea2_3.gameObject.SetActive (tiny != string.Empty);

			if (sub != string.Empty) {
				m_textArea2_2.text = sub;
			} else
				m_textArea2_2.text = string.Empty;
			if (tiny != string.Empty) {
				m_textArea2_3.text = tiny;
			} else
				m_textArea2_3.text = string.Empty;

			SetText(m_textArea2_1, is_red);

			// Both heights use m_lines, so Lines must run before these calls.
			SetSmallFrameHeight(m_textArea2_1, m_textArea2_2, sub == string.Empty, m_smallFrame);
			SetMainFrameHeight(m_textArea2_1, m_textArea2_2, m_textArea2_3, sub == string.Empty, tiny == string.Empty, m_mainFrame);

			// All slots are cleared first so that a shorter list leaves no stale buttons from an
			// earlier Open.
			for(int i = 0 ; i < m_btns.Length ; ++i)
			{
				m_btns[i].gameObject.SetActive(false);
			}
			if(null != btnSetups && btnSetups.Count > 0)
			{
				SetBtns(btnSetups);
			}
			mPanel.alpha = 1;
		}

 		public System.Collections.IEnumerator OpenByCoroutine(string title, string text, List<BtnSetup> btnSetups)
		{
			Open(title, text, string.Empty, string.Empty, btnSetups);
			// Polls once per frame until a button handler sets the index; if btnSetups is null or
			// empty, nothing can set it and the loop keeps waiting.
			while(clickedBtnIndex < 0)
			{
				yield return null;
			}
		}

		void SetMainFrameHeight(UILabel main_text, UILabel sub_text, UILabel tiny, bool sub_is_none, bool tiny_is_none, UISprite frame)
		{
			int h = 0;
			// Example: fontSize 24, spacingY 4 and 3 lines give 84; a sub label of size 20 adds
			// 20+60=80; no tiny text; button height 60; plus 120 minus 20, so 84+80+60+120-20=324.
			h = (main_text.fontSize + main_text.spacingY) * m_lines + (!sub_is_none ? sub_text.fontSize + 2 * m_heightOffset : 0) + (!tiny_is_none ? tiny.fontSize : 0) + m_btnHeight + 4 * m_heightOffset - 20;
			frame.height = h;
		}

		void SetSmallFrameHeight(UILabel main_text, UILabel sub_text, bool sub_is_none, UISprite frame)
		{
			int h = 0;
			// Same main and sub terms as the main frame, plus two padding units: 84+80+60=224 with
			// the numbers above.
			h = (main_text.fontSize + main_text.spacingY) * m_lines + (!sub_is_none ? sub_text.fontSize + 2 * m_heightOffset : 0) + 2 * m_heightOffset;
			frame.height = h;
		}

		void SetText(UILabel m_textArea, bool is_red)
		{
			m_textArea.text = m_text;
			if (!is_red) {
				m_textArea.color = Color.white;
				m_textArea.effectStyle = UILabel.Effect.None;
			} else {
				m_textArea.color = ColorConst.label_red;
				m_textArea.effectStyle = UILabel.Effect.Outline8;
			}

			// Multi-line text is left-aligned and a single line is centred.
			if (m_lines > 1) {
				m_textArea.alignment = NGUIText.Alignment.Left;
			} else {
				m_textArea.alignment = NGUIText.Alignment.Center;
			}
		}

		/// <summary>
		/// Replaces the main text and its line estimate, always in the non-red style; the frame
		/// heights are not recalculated.
		/// </summary>
		public void SetText21(string text)
		{
			m_text = text;
			m_lines = Lines(m_text, m_textArea2_1);	
			SetText(m_textArea2_1, false);
		}

		int Lines(string text, UILabel m_textArea)
		{
			// Removes bracketed segments such as NGUI colour tags, and control characters
			// including newlines, so that only visible characters are counted.
			string t = System.Text.RegularExpressions.Regex.Replace(text, @"\[[^]]*\]|[\x00-\x1f]", string.Empty);
			// Characters per line use integer division, for example 400/24=16; 40 visible
			// characters then give CeilToInt(2.5)=3 lines.
			int lineWidth = m_textArea.width / m_textArea.fontSize;
			return Mathf.CeilToInt (t.Length / (float)lineWidth);
		}

		private void SetBtns(List<BtnSetup> btnSetups)
		{
			for(int i = 0 ; i < btnSetups.Count ; ++i)
			{
				m_btnLabels[i].text = btnSetups[i].name;
				// Copied to a local so that each lambda captures its own iteration's callback.
				UIEventListener.VoidDelegate cb = btnSetups[i].onClick;
				// The button's index is stored on its listener and read back in the click handler.
				UIEventListener.Get(m_btns[i].gameObject).parameter = i;
				UIEventListener.Get(m_btns[i].gameObject).onClick = (go) => {
					// The popup is hidden and the index recorded before the callback runs, so a
					// callback that calls Open again leaves the popup visible with the index reset
					// to -1.
					mPanel.alpha = 0;
					clickedBtnIndex = (int)UIEventListener.Get(go).parameter;
					if(null != cb)
					{
						cb(go);
					}
				};
				m_btns[i].gameObject.SetActive(true);
			}
			// Re-lays out the grid so that only the active buttons are arranged.
			m_btnGrid.repositionNow = true;
			m_btnGrid.Reposition();
		}
	}
}
