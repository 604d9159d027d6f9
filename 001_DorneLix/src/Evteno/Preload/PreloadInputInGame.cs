/*
 * Supplies preload input for an ongoing battle: each property builds a new list on every read,
 * taking hero configs from the battle players of the battlefield's player and scene IDs by index
 * from the scene manager.
 */
using System.Collections.Generic;
using DorneLix;

namespace DorneLix.Evteno.Preload {
    /// <summary>
    /// 局内预加载。
    /// </summary>
    public class PreloadInputInGame : IPreloadInput {
        public List<BattlePlayer.CacheConfig> heroConfigs {
            get {
                List<BattlePlayer.CacheConfig> heroConfigs = new List<BattlePlayer.CacheConfig>();
                BattlefieldManager bfm = BattlefieldManager.Instance;
                for (int i = 0; i < bfm.player.battlePlayers.Count; i++) {
                    // Configs are appended in battle-player order, so an empty player list yields
                    // an empty result.
                    heroConfigs.AddRange(bfm.player.battlePlayers[i].heroConfigs);
                }

                return heroConfigs;
            }
        }
        public List<int> scenes {
            get {
                List<int> l_scens = new List<int>();
                BattleSceneManager sceneManager = BattleSceneManager.Instance;

                for (int i = 0; i < sceneManager.GetSceneNum(); i++) {
                    var scenID = sceneManager.GetSceneID(i);
                    l_scens.Add(scenID);
                }

                return l_scens;
            }
        }
    }
}
