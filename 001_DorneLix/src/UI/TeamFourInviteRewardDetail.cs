/*
 * Previews a stage's rewards: the energy cost shown in the exp label, one currency amount with its
 * matching icon, and up to five random-package awards. Open stores the stage id and shows the
 * panel. OnVisible then runs UpdateInfo, which looks the stage up in the stage, stage_consume and
 * stage_award tables. OnEventSetup builds the five award slots once, and tapping the background
 * hides the panel.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class TeamFourInviteRewardDetail : Panel
    {
        //本次获得经验
        public UILabel lb_player_exp;

        //本次获得铜钱
        public UILabel lb_gold;
        //系统奖励金钱类型
        public GameObject obj_gold;
        public GameObject obj_guild_coin;
        public GameObject obj_pvp_coin;
        public GameObject obj_pve_coin;
        public GameObject obj_prestige_world;
        public GameObject obj_prestige_force;
        public GameObject obj_soul_money_coin;
        public UISprite sp_prestige_force;

        //展示奖励的框
        public GameObject obj_bg;

        //总共5个奖励控件
        private const int PROB_ITEM_COUNT = 5;
        public UIGrid awardGrid;
        private GameObject gridAwardTemplate;
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square");
        }

        private List<GridAwardSquare> awardList = new List<GridAwardSquare>();
        // 关卡的引用
        private int stage_id_;
        /// <summary>
        /// The Count check makes the five slots only on the first setup, so running setup again
        /// adds no duplicates.
        /// </summary>
        protected override void OnEventSetup()
        {
            gridAwardTemplate = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            if (awardList.Count == 0)
            {
                for (int index = 0; index < PROB_ITEM_COUNT; index++)
                {
                    awardList.Add(UICommon.InstantiatePrefabToHolder(gridAwardTemplate, awardGrid.transform).GetComponent<GridAwardSquare>());
                    awardList[index].name = index.ToString();
                    awardList[index].gameObject.SetActive(true);
                }
                awardGrid.repositionNow = true;
                awardGrid.Reposition();
            }
            UIEventListener.Get(obj_bg).onClick = go =>
            {
                Show = false;
            };
        }
        /// <summary>
        /// stage_id_ is assigned before Show is set, so any UpdateInfo run from OnVisible uses the
        /// new stage.
        /// </summary>
        public void Open(int stage_id)
        {
            stage_id_ = stage_id;
            Show = true;
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            UpdateInfo();
        }

        /// <summary>
        /// Hides all seven currency icons and then shows only the one passed in. sp_prestige_force
        /// is a separate sprite and keeps its last image.
        /// </summary>
        private void ShowCoinIcon(GameObject obj)
        {
            obj_gold.SetActive(false);
            obj_guild_coin.SetActive(false);
            obj_pvp_coin.SetActive(false);
            obj_pve_coin.SetActive(false);
            obj_prestige_force.SetActive(false);
            obj_prestige_world.SetActive(false);
            obj_soul_money_coin.SetActive(false);
            obj.SetActive(true);
        }

        /// <summary>
        /// An unknown stage id returns before touching anything, so the labels and slots keep their
        /// earlier content.
        /// </summary>
        private void UpdateInfo()
        {
            var stageRecod = TableManager.Instance.stage_.GetRecord(stage_id_);
            if (stageRecod == null)
            {
                return;
            }
            //消耗配置-根据关卡的consume_id
            var costRecord = TableManager.Instance.stage_consume_.GetRecord(stageRecod.consume_id);
            // Shows the consume record's energy, or 0 when the record is missing or its energy is
            // not positive. Multiplying by 1L widens the value to long before it is turned into
            // text.
            if (costRecord != null && costRecord.energy > 0)
            {
                lb_player_exp.text = (costRecord.energy * 1L).ToString();
            }
            else
            {
                lb_player_exp.text = "0";
            }
            //关卡奖励-根据关卡的award_id
            var awardRecord = TableManager.Instance.stage_award_.GetRecord(stageRecod.award_id);
            if (awardRecord != null)
            {
                int gold = 0;
                // The gold icon is the default, and the first positive field wins in this order:
                // guild coin, pvp, pve, soul money, force prestige, world prestige, gold. For
                // example, guild 0, pvp 0, pve 50 and gold 200 shows 50 with the pve icon; the
                // gold amount is not shown.
                ShowCoinIcon(obj_gold);
                if (awardRecord.guild_coin > 0)
                {
                    gold = awardRecord.guild_coin;
                    ShowCoinIcon(obj_guild_coin);
                }
                else if (awardRecord.pvp_coin > 0)
                {
                    gold = awardRecord.pvp_coin;
                    ShowCoinIcon(obj_pvp_coin);
                }
                else if (awardRecord.pve_coin > 0)
                {
                    gold = awardRecord.pve_coin;
                    ShowCoinIcon(obj_pve_coin);
                }
                else if (awardRecord.soul_money > 0)
                {
                    gold = awardRecord.soul_money;
                    ShowCoinIcon(obj_soul_money_coin);
                }
                else if (awardRecord.force_prestige > 0)
                {
                    gold = awardRecord.force_prestige;
                    ShowCoinIcon(obj_prestige_force);
                    // The force prestige icon comes from race_icon, indexed by the record's
                    // force_id.
                    sp_prestige_force.spriteName = Atlas.Sprite.race_icon[awardRecord.force_id];
                    sp_prestige_force.MakePixelPerfect();
                }
                else if (awardRecord.world_prestige > 0)
                {
                    gold = awardRecord.world_prestige;
                    ShowCoinIcon(obj_prestige_world);
                }
                else if (awardRecord.gold > 0)
                {
                    gold = awardRecord.gold;
                    ShowCoinIcon(obj_gold);
                }
                lb_gold.text = gold.ToString();

                // The first five display awards fill the slots in order. Extra awards are not
                // shown, and slots with no award are bound to null.
                List<GridAward.AwardInfo> infos = RandomAwardHelper.GetDisplayAwardlist(awardRecord.random_package_award_id);
                for (int i = 0; i < awardList.Count; i++)
                {
                    if (i < infos.Count)
                    {
                        awardList[i].BindData(infos[i]);
                    }
                    else
                    {
                        awardList[i].BindData(null);
                    }
                }
            }
            else
            {
                // Without an award record, both amounts show 0, the gold icon shows, and every
                // slot is bound to null.
                lb_player_exp.text = "0";
                lb_gold.text = "0";
                ShowCoinIcon(obj_gold);

                for (int i = 0; i < awardList.Count; i++)
                {
                    awardList[i].BindData(null);
                }
            }
        }
    }
}
