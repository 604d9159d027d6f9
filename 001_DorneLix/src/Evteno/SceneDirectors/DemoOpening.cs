/*
 * Runs the demo opening cinematic on a component whose first child holds the scene objects. Awake
 * starts loading the hero models at once, and Play waits on that coroutine before fading in and
 * starting three parallel routines: Moving carries the group forward, PlayCameraAnimations steps
 * through the camera's clips, and BossDescent plays the boss entrance, shows the UI animation and
 * starts the voice lines. Play ends when BossDescent sets mFinished or a skip is reported, then
 * fades out, stops this component's coroutines and stops the voice groups. SetupEnv ties the
 * root's visibility and the opening fog to the using block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Evteno;
using DorneLix.Evteno.Motion;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.Evteno.SkillEffect;
using DorneLix.UI;

namespace DorneLix.Evteno.SceneDirectors
{
    public class DemoOpening : UnityEngine.MonoBehaviour
    {
        [System.Serializable]
        public class DemoHero
        {
            public UnityEngine.Transform pos;
            public int id;
            /// <summary>
            /// Filled at runtime by LoadHeros and not serialized; Moving uses anim and prefix for
            /// the standby cross-fade.
            /// </summary>
            [System.NonSerialized] public UnityEngine.GameObject go;
            [System.NonSerialized] public UnityEngine.Animation anim;
            [System.NonSerialized] public string prefix;
        }

        public UnityEngine.Vector2 openingFog;

        public UnityEngine.GameObject theCamera;
        public UnityEngine.Transform movingObject;
        public UnityEngine.Vector3 StartPosition;
        public UnityEngine.Vector3 endPosition;
        public float movingTime;
        public List<DemoHero> demoHeros;
        public UnityEngine.Transform boss;
        public List<UnityEngine.AnimationClip> bossClips;
        public float appearDelay;
        public float startTime;
        public float showDelay;
        public float cutTime;
        public float overlayTime = 0.5f;
        public UnityEngine.Vector2 cameraClipFog;
        public float openingFadeSpeed;
        public float finishFadeSpeed;

        private UnityEngine.GameObject mRoot;
        private UnityEngine.Animation mUIAnim;
        /// <summary>
        /// Voice entries handed to Play; PlayCvs starts them and Play stops their groups at the
        /// end.
        /// </summary>
        private DemoBattleStart.CV[] mCvs;
        private bool mFinished;
        private UnityEngine.Coroutine mLoadHeros;

        private void Awake()
        {
            mRoot = transform.GetChild(0).gameObject;
            // Loading starts before Play is called, and the stored coroutine is yielded in Play so
            // it waits only if loading hasn't finished.
            mLoadHeros = StartCoroutine(LoadHeros());
        }

        public IEnumerator Play(UnityEngine.Animation uiAnim, DemoBattleStart.CV[] cvs)
        {
            mCvs = cvs;
            mUIAnim = uiAnim;

            ElmeroBiConfig.SendDemoBattleMotion(3);
            using (new SetupEnv(this))
            {
                yield return mLoadHeros;
                UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, openingFadeSpeed);

                StartCoroutine(Moving());
                StartCoroutine(PlayCameraAnimations());
                StartCoroutine(BossDescent());

                // DemoSkipArrow.skip is also true when no arrow instance exists, so this wait ends
                // at once unless the arrow has been shown.
                while (!mFinished && !DemoSkipArrow.skip)
                {
                    yield return null;
                }
				
                // A skip fades out at speed 0, otherwise at the opening speed; StopAllCoroutines
                // then ends Moving, the camera clips, BossDescent and PlayCvs wherever they are.
                yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black, DemoSkipArrow.skip ? 0.0f : openingFadeSpeed);
			    StopAllCoroutines();
                for (int i = 0; i < mCvs.Length; i++)
                {
                    CVSound.Stop(mCvs[i].group);
                }
            }
        }

        private IEnumerator LoadHeros()
        {
            UnityEngine.Object prefabObject = null;

            for (int i = 0, e = demoHeros.Count; i < e; ++i)
            {
                DemoHero dh = demoHeros[i];
                table.StaticHerosRecord staticRecord = TableManager.Instance.static_heros.GetRecord(dh.id);
                // Both the hero record and the animation record are keyed by the static record's
                // hero_id, not by the demo hero's id.
                table.HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(staticRecord.hero_id);
                table.AnimRecord animRecord = TableManager.Instance.motion_anim_.GetRecord(staticRecord.hero_id);
                
                // Reset on each pass so the instantiation below uses only the asset delivered for
                // this hero.
                prefabObject = null;

				ResourceManager.OnLoadAsset a = delegate(string name, UnityEngine.Object obj)
				{
				    prefabObject = obj;
				};

				var coroutine = ResourceManager.LoadAsset(animRecord.prefab, ResourceManager.AssetType.Player, a);
				yield return StartCoroutine(coroutine);

                dh.go = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(prefabObject);
                dh.anim = dh.go.GetComponentInChildren<UnityEngine.Animation>(true);
                dh.prefix = animRecord.anim_prefix;

                dh.go.transform.parent = dh.pos;
                dh.go.transform.Reset();

                yield return StartCoroutine(AvatarLoader.UpdateWeapon(dh.go, heroRecord.exclusive_weapon));
                HeroCommonAnimations.Instance.Setup(dh.go);
                HeroCommonAnimations.Instance.SetupClass(dh.go);
                // Heroes start on their run clip, named from the animation prefix, so prefix "x"
                // gives "x_run".
                dh.anim.clip = dh.anim.GetClip(string.Format("{0}_run", dh.prefix));

                dh.anim.enabled = false;
                dh.anim.enabled = true;
            }
        }

        private IEnumerator Moving()
        {
            int runningSfx = AddSfx(5000);
            movingObject.position = StartPosition;
            // Speed is distance over movingTime: a 10-unit path over 5 seconds moves 0.04 units in
            // a 0.02-second frame, and MoveTowards keeps the object from passing endPosition.
            float distance = UnityEngine.Vector3.Distance(StartPosition, endPosition);
            for (float timer = movingTime; timer > 0; timer -= UnityEngine.Time.deltaTime)
            {
                yield return null;
                movingObject.position = UnityEngine.Vector3.MoveTowards(movingObject.position, endPosition, (UnityEngine.Time.deltaTime / movingTime) * distance);
            }

            // Once the move ends, each hero cross-fades to its standby clip over 0.3 seconds.
            for (int i = 0; i < demoHeros.Count; ++i)
            {
                DemoHero h = demoHeros[i];
                string crossAnim = string.Format("{0}_standby", h.prefix);
                h.anim.CrossFade(crossAnim, 0.3f);
            }

            // AddSfx returns -1 when adding fails, and RemoveSfx ignores negative ids.
            RemoveSfx(runningSfx);
        }

        private IEnumerator PlayCameraAnimations()
        {
            var clips = new List<UnityEngine.AnimationClip>();
            // Clips play in the order in which the camera's Animation enumerates its states.
            foreach (UnityEngine.AnimationState s in theCamera.animation)
            {
                clips.Add(s.clip);
            }

            DemoBattleCommon.FogSetting fogSetting = new DemoBattleCommon.FogSetting(cameraClipFog.x, cameraClipFog.y);

            for (int i = 0; i < clips.Count; ++i)
            {
                // The camera-clip fog setting is in place for the first two clips and disposed
                // when the third starts.
                if (i > 1 && null != fogSetting)
                {
                    fogSetting.Dispose();
                    fogSetting = null;
                }
                var clip = clips[i];
                theCamera.animation.Play(clip.name);
                yield return new UnityEngine.WaitForSeconds(clip.length);
            }

        }

        private IEnumerator BossDescent()
        {
    		yield return new UnityEngine.WaitForSeconds(appearDelay);
            boss.gameObject.SetActive(true);
            var bossAnim = boss.gameObject.animation;
            if (null == bossAnim)
            {
                bossAnim = boss.GetComponentInChildren<UnityEngine.Animation>();
            }
            
			AddSfx(10027);
            // At least three boss clips are needed: clip 1 plays from startTime, clip 0 is queued
            // after it, and clip 2 starts after showDelay.
            bossAnim.Play(bossClips[1].name);
            bossAnim[bossClips[1].name].time = startTime;
            bossAnim.PlayQueued(bossClips[0].name);
            yield return new UnityEngine.WaitForSeconds(showDelay);

			AddSfx(10028);
            bossAnim.Play(bossClips[2].name);
            yield return new UnityEngine.WaitForSeconds(cutTime);
            mUIAnim.gameObject.SetActive(true);

            ElmeroBiConfig.SendDemoBattleMotion(4);
		    UnityEngine.Debug.Log("Start the watch!!!");
		    StartCoroutine(PlayCvs());

            yield return new UnityEngine.WaitForSeconds(overlayTime);
            // After overlayTime the clip-2 state is disabled, while the UI animation runs on; its
            // end marks the opening finished.
            bossAnim[bossClips[2].name].enabled = false;

            while (mUIAnim.isPlaying)
            {
                yield return null;
            }

            mFinished = true;
        }

		private IEnumerator PlayCvs()
		{
            for (int i = 0; i < mCvs.Length; ++i)
            {
                DemoBattleStart.CV info = mCvs[i];
                // Each delay counts from the previous line's start, so delays of 1 and 2 start the
                // lines at 1 and 3 seconds.
                yield return new UnityEngine.WaitForSeconds(info.delay);
                CVSound.Play(info.cv, out info.group);
            }
        }
        
		private int AddSfx(int id)
		{
			int guid = -1;
			// Exceptions from the sfx manager are logged and turned into -1, so a failed add does
			// not end the calling coroutine.
			try
			{
				guid = SfxManager.Instance.Add(id);
			}
			catch (System.Exception e)
			{
				UnityEngine.Debug.LogException(e);
			}
			return guid;
		}
		
		private void RemoveSfx(int index)
		{
			if (index >= 0)
			{
				SfxManager.Instance.Remove(index);
			}
		}

        private class SetupEnv : System.IDisposable
        {
            private DemoBattleCommon.FogSetting fogSetting;
            private DemoOpening opening;

            /// <summary>
            /// Creation turns on the opening fog and the root; Dispose hides the root and the boss
            /// and disposes the fog.
            /// </summary>
            public SetupEnv(DemoOpening opening)
            {
                this.opening = opening;
                fogSetting = new DemoBattleCommon.FogSetting(opening.openingFog.x, opening.openingFog.y);
                opening.mRoot.SetActive(true);
            }

            public void Dispose()
            {
                opening.mRoot.SetActive(false);
                opening.boss.gameObject.SetActive(false);
                fogSetting.Dispose();
            }
        }
    }
}
