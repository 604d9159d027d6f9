using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	/// <summary>
	/// SERVER =&gt; CLIENT
	/// 沙漠宝藏回应 - 战斗(错误回应)
	/// </summary>
	[MessageHandlerAttribute(typeof(MSG_SC_DesertIslandChallenge))]
	public sealed class MSG_SC_DesertIslandChallengeHandler
	{
		/// <summary>
		/// Only error replies arrive here; nothing is done with them beyond accepting the message.
		/// </summary>
		public static int Execute(proto.MSG_SC_DesertIslandChallenge message)
		{
			return 0;
		}
	}
}
