/*
 * Adapter for a PVP activity that lets the base class handle command replies and then returns 0.
 */
using DorneLix.UI;
using proto;
using table;

namespace DorneLix
{
    public class ActivityAdapterPvp : ActivityAdapterNormal
    {
        public ActivityAdapterPvp(uint activity_id) : base(activity_id) { }

        public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
        {
            base.OnActivityCommand(ret, cmd);
            return 0;
        }
    }
}
