/*
 * After a successful lucky-box claim, refreshes every red-point indicator on the main panel if it
 * is visible; failures change nothing.
 */
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	/// <summary>
	/// SERVER =&gt; CLIENT
	/// 领取幸运宝箱回应
	/// </summary>
	[MessageHandlerAttribute(typeof(MSG_SC_DrawCardLuckyBoxGet))]
	public sealed class MSG_SC_DrawCardLuckyBoxGetHandler
	{
		public static int Execute(proto.MSG_SC_DrawCardLuckyBoxGet message)
		{

			if(message.ret == ErrorCode.kPesExecuteSuccess )
			{
				if(UIManager.Instance.IsPanelVisible<MainPanel>()==true)
				{
					UIManager.Instance.GetPanel<MainPanel>().RefreshAllRedPoints();
				}
			}

			return 0;
		}
	}
}
