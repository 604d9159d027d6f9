/*
 * Reacts to the server's reply to an equip-item operation by refreshing whichever UI panels are
 * open, firing game events and playing sounds. The static Execute switches first on the operation
 * type and then on the result code. Equip, player-on, player-off and holy-on share one branch, and
 * refresh has its own. Every panel is checked with IsPanelVisible before GetPanel, so closed
 * panels are left alone. After the switch, one more check adds a sound for player-on replies, and
 * Execute returns 0 on every path.
 */
namespace DorneLix.Network
{
    using DorneLix.Evteno;
	using proto;
	using UnityEngine;

	[MessageHandler(typeof(MSG_SC_EquipItemOper))]
	public sealed class MSG_SC_EquipItemOperHandler
	{
		/// <summary>
		/// Types not listed in the switch change nothing. Result codes other than the three handled
		/// ones also change nothing, because the trailing player-on check only accepts success or
		/// E_ITEM_OUT_OF_POSSESSION.
		/// </summary>
		public static int Execute(MSG_SC_EquipItemOper message)
		{
            switch (message.type)
            {
                case EquipItemOperType.EIOT_EQUIP:
                case EquipItemOperType.EIOT_PLAYER_ON:
                case EquipItemOperType.EIOT_PLAYER_OFF:
                // These four types share the branch below, and the inner ifs test message.type
                // again to pick the extras for each type.
                case EquipItemOperType.ETOT_HOLY_ON:
                    {
                        if (message.ret == ErrorCode.E_SUCCESS)
                        {
                            // A success reply touches the UI only in the main scene. In any other
                            // scene state it does nothing here, and the trailing sound check
                            // requires the main scene as well.
                            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
                            {
                                //这里判定界面是不是打开状态：
                                if (UI.UIManager.Instance.IsPanelVisible<UI.NewUserBagPanel>())
                                {
                                    UI.UIManager.Instance.GetPanel<UI.NewUserBagPanel>().FreshInfo();
                                }
                                if (UI.UIManager.Instance.IsPanelVisible<UI.BagSalePanel>())
                                {
                                    UI.UIManager.Instance.GetPanel<UI.BagSalePanel>().OnSuccessItemUpdate();
                                }
                                // Both event fires guard on Count > 0 because they read only the
                                // first index. With an empty list no event is raised, and for
                                // player-off the refine panel and the sound are skipped too.
                                if (message.success_item_indexs.Count > 0 && message.type == EquipItemOperType.EIOT_PLAYER_ON)
                                {
                                    // Only the first success index is passed, even when several
                                    // items succeeded.
                                    GameEvent.Fire(2002, message.success_item_indexs[0]);
                                }
                                if (message.type == EquipItemOperType.EIOT_PLAYER_OFF && message.success_item_indexs.Count > 0)
                                {
                                    GameEvent.Fire(2003, message.success_item_indexs[0]);
                                    if (UI.UIManager.Instance.IsPanelVisible<UI.NewEquipDetailPanel>())
                                    {
                                        UI.UIManager.Instance.GetPanel<UI.NewEquipDetailPanel>().OpenRefinePanel();
                                    }
                                    UISound.Play(10019);
                                }
                            }
                        }
                        else if (message.ret == ErrorCode.E_ITEM_OUT_OF_POSSESSION)
                        {

                            // The E_ITEM_OUT_OF_POSSESSION branch refreshes the same bag and sale
                            // panels plus the detail and solid panels. Unlike the success branch,
                            // it does not check the scene state.
                            if (UI.UIManager.Instance.IsPanelVisible<UI.NewUserBagPanel>())
                            {
                                UI.UIManager.Instance.GetPanel<UI.NewUserBagPanel>().FreshInfo();
                            }
                            if (UI.UIManager.Instance.IsPanelVisible<UI.BagSalePanel>())
                            {
                                UI.UIManager.Instance.GetPanel<UI.BagSalePanel>().OnSuccessItemUpdate();
                            }
                            if (UI.UIManager.Instance.IsPanelVisible<UI.EquipDetailPanel>())
                            {
                                UI.UIManager.Instance.GetPanel<UI.EquipDetailPanel>().OnItemUpdate();
                            }
                            if (UI.UIManager.Instance.IsPanelVisible<UI.EquipSolidPanel>())
                            {
                                var panel = UI.UIManager.Instance.GetPanel<UI.EquipSolidPanel>();
                                // The solid panel is refreshed first. IsPlayLevelUp is set
                                // afterwards, and IsSkillLevelUp is read after that to decide
                                // whether a reward popup opens.
                                panel.OnItemUpdate();
                               

                                // 显示升级提示
                                panel.IsPlayLevelUp = true;
                                // On a skill level-up, a locally built MSG_SC_SystemAwardTips
                                // holding one localized tip is handed to RewardControlPanel once
                                // AsyncGetPanel delivers that panel.
                                if (panel.IsSkillLevelUp)
                                {
                                    MSG_SC_SystemAwardTips awardTips = new MSG_SC_SystemAwardTips();
                                    awardTips.tips.Add(Locale.Text.equip_solid_skill_uprade_tips);
                                    UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.RewardControlPanel>((p) =>
                                    {
                                        (p as UI.RewardControlPanel).Open(awardTips);
                                    }));
                                }
                            }

                            if(message.type == EquipItemOperType.ETOT_HOLY_ON)
                            {
                                if(UI.UIManager.Instance.IsPanelVisible<UI.HolySolidPanel>())
                                {
                                    var holy_solid_panel = UI.UIManager.Instance.GetPanel<UI.HolySolidPanel>();
                                    // Clearing select_equip_item_adapter before OnHolyUpdate means
                                    // the refresh runs with an empty selection.
                                    holy_solid_panel.select_equip_item_adapter.Clear();
                                    holy_solid_panel.OnHolyUpdate();

                                    // The success popup reads holy_grid from the captured panel
                                    // when the callback runs.
                                    UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.HolySolidSuccessPanel>((p) => {
                                        (p as UI.HolySolidSuccessPanel).Open(holy_solid_panel.holy_grid);
                                        UISound.Play(10043);
                                    }, false, false));
                                }
                            }

                            if (message.type == EquipItemOperType.EIOT_PLAYER_ON)
                            {
                                // A player-on reply with this code resumes the guide step keyed
                                // "EquipItem_EIOT_SOLID", passing an empty list and false.
                                GuideManager.Instance.GuideResumeCheck("EquipItem_EIOT_SOLID", new System.Collections.Generic.List<int>(), false);
                            }
                        }
                        else if (message.ret == ErrorCode.E_EQUIP_CAN_NOT_LEVELUP)
                        {

                            // E_EQUIP_CAN_NOT_LEVELUP refreshes the bag, sale, detail and solid
                            // panels. If the refine panel is open, it also resets that panel's
                            // grids, shows its success tips and plays a sound.
                            if (UI.UIManager.Instance.IsPanelVisible<UI.NewUserBagPanel>())
                            {
                                UI.UIManager.Instance.GetPanel<UI.NewUserBagPanel>().FreshInfo();
                            }
                            if (UI.UIManager.Instance.IsPanelVisible<UI.BagSalePanel>())
                            {
                                UI.UIManager.Instance.GetPanel<UI.BagSalePanel>().OnSuccessItemUpdate();
                            }
                            if (UI.UIManager.Instance.IsPanelVisible<UI.EquipDetailPanel>())
                            {
                                UI.UIManager.Instance.GetPanel<UI.EquipDetailPanel>().OnItemUpdate();
                            }
                            if (UI.UIManager.Instance.IsPanelVisible<UI.EquipSolidPanel>())
                            {
                                UI.UIManager.Instance.GetPanel<UI.EquipSolidPanel>().OnItemUpdate();
                            }
                            if (UI.UIManager.Instance.IsPanelVisible<UI.EquipRefinePanel>())
                            {
                                var panel = UI.UIManager.Instance.GetPanel<UI.EquipRefinePanel>();
                                panel.ResetGrids();
                                panel.PlaySuccessTips();

                                UISound.Play(10007);
                            }
                        }
                        break;
                    }
                case EquipItemOperType.EIOT_REFRESH:
                    {
                        // Refresh replies treat E_ITEM_OUT_OF_POSSESSION the same as success, with
                        // no scene check. The lineup equip panel re-reads its data only if
                        // visible, but sound 10019 plays either way.
                        var possession_full = ErrorCode.E_ITEM_OUT_OF_POSSESSION;
                        if (message.ret == possession_full || message.ret == ErrorCode.E_SUCCESS)
                        {
                            if (UI.UIManager.Instance.IsPanelVisible<UI.LineupSelectEquipPanel>())
                            {
                                UI.UIManager.Instance.GetPanel<UI.LineupSelectEquipPanel>().FreshEquipData();
                            }
                            UISound.Play(10019);
                        }

                        break;
                    }
            }

            // This runs after the switch for every reply. A player-on reply with success or
            // E_ITEM_OUT_OF_POSSESSION in the main scene gets sound 10019 on top of whatever the
            // switch did.
            if (message.type == EquipItemOperType.EIOT_PLAYER_ON)
            {
                if (message.ret == ErrorCode.E_SUCCESS || message.ret == ErrorCode.E_ITEM_OUT_OF_POSSESSION)
                {
                    if (GlobalVars.Instance.sceneState == eSceneState.kMain)
                    {
                        UISound.Play(10019);
                    }
                }
            }
			return 0;
		}
	}
}
