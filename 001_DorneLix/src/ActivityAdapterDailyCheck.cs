/*
 * Drives the sign-in activity's red dot, which is on while the sign-in function is open and any of
 * the first counters[1] entries lacks its bit in the counters[0] mask. Command replies only reach
 * the base handler, and GotoPanel opens no panel.
 */
using System;
using DorneLix.UI;
using proto;
using table;
using UnityEngine;

namespace DorneLix
{
    public class ActivityAdapterDailyCheck : ActivityAdapterNormal
    {
        public ActivityAdapterDailyCheck(UInt32 activity_id) : base(activity_id)
        {
        }
        
        // 签到没结束，时间不到，或今日未签到返回true
        public bool IfShowRedDot()
        {
            //如果功能未开启
            if (!UserManager.Instance.IsFuncOpen(FunctionID.SIGN_IN))
            {
                return false;
            }

            var counters = Info.counters;
            // Bit i of counters[0] is set once entry i is signed, and counters[1] says how many
            // bits to check. For example, mask 0b011 with count 3 leaves bit 2 unset, so the dot
            // shows.
            int check_bits = counters[0];
            int count = counters[1];
            for (int i = 0; i < count; i++)
            {
                bool is_set = ((check_bits & (1 << i))) != 0;
                //未签到的，就需要显示红点
                if (!is_set)
                {
                    return true;
                }
            }

            return false;
        }

        public override int OnActivityCommand(ErrorCode ret, proto.ActivityCommand cmd)
        {
            base.OnActivityCommand(ret, cmd);

            if (ret != ErrorCode.ERR_SUCCESS)
            {
                return 0;
            }
            
            // 不是签到请求不处理了
            if (cmd.cmd_id != 0)
            {
                return 0;
            }

            return 0;
        }

        public override Coroutine GotoPanel()
        {
            return null;
        }

        public override bool IsRedPointOn()
        {
            return IfShowRedDot();
        }
    }
}
