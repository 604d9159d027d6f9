/*
 * Stages the PvP opening. Once every battle player's hero is ready, a camera clip plays on the
 * camera system's Animation. Meanwhile a parallel coroutine hides all active heroes and brings
 * them back one at a time according to Config.showSequence. After the timeout and the fade to
 * white, Play sets mFinishNow; the hero coroutine then stops taking entries and reactivates any
 * hero still hidden. Interrupt stops the camera clip and sets the same flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using DorneLix.Evteno.Motion;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Evteno.SceneDirectors
{
    public class ShowPvpPlayers : SceneDirector.Director
    {
        [Serializable]
        public class Seq
        {
            public float delay;
            public int playerIndex;
            public int heroIndex;
        }

        [Serializable]
        public class Config
        {
            public string clip;
            public float timeout;
            public float fadeSpeed;
            public List<Seq> showSequence;
        }
        
        Config config { get { return sceneDirector.showPvpPlayersConfig; } }
        
        public override bool skipPlaying { get { return true; } }
        
        List<Character> mCachedHeros = new List<Character>();
        
        public override IEnumerator Play()
        {
            BattlefieldManager battlefield = BattlefieldManager.Instance;
            // Outside multiplayer, the phase is switched to Battle here.
            if (!battlefield.Multiplayer)
            {
                battlefield.battlePhase = BattlefieldManager.BattlePhase.Battle;
            }
            BGM.Play(20008);
            ToggleBattlePanel(false);
            // wait for our both players ready.
            List<BattlePlayer> players = BattlefieldManager.Instance.player.battlePlayers;
            // Players are awaited in list order; the loop ends only when every hero is ready.
            for (int i = 0; i < players.Count; ++i)
            {
                while (!players[i].heroReady)
                {
                    yield return null;
                }
            }

            // Not yielded: the hero reveal runs alongside the camera clip and timeout below.
            StartCoroutine(ShowHeroSequentially());

            CameraSystem camSystem = CameraSystem.Instance;
            Animation camAnim = camSystem.animation;
            camAnim.enabled = true;
            camAnim.Play(config.clip);

            uiEffect.Show(UIEffect.Type.PvpStart);
            screenFader.Fade(ScreenFader.Flag.White_Clear);
            yield return WaitForSeconds(config.timeout);
            yield return screenFader.Fade(ScreenFader.Flag.Clear_White, config.fadeSpeed);

            uiEffect.Clear();
            camAnim.Stop();
            camAnim.enabled = false;
            mFinishNow = true;

            ToggleBattlePanel(true);
        }

        public override void Interrupt()
        {
            base.Interrupt();
            CameraSystem camSystem = CameraSystem.Instance;
            Animation camAnim = camSystem.animation;
            camAnim.Stop();
            camAnim.enabled = false;
            mFinishNow = true;
        }

        bool mFinishNow;

        IEnumerator ShowHeroSequentially()
        {
            List<BattlePlayer> players = BattlefieldManager.Instance.player.battlePlayers;

            // Only heroes active at this point are hidden and cached, and the cache also decides
            // which sequence entries are honored.
            mCachedHeros.Clear();
            for (int i = 0; i < players.Count; ++i)
            {
                for (int j = 0; j < players[i].heros.Count; ++j)
                {
                    Character hero = players[i].heros[j];
                    if (hero.activeSelf)
                    {
                        hero.SetActive(false);
                        mCachedHeros.Add(hero);
                    }
                }
            }

            for (int i = 0; i < config.showSequence.Count && !mFinishNow; ++i)
            {
                Seq seq = config.showSequence[i];
                // An entry with an out-of-range player or hero index, or naming a hero that was
                // not cached, is skipped without waiting for its delay.
                BattlePlayer player = seq.playerIndex < 0 || seq.playerIndex >= players.Count ? 
                    null : 
                    players[seq.playerIndex];

                if (null == player)
                    continue;

                Character hero = seq.heroIndex < 0 || seq.heroIndex >= player.heros.Count ?
                    null :
                    player.heros[seq.heroIndex];
                if (null == hero || !mCachedHeros.Contains(hero))
                    continue;

                if (seq.delay > 0)
                {
                    // After this wait returns, the hero below is revealed whatever the flag is;
                    // mFinishNow is checked again only by the loop condition.
                    yield return WaitForSeconds(seq.delay, 
                        () => {
                            return !mFinishNow;
                        }
                    );
                }

                // An entry naming an already revealed hero reveals it again and replays its
                // switch-in, since the cache is not pruned.
                hero.SetActive(true);
                hero.action.React(MotionType.SwitchIn);

                hero.effects.Add(76, 1);
                SfxManager.Instance.Add(5015);                
            }

            // Heroes not named in the sequence, or not reached before mFinishNow was set, are
            // shown here.
            for (int i = 0; i < mCachedHeros.Count; ++i)
            {
                if (!mCachedHeros[i].activeSelf)
                {
                    mCachedHeros[i].SetActive(true);
                }
            }
        }
    }
}
