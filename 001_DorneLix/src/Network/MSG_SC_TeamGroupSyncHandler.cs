/*
 * Feeds the team group sync into TeamManager and refreshes the visible waiting panel during 1v1
 * matching.
 */
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(proto.MSG_SC_TeamGroupSync))]
	public sealed class MSG_SC_TeamGroupSyncHandler
	{
		public static int Execute(proto.MSG_SC_TeamGroupSync message)
		{
			// Parse before the state check so the check sees this message's team state.
			TeamManager.Instance.parse(message);

			if(TeamManager.Instance.TeamInfo.info.state == TeamState.TS_1V1_MATCHING)
			{
				if(UIManager.Instance.IsPanelVisible<TeamWaitingPanel>())
				{
					TeamWaitingPanel twp = UIManager.Instance.GetPanel<TeamWaitingPanel>();
					if(twp != null)
					{
						twp.RefreshMessage();
					}
				}
			}
			return 0;
		}
	}
}
