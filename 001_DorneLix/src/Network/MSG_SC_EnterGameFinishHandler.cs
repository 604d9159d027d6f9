/*
 * Handles the notice that entering the stage finished; nothing is read and 0 is returned.
 */
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	/// <summary>
	/// SERVER =&gt; CLIENT
	/// 进入副本完成
	/// </summary>
	[MessageHandlerAttribute(typeof(MSG_SC_EnterGameFinish))]
	public sealed class MSG_SC_EnterGameFinishHandler
	{
		public static int Execute(proto.MSG_SC_EnterGameFinish message)
		{
			return 0;
		}
	}
}
