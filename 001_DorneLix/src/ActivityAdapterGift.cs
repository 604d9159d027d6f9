/*
 * Gift package activity: its red dot follows whether the manager finds a reward to collect for
 * this record, and it reports closed once the manager says every package is taken. Each command
 * reply first runs a special guide check, then goes to the base handler.
 */
using System;
using System.Collections.Generic;
using DorneLix.UI;
using proto;
using table;
using UnityEngine;

namespace DorneLix
{
    public class ActivityAdapterGift : ActivityAdapterNormal
    {
        public ActivityAdapterGift(UInt32 activity_id) : base(activity_id)
        {
        }
        public override bool IsRedPointOn()
        {
            return ActivityManager.Instance.GetOneActivityHasRewardCanGet(Record);
        }
        public override ActivityStateFlag ActivityState()
        {   
            if (ActivityManager.Instance.OnePackageActivityHasGetAll(Record.id))
            {
                return ActivityStateFlag.CLOSED;
            }
            return Info.state;
        }

        public override int OnActivityCommand(ErrorCode ret, proto.ActivityCommand cmd)
        {
            //添加礼包购买新手引导
            List<int> paramList=new List<int>();
            paramList.Add(Record.config_id);
            paramList.Add((int)cmd.cmd_params[0]);  //show_item[type]
            // The trigger key is this adapter's runtime class name, and the parameters are the
            // config id followed by the first command parameter.
            GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, paramList);     
            return base.OnActivityCommand(ret, cmd);   
        }

    }
}
