using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_ExploreMapAward))]
	public sealed class MSG_SC_ExploreMapAwardHandler
	{
		public static int Execute(MSG_SC_ExploreMapAward message)
		{
			ExploreManager.Instance.UpdateMapAward(message);
			// The manager keeps the claimed flags; an open map panel redraws its award slider.
			if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.ExploreMapPanel>())
			{
				DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.ExploreMapPanel>().UpdateAwardSlider(message);
			}
			// An open chapter award panel redraws its claim buttons.
			if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.ChapterAwardPanel>())
			{
				DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.ChapterAwardPanel>().FreshAward();
			}
			return 0;
		}
	}
}
