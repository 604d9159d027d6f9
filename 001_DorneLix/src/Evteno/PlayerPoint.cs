/*
 * Keeps the battle's BattlePlayer components and moves their heroes through scene entry and exit.
 * SetupPlayers first destroys any existing players, then builds one child GameObject with a
 * BattlePlayer per data entry, and marks as mine the one whose guid matches the network guid.
 * EnterScene spawns heroes and fires the spawn events only on its first call after setup, because
 * DestroyPlayers clears the initialized flag. On every call it resets living heroes to the origin.
 * The multiplayer Sync pair applies incoming proto records by guid and produces outgoing ones in
 * list order.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using DorneLix.Network;

namespace DorneLix.Evteno
{
    public class PlayerPoint : MonoBehaviour
    {
        #region gameplay
        /// <summary>
        /// False at first and after DestroyPlayers, set true at the end of EnterScene; it limits
        /// hero spawning and the PlayerPoint spawn events to once per setup.
        /// </summary>
        public bool initialized { get; private set; }
        List<BattlePlayer> mPlayers = new List<BattlePlayer>();

        /// <summary>
        /// Null when no player's guid matched the network guid during SetupPlayers.
        /// </summary>
        public Character hero { get { return null == mine ? null : mine.hero; } }

        public List<BattlePlayer> battlePlayers { get { return mPlayers; } }

        public BattlePlayer mine { get; private set; }

        public void EnterScene()
        {
            for (int i = 0; i < mPlayers.Count; ++i)
            {
                // Heroes are spawned before the hero is read below, so the first entry after setup
                // must spawn them; later entries reuse the existing heroes.
                if(!initialized)
                    mPlayers[i].SpawnHeros();

                var h = mPlayers[i].hero;
                // Dead heroes keep their current state; only living ones are reset and moved.
                if (!h.status.alive)
                {
                    continue;
                }

                h.motion.Reset();
                h.movement.Reset();
                // Every living hero of every player is warped to the same point, the world origin
                // with no rotation.
                h.movement.Warp(Vector3.zero, Quaternion.identity);
                h.controller.Clear();
            }

            if (!initialized)
            {
                InputStatistical.Instance.OnPlayerSpawned();

                //对手也满足了开始条件
                GameEvent.Fire(GameEventID.PlayerSpawned);
            }

            //player已经ready,敌人才出现
            GameEvent.Fire(GameEventID.AIJoinsScene, (object)!initialized);
            // Set only after the events above, so AIJoinsScene gets true on the first entry after
            // setup and false on each later one.
            initialized = true;
        }

        /// <summary>
        /// AILeavesScene fires before any hero is deactivated. Players whose heroReady is false are
        /// skipped, so their hero and partners are not touched.
        /// </summary>
        public void OnLeaveScene()
        {
            GameEvent.Fire(GameEventID.AILeavesScene);

            for (int i = 0; i < mPlayers.Count; ++i)
            {
                if (!mPlayers[i].heroReady)
                    continue;

                mPlayers[i].hero.SetActive(false);
                mPlayers[i].callPartner.DisposeAll();
            }
        }

        /// <summary>
        /// Two passes: every BattlePlayer is created and added to mPlayers before any Setup runs,
        /// and Setup gets the entry's index. With three entries and the local guid on the second,
        /// mine becomes mPlayers[1]. If no guid matches, mine stays null; if several match, the
        /// last one wins.
        /// </summary>
        public void SetupPlayers(List<BattlePlayerData> playerData)
        {
            DestroyPlayers();
            for (int i = 0; i < playerData.Count; ++i)
            {
                var pGo = new GameObject(string.Format("Player:{0},{1}",
                    playerData[i].player_name, playerData[i].guid));
                pGo.transform.parent = transform;

                var player = pGo.AddComponent<BattlePlayer>();
                mPlayers.Add(player);
            }

            for (int i = 0; i < playerData.Count; ++i)
            {
                var p = mPlayers[i];
                p.Setup(playerData[i], i);

                if (p.guid == NetworkManager.Instance.Guid)
                {
                    mine = mPlayers[i];
                }
            }
        }

        /// <summary>
        /// Each player's Destroy runs before its GameObject is destroyed. After that the list is
        /// emptied, ExclCv is reset and initialized is cleared, so the next EnterScene spawns
        /// again.
        /// </summary>
        public void DestroyPlayers()
        {
            mine = null;
            for (int i = 0; i < mPlayers.Count; ++i)
            {
                mPlayers[i].Destroy();
                Object.Destroy(mPlayers[i].gameObject);
            }
            mPlayers.Clear();
            ExclCv.Reset();

            initialized = false;
        }

        /// <summary>
        /// The cast throws if the found player is not a T; a null result passes through as null.
        /// </summary>
        public T GetPlayer<T> (ulong guid) where T : BattlePlayer
        {
            return (T) GetPlayer(guid);
        }

        /// <summary>
        /// Linear search that returns the first player with this guid, or null.
        /// </summary>
        public BattlePlayer GetPlayer(ulong guid)
        {
            for (int i = 0; i < mPlayers.Count; ++i)
            {
                if (mPlayers[i].guid == guid)
                    return mPlayers[i];
            }

            return null;
        }

        public T GetPlayer<T> (Character hero) where T : BattlePlayer
        {
            return (T) GetPlayer(hero);
        }

        /// <summary>
        /// Returns the first player whose heros list contains the character, so a partner or
        /// secondary hero also resolves to its owner.
        /// </summary>
        public BattlePlayer GetPlayer(Character hero)
        {
            for (int i = 0; i < mPlayers.Count; ++i)
            {
                if(mPlayers[i].heros.Contains(hero))
                    return mPlayers[i];
            }

            return null;
        }

        /// <summary>
        /// Sets the peace flag on every hero of every player, not only the main one.
        /// </summary>
        public void Peace(bool on)
        {
            for (int i = 0; i < mPlayers.Count; ++i)
            {
                var l = mPlayers[i].heros;
                for (int j = 0; j < l.Count; ++j)
                    l[j].status.peace = on;
            }
        }

        #endregion

        #region multiplayer
        /// <summary>
        /// Records whose guid matches no local player are ignored. AIResyned fires after all
        /// records are applied, even when the list is empty.
        /// </summary>
        public void Sync(List<proto.BattlePlayer> syncPlayers)
        {
            for (int i = 0; i < syncPlayers.Count; ++i)
            {
                var sync = syncPlayers[i];

                var player = mPlayers.Find(v => (v.guid == sync.guid));
                if (null != player)
                    player.Sync(sync);
            }

            GameEvent.Fire(GameEventID.AIResyned);
        }

        /// <summary>
        /// One record per player, in mPlayers order.
        /// </summary>
        public List<proto.BattlePlayer> Sync()
        {
            var syncPlayers = new List<proto.BattlePlayer>();
            for (int i = 0; i < mPlayers.Count; ++i)
                syncPlayers.Add(mPlayers[i].Sync());

            return syncPlayers;
        }
        #endregion

        void Awake()
        {

        }

        void OnDestroy()
        {
        }

#region debug
        /// <summary>
        /// The first line is always the battle time. The local player and disconnected players are
        /// skipped, and delay is scaled by 1000, so a delay of 0.045 is shown as "45 ms".
        /// </summary>
        IList<string> Statistic()
        {
            List<string> res = new List<string>();
            res.Add("battle time: " + BattleTimeManager.Instance.battleTime);

            if (mPlayers.Count > 0)
            {
                for (int i = 0; i < mPlayers.Count; ++i)
                {
                    if(mPlayers[i] == mine || !mPlayers[i].connected)
                        continue;

                    string s = string.Format("player[{0}]: {1} ms", mPlayers[i].guid,
                        mPlayers[i].delay*1000);
                    res.Add(s);
                }
            }

            return res.AsReadOnly();
        }
#endregion
    }
}
