/*
 * Shows the flash sale tab only when both the level requirement and the display flag hold.
 */
using System;
using DorneLix.UI;
using proto;
using table;
using UnityEngine;

namespace DorneLix
{
    public class ActivityAdapterFlashSale : ActivityAdapterNormal
    {
        public ActivityAdapterFlashSale(UInt32 activity_id) : base(activity_id)
        {
        }

        public override bool DisplayInTab()
        {
            return LevelOpened && Info.display;
        }

        public override int OnActivityCommand(ErrorCode ret, proto.ActivityCommand cmd)
        {
            // The base handler is never called here, and the tabs are refreshed whatever the
            // result code.
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false, false);
            }
            return 0;
        }
    }
}
