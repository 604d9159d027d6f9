/*
 * One award-tier marker on the reward track: SetBox places it along the slider and shows either
 * the normal or the gray point label, depending on whether that tier's award has been collected.
 * Clicking either label opens the award panel through UIManager, if the task award function is
 * open.
 */
using UnityEngine;
using DorneLix;
namespace DorneLix.UI
{
	public class TrainningMannalBox : MonoBehaviour
	{
		public Transform                tf_star_pos;
		public UILabel                  lb_point_num;
		public Animation				ani_box;
		public UILabel					lb_point_num_gray;
		static UIManager.OnGetPanelFinish brh;
		
		void Start()
		{
			UIEventListener.Get (lb_point_num.gameObject).onClick += OpenAwardPanel;
			UIEventListener.Get (lb_point_num_gray.gameObject).onClick += OpenAwardPanel;
		}
		/// <summary>
		/// Sets the box.
		/// </summary>
		/// <param name="total_length">Total_length.</param>
		public void SetBox(int index, float total_length, int goalNum, int total_count, bool is_task_panel)
		{
			{
				// Places the marker at the end of its tier's slice, so index 1 of 4 on a width of
				// 400 gives x = 200.
				tf_star_pos.localPosition = new Vector3(((float)(index + 1) / total_count) * total_length, 0, 0);
				lb_point_num.text = goalNum + Locale.Text.point;
				lb_point_num_gray.text = goalNum + Locale.Text.point;
				bool is_got = ActivityTaskManager.Instance.HasGetBoxAward(index);
				lb_point_num.gameObject.SetActive(is_got);
				lb_point_num_gray.gameObject.SetActive(!is_got);

				// Only on the task panel: an uncollected tier already reached plays its animation
				// and one not yet reached stops; collected tiers are left as they are.
				if (is_task_panel) {
						if (!is_got) {
								if (index < ActivityTaskManager.Instance.activity_task_info.reach_award_count) {
										ani_box.Play ();
								} else {
										ani_box.Stop ();
								}
						}
				}
			}
		}
		void OpenAwardPanel(GameObject go)
		{
			if(UserManager.Instance.IsFuncOpen(table.FunctionID.TASK_AWARD,true))
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DorneLix.UI.TrainningMannalAwardPanel>(
					(Panel panel) => {				
						(panel as TrainningMannalAwardPanel).Open();
					},
					false,
					false));	
			};
		}
	}
}
