/*
 * Starts battles from server start-battle messages, ordered by a sequence number kept in
 * BattlefieldManager. A message whose sequence is not above the current one is logged and dropped,
 * and one arriving while a battle is still playing is parked in cachedStartBattleMessage.
 * Otherwise the sequence is taken, any earlier start coroutine is stopped, the current battle is
 * ended, DoStartBattle is started and the start is acknowledged. DoStartBattle fills the stage
 * caches, may wait on guide and pre-battle story steps, and builds the battle only if its sequence
 * is still current. The static startBattleRoutine links the two.
 */
namespace DorneLix.Network
{
	using proto;
	using UnityEngine;
	using System.Collections;
	using System.Collections.Generic;
	using DorneLix.Evteno;
			[MessageHandler(typeof(MSG_SC_StartBattle))]

            public sealed class MSG_SC_StartBattleHandler
            {
                public static int Execute(MSG_SC_StartBattle message)
                {
                    // With no dynamic user info the message is ignored without logging or
                    // acknowledging it.
                    if(UserManager.Instance.DynamicInfo == null)
                    {
                        return 0;
                    }

                    int currentSequence = BattlefieldManager.Instance.sequence;
                    // Sequences must strictly increase: with a current value of 7, messages with 7
                    // or 5 are rejected and 8 is accepted.
                    if (message.sequence <= currentSequence)
                    {
                        Spy.Error("StartBattle invalid sequence: message.sequence({0}) <= sequence({1})",
                            message.sequence, currentSequence);
                        return 0;
                    }

                    // 非快速战斗时，战斗开始的消息，需要等待上一场战斗播放完成
                    if (BattlefieldManager.Instance.inBattle && BattlefieldManager.Instance.battlePhase < BattlefieldManager.BattlePhase.End)
                    {
                        // Only one message is parked, so a second one arriving during the same
                        // battle replaces the first. The sequence is not advanced here.
                        BattlefieldManager.Instance.cachedStartBattleMessage = message;
                    }
                    else
                    {
                        // The sequence is stored before the coroutine starts, so DoStartBattle can
                        // later check that it is still the newest start.
                        BattlefieldManager.Instance.sequence = message.sequence;

                        if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.StageVictoryPanel>())
                        {
                            DorneLix.UI.UIManager.Instance.ClosePanel<DorneLix.UI.StageVictoryPanel>();
                        }

                        // Stopping the previous routine keeps two starts from running their story
                        // steps and GoToBattle at the same time.
                        if (startBattleRoutine != null)
                        {
                            MainRoot.Instance.StopCoroutine(startBattleRoutine);
                        }
                        BattleSceneManager.Instance.EndBattle();
                        startBattleRoutine = MainRoot.Instance.StartCoroutine(DoStartBattle(message));

                        // The acknowledgement echoes the accepted sequence at once, before the
                        // battle scene has been built.
                        NetworkManager.Instance.SendMessage(new MSG_CS_AckStartBattle
                        {
                            sequence = message.sequence
                        }, false);
                    }

                    return 0;
                }

                /// <summary>
                /// Handle of the running DoStartBattle coroutine, kept across calls so a newer
                /// message can stop it.
                /// </summary>
                private static Coroutine startBattleRoutine;
                private static System.Collections.IEnumerator DoStartBattle(MSG_SC_StartBattle message)
                {
                    // Set first, so the start time reflects when the coroutine began, before any
                    // guide or story waits.
                    BattleSceneManager.Instance.battleStartTime = System.DateTime.Now;

                    // The stage caches are filled in every scene state, before the UI steps that
                    // run only in the main scene.
                    switch (message.stage_type)
                    {
                        case proto.StageType.kExplore:
                            ExploreManager.Instance.BattleCache.Init((proto.ExploreMapType)message.stage_battle_param.explore.map_type, message.stage_battle_param.explore.section_index, message.stage_battle_param.explore.stage_index);
                            break;
                        case proto.StageType.kActivity:
                            ActivityManager.Instance.ActivityCacheID = message.stage_battle_param.activity.activity_id;
                            break;
                    }


                    if (GlobalVars.Instance.sceneState == eSceneState.kMain)
                    {
                        switch (message.stage_type)
                        {
                            case proto.StageType.kExplore:                            
                                // When a guide is on screen, the guide collider panel is shown,
                                // the guide step is advanced by one and the guide panel is hidden
                                // before the story plays.
                                if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.GuidePanel>())
                                {
                                    yield return DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.GuideColliderPanel>((p) =>
                                    {
                                        p.Show = true;
                                    }));

                                    GuideManager.Instance.StepID++;

                                    DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.GuidePanel>().Show = false;
                                }


                                DorneLix.UI.ExploreMapPanel panel = null;
                                // The yield waits for the panel to load, so panel is assigned
                                // before ShowPreBattleStory is called on it.
                                yield return DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.ExploreMapPanel>((p) =>
                                {
                                    panel = (DorneLix.UI.ExploreMapPanel)p;
                                }));

                                yield return MainRoot.Instance.StartCoroutine(panel.ShowPreBattleStory());

                                break;
                            // kActivity has no main-scene steps and falls into default.
                            case proto.StageType.kActivity:
                                                             
                            default:
                                break;
                        }
                    }

                    // The user info is checked again because it may have been cleared during the
                    // waits above.
                    if (UserManager.Instance.DynamicInfo == null)
                    {
                        yield break;
                    }

                    // If a newer message took over the sequence during the waits, this run ends
                    // without building a battle.
                    if (message.sequence == BattlefieldManager.Instance.sequence)
                    {
                        try
                        {
                            DorneLix.BattleConfig config = DorneLix.BattleConfig.Create(message);
                            BattleSceneManager.Instance.GoToBattle(config);
                            TeamManager.Instance.CacheTeamInfo();
                        }
                        catch (DorneLix.BattleConfig.InitException ie)
                        {
                            // A failed config build ends the battle state and logs the exception
                            // message; other exception types are not caught here.
                            BattleSceneManager.Instance.EndBattle();
                            Spy.Error(ie.Message);
                        }
                    }
                    
                    // Cleared when the routine completes; the early exit when dynamic info is
                    // missing leaves the handle set.
                    startBattleRoutine = null;
                }

                // 在线 PVP 战斗中，对战双方都是 player_data[0]，所以这里指定为 player_data[0] 是对方，player_data[1] 是本方
                private static void Test_OnlinePvpSetCamp(MSG_SC_StartBattle message)
                {
                    // Only for online PvP, each player's camp is set to its index in player_data,
                    // so entry 0 gets camp value 0 and entry 1 gets 1.
                    if (message.battle_type == proto.BattleType.kOnlinePvp)
                    {
                        for (int index = 0; index < message.player_data.Count; ++index)
                        {
                            message.player_data[index].camp = (proto.BattleCamp)index;
                        }
                    }
                }

                /// <summary>
                /// Trims the hero list of each rival, meaning every player whose guid differs from
                /// the local one, to BattlefieldManager.rivalCount entries.
                /// </summary>
                private static void Test_RivalHeroCount(MSG_SC_StartBattle message)
                {
                    for (int index = 0; index < message.player_data.Count; ++index)
                    {
                        if (message.player_data[index].guid != NetworkManager.Instance.Guid)
                        {
                            var heroList = message.player_data[index].heros;
                            int heroCount = BattlefieldManager.Instance.rivalCount;
                            // Keeps the first rivalCount heroes: with 5 heroes and a count of 3,
                            // RemoveRange(3, 2) drops the last two. Lists already at or below the
                            // count are left alone.
                            if (heroList.Count > heroCount)
                            {
                                heroList.RemoveRange(heroCount, heroList.Count - heroCount);
                            }
                        }
                    }
                }
            }
    }
