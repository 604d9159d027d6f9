/*
 * Moves selected heroes to new positions inside the current scene. One way fades the screen to
 * black and warps them. The other plays a departure effect, warps them while hidden and plays an
 * arrival effect. For the whole move, each hero's player has callPartner disabled; afterwards it
 * is re-enabled, OnTransported fires on the first hero and the hero list is cleared. Interrupt
 * restores the screen, the heroes and partner calls if the move is cut short.
 */
using System.Collections;
using System.Collections.Generic;

using DorneLix.Evteno.SceneWidgets;
using DorneLix.UI;

using UnityEngine;

namespace DorneLix.Evteno.SceneDirectors
{
    public class TransportInScene : SceneDirector.Director
    {
        [System.Serializable]
        public class Config
        {
            public float fadeTime = 1.0f;
            public float fxDuration = 1.0f;
            public float transitDelay = 0.5f;
            public float moveSpeed = 1f;
            public float positionTolerance = 0.1f;
        }
        
        int mArea;
        float mFacing;
        float mCameraAngle;
        Transport.Type mType;
        bool mAutoFadeIn;
        object mParams;
        List<Character> mSelectedHeros;
        Vector3[] mPositions;

        Config config { get { return sceneDirector.transportInSceneConfig; } }

        public override bool enableCameraSystem { get { return true; } }

        /// <summary>
        /// Arguments in order: Transport.Type, facing yaw in degrees, camera angle in degrees, area
        /// id, auto fade-in flag, hero list, positions. mPositions[i] is the destination of
        /// mSelectedHeros[i], so it needs at least as many entries.
        /// </summary>
        public override void Setup(params object[] p)
        {
            mType = (Transport.Type)p[0];
            mFacing = (float)p[1];
            mCameraAngle = (float)p[2];
            mArea = (int)p[3];
            mAutoFadeIn = (bool)p[4];
            mSelectedHeros = (List<Character>)p[5];
            mPositions = (Vector3[])p[6];
        }

        public override IEnumerator Play()
        {            
            for (int i = 0; i < mSelectedHeros.Count; ++i)
            {
                BattlePlayer player = BattlefieldManager.Instance.player.GetPlayer(mSelectedHeros[i]);
                player.callPartner.enabled = false;
            }
            
            // Other Transport.Type values move nobody but still run the bookkeeping below.
            if (mType == Transport.Type.FadeToPoint)
            {
                yield return StartCoroutine(FadeTo());
            }
            else if (mType == Transport.Type.MoveToPoint)
            {
                yield return StartCoroutine(MoveTo());
            }
            
            for (int i = 0; i < mSelectedHeros.Count; ++i)
            {
                BattlePlayer player = BattlefieldManager.Instance.player.GetPlayer(mSelectedHeros[i]);
                player.callPartner.enabled = true;
            }

            // Requires at least one hero; only the first one fires OnTransported.
            mSelectedHeros[0].events.Fire(CharacterEvents.Event.OnTransported);
            // This is the same list object passed to Setup, so the caller's list is emptied too.
            mSelectedHeros.Clear();
        }

        public override void Interrupt()
        {
            base.Interrupt();
            // Snaps the screen clear, since an interrupt may arrive while FadeTo has it black.
            screenFader.FadeImmediate(ScreenFader.Flag.White_Clear);
            mSelectedHeros.ForEach(hero =>
            {
                hero.SetActive(true);
                BattlefieldManager.Instance.player.GetPlayer(hero).callPartner.enabled = true;
            });
            mSelectedHeros.Clear();
        }
        
        public delegate IEnumerator FadeInception();

        /// <summary>
        /// Static hook shared by every instance. FadeTo runs it while the screen is black and
        /// before heroes are moved; when it is null, that step is skipped.
        /// </summary>
        public static FadeInception fadeInception;

        IEnumerator FadeTo()
        {
            yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black);

            if (fadeInception != null)
            {
                yield return StartCoroutine(fadeInception());
            }

            // relocate player hero
            for (int i = 0; i < mSelectedHeros.Count; ++i)
            {
                Character hero = mSelectedHeros[i];
                Vector3 pos = mPositions[i];
                Quaternion rot = Quaternion.Euler(0f, mFacing, 0f);
                // Besides the warp, the fade path clears aggro and warps navigation, which MoveTo
                // does not do.
                hero.movement.Warp(pos, rot);               
                hero.aggro.Clear();
                hero.ai.navigation.Warp();

                // save player info
                BattlePlayer player = BattlefieldManager.Instance.player.GetPlayer(hero);
                player.sceneArea = mArea;
            }

            ActiveHeros(true);

            // turn the camera
            float radian = mCameraAngle * Mathf.Deg2Rad;
            // The angle arrives in degrees; 90 becomes about 1.571 rad. Both the manual and
            // current orbit angles are set before Warp, so the camera snaps rather than swinging.
            CameraSystem.Instance.orbit.manual.radian = radian;
            CameraSystem.Instance.orbit.radian = radian;
            CameraSystem.Instance.Warp();

            // Without auto fade-in, the screen stays black for another caller to reveal.
            if (mAutoFadeIn)
            {
                yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear);
            }
        }

        IEnumerator MoveTo()
        {
            yield return WaitForSeconds(config.transitDelay);
            ActiveHeros(false);
            float fxTime = 0f;
            for (int i = 0; i < mSelectedHeros.Count; ++i)
            {
                Character hero = mSelectedHeros[i];
                // fxTime keeps the duration of the last hero's effect, and that duration sets the
                // wait below.
                fxTime = VfxPlayer.PlayAndDespawn(SpawnPoolManager.Instance.vfxPool.SpawnVfx(
                    64, hero.position, hero.rotation
                ));
            }

            yield return WaitForSeconds(fxTime);

            for (int i = 0; i < mSelectedHeros.Count; ++i)
            {
                Character hero = mSelectedHeros[i];
                Vector3 pos = mPositions[i];
                Quaternion rot = Quaternion.Euler(0f, mFacing, 0f);
                hero.movement.Warp(pos, rot);

                BattlePlayer player = BattlefieldManager.Instance.player.GetPlayer(hero);
                player.sceneArea = mArea;
            }

            // If the camera is looking at any moved hero, waits until its position deviation drops
            // to 0.01 or less before the arrival effect.
            if (CameraIsLookingAtAny())
            {
                while (CameraSystem.Instance.positionDeviation > 0.01f)
                {
                    yield return null;
                }
            }
            yield return WaitForSeconds(0.5f);
            for (int i = 0; i < mSelectedHeros.Count; ++i)
            {
                Character hero = mSelectedHeros[i];
                VfxPlayer.PlayAndDespawn(SpawnPoolManager.Instance.vfxPool.SpawnVfx(
                    65, hero.position, hero.rotation
                ));
            }
            ActiveHeros(true);
        }
        
        void ActiveHeros(bool val)
        {
            for (int i = 0; i < mSelectedHeros.Count; ++i)
            {
                mSelectedHeros[i].SetActive(val);
            }
        }

        /// <summary>
        /// Returns true at the first hero the camera looks at, and false for an empty list.
        /// </summary>
        bool CameraIsLookingAtAny()
        {
            for (int i = 0; i < mSelectedHeros.Count; ++i)
            {
                if (CameraSystem.Instance.IsLookingAt(mSelectedHeros[i]))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
