using DorneLix;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildApplyList))]
	public sealed class MSG_SC_GuildApplyListHandler
	{
		public static int Execute(MSG_SC_GuildApplyList message)
		{
			// The applicants are seen: the new-applicant dot goes off, and is written to disk as it
			// is when it turns on.
			GuildManager.Instance.ShowGuildNewApplyDot = false;
			DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.ApplyRedDot);
			if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
			{
				UIManager.Instance.GetPanel<MyGuildPanel>().detailPage.FreshApplyRedDot();
			}

			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildApplyHandlePanel>(
				delegate(Panel p)
				{
					GuildApplyHandlePanel panel = p as GuildApplyHandlePanel;
					if (panel)
					{
						panel.Open(message.apply_list);
					}
				})
			);
			return 0;
		}
	}
}
