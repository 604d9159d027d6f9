/*
 * Reacts to the desert-island award reply by refreshing whichever of the reward panel and the main
 * desert-island panel are visible; hidden panels are left alone.
 */
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
	/// <summary>
	/// SERVER =&gt; CLIENT
	/// 沙漠宝藏回应 - 领取通关奖励
	/// </summary>
	[MessageHandlerAttribute(typeof(MSG_SC_DesertIslandAward))]
	public sealed class MSG_SC_DesertIslandAwardHandler
	{
		public static int Execute(proto.MSG_SC_DesertIslandAward message)
		{
			// Visibility is checked first, so GetPanel is called only for a panel that is shown.
			if (UIManager.Instance.IsPanelVisible<DesertIslandRewardPanel>() == true)
			{
				UIManager.Instance.GetPanel<DesertIslandRewardPanel>().FreshData();
				
			}
			
			if (UIManager.Instance.IsPanelVisible<DesertIslandPanel>() == true)
			{
				UIManager.Instance.GetPanel<DesertIslandPanel>().FreshData(false);
			}
			
			return 0;
		}
	}
}
