/*
 * Pools and lays out one PlayerLoadingFrame per battle player for the multiplayer loading screen.
 * Init allocates and arranges the frames, GetTeammate finds one by guid for percent events,
 * CUpdate ticks every frame's percentage, and Clear returns them to the pool.
 */
using UnityEngine;

namespace DorneLix.UI
{
    using DorneLix.Evteno;
    using System.Collections.Generic;

    public class MultiplayerLoadingManager : MonoBehaviour
    {
        public PlayerLoadingFrame playerPrefab;
        public UIGrid grid;
        public GameObject pvpSprite;

        void Awake()
		{
            // The pool is created in Awake, so Init must not run before this object has awoken.
            mPool = new SimplePool<PlayerLoadingFrame>(transform, playerPrefab.gameObject, 1);
		}

        public void Init()
        {
            List<BattlePlayer> players = BattlefieldManager.Instance.player.battlePlayers;

            for (int n = 0; n < players.Count; ++n)
            {
                PlayerLoadingFrame comp = mPool.Alloc();
                comp.Init(players[n]);
                // Reparenting to the grid is what lets the Reposition call below arrange the
                // frames.
                comp.transform.parent = grid.transform;
                mActive.Add(comp);
            }
            pvpSprite.SetActive(BattlefieldManager.Instance.multiPvp);
            // Five or fewer frames use two per line; for example, 4 players give two rows of two
            // and 6 players give two rows of three.
            grid.maxPerLine = mActive.Count <= 5 ? 2 : 3;
            grid.repositionNow = true;
            grid.Reposition();
        }

        public void Clear()
        {
            mPool.Dealloc(mActive);
        }

        /// <summary>
        /// A linear scan returning the first frame whose guid matches, or null.
        /// </summary>
        public PlayerLoadingFrame GetTeammate(ulong guid)
        {
            for (int n = 0; n < mActive.Count; ++n)
            {
                if (mActive[n].guid == guid)
                {
                    return mActive[n];
                }
            }
            return null;
        }

        public void CUpdate()
        {
            for (int n = 0; n < mActive.Count; ++n)
            {
                mActive[n].percentage.CUpdate();
            }
        }

        private SimplePool<PlayerLoadingFrame> mPool;
        private List<PlayerLoadingFrame> mActive = new List<PlayerLoadingFrame>();
    }
}
