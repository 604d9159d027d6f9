/*
 * Shows one row of a level-ranked reward list. Each row gets a config record and the open message,
 * and draws up to four reward icons plus a button state. The rewards come from the leaderboard
 * activity's config list at the row's index. The claim state comes from `counters[index+1]`, and
 * the remaining quota is `max_count` minus the message's `award_count`. `InstanciatePrefab` must
 * run before binding, because `FreshData` only fills the award slots it creates.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;

namespace DorneLix.UI
{
    #region Item of new activity level rank
    public class ActivityLevelRankItem : SlotTypeBase
    {
        //UI waitting for refresh data
        public UIWidget sp_bg;                                                                  //background sprite
        public UILabel lb_level;                                                                //level like 200~399
        public UILabel lb_spare_num;                                                            //the spare number of people who can get the reward
        public UILabel[] lb_reward_names;                                                       //the name of reward item
        public UIGrid grid_;                                                                    //grid to show the award
        public GameObject obj_none;                                                             //can not get the award(that doesn't have spare number)
        public GameObject obj_have_spare_num;                                                   //have spare number to get
        public GameObject obj_get_award;                                                        //can get the award
        public GameObject obj_have_got;                                                         //have got the award

        private List<GridAward> award_list_ = new List<GridAward>();                            //items in the grid

        /// <summary>
        /// Pairs the server's open message with this row's config record; both properties above
        /// read through it.
        /// </summary>
        public class LevelRankData
        {
            public MSG_SC_ActivityLevelRankOpen message_;
            public table.ActivityRankConfigRecord record_;
        }

        public MSG_SC_ActivityLevelRankOpen Message { get { return Data.message_; } }
        public table.ActivityRankConfigRecord RankConfigRecord { get { return Data.record_; } }

        public ActivityLevelRankItem.LevelRankData Data
        { get { return GridData as ActivityLevelRankItem.LevelRankData; } }

        /// <summary>
        /// The row stays hidden unless the base class reports the data as valid; only then are the
        /// labels and buttons filled.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;

            gameObject.SetActive(false);
            if (Valid)
            {
                gameObject.SetActive(true);
                FreshData();
            }
            return true;
        }

        public override UIWidget ElementBG { get { return sp_bg; } }

        /// <summary>
        /// Write-only hook that lets the owning list attach the claim handler to the get-award
        /// button.
        /// </summary>
        public UIEventListener.VoidDelegate GetAwardClick
        { set { UIEventListener.Get(obj_get_award).onClick = value; } }

        //Instantiate the reward items in the grid
        public void InstanciatePrefab(GameObject obj_templet)
        {
            // Always creates four award slots, which sets how many rewards a row can show. Any
            // further entries in the config's award list are ignored.
            for (int i = 0; i < 4; ++i)
            {
                GridAward aw = UICommon.InstantiatePrefabComponent<GridAward>(obj_templet, grid_.transform);
                award_list_.Add(aw);
            }
            grid_.Reposition();
        }

        //Refresh UI data
        private void FreshData()
        {
            // Nothing is updated if the leaderboard activity is absent, so the row keeps whatever
            // it showed before.
            var _Activitiy = ActivityManager.Instance.GetActivity((uint)proto.EventEntryType.EET_LEADER_BOARD5);
            if (_Activitiy == null)
                return;
            lb_level.text = string.Format(DorneLix.Locale.Text.s_LevelString,RankConfigRecord.condition_min);

            if (_Activitiy.RankConfigRecordList != null)
            {
                int idx = 0;
                // An out-of-range index skips the rewards but still sets the button state below.
                if(RankConfigRecord.index < _Activitiy.RankConfigRecordList.Count)
                {
                    List<table.ActivityRankConfigStruct.Award> awardList = _Activitiy.RankConfigRecordList[RankConfigRecord.index].award;
                    for (int i = 0; i < award_list_.Count; ++i)
                    {
                        //Set the number and icon of reward
                        if (idx < awardList.Count)
                        {
                            // Slot i shows award i; with three configured awards, slot 3 and its
                            // name label are hidden.
                            var info = new GridAward.AwardInfo(awardList[idx].type, awardList[idx].id,
                                                                      awardList[idx].num);
                            award_list_[i].BindData(info);
                            award_list_[i].SetDetailClick();
                            award_list_[i].gameObject.SetActive(true);

                            //Set the reward name of item
                            award_list_[i].SetAwardName(lb_reward_names[i]);
                        }
                        else
                        {
                            award_list_[i].gameObject.SetActive(false);
                            lb_reward_names[i].gameObject.SetActive(false);
                        }
                        idx++;
                    }
                }


                //Refresh the left spare numbe and btn state
                InitBtnState();
                //LevelRankAwardState(0.未拥有 1.可领取 2.已领取 3.已过期)
                var SendAwardState = (LevelRankAwardState)_Activitiy.Info.counters[RankConfigRecord.index+1];
                // A claimable reward shows the claim button even if the quota is full. When the
                // quota is used up, it shows none, or has-got if this player already claimed.
                // Otherwise the claim state picks the button.
                if (SendAwardState == LevelRankAwardState.LRAS_CAN_GET)
                {
                    obj_get_award.SetActive(true);
                }
                else if (RankConfigRecord.max_count == (int)Message.award_count[RankConfigRecord.index])
                {
                    // Reached when the quota is used up: with `max_count` 10 and `award_count` 10,
                    // the row shows no spare places.
                    obj_none.SetActive(true);

                    if (SendAwardState == LevelRankAwardState.LRAS_DONE)
                    {
                        obj_have_got.SetActive(true);
                        obj_none.SetActive(false);
                    }
                }
                else
                {
                    // States not listed here leave all four markers hidden after `InitBtnState`.
                    switch (SendAwardState)
                    {
                        case LevelRankAwardState.LRAS_NOT_YET:
                            obj_have_spare_num.SetActive(true);
                            break;
                        case LevelRankAwardState.LRAS_CAN_GET:
                            obj_get_award.SetActive(true);
                            break;
                        case LevelRankAwardState.LRAS_DONE:
                            obj_have_got.SetActive(true);
                            break;
                    }
                }
                // Remaining places, such as 10 − 7 = 3. It can go negative if `award_count`
                // exceeds `max_count`.
                int lastCount = RankConfigRecord.max_count - (int)Message.award_count[RankConfigRecord.index];
                lb_spare_num.text = lastCount.ToString();
                // Swaps the spare-places marker for the none marker when no places remain.
                if (obj_have_spare_num.activeInHierarchy && lastCount <= 0)
                {
                    obj_have_spare_num.SetActive(false);
                    obj_none.SetActive(true);
                }
            }
        }

        //Refresh the left spare numbe and btn state
        private void InitBtnState()
        {
            // Clears all four markers so each refresh activates at most the ones its branch
            // chooses.
            obj_none.SetActive(false);
            obj_have_spare_num.SetActive(false);
            obj_get_award.SetActive(false);
            obj_have_got.SetActive(false);
        }
    }
    #endregion
}
