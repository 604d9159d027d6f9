/*
 * Keeps the open activity panel in step with the gold mine's display flag after each successful
 * command reply. When the flag is off, the panel is closed rather than refreshed, since
 * DisplayInTab would no longer show this tab.
 */
using System;
using DorneLix.UI;
using proto;
using table;
using UnityEngine;

namespace DorneLix
{
    public class ActivityAdapterGoldMine : ActivityAdapterNormal
    {
        public ActivityAdapterGoldMine(UInt32 activity_id) : base(activity_id)
        {
        }

        //返回真表示在Tab页显示
        public override bool DisplayInTab()
        {
            return Info.display;
        }

        public override int OnActivityCommand(ErrorCode ret, proto.ActivityCommand cmd)
        {
            // Base handling runs first, before Info.display is read below, and it runs even when
            // the reply failed.
            base.OnActivityCommand(ret, cmd);

            if (ret != ErrorCode.ERR_SUCCESS)
            {
                return 0;
            }
            
            // 刷新面板
            if (!Info.display)
            {
                if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
                {
                    UIManager.Instance.GetPanel<ActivityNormalPanel>().Close();
                }
            }
            else
            {
                if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
                {
                    UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false, false);
                }
            }
            
            
            return 0;
        }
    }
}
