/*
 * A modal message box with an optional title. A non-empty title selects the titled layout and
 * anything else selects the plain one; each layout has its own text area, background and row of
 * yellow buttons. Open fills in the text, sizes the background from the rendered line count and
 * sets up one button per BtnSetup. Any button click hides the window and records its index in
 * clickedBtnIndex, which OpenByCoroutine polls so a caller can yield until a choice is made.
 */
using DorneLix.Network;
namespace DorneLix.UI {
using proto;
using Network;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
 
public class PopupWindowPanel : Panel
{
    /// <summary>
    /// Describes one button by its label and click handler. The constructors that take data install
    /// OnBtnClick, which acts on the SystemDialogButtonData.
    /// </summary>
    public sealed class BtnSetup 
    {
        public string name;
        public UIEventListener.VoidDelegate onClick;
        public SystemDialogButtonData data;

        public BtnSetup(string name, UIEventListener.VoidDelegate onClick)
        {           
            this.name = name;
            this.onClick = onClick;
        }

        public BtnSetup(string name, SystemDialogButtonData data)
        {
            this.name = name;
            this.onClick = OnBtnClick;
            this.data = data;
        }

        public BtnSetup(string name, SystemDlgRecycleKey key, string param)
        {
            this.name = name;
            this.onClick = OnBtnClick;
            this.data = new SystemDialogButtonData();
            this.data.key = (int)key;
            this.data.str_param = param;
        }

        /// <summary>
        /// The to-equip key publishes str_param as a hyperlink locally; every other key sends the
        /// button data back to the server in a recycle message.
        /// </summary>
        private void OnBtnClick(GameObject go)
        {
            if (data == null)
                return;

            switch ((SystemDlgRecycleKey)data.key)
            {
                case SystemDlgRecycleKey.SYSTEM_DIALOG_BUTTON_TOEQUIP:
                    {
						HyperlinkSystem.Instance.Publish(data.str_param);
					}
					break;

                default:
                    {
                        MSG_CS_SystemDialogueRecycle msg = new MSG_CS_SystemDialogueRecycle();
                        msg.btn_data = data;
                        NetworkManager.Instance.SendMessage(msg, true);                        
                    }
                    break;
            }
            
        }
    }



	/************************************************
	 * 对外接口
	 ************************************************/
	public GameObject none_title_root;
	public UISprite text_bg;
	public EmotionPanel text_label;
	public BtnYellow[] btns_1;
	public UIGrid btns_grid;

	public GameObject title_root;
	public UILabel title_title;
	public UISprite title_text_bg;
	public EmotionPanel title_text_label;
	public BtnYellow[] title_btns_2;
	public UIGrid title_btns_grid;

	// text：文本内容
	public void Open(string title, string text, List<BtnSetup> btnSetups)
	{
		Show = false;
		// Reset to -1 so that OpenByCoroutine waits for a new click.
		clickedBtnIndex = -1;
		Show = true;

		if(title != null && title != string.Empty) {
			has_title = true;
		} else {
			has_title = false;
		}
		
		text = text.Replace("803615", "ffffff");

		if(has_title) {
			title_root.SetActive(true);
			none_title_root.SetActive(false);

			title_title.text = title;;
			title_text_label.AddInfo(text);
			// m_lines keeps its earlier value when no EmotionItem is found.
			EmotionItem emotion_item = title_text_label.gameObject.GetComponentInChildren<EmotionItem>();
			if(emotion_item)
				m_lines = emotion_item.GetLine();
			SetBgHeight(title_text_bg);

			// Every button is hidden first, so only the first btnSetups.Count buttons show.
			// btnSetups must not hold more entries than the array has buttons.
			for (int i = 0; i < title_btns_2.Length; i++) {
				title_btns_2[i].gameObject.SetActive(false);
			}
			if (btnSetups != null && btnSetups.Count > 0)
			{
				SetBtns(btnSetups, title_btns_2);
			}

		} else {
			none_title_root.SetActive(true);
			title_root.SetActive(false);

			text_label.AddInfo(text);
			EmotionItem emotion_item = text_label.gameObject.GetComponentInChildren<EmotionItem>();
			if(emotion_item)
				m_lines = emotion_item.GetLine();
			SetBgHeight(text_bg);
			
			for (int i = 0; i < btns_1.Length; i++) {
				btns_1[i].gameObject.SetActive(false);
			}
			if (btnSetups != null && btnSetups.Count > 0)
			{
				SetBtns(btnSetups, btns_1);
			}
		}
	}

	int m_lines;
	bool has_title = false;
	/// <summary>
	/// Padding added both above and below the text lines when the background height is computed.
	/// </summary>
	int m_heightOffset = 40;
	
	//调用者判断更替下get clickedBtnIndex
	public int clickedBtnIndex { get; set; }

	/// <summary>
	/// Finishes once a button click sets clickedBtnIndex to zero or more.
	/// </summary>
	public IEnumerator OpenByCoroutine(string title, string text, List<BtnSetup> btnSetups) {
		this.Open(title, text, btnSetups);
		while(clickedBtnIndex < 0) {
			yield return null;
		}
	}
	
	/************************************************
	 * 私有方法
	 ************************************************/
	protected override void OnEventSetup() {
	}

	protected override void OnVisible() {
	}

	protected override void OnInvisible() {
		// Clears every child of both text areas, walking backwards so the remaining indices stay
		// valid while children are destroyed.
		for (int i = text_label.transform.childCount - 1; i >= 0; i--) {
			DestroyImmediate(text_label.transform.GetChild(i).gameObject);
		}
		for (int i = title_text_label.transform.childCount - 1; i >= 0; i--) {
			DestroyImmediate(title_text_label.transform.GetChild(i).gameObject);
		}
	}

	private void SetBgHeight(UISprite bg) {
		int height = 0;
		// Example: 3 lines give 44 * 3 + 2 * 40 = 212.
		height = 44 * m_lines + 2 * m_heightOffset;
		bg.height = height;
	}

	private void SetBtns(List<BtnSetup> btnSetups, BtnYellow[] btns) {
		for (int i = 0; i < btnSetups.Count; i++) {
			btns[i].LabelText = btnSetups[i].name;
			// The handler is copied into a local because the lambda would otherwise share the loop
			// variable; for the same reason the index is read back from the listener parameter.
			UIEventListener.VoidDelegate onClick = btnSetups[i].onClick;
			UIEventListener.Get(btns[i].gameObject).parameter = i;
			// Assigning onClick replaces any handler left by an earlier Open.
			UIEventListener.Get(btns[i].gameObject).onClick = (go) => {
				Show = false;
				clickedBtnIndex = (int)UIEventListener.Get(go).parameter;
				if (onClick != null)
					onClick(go);
			};
			btns[i].gameObject.SetActive(true);
		}
		if(has_title) {
			title_btns_grid.repositionNow = true;
			title_btns_grid.Reposition();
		} else {
			btns_grid.repositionNow = true;
			btns_grid.Reposition();
		}
	}
}
}
