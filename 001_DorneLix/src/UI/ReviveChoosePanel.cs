/*
 * Lets the local player pay diamonds to revive one fallen hero, or give up the battle.
 * OnEventSetup builds one hero frame per head slot and wires the buttons. Open binds the local
 * player, and FreshData fills the frames with dead heroes only, recording which hero index each
 * slot stands for. Clicking a frame moves the choice highlight, and the revive button opens a
 * confirm popup that checks diamonds before calling Revive. While shown, the panel disables input
 * and pauses battle time, then restores both when hidden.
 */
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.UI.Battle;
using UnityEngine;
using DorneLix.Evteno;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.Evteno.XInput;

namespace DorneLix.UI
{
    sealed class ReviveChoosePanel : Panel
    {
        public GameObject obj_revive_btn;
        public GameObject obj_gray_btn;
        public GameObject obj_cancel_btn;
				public UILabel lb_cost_diamond;
				public UILabel lb_left_times;
        public Transform[] tf_head_pos;
        public GameObject[] obj_effect_choose;

				GameObject obj_template_main_hero;
				List<GridMainHero> hero_icons;
        List<BattleHeroFrame> hero_Icons;
        /// <summary>
        /// Slot index into hero_Icons and heroIndexs, not a hero index.
        /// </summary>
        private int chooseIndex;

	      private BattlePlayer player_;

        // 记录战前的操作状态
        private bool inputState;

        // 记录战前的暂停状态
        private bool pauseState;

				protected override void OnLoadRes ()
				{
						AddLoadRes ("Prefabs_UI/Common/grid_main_hero", ResourceManager.AssetType.UI);
				}

        /// <summary>
        /// Maps each head slot to its hero's index in player_.heros; slots past the last dead hero
        /// hold 0.
        /// </summary>
        int[] heroIndexs = new int[4];
				protected override void OnEventSetup ()
				{
            obj_template_main_hero = GetLoadRes("Prefabs_UI/Common/grid_main_hero") as GameObject;
            UIEventListener.Get(obj_cancel_btn).onClick += OnCancelClick;
            // Assigned with = so it replaces any earlier click handler on this button.
            UIEventListener.Get(obj_revive_btn).onClick =
                (go) =>
                {
                    ReviveCost();
                };
				        hero_icons = new System.Collections.Generic.List<GridMainHero>();
                hero_Icons = new System.Collections.Generic.List<BattleHeroFrame>();

                // Frames come from BattlePanel's prefab, so BattlePanel must exist when this panel
                // sets up.
                GameObject hero_frame = UIManager.Instance.GetPanel<BattlePanel>().heroFramePrefab;
                for (int i = 0; i < tf_head_pos.Length; i++)
                {
                    GameObject go = Instantiate(hero_frame) as GameObject;
                    go.transform.parent = tf_head_pos[i];
                    go.transform.localScale = Vector3.one;
                    go.transform.localPosition = Vector3.zero;
                    BattleHeroFrame hero_icon = go.GetComponent<BattleHeroFrame>();
                    UIEventListener listen = go.AddComponent<UIEventListener>();
                    if (listen != null)
                    {
                        listen.onClick += SwithIcon;
                        // The slot number stored in parameter tells SwithIcon which frame was
                        // clicked.
                        listen.parameter = i;
                    }
                    hero_Icons.Add(hero_icon);
            }
				}

        private void SwithIcon(GameObject go)
        {
            // Lights only the effect whose index matches the clicked slot.
            int index = (int)UIEventListener.Get(go).parameter;
            chooseIndex = index;
            for (int i = 0; i < obj_effect_choose.Length; i++)
            {
                obj_effect_choose[i].SetActive(index == i);
            }
        }

        /// <summary>
        /// 复活消费
        /// </summary>
        private void ReviveCost()
        {
            if (player_ != null)
            {
                // The number of revives already used indexes the G_BATTLE_REVIVE_COST int array,
                // so the price is the entry at that count.
                int reviveTimes = player_.reviveCount;

                List<PopupWindowPanel.BtnSetup> btnSetups = new List<PopupWindowPanel.BtnSetup>();

                btnSetups.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (GameObject btn) => { return; }));

                btnSetups.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (GameObject btn) =>
                {
                    // The cost and the diamond balance are checked when OK is pressed, not when
                    // the popup opens.
                    int needDiamond = TableManager.Instance.global_.GetRecord("G_BATTLE_REVIVE_COST").r_int[reviveTimes];
                    if (UserManager.Instance.IsDiamondEnough(needDiamond, false))
                    {
                        // The state is marked Processing before Revive, and the hero is picked
                        // through the chosen slot.
                        player_.reviveState = BattlePlayer.ReviveState.Processing;
                        player_.Revive(heroIndexs[chooseIndex]);
                    }
                    else
                    {
                        // The notice shows the shortfall; for example, a cost of 50 with 30 held
                        // reports 20.
                        UIManager.Instance.Notice(string.Format(Text.D_QUICK_BUY_VALUE_DIAMOND, needDiamond - UserManager.Instance.DynamicInfo.diamond));
                    }
                }));
                UIManager.Instance.PopupWindow(
                                null,
                                string.Format(global::DorneLix.Table.StringTable.getValue("D_BATTLE_TIPS09"),
                                UICommon.FormatClipValueString(UserManager.Instance.DynamicInfo.diamond), 
                                TableManager.Instance.global_.GetRecord("G_BATTLE_REVIVE_COST").r_int[reviveTimes],
                                player_.heros[heroIndexs[chooseIndex]].status.characterName),
                                btnSetups);
            }
        }

        /// <summary>
        /// 放弃消费
        /// </summary>
        /// <param name="btn"></param>
        void OnCancelClick(GameObject btn)
        {
            List<PopupWindowPanel.BtnSetup> btnSetups = new List<PopupWindowPanel.BtnSetup>();

            btnSetups.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (GameObject go) => { return; }));
            btnSetups.Add(new PopupWindowPanel.BtnSetup(Text.s_OK,
                (GameObject go) =>
                {
                    Show = false;
                    // Sets Disable when every hero is dead and Abandon otherwise, then quits the
                    // battle.
                    player_.reviveState = player_.allHeroDead ? BattlePlayer.ReviveState.Disable : BattlePlayer.ReviveState.Abandon;
                    // 玩家弹出窗口点击放弃,则战斗结束
                    BattlefieldManager.Instance.Quit();
                }));

            string des = null;
            // In an infinite stage with a controller present, the abandon prompt shows the current
            // score as an integer.
            if (BattleSceneManager.Instance.battleConfig.stageType == proto.StageType.STYPE_INFINITE &&   /// 关卡的无限挑战
                (null != SceneWidgetManager.Instance.infiniteController))
            {
                des = string.Format(Text.abandon_infinite_str, (int)SceneWidgetManager.Instance.infiniteController.score);
            }
            else
            {
                des = Text.s_ReviveAbandon;
            }

            UIManager.Instance.PopupWindow(null, 
                des, 
                btnSetups);
        }

        protected override void OnVisible()
        {
            // 记录战前状态
            inputState = InputSystem.enabled;
            pauseState = BattleTimeManager.Instance.pause;
            InputSystem.enabled = false;
            // 免战
            BattleTimeManager.Instance.pause = true;
        }

        protected override void OnInvisible()
        {
            BattleTimeManager.Instance.pause = pauseState;
            InputSystem.enabled = inputState;
        }

        public void Open(int heroIndex)
        {
            // Always uses the local player; heroIndex is the hero to preselect.
            player_ = BattlefieldManager.Instance.player.mine;
            Show = true;
            FreshData(heroIndex);
        }

        private void FreshData(int heroIndex)
        {
            int left_time = BattlefieldManager.Instance.player.mine.reviveCount;
            int addTimes = UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.VITAL_CRIT, -1);
            // Remaining revives are the VIP allowance minus those used. The revive button shows
            // only when that is above 0, and the gray button shows otherwise.
            lb_left_times.text = (addTimes - left_time).ToString();
            lb_cost_diamond.text = TableManager.Instance.global_.GetRecord("G_BATTLE_REVIVE_COST").r_int[left_time].ToString();
            obj_revive_btn.SetActive(addTimes - left_time > 0);
            obj_gray_btn.SetActive(!(addTimes - left_time > 0));
            int idx = 0;
            for (int i = 0; i < player_.heros.Count; i++)
            {
                // Dead heroes fill slots in order; any dead heroes beyond the slot count are not
                // shown.
                if (idx < hero_Icons.Count)
                {
                    if (!player_.heros[i].status.alive)
                    {
                        //初始化英雄头像
                        hero_Icons[idx].gameObject.SetActive(true);
                        Character character = player_.heros[i];
                        BattlePlayer.CacheConfig cacheConfig = player_.heroConfigs[i];
                        hero_Icons[idx].showSpGem = false;
                        hero_Icons[idx].showElement = false;
                        hero_Icons[idx].Init(character, cacheConfig, false, false);
                        heroIndexs[idx] = i;
                        if (heroIndex == i)
                        {
                            // If heroIndex is not among the shown dead heroes, chooseIndex keeps
                            // its previous value.
                            chooseIndex = idx;
                        }
                        idx++;
                    }
                }
            }
            // Hides the unused slots and resets their hero mapping to 0.
            for (; idx < hero_Icons.Count; idx++)
            {
                hero_Icons[idx].gameObject.SetActive(false);
                heroIndexs[idx] = 0;
            }
            for (int i = 0; i < obj_effect_choose.Length; i++)
            {
                obj_effect_choose[i].SetActive(i == chooseIndex);
            }
        }


    }
}
