/*
 * Reacts to the server's reply to a prop item operation (use, sale, exchange or breakdown) by
 * refreshing whichever item-related panels are open. On success in the main scene it refreshes the
 * bag, sale and equipment panels, then runs follow-ups that apply only to breakdown or only to
 * use, including opening the VIP chest panel when ItemManager holds a pending VIP box. On a
 * not-enough-items reply it still opens the chest panel for a pending box and shows a notice. Both
 * paths clear OperVipBoxItem before the panel starts loading asynchronously.
 */
namespace DorneLix.Network
{
	using proto;
	using UnityEngine;
	using DorneLix;
	using DorneLix.Table;
	using DorneLix.UI;
			[MessageHandler(typeof(MSG_SC_PropItemOper))]

            public sealed class MSG_SC_PropItemOperHandler
            {

                public static int Execute(MSG_SC_PropItemOper message)
                {
					// Only the four listed operation types are handled; any other type skips
					// straight to returning 0.
					switch (message.type)
					{
						case PropItemOperType.kUse:
						case PropItemOperType.kSale:
						case PropItemOperType.kExchange:
						case PropItemOperType.kBreakdown:
							if (message.ret == ErrorCode.kNoError)
							{
								// Panel refreshes happen only in the main scene; outside it a
								// successful reply changes nothing here, and a pending VIP box
								// stays set.
								if(GlobalVars.Instance.sceneState == eSceneState.kMain)
								{
									// Each refresh is guarded by a visibility check, so hidden
									// panels are neither fetched nor refreshed; several refreshes
									// can run for one reply.
									if (UIManager.Instance.IsPanelVisible<UserBagPanel>())
									{
										UIManager.Instance.GetPanel<UserBagPanel>().OnItemUpdate();
									}

									if (UIManager.Instance.IsPanelVisible<BagSalePanel>())
									{
										UIManager.Instance.GetPanel<BagSalePanel>().OnSuccessItemUpdate();
									}

									if (UIManager.Instance.IsPanelVisible<EquipDetailPanel>())
									{
										UIManager.Instance.GetPanel<EquipDetailPanel>().OnItemUpdate();
									}

									if (UIManager.Instance.IsPanelVisible<EquipSolidPanel>())
									{
										UIManager.Instance.GetPanel<EquipSolidPanel>().OnItemUpdate();
									}

									if (UIManager.Instance.IsPanelVisible<EquipRefinePanel>())
									{
										UIManager.Instance.GetPanel<EquipRefinePanel>().OnItemUpdate();
									}

									// A breakdown refreshes the peculiar sale list while peculiar
									// items remain, or plays the gold animation once none are
									// left.
									if (message.type == PropItemOperType.kBreakdown)
									{
										if (UIManager.Instance.IsPanelVisible<PeculiarSalePanel>())
										{
											if(ItemManager.Instance.HasPeculiar())
											{
												UIManager.Instance.GetPanel<PeculiarSalePanel>().OnItemUpdate();
											}
											else
											{
												UIManager.Instance.GetPanel<PeculiarSalePanel>().ShowGoldTween();
											}
										}
									}
									if (UIManager.Instance.IsPanelVisible<UseExperiencePropPanel>()) 
									{
										UIManager.Instance.GetPanel<UseExperiencePropPanel>().OnHeroUpdate();
									}
									// Follow-ups that apply only to use: the hero upgrade reload,
									// the pending VIP chest and the holy compound result.
									if(message.type == PropItemOperType.kUse)
                                    {
                                        // 升级面板
                                        if (UIManager.Instance.IsPanelVisible<LineUpHeroUpgradePanel>())
                                        {
                                            var panel = UIManager.Instance.GetPanel<LineUpHeroUpgradePanel>();
                                            panel.reload();
                                        } 
                                        // 宝箱
                                        var boxAdapter = ItemManager.Instance.OperVipBoxItem;
                                        if (boxAdapter != null)
                                        {
                                            // 必须先重置，不然背包消耗的时候，会继续走这块
                                            ItemManager.Instance.OperVipBoxItem = null;
                                            // The panel loads in a coroutine on UIManager, so Open
                                            // runs later, after this handler has already returned
                                            // 0.
                                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<VipChestPanel>((panel) => {
                                                var vipChestPanel = panel as VipChestPanel;
                                                vipChestPanel.Open();
                                            }));
                                        }
                                        
                                        // A holy compound result counts only when gen_holy_info is
                                        // present with a positive equip_item_id; a zero id is
                                        // ignored.
                                        if(message.gen_holy_info != null && message.gen_holy_info.equip_item_id > 0)
                                        {
                                            if (UIManager.Instance.IsPanelVisible<UserBagPanel>())
                                            {
                                                var panel = UIManager.Instance.GetPanel<UserBagPanel>();
                                                panel.OnHolyCompoundSuccess(message.gen_holy_info);
                                            }
                                        }
                                        
                                    }
								}
							}
							else if (message.ret == ErrorCode.kItemNotEnough)
							{
								// Running out of items while a VIP box is pending still opens the chest panel, with a notice
								// naming the box from prop_item_. The pending box is cleared first
								// so later replies do not reopen it.
								if (GlobalVars.Instance.sceneState == eSceneState.kMain && ItemManager.Instance.OperVipBoxItem != null)
								{
                                    // 宝箱
                                    ItemManager.Instance.OperVipBoxItem = null;
                                    // The notice is built inside the callback, so it appears only
                                    // once the chest panel has loaded. It is skipped when
                                    // VipChestBoxId has no prop_item_ record, but the panel opens
                                    // either way.
                                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<VipChestPanel>((panel) => {
                                        var prop = TableManager.Instance.prop_item_.GetRecord(ItemManager.Instance.VipChestBoxId);
                                        if (prop != null)
                                        {
                                            UIManager.Instance.Notice(string.Format(StringTable.getValue("D_VIPBOX_TIPS00"), StringTable.getValue(prop.name)));
                                        }
                                        var vipChestPanel = panel as VipChestPanel;
                                        vipChestPanel.Open();
                                    }));
                                }
							}
							break;
					}
					// Returns 0 on every path, whatever the result code.
					return 0;
                }
            }
	}
