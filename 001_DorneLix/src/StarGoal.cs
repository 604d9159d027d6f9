/*
 * Places one star marker along a chapter progress bar, labels it, and shows it lit or gray
 * depending on whether the collected count reaches its goal.
 */
using UnityEngine;
using proto;
using table;
using DorneLix;

public class StarGoal : MonoBehaviour {
    public Transform tf_star_pos;
    public UILabel lb_star_num;
    public UILabel lb_star_num_gray;
    public GameObject obj_blink_star;
    public GameObject obj_gray_star;
    const int TotalLength = 400;   
    	    
    /// <summary>
    /// reward_index is the marker's slot out of total_goal_count. Slot 0 is the start of the bar
    /// and gets the chapter-start text instead of a number.
    /// </summary>
    public void SetStar(int reward_index,float total_length, int goalNum, int getNum, int total_goal_count)
    {
        string strNum = null;
        if (reward_index == 0)
        {
            strNum = DorneLix.Locale.Text.chapter_star_start;
        }
        else
        {
            strNum = goalNum.ToString();
        }
        // The X offset is the slot's share of the bar length. For example, slot 2 of 4 on a
        // 400-long bar lands at 200. The float casts keep 2/4 from truncating to 0.
        this.tf_star_pos.localPosition = new Vector3((float)reward_index / (float)total_goal_count * total_length, 0, 0);
        this.lb_star_num.text = strNum;
        this.lb_star_num_gray.text = strNum;
        // Reaching the goal exactly counts as achieved, and the lit and gray star objects are
        // always set opposite to each other.
        bool setValue = getNum >= goalNum;
        this.obj_blink_star.SetActive(setValue);
        this.obj_gray_star.SetActive(!setValue);
    }
}
