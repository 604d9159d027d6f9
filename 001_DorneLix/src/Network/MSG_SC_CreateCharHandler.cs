/*
 * Handles the server's create-character reply, which the summary marks as the error response,
 * without any client action.
 */
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	/// <summary>
	/// SERVER =&gt; CLIENT
	/// 创建角色回应(错误回应)
	/// </summary>
	[MessageHandlerAttribute(typeof(MSG_SC_CreateChar))]
	public sealed class MSG_SC_CreateCharHandler
	{
		public static int Execute(proto.MSG_SC_CreateChar message)
		{
			// No message field is read; the result is always 0.
			return 0;
		}
	}
}
