/*
 * Shows the first daily-task preview's name and progress, and sends the player to that task when
 * the root object is clicked. Start registers the click handler. RefreshTaskData looks up the
 * first preview's id in both the refresh-record table and the mission table, and fills the labels
 * from them.
 */
using UnityEngine;
using proto;

namespace DorneLix.UI
{
	public class MainTaskPreview : MonoBehaviour
	{
		public GameObject game_root;
		public UILabel task_name;
		public UILabel task_num;
		private string hypelink_go = string.Empty;
		// Use this for initialization
		void Start () 
		{		
			UIEventListener.Get(game_root.gameObject).onClick += GoToTask;
		}
		
		void GoToTask(GameObject go)
		{
			if(go!= null)
			if (MissionManager.Instance.DailyTaskPreviewList ().Count > 0)
			{									
				// Only the first preview entry is used, matching the entry shown by
				// RefreshTaskData.
				MissionUnit mission = new MissionUnit(MissionManager.Instance.DailyTaskPreviewList()[0].id);
                MainRoot.Instance.StartCoroutine(mission.GotoMission(MissionType.MT_DailyTask));
			}
		}

		public void RefreshTaskData()
		{
			var list = MissionManager.Instance.DailyTaskPreviewList();
			// With no previews, the labels keep whatever text they had before.
			if(list.Count == 0)
			{
				return;
			}
			int index = 0;			
			table.DailyTaskMissionRefreshRecord record_refresh =  TableManager.Instance.daily_task_mission_refresh_.GetRecord(list[index].id);
			if(record_refresh == null)
			{
				return;
			}
			task_name.text = DorneLix.Table.StringTable.getValue(record_refresh.tips);
			table.MissionRecord record  = TableManager.Instance.mission_.GetRecord(list[index].id);
		    if(record == null)
			{
				return;
			}
			// Progress reads current/target, e.g. "(2/5)" when the live first objective is 2 and
			// the table's first objective value is 5; both lists need at least one objective.
			var num = record.objects[0].value;
			var cur = list[index].objects[0];
            task_num.text = "(" + cur + "/" + num + ")";
		
		}

    }
}
