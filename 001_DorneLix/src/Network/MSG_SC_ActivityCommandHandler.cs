/*
 * Routes an activity command reply to the activity adapter registered for its id, and shows a
 * notice first when the reply carries an error code.
 */
namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_ActivityCommand))]
    public sealed class MSG_SC_ActivityCommandHandler
    {
        public static int Execute(proto.MSG_SC_ActivityCommand message)
        {
            ActivityAdapter adapter= ActivityManager.Instance.GetActivity((uint)message.id);
            // Replies for unknown or invalid activities, or with no command body, are ignored and
            // return 0. The null check on cmd also protects the notice below, which reads cmd
            // fields.
            if ( adapter == null || adapter.Valid == false || message.cmd == null )
                return 0;

            // 错误处理
            if (message.ret != proto.ErrorCode.ERR_NONE)
            {
                string info = string.Format("activity command error ret {0}, id {1}, cmd {2}, cmdparam {3}",
                    message.ret, message.id, message.cmd.cmd_id, message.cmd.cmd_params.ToString());
                UI.UIManager.Instance.Notice(info);
            }

            // The adapter still runs on failures, after the notice, because it receives the error
            // code as well; its return value becomes this handler's result.
            return adapter.OnActivityCommand(message.ret, message.cmd);
        }
    }
}
