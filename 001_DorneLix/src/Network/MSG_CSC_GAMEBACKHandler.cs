/*
 * Accepts the game-back message and does nothing with it, always returning 0.
 */
using proto;

namespace DorneLix.Network
{
	/// <summary>
	/// 该消息处理函数由系统自动生成，请勿修改
	/// </summary>
	[MessageHandler(typeof(MSG_CSC_GAMEBACK))]
	public sealed class MSG_CSC_GAMEBACKHandler
	{
		public static int Execute(MSG_CSC_GAMEBACK message)
        {
			return 0;
		}
	}
}
