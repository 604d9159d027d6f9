/*
 * Decides a PvP conflict-zone battle. Any change in a child's result triggers a full re-evaluation
 * that picks one winning camp through a chain of comparisons: faction score, then total kills,
 * then total damage, then a random pick. Each player in that camp is marked Victory and everyone
 * else Failure. The set itself then reports Evaluated, with itself as the key node.
 */
using System;
using System.Collections.Generic;

namespace DorneLix.Evteno.BattleEvents
{
    //class ConflictZonePvp
    public class ConflictZonePvp : EventSet
    {
        public override BattleEvent battleEvent
        {
            get { return BattleEvent.ConflictZonePvp; }
        }

        protected override void OnNodeResultChanged(BattleResult battleResult, EventNode keyNode)
        {
            // The child's result and key node are ignored. The outcome comes only from current
            // battle statistics.
            SetResult(DeriveResult(), this);
        }

        BattleResult DeriveResult()
        {
            // -1 means a tie at that stage, so the next comparison is tried. CompareByLuck returns
            // a camp whenever there is at least one faction score, which ends the chain.
            int victoryCamp = Select(
                CompareByScore,
                CompareByKills,
                CompareByDamage,
                CompareByLuck
            );
            var players = battlefield.player.battlePlayers;
            for (int i = 0; i < players.Count; ++i)
            {
                if (players[i].camp == victoryCamp)
                    players[i].battleResult = BattleResult.Victory;
                else
                    players[i].battleResult = BattleResult.Failure;
            }
            return BattleResult.Evaluated;
        }

        // 挑选第一个不返回-1的比较函数的结果
        int Select(params Func<int>[] func)
        {
            int valueToReturn = -1;
            for (int i = 0; valueToReturn == -1 && i < func.Length; ++i)
                valueToReturn = func[i]();
            return valueToReturn;
        }

        // 比较积分
        int CompareByScore()
        {
            var root = SceneWidgets.SceneWidgetManager.Instance.root;
            var cfScore = root.FindWidget<SceneWidgets.ConflictZoneScore>();
            // Starting at -1 lets a score of zero win. A score equal to the best seen so far
            // marks a tie, which a later higher score clears; for example, 5 then 5 gives -1.
            int highestScore = -1;
            int defenderCamp = -1;
            for (int i = 0; i < cfScore.factionScores.Count; ++i)
            {
                var score = cfScore.factionScores[i];
                if (score.score > highestScore)
                {
                    highestScore = score.score;
                    defenderCamp = score.camp;
                }
                else if (score.score == highestScore)
                {
                    defenderCamp = -1;
                }
            }
            return defenderCamp;
        }

        // 比较阵营总击杀
        int CompareByKills()
        {
            var scores = new Dictionary<int, int>();
            var players = battlefield.player.battlePlayers;
            for (int i = 0; i < players.Count; ++i)
            {
                var p = players[i];
                // Kills are summed over all players in a camp before camps are compared.
                scores[p.camp] = scores.GetWithDefault(p.camp) + p.totalKilled;
            }
            return SelectHighest(scores);
        }

        // 比较阵营总伤害
        int CompareByDamage()
        {
            var scores = new Dictionary<int, int>();
            var players = battlefield.player.battlePlayers;
            for (int i = 0; i < players.Count; ++i)
            {
                BattlePlayer p = players[i];
                scores[p.camp] = scores.GetWithDefault(p.camp) + p.totalDamage;
            }
            return SelectHighest(scores);
        }

        // 比较随机数
        int CompareByLuck()
        {
            var root = SceneWidgets.SceneWidgetManager.Instance.root;
            var cfScore = root.FindWidget<SceneWidgets.ConflictZoneScore>();
            // Picks uniformly among the faction score entries and returns that faction's camp.
            return cfScore.factionScores[SRand.Range(0, cfScore.factionScores.Count)].camp;
        }

        // 返回最高分的阵营，如果非独一最高分，返回 -1
        int SelectHighest(Dictionary<int, int> dict)
        {
            // A later higher value clears an earlier tie, so the result depends on which values
            // occur, not on order. For example, 5, 5, 7 gives the 7 camp, and 3, 5, 5 gives -1.
            int max = -1;
            int campAtMax = -1;
            foreach (var faction in dict)
            {
                if (faction.Value > max)
                {
                    max = faction.Value;
                    campAtMax = faction.Key;
                }
                else if (faction.Value == max)
                {
                    campAtMax = -1;
                }
            }
            return campAtMax;
        }
    }//class ConflictZonePvp
}//namespace DorneLix.Evteno.BattleEvents
