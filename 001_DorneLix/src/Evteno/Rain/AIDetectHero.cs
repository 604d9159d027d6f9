/*
 * Behavior-tree action that picks which player's hero this character should follow and writes that
 * hero's TargetObject into working memory. AIExecute leaves the choice to FindPlayerToFollow,
 * which starts from the character's own player and, when the character is that player's hero,
 * scans friendly players for a better candidate.
 */
using System;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Evteno.Rain
{

    [RAINAction]
    public class AIDetectHero : DorneLix.Evteno.Rain.AIAction
    {
        public Expression heroExpr = new Expression();
        public override RAINAction.ActionResult AIExecute(AI ai)
        {
            // hero is the TargetObject
            if (!heroExpr.IsVariable)
            {
                throw new Exception("hero Expr is not valid variable");
            }

            TargetObject heroTargetObject = null;
            BattlePlayer player = FindPlayerToFollow();
            if (null != player) // 优先跟随真实的玩家
            {
                heroTargetObject = player.hero.targetObject;
            }
            // Null is still written when no player is found, so the variable is cleared rather
            // than keeping an earlier target.
            ai.WorkingMemory.SetItem<TargetObject>(heroExpr.VariableName, heroTargetObject);

            
            return ActionResult.SUCCESS;
        }

        /// <summary>
        /// Each friendly player is weighed against the current pick, so a later match replaces an
        /// earlier one.
        /// </summary>
        BattlePlayer FindPlayerToFollow()
        {
            BattlePlayer player = battlefield.player.GetPlayer(character);
            if (null != player)
            {
                BattlePlayer playerToFollow = player;
                if (player.hero == character)
                {
                    for (int i = 0; i < battlefield.player.battlePlayers.Count; i++)
                    {
                        BattlePlayer otherPlayer = battlefield.player.battlePlayers[i];
                        if (playerToFollow == otherPlayer)
                            continue;

                        if (Relation.Is(player.camp, otherPlayer.camp, Camp.Friend))
                        {
                            // In multiplayer a connected player replaces a disconnected pick; the
                            // continue skips the second rule for that player.
                            if (battlefield.Multiplayer && otherPlayer.connected && !playerToFollow.connected)
                            {
                                playerToFollow = otherPlayer;
                                continue;
                            }
                            // Offline the local player wins; otherwise a player with living heroes
                            // replaces one whose heroes are all dead.
                            if ((!battlefield.Multiplayer && otherPlayer.localPlayer) || (!otherPlayer.allHeroDead && playerToFollow.allHeroDead))
                            {
                                playerToFollow = otherPlayer;
                                continue;
                            }
                        }
                    }
                }
                player = playerToFollow;
            }
            return player;
        }
    }
}
