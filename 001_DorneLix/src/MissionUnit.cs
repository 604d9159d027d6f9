/*
 * Wraps one mission table record and runs the client side of going to a mission. Stage-clear
 * objectives first play their story and then report completion. After that, either the mission's
 * hyperlink is published or a goto request is sent. GotoMission reads the record without a check,
 * so it needs IsValid to be true.
 */
using proto;
using table;
using DorneLix.UI;
using DorneLix.Network;

using UnityEngine;
using System.Collections;

namespace DorneLix
{
    public class MissionUnit
    {
        public MissionUnit(int id)
        {
            // Leaves tb_ null when the id has no record, which IsValid then reports.
            tb_ = TableManager.Instance.mission_.GetRecord(id);
            if (tb_ == null)
                return;
        }

        public bool IsValid()
        {
            if (tb_ != null)
                return true;

            return false;
        }

        public table.MissionRecord TBMission { get { return tb_; } }


        private table.MissionRecord tb_;

        public IEnumerator GotoMission(MissionType type)
        {
            for (int i = 0; i < tb_.objects.Count; ++i)
            {
                // Only clearstage objectives are acted on. Other types, and clearstage entries
                // without a parameter, are skipped.
                MissionDefine.ConditionType condition_type = (MissionDefine.ConditionType)tb_.objects[i].type;
                switch (condition_type)
                {
                    case MissionDefine.ConditionType.clearstage:
                        {
                            if (tb_.objects[i].param.Count < 1)
                                continue;

                            IEnumerator f = ShowStageStory(tb_.objects[i].param[0]);
                            // Steps the nested coroutine by hand and yields each of its values
                            // again, so the story finishes before completion is reported.
                            while (f.MoveNext())
                                yield return f.Current;
                            
                            MSG_CS_MissionComplete msg = new MSG_CS_MissionComplete();
                            msg.type = type;
                            msg.id   = tb_.id;
                            NetworkManager.Instance.SendMessage(msg, true);
                        }
                        break;                    
                }
            }
            
            // A non-empty hyperlink takes the place of the goto request, so only one of the two
            // happens per call.
            if (tb_.goto_hyperlink != string.Empty)
            {
                HyperlinkSystem.Instance.Publish(tb_.goto_hyperlink);
            }
            else
            {
                MSG_CS_MissionGoto msg = new MSG_CS_MissionGoto();
                msg.type = type;
                msg.id = tb_.id;
                NetworkManager.Instance.SendMessage(msg, true);
            }
        }

        IEnumerator ShowStageStory(int story_id)
        {
            // A negative story id means there is no story, and the method finishes at once.
            if (story_id >= 0)
            {
                NewStoryPanel panel = null;
				// Waits for the panel to load. The callback stores it in panel, which the next
				// line opens and waits on until the story ends.
				yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>((Panel p) => { panel = (NewStoryPanel)p; }, false, false));
                yield return UIManager.Instance.StartCoroutine(panel.OpenByCoroutine(story_id));
            }
        }
    }
}
