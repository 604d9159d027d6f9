/*
 * Renders one mission row from a BeginnerMissionData holding the table record, the server state
 * and the tab's day index. SetupPrefabGameObject creates one GridAwardSquare per obj_awards holder
 * and must run before BindData, which binds awards by the same index. BindData compares the tab
 * day with the zero-based current day. A future tab shows only text _24. A past tab shows the
 * claimed mark, the claim button, or text _25. The current tab shows progress plus the claimed
 * mark, the claim button, or the goto button. The owning panel sets the click handlers through
 * BtnGoClick and BtnGetAwardClick.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class SlotOpenServiceTaskItem : SlotTypeBase
    {
        /// <summary>
        /// Per-row payload built by the panel; tab_day_index is zero-based.
        /// </summary>
        public class BeginnerMissionData
        {
            public table.MissionRecord record;
            public proto.MissionAcceptedInfo info;
            public int tab_day_index;
            public BeginnerMissionData(table.MissionRecord r,proto.MissionAcceptedInfo i,int t)
            {
                this.record = r;
                this.info = i;
                this.tab_day_index = t;
            }

        }
        #region Script

        public UILabel lb_name_g;
        public UILabel lb_num_g;
        public UILabel lb_num_right_g;

        public GameObject obj_goto_btn;
        public GameObject obj_get_award_btn;
        public GameObject obj_had_got_award_;

        public UILabel lb_name;
        public GameObject[] obj_awards;
        public UIWidget script_widget_bg_;
        #endregion
        [HideInInspector]
        private BeginnerMissionData missionData;

        private GameObject gridAwardTemplate;

        /// <summary>
        /// Filled in holder order by SetupPrefabGameObject, so entry i belongs to obj_awards[i].
        /// </summary>
        private List<GridAwardSquare> newAwardItems = new List<GridAwardSquare>();
        public override UIWidget ElementBG
        {
            get
            {
                return script_widget_bg_;
            }
        }
        /// <summary>
        /// Reads the bound data, so it is only usable after BindData has run.
        /// </summary>
        public table.MissionRecord mission_record_
        {
            get
            {
                return this.missionData.record;
            }
        }
        /// <summary>
        /// Write-only; the handler is placed directly on the button's UIEventListener.
        /// </summary>
        public UIEventListener.VoidDelegate BtnGoClick
        {
            set
            {
                UIEventListener.Get(obj_goto_btn).onClick = value;
            }
        }
        public UIEventListener.VoidDelegate BtnGetAwardClick
        {
            set
            {
                UIEventListener.Get(obj_get_award_btn).onClick = value;
            }
        }


        public void SetupPrefabGameObject(GameObject objTemplate)
        {
            gridAwardTemplate = objTemplate;
            for (int i = 0; i < obj_awards.Length; ++i)
            {
                var c = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, obj_awards[i].transform);
                var script_award = c.GetComponent<GridAwardSquare>();
                // A UIDragScrollView is added when missing, so drags that start on an award still
                // scroll the list.
                if (script_award.GetComponent<UIDragScrollView>() == null)
                {
                    script_award.gameObject.AddComponent<UIDragScrollView>();
                }

                this.newAwardItems.Add(script_award);
            }
            for (int i = 0; i < obj_awards.Length; ++i)
            {
                newAwardItems[i].SetDetailClick();
            }

        }
        private void AwardDetailClick(UnityEngine.GameObject go)
        {
            if (go != null)
            {
                var script_grid_item = go.GetComponentInParent<GridAwardSquare>();
                if (script_grid_item != null)
                {
                    GridAward.AwardInfo x = script_grid_item.GridData as GridAward.AwardInfo;
                    if (x != null)
                    {
                        UICommon.AwardClickDetail(x.type, x.id);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the first objective only and uses this slot's bound data; the parameter only
        /// serves as a null check. For COMPETITION, 0 is shown as not ranked and anything else as a
        /// rank. Other types cap progress at the target: with a target of 10, 12 shows "(10/10)"
        /// and 4 shows "(4/10)".
        /// </summary>
        private void SetMissionCompleteDesc(UILabel label, BeginnerMissionData data)
        {
            label.text = string.Empty;
            if (data != null)
            {
                int should_complete_num = this.mission_record_.objects[0].value;
                // Needs at least one entry; the panel's default info adds a 0 for missions the
                // server has not reported.
                int had_complete_num = this.missionData.info.objects[0];
                switch ((table.MissionDefine.ConditionType)(this.mission_record_.objects[0].type))
                {
                    case table.MissionDefine.ConditionType.COMPETITION:
                        {
                            if (had_complete_num == 0)
                            {
                                label.text = "当前：未上榜";
                            }
                            else
                            {
                                label.text = "当前：" + had_complete_num + "名";
                            }
                            break;
                        }
                    default:
                        {
                            if (had_complete_num > should_complete_num)
                            {
                                label.text = string.Format("({0}/{1})", should_complete_num, should_complete_num);
                            }
                            else
                            {
                                label.text = string.Format("({0}/{1})", had_complete_num, should_complete_num);
                            }
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Every label and button is reset first, so a recycled row carries no state from its
        /// previous mission.
        /// </summary>
        public override bool BindData(object data)
        {
            missionData = data as BeginnerMissionData;
            lb_num_g.text = string.Empty;
            lb_name_g.text = StringTable.getValue(mission_record_.name);
            lb_num_right_g.text = string.Empty;

            lb_name.gameObject.SetActive(false);
            obj_had_got_award_.SetActive(false);
            obj_get_award_btn.SetActive(false);
            obj_goto_btn.SetActive(false);

            // With CurrentDay 3, the comparison value is 2: tab 4 is future, tab 1 is past, and
            // tab 2 is the current day.
            if (missionData.tab_day_index > BeginnerMissionManager.Instance.CurrentDay - 1)
            {
                this.lb_name.text = StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_24");
                this.lb_name.gameObject.SetActive(true);
            }
            else if (missionData.tab_day_index < BeginnerMissionManager.Instance.CurrentDay - 1)
            {
                if (missionData.info.state == proto.MissionState.FINISHED)
                {
                    obj_had_got_award_.SetActive(true);
                    SetMissionCompleteDesc(lb_num_right_g, missionData);
                }
                else if (missionData.info.state == proto.MissionState.COMPLETED)
                {
                    obj_get_award_btn.SetActive(true);
                    SetMissionCompleteDesc(lb_num_right_g, missionData);

                }
                else
                {
                    lb_name.text = StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_25");
                    this.lb_name.gameObject.SetActive(true);
                }
            }
            else
            {
                SetMissionCompleteDesc(lb_num_right_g, missionData);
                if (missionData.info.state == proto.MissionState.FINISHED)
                {
                    obj_had_got_award_.SetActive(true);
                }
                else if (missionData.info.state == proto.MissionState.COMPLETED)
                {
                    obj_get_award_btn.SetActive(true);
                }
                else
                {
                    // The goto button appears only when the record has a non-empty hyperlink.
                    obj_goto_btn.SetActive(this.mission_record_.goto_hyperlink != null && this.mission_record_.goto_hyperlink != string.Empty);
                }
            }


            // Holders beyond the award record's count are hidden. For example, 2 awards and 3
            // holders hide the third.
            for (int i = 0; i < obj_awards.Length; ++i)
            {

                var record = TableManager.Instance.mission_award_.GetRecord(this.mission_record_.award_id);

                if (record != null && record.award.Count > i)
                {
                    GridAward.AwardInfo x = new GridAward.AwardInfo(record.award[i].type, record.award[i].id, record.award[i].num);
                    newAwardItems[i].BindData(x);
                    obj_awards[i].gameObject.SetActive(true);
                }
                else
                {
                    obj_awards[i].gameObject.SetActive(false);
                }
            }
            this.gameObject.SetActive(true);
            return true;
        }

    }
}
