/*
 * Lucky-barrel adapter. On a successful ACT_REWARD reply it stores the chosen barrel index from
 * the command's first parameter and passes it to the lucky-barrel page (page 37) if that page
 * exists. Its red point and join-times text come from the activity's times and maxtimes.
 */
using UnityEngine;
using table;
using proto;
using DorneLix.UI;
namespace DorneLix
{
    /// <summary>
    /// Luck: 幸运转盘.
    /// </summary>
    public class ActivityAdapterBarrel : ActivityAdapterNormal
    {
        /// <summary>
        /// Stays -1 until a reward reply arrives; the setter lets other code replace it.
        /// </summary>
        int barrel_index = -1;
        public ActivityAdapterBarrel(uint activity_id)
            : base(activity_id)
        {

        }

        public int BarrelIndex
        {
            get
            {
                return barrel_index;
            }
            set
            {
                barrel_index = value;
            }
        }
        public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
        {
            if(ret == 0 && cmd.cmd_id == (int)ActivityCommandType.ACT_REWARD)
            {
                barrel_index = (int)cmd.cmd_params[0];

                GameObject go_page = UIManager.Instance.GetPanel<ActivityNormalPanel>(null).GetPage(37);
                if (go_page != null)
                {
                    ActivityLuckyBarrelPage luckybarrel = go_page.GetComponent<ActivityLuckyBarrelPage>();
                    if (luckybarrel != null)
                    {
                        luckybarrel.HandlerLastClickBrrel(barrel_index);
                    }
                }

            }
            return 0;
        }
        /// <summary>
        /// Reads activity 37 from ActivityManager rather than this instance, and shows the dot only
        /// while uses remain and the player has not already joined.
        /// </summary>
        public override bool IsRedPointOn()
        {
            ActivityAdapter adapter = ActivityManager.Instance.GetActivity(37);
            int times = adapter.Info.times;
            int max_times = adapter.Info.maxtimes;
            if (times == max_times)
            {
                return false;
            }
            if (LuckyBarrierManager.Instance.JoinState == UserBarrelState.UBS_JOIN)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Shows the remaining uses: maxtimes 3 and times 1 gives "2".
        /// </summary>
        public override string DisPlayJoinTimes()
        {
            return (Info.maxtimes - Info.times).ToString();
        }
    }
}
