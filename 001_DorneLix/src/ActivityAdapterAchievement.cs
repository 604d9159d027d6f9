/*
 * Adapts one activity for the activity panel: its tab is shown whenever the activity info says
 * display, and a command reply refreshes the open panel's tabs.
 */
using System;
using DorneLix.UI;
using proto;
using table;
using UnityEngine;

namespace DorneLix
{
    public class ActivityAdapterAchievement : ActivityAdapterNormal
    {
        public ActivityAdapterAchievement(UInt32 activity_id) : base(activity_id)
        {
        }

        //返回真表示在Tab页显示
        public override bool DisplayInTab()
        {
            return Info.display;
        }

        public override int OnActivityCommand(ErrorCode ret, proto.ActivityCommand cmd)
        {
            // The base handler runs even on failure; only the tab refresh waits for success.
            base.OnActivityCommand(ret, cmd);

            if (ret != ErrorCode.ERR_SUCCESS)
            {
                return 0;
            }
            
            // 刷新面板
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false, false);
            }
            return 0;
        }
    }
}
