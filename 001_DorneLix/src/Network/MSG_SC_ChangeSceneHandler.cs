/*
 * Accepts the scene-change message and returns 0 without using its contents.
 */
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_ChangeScene))]
    public sealed class MSG_SC_ChangeSceneHandler
    {
        public static int Execute( proto.MSG_SC_ChangeScene message )
        {
            return 0;
        }
    }
}
