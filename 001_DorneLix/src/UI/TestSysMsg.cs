/*
 * A test menu. Awake maps option names to actions, and OnSelected runs the matching action while
 * ignoring unknown names. Broadcast cycles through fixed messages, Popup opens a two-button window
 * with coloured link markup, and Notice posts a notice.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class TestSysMsg : MonoBehaviour
    {
        private int m_bcastIndex;
        private string[] m_bcastMsgs = new string[]{
            "这是一条测试广播消息,再次点击Broadcast会压入新的一条广播消息,类型是随机的:)",
            "咩哈哈哈哈哈哈哈哈哈哈哈哈哈哈哈哈",
            "babbling babbling babbling",
        };

        private delegate void ExecuteD();

        private Dictionary<string, ExecuteD> m_tests = new Dictionary<string, ExecuteD>();

		// Use this for initialization
		void Awake () {
            m_tests["Broadcast"] = Broadcast;
            m_tests["Popup"] = Popup;
            m_tests["Notice"] = Notice;
		}

        public void OnSelected(string selection)
        {
            ExecuteD exec;
            if (m_tests.TryGetValue(selection, out exec))
            {
                exec();
            }
        }

        private void Broadcast()
        {
            eBroadcast t = (eBroadcast)Random.Range(0, 1);
			// The index wraps after each use, so with three messages the order is 0, 1, 2, 0 and
			// so on.
			UIManager.Instance.Broadcast(t, m_bcastMsgs[m_bcastIndex++], false, false);
            m_bcastIndex %= m_bcastMsgs.Length;
        }

        private void Popup()
        {
            var buttons = new List<PopupWindowPanel.BtnSetup>();
			buttons.Add(new PopupWindowPanel.BtnSetup("确定", delegate(GameObject go) {}));
			buttons.Add(new PopupWindowPanel.BtnSetup("取消", delegate(GameObject go) {}));

            // NGUI-style markup: [00ff00] sets a colour, [u] underlines, [url=test_link] makes a
            // link and [-] restores the previous colour.
            string text = "这是一条带有" +
				"[00ff00][u][url=test_link]超链接[/url][/u][-]" +
				"和[ff0000]颜色的[-]测试描述";
            UIManager.Instance.PopupWindow(
                null,
				text,
                buttons,
                false,null
            );
        }
		
		/// <summary>
		/// Reports the clicked link's url as a System broadcast.
		/// </summary>
		void OnHyperlinkClicked(string url)
		{
			UIManager.Instance.Broadcast(eBroadcast.System, "刚才被点击的超链接是" + url, false, false);
		}

        private void Notice()
        {
            UIManager.Instance.Notice("这是一条测试提示消息:D");
        }

	}
}
