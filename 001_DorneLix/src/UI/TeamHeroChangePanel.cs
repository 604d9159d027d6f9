/*
 * A panel for choosing one team hero slot. OnEventSetup creates one GridHero under each slot, and
 * clicking a hero highlights the slot whose stored hero has the same grid_index. The selection
 * lives only in the slot background sprite names: confirm sends the index of the first highlighted
 * slot, sets TeamManager.stopFreshBubble so TeamBubblePanel skips its next Fresh, and closes the
 * panel.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Table;
using System;

namespace DorneLix.UI
{
    public class TeamHeroChangePanel : Panel
    {

        [Serializable]
        public class HeroPosData
        {
            public UILabel lb_level;
            public Transform tf_pos;
            public UISprite sp_bg;
            [HideInInspector]
            public UserHero grid_hero_info;


            public void init()
            {

                lb_level.gameObject.SetActive(false);
            }


            /// <summary>
            /// Puts the slot back to the unselected background, index 0 of the slot sprite pair.
            /// </summary>
            public void SpriteInit()
            {
                if (sp_bg.spriteName != Atlas.Sprite.team_choose_hero_slot_bg[0])
                {
                    sp_bg.spriteName = Atlas.Sprite.team_choose_hero_slot_bg[0];
                }
            }
        }

        public HeroPosData[] pos_datas;

        public GameObject templet_grid_hero;
        private List<GridHero> grid_heros = new List<GridHero>();


        public GameObject btn_confirm;



        protected override void OnEventSetup()
        {

            for (int i = 0; i < pos_datas.Length; ++i)
            {
                GridHero grid_hero = UICommon.InstantiatePrefabComponent<GridHero>(templet_grid_hero, pos_datas[i].tf_pos, 0.85f);
                grid_heros.Add(grid_hero);
                grid_hero.gameObject.SetActive(false);
                grid_hero.IconClick = ChooseClick;
            }

            UIEventListener.Get(btn_confirm).onClick = ConfirmClick;
        }


        public void Open()
        {
            Show = true;
            for (int i = 0; i < grid_heros.Count; ++i)
            {
                grid_heros[i].gameObject.SetActive(false);
            }
        }

        private void ChooseClick(GameObject go)
        {
            GridHero hero = go.GetComponent<GridHero>();
            if (hero == null)
            {
                return;
            }

            // Every slot is reset first, so only slots whose hero has the clicked hero's
            // grid_index end up highlighted. Slots without hero info are never highlighted.
            for (int i = 0; i < pos_datas.Length; ++i)
            {
                pos_datas[i].SpriteInit();
                if (pos_datas[i].grid_hero_info != null && (hero.HeroData.RawInfo.grid_index == pos_datas[i].grid_hero_info.RawInfo.grid_index))
                {
                    pos_datas[i].sp_bg.spriteName = Atlas.Sprite.team_choose_hero_slot_bg[1];
                }
            }
        }

        private void ConfirmClick(GameObject go)
        {
            // The choice is read back from the sprite names, and the first highlighted slot wins.
            // If none is highlighted, nothing is sent, but the bubble skip flag is still set and
            // the panel still closes.
            int id = -1;
            for (int i = 0; i < pos_datas.Length; ++i)
            {
                if (pos_datas[i].sp_bg.spriteName == Atlas.Sprite.team_choose_hero_slot_bg[1])
                {
                    id = i;
                    break;
                }
            }

            if (id >= 0)
            {
                TeamManager.Instance.Send_MSG_CS_TeamMemberBattleHeroIndex(id);
            }

			TeamManager.Instance.stopFreshBubble = true;

            Show = false;
        }
    }
}
