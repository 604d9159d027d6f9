/*
 * Shows the achievement entries of one module. OpenAchievementDetail stores the module id and
 * rebuilds the view. The rebuild binds the header AchievementItem and one AchievementDetailItem
 * for each achievement the player holds that the achieve table places in that module. Each row's
 * buttons call back here: one claims a sub-award through AchievementManager, the other publishes
 * the record's link through HyperlinkSystem.
 */
using DorneLix;
using UnityEngine;
using DorneLix.UI;


internal class AchievementDetail : MonoBehaviour
{
    public GameObject return_btn;
    public ContainerScrollView container_scroll_view;
    public AchievementItem achievement_item;
    public GameObject achievement_detail_item;
    public UIPanel arrow_sprite;
    [HideInInspector]
    public GameObject grid_award_item;

    /// <summary>
    /// Module id being shown. It stays -1 until OpenAchievementDetail is called.
    /// </summary>
    private int modules = -1;

    /// <summary>
    /// Assigning replaces any click handler already on return_btn rather than adding to it.
    /// </summary>
    public UIEventListener.VoidDelegate ReturnClick
    {
        set
        {
            UIEventListener.Get(return_btn).onClick = value;
        }
    }

    void Awake()
    {
        // The template row is hidden before the scroll view takes it as the prototype for new
        // rows, so rows start from a hidden copy.
        achievement_detail_item.SetActive(false);
        container_scroll_view.Init(achievement_detail_item.gameObject);
        container_scroll_view.SetCanScrollFlag(arrow_sprite.transform);
    }

    private void RefreshAchivementDetail()
    {
        achievement_item.module_id_ = modules;
        achievement_item.is_in_achievement_detail_panel = true;
        achievement_item.BindData(this);

        var list = AchievementManager.Instance.achieveInfo.achieves;
        var achievements = TableManager.Instance.achieve_.RecordList;
        container_scroll_view.HideAll();
        if (list != null)
        {
            // For each achievement the player holds, the loop looks for a table record with the
            // same id in the current module. On the first match it creates or reuses a row keyed
            // by the player-list index i, and the inner loop stops. Achievements of other modules
            // get no row, so keys can skip numbers, e.g. "0", "2".
            for (int i = 0; i < list.Count; i++)
            {
                for (int j = 0; j < achievements.Count; j++)
                {
                    if (achievements[j].id == list[i].id && achievements[j].module_id == modules)
                    {
                        AchievementDetailItem achievementDetailItem = container_scroll_view.GetElement<AchievementDetailItem>(i.ToString());
                        if (achievementDetailItem == null)
                        {
                            achievementDetailItem = container_scroll_view.NewElement<AchievementDetailItem>(i.ToString());
                        }

                        achievementDetailItem.grid_award = grid_award_item.gameObject;
                        achievementDetailItem.GetAwardClick = OnGetAwardClick;
                        achievementDetailItem.GoToClick = OnGoToBtnClick;
                        achievementDetailItem.BindData(list[i]);
                        break;
                    }
                }
            }
            container_scroll_view.Reposition(true, true);
        }
    }

    /// <summary>
    /// 领取成就子类按钮
    /// </summary>
    private void OnGetAwardClick(GameObject go)
    {
        if(go != null)
        {
            AchievementDetailItem detailItem = go.transform.GetComponentInParent<AchievementDetailItem>();
            if(detailItem != null && detailItem.Valid)
            {
                // show_index is zero-based on the row, and the request sends it plus one. The
                // first sub-award goes out as 1.
                AchievementManager.Instance.Send_MSG_CS_AchieveSubAward(detailItem.Data.id, (uint)(detailItem.show_index+1));
            }
        }
    }

    /// <summary>
    /// 成就一级跳转链接
    /// </summary>
    public void OnGoToBtnClick(GameObject go)
    {
        if (go != null)
        {
            AchievementDetailItem detailItem = go.transform.GetComponentInParent<AchievementDetailItem>();
            if (detailItem != null && detailItem.Valid)
            {
                HyperlinkSystem.Instance.Publish(detailItem.achievement_record.link);
            }
        }
    }

    public void OpenAchievementDetail(int module)
    {
        modules = module;
        RefreshAchivementDetail();
    }
}
