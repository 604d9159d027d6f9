/*
 * Month card activity adapter: its tab follows the display flag, and a successful command reply
 * refreshes the tabs of the open activity panel.
 */
using System;
using DorneLix.UI;
using proto;
using table;
using UnityEngine;

namespace DorneLix
{
    public class ActivityAdapterMonthCard : ActivityAdapterNormal
    {
        public ActivityAdapterMonthCard(UInt32 activity_id) : base(activity_id)
        {
        }
        //返回真表示在Tab页显示
        public override bool DisplayInTab()
        {
            return Info.display;
        }

        public override int OnActivityCommand(ErrorCode ret, proto.ActivityCommand cmd)
        {
            // Called before the result check, so the base handler also sees failed replies; only
            // the refresh needs success.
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
