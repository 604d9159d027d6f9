/*
 * Receives the dispatch-hero reply, marked as the error response, and only returns 0.
 */
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	/// <summary>
	/// SERVER =&gt; CLIENT
	/// 派遣英雄(错误回应)
	/// </summary>
	[MessageHandlerAttribute(typeof(MSG_SC_Dispatch))]
	public sealed class MSG_SC_DispatchHandler
	{
		public static int Execute(proto.MSG_SC_Dispatch message)
		{
			return 0;
		}
	}
}
