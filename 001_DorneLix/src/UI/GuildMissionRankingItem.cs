/*
 * One row of the guild mission ranking. The show flag decides whether the row holds a player's
 * details or an empty placeholder. Init must run once before BindData so the hero grid is set up
 * to show no soul and no stars.
 */
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    internal class GuildMissionRankingItem : MonoBehaviour
    {
        public GameObject obj_empty;
        public GameObject obj_ranking_content;
        public UILabel lb_name;
        public UISprite sp_vip;
        public UISprite sp_vip_s;
        public UILabel lb_risk_label;
        public UILabel lb_combat_power;
        public Transform tf_icon_pos;
        public GridHero grid_hero_;
        public void Init()
        {
            grid_hero_.IsSoul = false;
            grid_hero_.DisplayStar = false;
        }

        public void BindData(BasicUserInfo info, int combat_power, bool show)
        {
            obj_ranking_content.SetActive(show);
            obj_empty.SetActive(!show);
            if (show)
            {
                lb_name.text = info.name;
                sp_vip.gameObject.SetActive(info.vip_level > 0);
                // VIP levels below 10 use one sprite. From 10 up, the level is split into tens and
                // ones; for example, 13 gives "vip1" and "vip3".
                if (info.vip_level < 10)
                {
                    sp_vip.spriteName = "vip" + info.vip_level;
                    sp_vip_s.gameObject.SetActive(false);
                }
                else
                {
                    sp_vip_s.gameObject.SetActive(true);
                    sp_vip.spriteName = "vip" + info.vip_level / 10;
                    sp_vip_s.spriteName = "vip" + info.vip_level % 10;
                }
                lb_risk_label.text = info.level.ToString();
                lb_combat_power.text = combat_power.ToString();
                
                // A UserHero is built from the player's show hero and name only so the hero grid
                // can show its icon.
                UserHero hero_template = new UserHero(info.show_hero,info.name);
                grid_hero_.BindData(hero_template);
            }
            // The row object is activated in both cases, so the empty placeholder is visible too.
            this.gameObject.SetActive(true);
        }


    }
}
