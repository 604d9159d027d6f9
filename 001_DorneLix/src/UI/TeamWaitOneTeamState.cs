/*
 * Fills a fixed row of waiting hero items from a team member list. CloneGridHero puts an instance
 * of go into each holder only when the item has none yet, so later calls reuse the widgets.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    public class TeamWaitOneTeamState:MonoBehaviour
    {


        public TeamWaitingHeroItem[] heroDetails;




        private void CloneGridHero(GameObject go)
        {
            for (int i = 0; i < heroDetails.Length; ++i)
            {
                if (heroDetails[i].gridMainHero == null)
                {
                    heroDetails[i].gridMainHero = UICommon.InstantiatePrefabToHolder(go, heroDetails[i].hero_hoder).GetComponent<GridMainHeroSquare>();
                }
            }
        }


        public void ShowTeamDetail(GameObject go, List<TeamMemberInfo> member_list)
        {
            CloneGridHero(go);

            for (int i = 0; i < heroDetails.Length; ++i)
            {
                heroDetails[i].gameObject.SetActive(true);

                // Items past the end of the list stay active but get null, which clears them
                // through ShowHeroDetail.
                if (i < member_list.Count)
                {
                    heroDetails[i].ShowHeroDetail(member_list[i]);
                }
                else
                {
                    heroDetails[i].ShowHeroDetail(null);
                }

            }
        }
    }
}
