/*
 * Data holder for a lineup skill slot: widget references for the icon, element combination,
 * placement icon and three bonus lines, plus skill type, index, position index (default -2) and a
 * drag flag.
 */
using UnityEngine;
using table;

namespace DorneLix.UI
{
    public class SkillOnLineItem : MonoBehaviour
    {
        public UISprite bg; //背景
        public TexturePoint icon; //图标
        public ElementShow elementShow; //五行组合图
        public UISprite bgHere; //站位图标
        public UISprite iconHere1; //将对方全队单位十字处方
        public UILabel label1; //全属性+300
        public UISprite iconHere2; //将对方全队单位十字处方
        public UILabel label2; //全属性+300
        public UISprite iconHere3; //将对方全队单位十字处方
        public UILabel label3; //全属性+300
        public int skill_type = -1;
        public int skill_index = -1;
        public int pos_index = -2;
        public bool canDrap = false;
    }
}
