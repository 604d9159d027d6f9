/*
 * Shows one reward row of a task-point track: the points needed, up to four reward icons, and a
 * claim, claimed or not-reached state. Each row is built once from a template by
 * SetupPrefabGameObject and then re-bound through BindData with a TaskAwardData. The claim button
 * sends the row's award index to ActivityTaskManager.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Network;
using table;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.UI;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// Pairs a task-point award entry with its position, which doubles as the index used for the
    /// reached and claimed checks.
    /// </summary>
    public class TaskAwardData
    {
        public ActivityTaskLevelStruct.Award task_point;
        public int award_index;

        public TaskAwardData(ActivityTaskLevelStruct.Award r, int index)
        {
            task_point = r;
            award_index = index;
        }
    }

    public class TrainningMannalAwardItem : SlotTypeBase
    {
        public UIGrid item_grid;
        public UILabel lb_point_num;

        public GameObject obj_get_award;
        public GameObject obj_got_award;
        public GameObject obj_has_none_award;

        List<GridAwardSquare> gridAwardList = new List<GridAwardSquare>();

        /// <summary>
        /// Assigning replaces the claim button's onClick handler, including the GetAward handler
        /// added by SetupPrefabGameObject.
        /// </summary>
        public UIEventListener.VoidDelegate OnGetAwardClick
        {
            set
            {
                UIEventListener.Get(obj_get_award.gameObject).onClick = value;
            }
        }

        TaskAwardData task_award_data
        {
            get { return GridData as TaskAwardData; }
        }


        /// <summary>
        /// Runs once per row. Later calls return early, so the icons and the click handler are not
        /// added twice.
        /// </summary>
        public void SetupPrefabGameObject(GameObject gridAwardTemplate)
        {
            if (gridAwardList.Count > 0)
            {
                return;
            }

            // Exactly four icons are made, so at most four awards per record can be shown.
            for (int i = 0; i < 4; i++)
            {
                GameObject newGridObj = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, item_grid.transform, 1, 0, 0);
                GridAwardSquare squareUI = newGridObj.GetComponent<GridAwardSquare>();
                squareUI.name = i.ToString();
                squareUI.gameObject.SetActive(true);

                if (squareUI.GetComponent<UIDragScrollView>() == null)
                {
                    squareUI.gameObject.AddComponent<UIDragScrollView>();
                }

                gridAwardList.Add(squareUI);

                // Icons are deactivated after setup and only become visible through BindData in
                // RefreshAward.
                squareUI.SetDetailClick();
                squareUI.gameObject.SetActive(false);
            }

            item_grid.repositionNow = true;
            item_grid.Reposition();

            UIEventListener.Get(obj_get_award).onClick += GetAward;
        }

        /// <summary>
        /// The row is hidden first and returns false when Valid fails, so rows with unusable data
        /// stay hidden.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;

            gameObject.SetActive(false);
            if (!Valid)
            {
                return false;
            }
            gameObject.SetActive(true);

            RefreshAward();
            return true;
        }

        void RefreshAward()
        {
            obj_got_award.SetActive(false);
            obj_get_award.SetActive(false);
            obj_has_none_award.gameObject.SetActive(false);

            // The points label uses condition_value, e.g. a condition of 200 fills the localised
            // template with 200.
            lb_point_num.text = string.Format(StringTable.getValue("D_TRAINNING_POINT"), task_award_data.task_point.condition_value);

            // With no matching award record, the icons keep their previous bindings and all three
            // state objects stay hidden.
            ActivityTaskAwardRecord award_record = TableManager.Instance.activity_task_award_.GetRecord(task_award_data.task_point.award_id);
            if (award_record == null)
            {
                return;
            }

            for (int i = 0; i < gridAwardList.Count; ++i)
            {
                // Awards beyond the record's count bind null, e.g. two awards fill icons 0 and 1
                // and clear icons 2 and 3.
                if (i < award_record.award.Count)
                {
                    gridAwardList[i].BindData(new GridAward.AwardInfo(
                        award_record.award[i].type,
                        award_record.award[i].id,
                        award_record.award[i].num
                        ));
                }
                else
                {
                    gridAwardList[i].BindData(null);
                }
            }

            // An index below reach_award_count has been reached and shows claimed or claimable;
            // any other index shows not reached.
            if (task_award_data.award_index < ActivityTaskManager.Instance.activity_task_info.reach_award_count)
            {
                if (ActivityTaskManager.Instance.HasGetBoxAward(task_award_data.award_index))
                {
                    obj_got_award.SetActive(true);
                }
                else
                {
                    obj_get_award.SetActive(true);
                }
            }
            else
            {
                obj_has_none_award.gameObject.SetActive(true);
            }
            // The name encodes claimability and index, e.g. claimable index 3 gives "...slot0003"
            // and the same index not claimable gives "...slot0103".
            this.gameObject.name = "TrainningMannalAwardItem" + string.Format("slot{0:D2}{1:D2}", obj_get_award.gameObject.activeSelf ? 0 : 1, task_award_data.award_index);
        }

        void GetAward(GameObject obj)
        {
            ActivityTaskManager.Instance.Send_MSG_CS_ActivityTaskAward(task_award_data.award_index);
        }
    }

}
