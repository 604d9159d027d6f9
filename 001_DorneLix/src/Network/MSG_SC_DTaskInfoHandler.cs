/*
 * Passes each daily-task change notice straight to the MissionManager singleton, which applies it,
 * then returns 0.
 */
using DorneLix.UI;
using proto;
using UnityEngine;
using DorneLix;
namespace DorneLix.Network
{
	/// <summary>
	/// SERVER =&gt; CLIENT
	/// 每日任务改变通知
	/// </summary>
	[MessageHandlerAttribute(typeof(MSG_SC_DTaskInfo))]
	public sealed class MSG_SC_DTaskInfoHandler
	{
		public static int Execute(proto.MSG_SC_DTaskInfo message)
		{
			// The whole message is handed over unchanged.
			MissionManager.Instance.UpdateDailyTask(message);
			return 0;
		}
	}
}
