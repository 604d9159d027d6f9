/*
 * Adapter for the combat power rank activity: its tab follows LevelOpened, and its red dot stays
 * lit until the manager reports the rank as opened.
 */
using proto;
using table;
using DorneLix.UI;

namespace DorneLix
{
    public class ActivityAdapterPowerRank : ActivityAdapterNormal
    {
        public ActivityAdapterPowerRank(uint activity_id) : base(activity_id)
        { }

        override public bool DisplayInTab()
        {
            return LevelOpened;
        }

        override public bool IsRedPointOn()
        {
            if (!Info.display) return false;
            if (ActivityState() == ActivityStateFlag.eCalserInit) return false;
            return !ActivityManager.Instance.HaveOpenCombatPowerRank;
        }
    }
}
