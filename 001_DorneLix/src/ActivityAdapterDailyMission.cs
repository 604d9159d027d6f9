/*
 * Reports the daily mission activity as closed once the mission manager's SubmitAllMission flag is
 * set, and lights its red dot while a mission can be submitted or function 31 is newly open.
 */
using System;
using DorneLix.UI;
using proto;
using table;
using UnityEngine;

namespace DorneLix
{
    public class ActivityAdapterDailyMission : ActivityAdapterNormal
    {
        public ActivityAdapterDailyMission(UInt32 activity_id) : base(activity_id)
        {
        }

        public override ActivityStateFlag ActivityState()
        {   
            return MissionManager.Instance.SubmitAllMission ? ActivityStateFlag.CLOSED : Info.state;
        }

        public override bool IsRedPointOn()
        {
            return MissionManager.Instance.CanMissionSubmit()  || UserManager.Instance.IsNewFunctionOpen(31u);
        }


    }
}
