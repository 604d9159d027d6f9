/*
 * Draw-call adapter whose tab shows only while the activity is displayed, open and INUSE; its
 * command handler runs the base one and returns 0.
 */
using UnityEngine;
using table;
using proto;

namespace DorneLix
{
	public class ActivityAdapterDrawCall : ActivityAdapterNormal
	{
		public ActivityAdapterDrawCall(uint activity_id)
			:base(activity_id)
		{

		}

        public override bool DisplayInTab()
		{
            return Info.display && Info.open && Info.state == ActivityStateFlag.INUSE;
		}

        public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
        {
            base.OnActivityCommand(ret, cmd);

            if (ret != 0)
                return 0;
			return 0;
        }

	}
}
