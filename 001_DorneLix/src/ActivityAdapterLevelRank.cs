/*
 * Level rank activity: the tab shows once the level requirement is met, and command replies pass
 * straight to the base handler.
 */
using System;
using DorneLix.UI;
using proto;
using table;
using UnityEngine;

namespace DorneLix
{
    public class ActivityAdapterLevelRank : ActivityAdapterNormal
    {
        public ActivityAdapterLevelRank(UInt32 activity_id) : base(activity_id)
        {
        }

        public override int OnActivityCommand(ErrorCode ret, proto.ActivityCommand cmd)
        {
            return base.OnActivityCommand(ret, cmd);
        }
        public override bool IsRedPointOn()
        {
            // The dot is off if activity 42 is missing, this activity is hidden, or its state is
            // zero. Otherwise it is on until the manager's HaveOpenLevelRank flag is set, and
            // after that while counter 0 of activity 42 is positive.
            ActivityAdapter activity = ActivityManager.Instance.GetActivity(42u);
            if (activity == null)
            {
                return false;
            }
            if (!Info.display)
            {
                return false;
            }
            if (this.ActivityState() == 0)
            {
                return false;
            }

            if (!ActivityManager.Instance.HaveOpenLevelRank)
            {
                return true;
            }
            return (activity.Info.counters[0]) > 0;
         }
        public override bool DisplayInTab()
        {
            return LevelOpened;
        }
    }
}
