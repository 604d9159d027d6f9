/*
 * Renders one mission row from a DailyMissionData pair of table record and server progress.
 * SetupPrefabGameObject clones two award squares into award_hoders once. BindData fills the icon,
 * name and progress, then picks which of the go-to, claim, not-finished and claimed widgets are
 * visible from the remaining count, the rewarded state and the hyperlink. Award slots are shown
 * for as many table award entries as exist.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;
using proto;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    /// 周常任务
    /// </summary>
    public class SlotDailyMissionItem : SlotTypeBase
    {
        ///Begin prefab UI Inspector

        public GameObject obj_not_finish_part;  //未完成部分
        public UILabel lb_name_g;
        public UILabel lb_num_g;
        public GameObject obj_goto_btn;    //前往按钮
        public GameObject obj_get_award_btn;   //领取按钮

        public GameObject obj_not_finish_;        //未完成按钮
        public GameObject obj_had_got_award_;    //已完成按钮

        public UILabel lb_name;

        public UILabel[] lb_award_num;

        public Transform[] award_hoders;
        public GameObject[] obj_awards;

        //Guideline related
        public UIWidget script_widget_bg_;

        public TexturePoint tp_function_icon;

        //End prefab UI Inspector

        [HideInInspector]
        private DailyMissionData missionData;

        [HideInInspector]
        private List<GridAwardSquare> grid_awards = new List<GridAwardSquare>();

        /// <summary>
        /// 任务数据
        /// </summary>
        public MissionRecord mission_record_
        {
            get
            {
                return missionData.record;
            }
        }

        public override UIWidget ElementBG
        {
            get
            {
                return script_widget_bg_;
            }
        }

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

        /// <summary>
        /// Cloning happens only while the list is empty, so repeat calls add nothing; award_hoders
        /// needs at least two entries. The added UIDragScrollView lets a drag that starts on an
        /// award scroll the list.
        /// </summary>
        public void SetupPrefabGameObject(GameObject go)
        {
            if (grid_awards.Count == 0)
            {

                for (int i = 0; i < 2; ++i)
                {
                    GridAwardSquare tmp = UICommon.InstantiatePrefabToHolder(go, award_hoders[i]).GetComponent<GridAwardSquare>();
                    if (tmp.GetComponent<UIDragScrollView>() == null)
                    {
                        tmp.gameObject.AddComponent<UIDragScrollView>(); 
                    }
                    tmp.SetDetailClick();
                    grid_awards.Add(tmp);
                }
            }
        }

        public override bool BindData(object data)
        {
            missionData = data as DailyMissionData;
            tp_function_icon.SetIcon(mission_record_.icon);

            // Progress uses only the first objective of both the record and the server info.
            int need_count = mission_record_.objects[0].value;
            int current_count = 0;
            bool completed = false;
            current_count = missionData.info.objects[0] ;
            completed = missionData.info.state == MissionState.kRewarded;
            
            // For example, need 10 and current 7 gives 3 remaining, so the row is unfinished; need
            // 10 and current 10 with a state other than kRewarded shows the claim button.
            int dif_val = need_count - current_count;

            lb_num_g.text = "(" + current_count + "/" + need_count + ")";
            lb_name.text = lb_name_g.text = StringTable.getValue(mission_record_.name);
            // Widget states: while unfinished or not rewarded, the not-finished part is shown;
            // done and rewarded shows the claimed mark; done but not rewarded shows the claim
            // button.
            obj_not_finish_part.SetActive(dif_val > 0 || !completed);
            obj_had_got_award_.SetActive(!(dif_val > 0) && completed);
            obj_get_award_btn.SetActive(!(dif_val > 0) && !completed);

            // A hyperlink counts only when it is neither null nor empty. While work remains
            // exactly one of these two is shown, and neither is shown once the count is met.
            obj_not_finish_.SetActive(dif_val > 0 && !(mission_record_.goto_hyperlink != string.Empty && mission_record_.goto_hyperlink != null));
            obj_goto_btn.SetActive(dif_val > 0 && (mission_record_.goto_hyperlink != string.Empty && mission_record_.goto_hyperlink != null));

            for (int i = 0; i < obj_awards.Length; i++)
            {
                // When the award record is missing, every slot keeps the visibility it had from
                // its last bind.
                table.MissionAwardRecord award_record = TableManager.Instance.mission_award_.GetRecord(mission_record_.award_id);
                if (award_record != null)
                {
                    if (award_record.award.Count > i)
                    {
                        // The icon is bound with count 1, so the amount appears only in this
                        // label.
                        lb_award_num[i].text = Text.multiple + award_record.award[i].num;

                        if (award_record.award[i] != null)
                        {
                            grid_awards[i].BindData(new GridAward.AwardInfo(award_record.award[i].type,
                            award_record.award[i].id,
                            1));
                        }
                        obj_awards[i].gameObject.SetActive(true);
                    }
                    else
                    {
                        obj_awards[i].gameObject.SetActive(false);
                    }
                }
            }
            base.gameObject.SetActive(true);
            return true;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public class DailyMissionData
        {
            public MissionRecord record;
            public MissionAcceptedInfo info;

            /// <summary>
            /// The constructor pairs a table record with its server progress for one row.
            /// </summary>
            public DailyMissionData(MissionRecord r, MissionAcceptedInfo i)
            {
                record = r;
                info = i;
            }

        }
    }
}
