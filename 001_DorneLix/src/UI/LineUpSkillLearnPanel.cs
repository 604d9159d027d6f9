/*
 * Shows a lineup skill's current and next level, its required materials and gold, and sends the
 * level-up request. Open stores the skill adapter, shows the panel and calls ShowData. ShowData
 * refreshes the adapter's server info from LineUpSkillsManager, looks up the current and next
 * level rows in the lineup skill level table by curve id and level, and fills the labels and
 * material slots. OnLearnBtnClick relies on those two cached rows to check player level, materials
 * and gold before sending. Closing the panel also refreshes a visible SurvivalSkillsPanel and
 * hides any visible RewardControlPanel.
 */
using UnityEngine;
using DorneLix.Network;
using DorneLix.Table;
using DorneLix.Locale;
using table;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// 阵容快捷学习面板
    /// </summary>
    [UIAttribute("UI/LineUpSkillLearnPanel", fixedLayer = (int)UILayer.TopMost)]
    public sealed class LineUpSkillLearnPanel : Panel
    {
        public UILabel titleName;
        public UISprite attributeSprite;

        public UILabel levelStart;

        public UILabel levelNext;
        public UILabel attribute_start;
        public UILabel attribute_next;

        public GridAward[] material_items;
        public UILabel[] material_names;
        public UILabel gold_detail;
        public GameObject learnBtn;
        public GameObject closeBtn;

        private SkillAdapter skill_adapter_;
        /// <summary>
        /// Row for the skill's current level, set by ShowData; it is null until then or when the
        /// table has no row, and in that case the learn button does nothing.
        /// </summary>
        private LineupSkillLevelRecord line_up_skill_level_record;
        //下一个阶段的技能属性
        private LineupSkillLevelRecord line_up_skill_level_next_record;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(learnBtn.gameObject).onClick += OnLearnBtnClick;
            UIEventListener.Get(closeBtn.gameObject).onClick += OnCloseBtnClick;
        }

        private void OnLearnBtnClick(GameObject go)
        {
            // No current row means ShowData has not found the skill's level data, so the click is
            // ignored.
            if (line_up_skill_level_record == null)
            {
                return;
            }

            //技能满级了，取不到下一级的属性了
            if (line_up_skill_level_next_record == null)
            {
                UIManager.Instance.Notice(Text.survival_skill_learn_finish);
                return;
            }

            // Checks run in a fixed order: player level, then each material, then gold. Only the
            // first failure is reported, and nothing is sent.
            if (UserManager.Instance.DynamicInfo.level >= line_up_skill_level_record.level_require)
            {
                var check_list = true;
                for (var i = 0; i < line_up_skill_level_record.cost_materials.Count; i++)
                {
                    // Shortfall is the required count minus the owned count. Needing 5 with 3
                    // owned gives 2, which opens the not-enough panel for that item and ends the
                    // click.
                    var remain_count = line_up_skill_level_record.cost_materials[i].cnt -
                                       ItemManager.Instance.GetPropItemCountByID(line_up_skill_level_record.cost_materials[i].id);
                    if (remain_count > 0)
                    {
                        check_list = false;
                        //缺少什么材料直接显示出来
                        UIManager.Instance.OpenNeedNotEnoughPanel(line_up_skill_level_record.cost_materials[i].id, AwardType.AWARD_TYPE_PROP,
                        	remain_count);
                        return;
                    }
                }
                // Reaching here means no material was short, since a shortfall returns early.
                if (check_list)
                {
                    if (UserManager.Instance.DynamicInfo.gold >= line_up_skill_level_record.cost_money)
                    {
                        // The request is identified by the skill record's type and id.
                        LineUpManager.Instance
                            .Send_MSG_CS_LineUp_Skill_Level_Up(skill_adapter_.skill_record.type, skill_adapter_.skill_record.id);
                    }
                    else
                    {
                        // A gold shortfall is passed to IsGoldEnough with its flag set to true,
                        // and the request is not sent.
                        UserManager.Instance.IsGoldEnough(line_up_skill_level_record.cost_money, true);
                    }
                }
            }
            else
            {
                UIManager.Instance.Notice(string.Format(Text.survival_level_not_enough, line_up_skill_level_record.level_require));
            }
        }

        private void OnCloseBtnClick(GameObject go)
        {
            Show = false;
        }

        //打开
        public void Open(SkillAdapter skill_adapter)
        {
            skill_adapter_ = skill_adapter;
            Show = true;
            ShowData();
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
            if (UIManager.Instance.IsPanelVisible<SurvivalSkillsPanel>())
            {
                UIManager.Instance.GetPanel<SurvivalSkillsPanel>()
                    .SkillLearnCloseRefreshData();
            }
            if (UIManager.Instance.IsPanelVisible<RewardControlPanel>())
            {
                UIManager.Instance.GetPanel<RewardControlPanel>().Show = false;
            }
        }

        //刷新界面上的字段信息，根据不同的技能类型（添加到阵容的技能，已开放技能的剩余信息，技能表中的静态数据）刷新数据
        public void ShowData()
        {
            // Copies the matching server entry (same type_index and skill_index) into
            // skill_adapter_.info. If none matches, the adapter keeps the info it already had, and
            // that info's level drives the lookups below.
            if (skill_adapter_ != null)
            {
                var proto_list = LineUpSkillsManager.Instance.LineUpSkillInfo;
                if (proto_list != null)
                {
                    for (int i = 0; i < proto_list.skills.Count; i++)
                    {
                        if (proto_list.skills[i].type_index == skill_adapter_.skill_record.type &&
                            proto_list.skills[i].skill_index == skill_adapter_.skill_record.id)
                        {
                            skill_adapter_.info = proto_list.skills[i];
                            break;
                        }
                    }
                }
            }

            //阵容技能曲线id
            var line_up_skill_curve_id = skill_adapter_.skill_record.curve_id;

            //阵容技能技能类型id
            var line_up_skill_type = skill_adapter_.skill_record.type;

            //阵容技能当前属性
            var line_up_skill_level = skill_adapter_.info.level;

            //下一阶段技能属性
            var line_up_skill_next_level = line_up_skill_level + 1;

            //通过曲线id和技能等级拼出key，在阵容技能level表找到当前阶段属性
            line_up_skill_level_record = TableManager.Instance.line_up_skill_level_
                .GetRecord(TableMetaInfo.LineupSkillLevelMeta.get_map_key(line_up_skill_curve_id, line_up_skill_level));

            // With no current-level row, ShowData stops before touching any label.
            if (line_up_skill_level_record == null)
            {
                return;
            }

            titleName.text = string.Format(Text.survival_skill_learn,
                StringTable.getValue(skill_adapter_.skill_record.name));

            var stage = 0;
            var stage_level = 0;
            //获取强化等级和阶段

            LineUpSkillsManager.Instance.SkillOneStageLevel(skill_adapter_.skill_record.id,
                skill_adapter_.skill_record.type,
                skill_adapter_.info.level, ref stage, ref stage_level);
            // Level text is the quality name from Text.survival_skill_levels, followed by the
            // stage number from SkillOneStageLevel and then the level suffix.
            levelStart.text = Text.survival_skill_levels[line_up_skill_level_record.quality] + stage + Text.level;
            UICommon.NewSetLabelColorHasEffect(line_up_skill_level_record.quality, levelStart);
            attribute_start.text = string.Format(Text.survival_one_skill_attribute_add,
                Text.basic_property_up_names[skill_adapter_.skill_record.prop_type],
                line_up_skill_level_record.prop_add_value);

            // The next-level row uses the same curve id with level + 1; for example, level 4 looks
            // up the key for that curve and 5.
            line_up_skill_level_next_record = TableManager.Instance.line_up_skill_level_
                .GetRecord(TableMetaInfo.LineupSkillLevelMeta.get_map_key(line_up_skill_curve_id,
                    line_up_skill_next_level));

            // At max level there is no next row, so the next column repeats the current level and
            // bonus; the learn button then reports the skill as finished.
            if (line_up_skill_level_next_record == null)
            {
                levelNext.text = levelStart.text;
                UICommon.NewSetLabelColorHasEffect(line_up_skill_level_record.quality, levelNext);
                attribute_next.text = Text.basic_property_up_names[skill_adapter_.skill_record.prop_type] + "+" +
                                      line_up_skill_level_record.prop_add_value;
            }
            else
            {
                var stage_next = 0;
                var stage_level_next = 0;

                LineUpSkillsManager.Instance.SkillOneStageLevel(skill_adapter_.skill_record.id,
                    skill_adapter_.skill_record.type,
                    skill_adapter_.info.level + 1, ref stage_next, ref stage_level_next);
                levelNext.text = Text.survival_skill_levels[line_up_skill_level_next_record.quality] + stage_next + Text.level;
                UICommon.NewSetLabelColorHasEffect(line_up_skill_level_next_record.quality, levelNext);
                attribute_next.text = Text.basic_property_up_names[skill_adapter_.skill_record.prop_type] + "+" +
                                      line_up_skill_level_next_record.prop_add_value;
            }


            //材料需求
            for (var i = 0; i < material_items.Length; i++)
            {
                // All slots are hidden first so that slots left over from a skill with more
                // materials don't stay visible.
                material_items[i].gameObject.SetActive(false);
                material_names[i].gameObject.SetActive(false);
            }
            for (var i = 0; i < line_up_skill_level_record.cost_materials.Count; i++)
            {
                // Materials beyond the number of slots are skipped. Each shown slot reads
                // owned/required, for example 3/5.
                if (i < material_items.Length)
                {
                    material_items[i].gameObject.SetActive(true);
                    material_items[i].BindData(new GridAward.AwardInfo((int)AwardType.AWARD_TYPE_PROP,
                        line_up_skill_level_record.cost_materials[i].id,
                        line_up_skill_level_record.cost_materials[i].cnt));
                    material_items[i].SetDetailClick();
                    material_items[i].lb_count_.gameObject.SetActive(true);
                    material_items[i].lb_count_.text = ItemManager.Instance.GetPropItemCountByID(
                        line_up_skill_level_record.cost_materials[i].id
                        ) + "/" + line_up_skill_level_record.cost_materials[i].cnt;
                    material_names[i].gameObject.SetActive(true);
                    UICommon.SetName(material_items[i], material_names[i]);
                }
            }

            //显示消耗金钱
            ShowMoney(gold_detail, UserManager.Instance.DynamicInfo.gold,
               line_up_skill_level_record.cost_money);
        }

        /// <summary>
        /// 显示金钱
        /// </summary>
        /// <param name="should_show_label"></param>
        /// <param name="has_num"></param>
        /// <param name="need_num"></param>
        private void ShowMoney(UILabel should_show_label, int has_num, int need_num)
        {
            // Uses NGUI colour tags. When owned gold is below the cost, the owned amount gets one
            // colour and the slash and cost another; otherwise the whole has/need string uses a
            // single colour.
            should_show_label.gameObject.SetActive(true);
            if (has_num < need_num)
            {
                //大于背包金钱的标红
                should_show_label.text = "[e7402a]" + has_num + "[-][803615]/" + need_num + "[-]";
            }
            else
            {
                should_show_label.text = "[803615]" + has_num + "/" + need_num + "[-]";
            }
        }
    }
}
