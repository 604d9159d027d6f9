/*
 * Passes the mission list to the mission panel's Open, directly if the panel is visible or through
 * an AsyncGetPanel coroutine otherwise. It then cancels the award on the reward look-at panel if
 * that panel is visible.
 */
using DorneLix.UI;
using proto;
using UnityEngine;

using DorneLix;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildMissionList))]
	public sealed class MSG_SC_GuildMissionListHandler
	{
		public static int Execute(MSG_SC_GuildMissionList message)
		{
			if (UIManager.Instance.IsPanelVisible<GuildMissionPanel>())
			{
				UIManager.Instance.GetPanel<GuildMissionPanel>().Open(message);
			}
			else
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildMissionPanel>(delegate(Panel p)
				{
					(p as GuildMissionPanel).Open(message);
				}, false, false));
			}
			// This check is independent of the branch above, so it applies on both paths.
			if (UIManager.Instance.IsPanelVisible<GuildTaskRewardLookAtPanel>())
			{
				UIManager.Instance.GetPanel<GuildTaskRewardLookAtPanel>().CancelGetAward();
			}
			return 0;
		}
	}
}
