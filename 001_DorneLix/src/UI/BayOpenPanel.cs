/*
 * A short splash shown when a treasure bay opens. Open shows the panel and turns on double_sprite
 * in one case: the player's level falls in one of the level's main_stage ranges, and the bay's
 * current main stage is the last of that range's several ids. After 3.2 seconds the ShowTime
 * coroutine asks UIManager for BayMainPanel, opens it and closes the splash.
 */
using System.Collections;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    public sealed class BayOpenPanel : Panel
    {
        public GameObject double_sprite;

        protected override void OnEventSetup()
        {

        }

        public void Open()
        {
            Show = true;

            bool show_double_sprite = false;
            MSG_SC_TBaySynInfo.TBayData data = ActivityManager.Instance.TBayInfo.curr_tbay_data;
            if(data != null)
            {
                TreasureBayLevelRecord tbay_data = TableManager.Instance.treasure_bay_level_.GetRecord(data.level);
                if(tbay_data != null)
                {
                    for(int i = 0; i < tbay_data.main_stage.Count; ++i)
                    {
                        // The range includes lmin and excludes lmax; with lmin 30 and lmax 40,
                        // level 30 matches and level 40 does not.
                        if(UserManager.Instance.DynamicInfo.level >= tbay_data.main_stage[i].lmin && UserManager.Instance.DynamicInfo.level < tbay_data.main_stage[i].lmax)
                        {
                            int count = tbay_data.main_stage[i].id.Count;
                            // A range with a single id never shows the sprite, even if that id is
                            // the current stage.
                            if (count > 1 && tbay_data.main_stage[i].id[count - 1] == data.main_stage_id)
                            {
                                show_double_sprite = true;
                                break;
                            }
                        }
                    }
                }
            }
            double_sprite.SetActive( show_double_sprite);


            StartCoroutine(ShowTime());
        }
        public void Close()
        {
            Show = false;
        }

        IEnumerator ShowTime()
        {
            yield return new WaitForSeconds(3.2f);
            // The panel request runs as a coroutine on UIManager, not on this panel, which is
            // closed right after.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BayMainPanel>(
                                delegate(Panel p)
                                {
                                    (p as BayMainPanel).Open();
                                },
                                false, false));
            Close();
        }
    }
}
