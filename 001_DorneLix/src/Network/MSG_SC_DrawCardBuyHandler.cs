/*
 * On a successful draw-purchase reply, hides a visible guide panel, opens CallSuccessPanel with
 * the draw results, and refreshes the visible draw, main and bag panels; any other result only
 * logs.
 */
using DorneLix.UI;
using proto;
using UnityEngine;
namespace DorneLix.Network
{
	/// <summary>
	/// SERVER =&gt; CLIENT
	/// 购买抽卡次数回应
	/// </summary>
	[MessageHandlerAttribute(typeof(MSG_SC_DrawCardBuy))]
	public sealed class MSG_SC_DrawCardBuyHandler
	{
		public static int Execute(proto.MSG_SC_DrawCardBuy message)
		{
			// Only kPesExecuteSuccess counts as success; every other code skips all UI work.
			if(message.ret == ErrorCode.kPesExecuteSuccess)
			{
				if( UIManager.Instance.IsPanelVisible<GuidePanel>() == true )
				{
					UIManager.Instance.GetPanel<GuidePanel>().Show = false;
				}
				
				// The panel is obtained through a coroutine, so Open may run after the synchronous
				// refreshes below.
				UIManager.Instance.StartCoroutine( UIManager.Instance.AsyncGetPanel<CallSuccessPanel>( ( p )=>{
					((CallSuccessPanel)p).Open(message.diamond_draw, message.hero_draw, message.draw_type, message.results);
				}));
				
				// CloseTexture runs only for hero draws and only while CallHeroPanel is visible.
				if( message.hero_draw == true && UIManager.Instance.IsPanelVisible<CallHeroPanel>() == true )
				{
					UIManager.Instance.GetPanel<CallHeroPanel>().CloseTexture();
				}
				if(UIManager.Instance.IsPanelVisible<DrawCallPanel>())
				{
					UIManager.Instance.GetPanel<DrawCallPanel>().RefreshData();
				}
				if(UIManager.Instance.IsPanelVisible<MainPanel>()==true)
				{
					UIManager.Instance.GetPanel<MainPanel>().RefreshAllRedPoints();
				}
				if(UIManager.Instance.IsPanelVisible<UserBagPanel>()==true)
				{
					UIManager.Instance.GetPanel<UserBagPanel>().reloadItemList();
				}
			}else{
				Debug.Log("抽卡请求失败");
			}
			return 0;
		}
	}
}
