/*
 * Hero rank activity: the tab appears once the level requirement is met, and the red dot shows
 * while the activity is displayed and the manager's HaveOpenHeroRank flag is still false.
 */
using System;
using DorneLix.UI;
using proto;
using table;
using UnityEngine;

namespace DorneLix
{
	public class ActivityAdapterHeroRank : ActivityAdapterNormal
	{

        public ActivityAdapterHeroRank(UInt32 activity_id) : base(activity_id)
        {
        }
        public override bool DisplayInTab()
        {
            return LevelOpened;
        }

        public override bool IsRedPointOn()
        {
            if (!Info.display)
            {
                return false;
            }
            return !ActivityManager.Instance.HaveOpenHeroRank;
        }
    }
}
