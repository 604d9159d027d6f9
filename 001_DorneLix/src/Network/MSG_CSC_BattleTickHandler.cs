/*
 * Forwards each battle tick message to the battlefield's connectivity, unless there is no
 * battlefield manager or the manager is set to ignore server responses; it always returns 0.
 */
using proto;

namespace DorneLix.Network
{
	/// <summary>
	/// 该消息处理函数由系统自动生成，请勿修改
	/// </summary>
	[MessageHandler(typeof(MSG_CSC_BattleTick))]
	public sealed class MSG_CSC_BattleTickHandler
	{
		public static int Execute(MSG_CSC_BattleTick message)
        {
            BattlefieldManager manager = BattlefieldManager.Instance;
            if (manager != null && manager.deliberatelyDisposeSvrResponse == false)
            {
                manager.connectivity.ReceiveBattleTick(message);
            }
			return 0;
		}
	}
}
