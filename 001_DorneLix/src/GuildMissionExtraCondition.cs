using UnityEngine;

/// <summary>
/// Holds only the references for one condition row; it has no logic of its own.
/// </summary>
public class GuildMissionExtraCondition : MonoBehaviour
{
    /// <summary>
    /// 种族或者职业文本
    /// </summary>
    public UILabel lb_occuption_or_race;
    /// <summary>
    /// 种族职业头像
    /// </summary>
    public UISprite sp_occuption;
    /// <summary>
    /// 种族
    /// </summary>
    public UISprite sp_race;
    /// <summary>
    /// 最低战斗力
    /// </summary>
    public UILabel lb_combat_power;
    /// <summary>
    /// 满足3/4/5个英雄
    /// </summary>
    public UILabel[] lb_content;
}
