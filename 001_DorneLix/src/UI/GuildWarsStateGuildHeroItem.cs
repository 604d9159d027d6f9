/*
 * Shows one top member of a selected guild: a hero square cloned into heroHoder, plus the member's
 * name, military rank icon and war points. CloneHeroMain must run before RefreshHero, because
 * without a hero square the item hides itself. A null member shows an empty hero square with the
 * detail part hidden.
 */
using UnityEngine;
using proto;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
    public class GuildWarsStateGuildHeroItem : MonoBehaviour
    {
        public Transform heroHoder;
        public GameObject detailRoot;
        public UISprite icon;
        public UILabel playerName;
        public UILabel score;

        GridMainHeroSquare gridMainHero;
        /// <summary>
        /// Creates the hero square only once; later calls keep the existing one.
        /// </summary>
        public void CloneHeroMain(GameObject go)
        {
            if (gridMainHero == null)
            {
                gridMainHero = UICommon.InstantiatePrefabToHolder(go, heroHoder).GetComponent<GridMainHeroSquare>();
            }
        }

        public void RefreshHero(GuildMemberInfo memberInfo)
        {
            if (gridMainHero == null)
            {
                gameObject.SetActive(false);
                return;
            }

            // The detail part is visible only for a real member.
            detailRoot.gameObject.SetActive(memberInfo != null);
            if (memberInfo == null)
            {
                gameObject.SetActive(true);
                gridMainHero.showHeroLevel = true;
                gridMainHero.BindData(null);
                return;
            }

            gameObject.SetActive(true);
            // Only show_hero, name and level are copied for the hero square, with level cast to
            // int.
            BasicUserInfo userInfo = new BasicUserInfo();
            userInfo.show_hero = memberInfo.show_hero;
            userInfo.name = memberInfo.name;
            userInfo.level = (int)memberInfo.level;
            if (gridMainHero != null)
            {
                gridMainHero.showHeroLevel = true;
                gridMainHero.BindData(userInfo);
            }
            playerName.text = memberInfo.name;
            icon.spriteName = GuildManager.Instance.GetMilitaryIcon ((int)memberInfo.military_rank);
			score.text = memberInfo.war_point.ToString();

        }
    }
}
