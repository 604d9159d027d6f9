/*
 * Generates random test players and pushes them to PlayerManager, either on demand or on a timer.
 * The player list always keeps the local player, identified by the network guid, at index 0. Each
 * reshuffle prepends new random players, trims or pads the list to count entries, and rerolls
 * every player's hero and weapon. A coroutine started by StartRegularUpdate reshuffles every
 * updateInterval seconds and forces a refresh every refreshInterval seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using proto;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using table;

namespace DorneLix.Interact
{
    public class TestSuite : MonoBehaviour
    {
        public bool debugPanel;

        public List<InteractPlayer> players = new List<InteractPlayer>();
        public int count = 30;
        public int newPlayerCount = 5;
        public float updateInterval = 5;
        public float refreshInterval = 10;

        public Coroutine regularUpdateRoutine;
        /// <summary>
        /// Counter for generated guids, starting at 0 and incremented once per new player.
        /// </summary>
        private ulong guidSn;

        private ulong myGuid
        {
            get { return NetworkManager.Instance != null ? NetworkManager.Instance.Guid : 0; }
        }

        /// <summary>
        /// For example, with count 30 five new players are prepended, the others are cut or padded
        /// to 29, and then the local player is inserted at index 0, giving 30.
        /// </summary>
        public void RandomPlayers()
        {
            ulong guid = myGuid;

            InteractPlayer myInfo = null;
            int idx = players.FindIndex(v => v.guid == guid);
            if (idx != -1)
            {
                myInfo = players[idx];
                players.RemoveAt(idx);
            }
            else myInfo = NewPlayer(guid);

            // Inserting at index 0 pushes older players toward the end, where trimming drops them
            // first.
            for (int i = 0; i < newPlayerCount; ++i) players.Insert(0, NewPlayer());

            int deleteIdx = count - 1;
            if (players.Count > deleteIdx) players.RemoveRange(deleteIdx, players.Count - deleteIdx);
            else for (int i = players.Count; i < deleteIdx; ++i) players.Add(NewPlayer());

            players.Insert(0, myInfo);

            for (int i = 0; i < players.Count; ++i)
                RandomPlayer(players[i]);
        }

        public void UpdatePlayers(bool refresh = false)
        {
            PlayerManager.Instance.UpdatePlayers(players, refresh);
        }

        public void StartRegularUpdate()
        {
            // The null check keeps at most one coroutine running.
            if (regularUpdateRoutine == null)
                regularUpdateRoutine = StartCoroutine(RegularUpdateRoutine());
        }

        public void StopRegularUpdate()
        {
            if (regularUpdateRoutine != null)
            {
                StopCoroutine(regularUpdateRoutine);
                regularUpdateRoutine = null;
            }
        }

        private InteractPlayer NewPlayer(ulong guid = 0)
        {
            return new InteractPlayer()
            {
                guid = guid == 0 ? guidSn++ : guid,
                name = RandomName(),
            };
        }

        private InteractPlayer RandomPlayer(InteractPlayer player)
        {
            player.hero = RandomHero();
            player.weapon = RandomWeapon(player.hero);
            return player;
        }

        private string RandomName()
        {
            var name = new System.Text.StringBuilder();
            // Random.Range with int arguments excludes the upper bound, hence the + 1 so that 'Z'
            // and 'z' can be chosen.
            name.Append((char)Random.Range('A', 'Z' + 1));
            for (int i = 1; i < 5; ++i)
                name.Append((char)Random.Range('a', 'z' + 1));
            return name.ToString();
        }

        private int RandomHero()
        {
            // Hero ids 0 to 99; RandomWeapon reads the hero record for the id without a null
            // check.
            return Random.Range(0, 100);
        }

        /// <summary>
        /// Picks a random type-0 equip whose occupation matches the hero's, or -1 if none match.
        /// </summary>
        private int RandomWeapon(int hero)
        {
            HeroRecord r = TableManager.Instance.hero_.GetRecord(hero);
            int oc = r.occupation;

            List<int> ids = new List<int>();
            var records = TableManager.Instance.equip_item_.RecordList;
            for (int i = 0; i < records.Count; ++i)
                if (records[i].type == 0 &&
                    records[i].occupation == oc)
                    ids.Add(records[i].id);

            if (ids.Count > 0)
                return ids[Random.Range(0, ids.Count)];
            else return -1;
        }

        /// <summary>
        /// Both timers advance by Time.deltaTime each frame. A due refresh also triggers the
        /// update, and updateTimer resets on every update while refreshTimer resets only on a
        /// refresh.
        /// </summary>
        private IEnumerator RegularUpdateRoutine()
        {
            float updateTimer = 0, refreshTimer = 0;

            while (true)
            {
                updateTimer += Time.deltaTime;
                refreshTimer += Time.deltaTime;
                bool refresh = refreshTimer >= refreshInterval;

                if (refresh || updateTimer >= updateInterval)
                {
                    RandomPlayers();
                    UpdatePlayers(refresh);

                    updateTimer = 0;
                    if (refresh) refreshTimer = 0;
                }

                yield return null;
            }
        }
    }
}
