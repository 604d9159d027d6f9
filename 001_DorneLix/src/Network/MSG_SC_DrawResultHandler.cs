/*
 * Opens the call success panel with the draw's activity id, draw type and awards. It then
 * refreshes the summon, normal draw, main and bag panels, each only if visible. A null message
 * does nothing.
 */
using UnityEngine;

namespace DorneLix.Network
{
	/// <summary>
	/// Message handler: <see cref="proto.MSG_SC_DrawResult"/>
	/// </summary>
	[MessageHandlerAttribute (typeof(proto.MSG_SC_DrawResult))]
	public sealed class MSG_SC_DrawResultHandler {
		/// <summary>
		/// 执行召唤结果消息.
		/// </summary>
		/// <param name="message">Message.</param>
		public static int Execute (proto.MSG_SC_DrawResult message) {
			if (message == null) {
				return 0;
			}
			// The panel opens in a coroutine callback, so the refreshes below may run before it is
			// shown.
			UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.CallSuccessPanel > (
				delegate(UI.Panel p) {
					(p as UI.CallSuccessPanel).Open(message.activity_id, message.draw_type, message.awards);
				}
			));

			//召唤英雄刷新界面数据
			if (UI.UIManager.Instance.IsPanelVisible<UI.CallHeroPanel> ()) {
				UI.CallHeroPanel panel = UI.UIManager.Instance.GetPanel<UI.CallHeroPanel>();
				panel.CloseTexture();
				panel.RefreshData();
				// The hero sound is stopped only when the summon panel has a hero on display,
				// using that hero record's id.
				if(panel.show_hero != null)
					HeroManager.Instance.StopHeroSound(panel.show_hero.heroRecord.id);
			}
			//普通召唤界面
			if (UI.UIManager.Instance.IsPanelVisible<UI.DrawCallPanel> ()) {
				UI.UIManager.Instance.GetPanel<UI.DrawCallPanel> ().RefreshData ();
			}
			//主界面
			if( UI.UIManager.Instance.IsPanelVisible<UI.MainPanel> ())
			{
				UI.UIManager.Instance.GetPanel<UI.MainPanel> ().RefreshAllRedPoints();
			}
			//背包
			if (UI.UIManager.Instance.IsPanelVisible<UI.UserBagPanel> ()) {
				UI.UIManager.Instance.GetPanel<UI.UserBagPanel> ().reloadItemList ();
			}
			return 0;
		}
	}
}
