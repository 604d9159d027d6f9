/*
 * Skill slot widget for a small lineup skill; it reads the current level back by parsing the level
 * label's text. Clicking at maxLevel shows a localized max-level tip, and ending a drag at level 0
 * or below shows a notice. Label text that is not numeric makes int.Parse throw.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using table;

namespace DorneLix.UI
{
    public class SmallSkillItem : MonoBehaviour
    {
        public UISprite Bg; //背景
        public TexturePoint icon; //图标
        public UISprite attributeSprite; //五行属性
        public UISprite BgHere; //占位背景
        public TexturePoint iconHere; //技能icon
        public UISprite attributeSpriteHere; //技能五行属性
        public UISprite okSprite; //未分配图示
        public GameObject closeSprite; //没有解锁
        public UILabel small_skill_name; //小技能名称
        public UILabel level; //等级
        public int maxLevel; //最大技能等级
        public UILabel AddSkillName; //加成技能名称
        public UILabel AddNum; //固定带+号
        public GameObject red_point;

        public int skill_type = -1;
        public int skill_index = -1;
        public int pos_index = -2;

        void OnClick()
        {
            if (int.Parse(level.text) < maxLevel)
            {
            }
            // Only an exact match with maxLevel shows the tip; a label above maxLevel shows
            // nothing.
            if (int.Parse(level.text) == maxLevel)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_LINESKILL_TIPS_02"));
            }
        }

        void OnDragEnd()
        {
            if (int.Parse(level.text) <= 0)
            {
                UIManager.Instance.Notice(Text.lineUp_skill_learn_click);
            }
        }
    }
}
