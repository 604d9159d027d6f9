/*
 * Holds the widgets of one skill entry and fills them from an ISkillData.
 */
using System;
using UnityEngine;
using proto;
using table;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using DorneLix.Locale;


namespace DorneLix.UI
{
    [Serializable]
    public class HeroSkill
    {
        public GameObject skillRoot;

        public TexturePoint skillIcon;

        public UILabel skillName;

        public UILabel skillDetail;

        string[] letter_ = { 
            "2", 
            "A", 
            "B"
        };

        /// <summary>
        /// A null skill hides skillRoot and stops. Otherwise the root is shown and the icon, name
        /// and description are copied in.
        /// </summary>
        public void BindData(UserHero userHero, ISkillData skillData)
        {
            if(skillData == null)
            {
                skillRoot.gameObject.SetActive(false);
                return;
            }

            skillRoot.gameObject.SetActive(true);

            skillIcon.SetIcon(skillData.icon);
            skillName.text = skillData.name;
            skillDetail.text = skillData.desc;
       }
    }
}
