/*
 * Shows one preview model for a chosen class and gender on `stage`. The first `Show` starts a
 * single preload. It builds every allowed preview model from the hero default table as a hidden
 * child keyed by model name, and applies each model's default weapon. Later requests wait for that
 * preload. Only the newest request (`mRequestId`) then starts `DemonstratingAvatar`, which plays
 * switch-in, loops attack clips and idle, then plays switch-out and hides the model. A new `Show`
 * ends the running demo only by setting its shared `interrupt` flag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class CharacterPreview : MonoBehaviour
    {
        public Transform stage;

        /// <summary>
        /// Each entry holds one class's attack timings. The number of fractions equals the number
        /// of attack clips played, and each fraction scales its clip's length into the wait before
        /// the next step. For example, a 1.2s clip with 0.5 waits 0.6s.
        /// </summary>
        public List<AtkTimePoint> atkTimePoints = new List<AtkTimePoint>();
        /// <summary>
        /// Seconds the default clip plays between attack cycles.
        /// </summary>
        public float idleTime = 2f;

        /// <summary>
        /// Built by `Preload` and keyed by `preview_model`. `Dictionary.Add` throws if two loaded
        /// records share a model name.
        /// </summary>
        private Dictionary<string, GameObject> mAvatars = new Dictionary<string, GameObject>();
        private proto.RoleVocation mClass;
        private proto.RoleGender mGender;
        /// <summary>
        /// The running demo, if any. Null makes the next `Show` always swap avatars.
        /// </summary>
        private DemoRoutine mDemoRoutine;
        private bool mPreloaded;
        /// <summary>
        /// Set before the preload coroutine starts, so a second `NextAvatar` waits on `mPreloaded`
        /// instead of starting another preload.
        /// </summary>
        private bool mPreloading;
        /// <summary>
        /// Incremented by each `NextAvatar`. A request whose number is no longer current stops
        /// after the preload.
        /// </summary>
        private int mRequestId;

        [System.Serializable]
        public class AtkTimePoint
        {
            public proto.RoleVocation kclass;
            /// <summary>
            /// One fraction per attack clip. Index i pairs with clip `attack_{i+1:D2}`.
            /// </summary>
            public List<float> tps = new List<float>();
        }

        public class DemoRoutine
        {
            public GameObject avatar;
            public string animPrefix;
            public int sound;
            public proto.RoleVocation kclass;

            public DemoRoutine(GameObject avatar, string animPrefix, proto.RoleVocation kclass, int sound)
            {
                this.avatar = avatar;
                this.animPrefix = animPrefix;
                this.kclass = kclass;
                this.sound = sound;
            }

            /// <summary>
            /// Set by `Show`. `DemonstratingAvatar` and `Delay` poll it each frame, and once it is
            /// set the demo skips to switch-out and hides its avatar.
            /// </summary>
            public bool interrupt;
        }

        /// <summary>
        /// True from the start of `NextAvatar` until the new model's switch-in clip has finished.
        /// If no model is found, it stays true.
        /// </summary>
        public bool changingAvatar
        {
            get;
            private set;
        }

        /// <summary>
        /// When true, the character's own sound is not played after switch-in.
        /// </summary>
        public bool HasEnterGame
        {
            get;
            set;
        }

        /// <summary>
        /// Does nothing when a demo is running for the same class and gender. Otherwise it flags
        /// the old demo and drops it. The old coroutine still plays its switch-out while the new
        /// avatar coroutine runs alongside it.
        /// </summary>
        public void Show(proto.RoleVocation klass, proto.RoleGender gender, int sound, bool show_one_hero)
        {
            if (NeedToChangeAvatar(klass, gender))
            {
                if (mDemoRoutine != null)
                {
                    mDemoRoutine.interrupt = true;
                    mDemoRoutine = null;
                }

                StartCoroutine(NextAvatar(klass, gender, sound, show_one_hero));
            }
        }

        bool NeedToChangeAvatar(proto.RoleVocation klass, proto.RoleGender gender)
        {
            // For example, a running demo for the same class but the other gender returns true.
            return (mDemoRoutine == null || klass != mClass || mGender != gender);
        }

        IEnumerator NextAvatar(proto.RoleVocation klass, proto.RoleGender gender, int sound, bool show_one_hero)
        {
            changingAvatar = true;
            mClass = klass;
            mGender = gender;
            // This number is taken before any waiting, so it marks this call's place in the
            // request order.
            int request = ++mRequestId;

            if (!mPreloaded)
            {
                if (mPreloading)
                {
                    while (!mPreloaded)
                    {
                        yield return null;
                    }
                }
                else
                {
                    mPreloading = true;
                    // The `show_one_hero` flag only matters on this first preload; later calls
                    // never reach `Preload` again.
                    yield return StartCoroutine(Preload(show_one_hero));
                }
            }

            // A newer Show made while the preload was running takes over.
            if (request != mRequestId)
            {
                yield break;
            }

            // The record is found by class and gender. If it is missing, or its model was skipped
            // or failed to load, no demo starts.
            table.HeroDefaultRecord hr = TableManager.Instance.hero_default_.GetRecord(
                TableMetaInfo.HeroDefaultMeta.get_map_key((int)mClass, (int)mGender)
            );
            GameObject avatar;
            if (hr != null && mAvatars.TryGetValue(hr.preview_model, out avatar) && null != avatar)
            {
                mDemoRoutine = new DemoRoutine(avatar, hr.preview_anim_prefix, mClass, sound);
                StartCoroutine(DemonstratingAvatar(mDemoRoutine));
            }
        }

        /// <summary>
        /// Loads models one at a time in table order. It skips records with a negative `flag`, and
        /// with `show_one_hero` keeps only occupation 1, gender 0.
        /// </summary>
        IEnumerator Preload(bool show_one_hero)
        {
            Table.ProtoBufMap<table.HeroDefault, table.HeroDefaultRecord, int> hd = TableManager.Instance.hero_default_;
            for (int i = 0; i < hd.Size(); ++i)
            {
                table.HeroDefaultRecord record = hd.RecordList[i];
                if (record.flag < 0)
                {
                    continue;
                }

                if (show_one_hero && (record.occupation != 1 || record.gender != 0))
                {
                    continue;
                }

                IEnumerator routine = ResourceManager.LoadAsset(record.preview_model, ResourceManager.AssetType.Player, (prefabName, prefab) =>
                {
                    // A failed load is logged and skipped, so that model is simply absent from
                    // `mAvatars`.
                    if (null == prefab)
                    {
                        Debug.LogError(string.Format("load preview({0}) failed", prefabName));
                        return;
                    }

                    GameObject go = Instantiate(prefab) as GameObject;
                    go.transform.parent = this.stage;
                    go.transform.Reset();
                    // Preview models stay hidden until a demo activates them.
                    go.SetActive(false);
                    mAvatars.Add(prefabName, go);
                }, null, null, true);

                yield return StartCoroutine(routine);

                GameObject loaded;
                // The weapon is applied only when this record's model was added by the callback
                // above.
                if (mAvatars.TryGetValue(record.preview_model, out loaded))
                {
                    yield return StartCoroutine(AvatarModel.UpdateWeapon(loaded, record.default_weapon_id));
                }
            }

            // Set even if some loads failed, which releases any `NextAvatar` waiting above.
            mPreloaded = true;
        }

        void Awake()
        {
            mPreloaded = false;
        }

        void OnDestroy()
        {
            // Stopping the coroutines ends any preload and demo loops still running on this
            // component.
            StopAllCoroutines();

            mDemoRoutine = null;
        }

        IEnumerator DemonstratingAvatar(DemoRoutine demoRoutine)
        {
            GameObject avatar = demoRoutine.avatar;
            avatar.SetActive(true);
            // Building an `AnimPlayer` also attaches a new fake shadow under the model, which is
            // removed again before switch-out.
            AnimPlayer ap = new AnimPlayer(avatar, demoRoutine.animPrefix);

            UISound.Play(5015);

            // Waits for the switch-in clip's length; a missing clip gives 0 and no wait.
            yield return new WaitForSeconds(ap.Play(AvatarAnimation.switchIn));
            changingAvatar = false;

            if (!HasEnterGame)
            {
                UISound.Play(demoRoutine.sound);
            }

            // This list must hold an entry for every class that is shown; otherwise `atp` is null
            // and the loop throws.
            AtkTimePoint atp = atkTimePoints.Find(v => v.kclass == demoRoutine.kclass);
            while (!demoRoutine.interrupt)
            {
                for (int i = 0; !demoRoutine.interrupt && i < atp.tps.Count; ++i)
                {
                    // The clip name is built from the index. For example, i = 0 and prefix "war"
                    // play "war_attack_01".
                    float length = ap.Play(string.Format("attack_{0:D2}", i + 1));
                    float delay = length * atp.tps[i];
                    yield return StartCoroutine(Delay(demoRoutine, delay));
                }

                // Cross-fades over 0.3s to the Animation's default clip for the idle pause.
                ap.Play();
                yield return StartCoroutine(Delay(demoRoutine, idleTime));
            }

            // Destroys the shadow added by this demo's `AnimPlayer`, so repeated demos of one
            // model do not stack shadows.
            DorneLix.Evteno.FakeShadow fs = avatar.GetComponentInChildren<DorneLix.Evteno.FakeShadow>();
            if (null != fs)
            {
                ResourceManager.DestroyResource(fs.gameObject, false);
            }

            // Cross-fades into switch-out and waits its length before hiding the model.
            yield return new WaitForSeconds(ap.Play(AvatarAnimation.switchOut, 0.3f));
            avatar.SetActive(false);
        }

        IEnumerator Delay(DemoRoutine demoRoutine, float delay)
        {
            float timer = 0;
            // Adds frame time before comparing and ends early on interrupt. For example, delay 0.6
            // at 0.2s frames yields twice and ends on the third check; a delay of 0 or less ends
            // at once.
            while (!demoRoutine.interrupt && (timer += Time.deltaTime) < delay)
            {
                yield return new WaitForEndOfFrame();
            }
        }

        /// <summary>
        /// Wraps a legacy `Animation` and prefixes every clip name with the model's animation
        /// prefix.
        /// </summary>
        public class AnimPlayer
        {
            Animation animation;
            string prefix;

            public AnimPlayer(GameObject avatar, string prefix)
            {
                this.prefix = prefix;

                // The `Animation` is looked for on the root first, and in children only when the
                // root has none.
                if (null != avatar.animation)
                {
                    this.animation = avatar.animation;
                }
                else if (avatar.transform.childCount > 0)
                {
                    this.animation = avatar.GetComponentInChildren<Animation>();
                }

                if (null != this.animation)
                {
                    // `AlwaysAnimate` keeps clips advancing even when the model is not being
                    // rendered.
                    this.animation.cullingType = AnimationCullingType.AlwaysAnimate;

                    SkinnedMeshRenderer smr = avatar.GetComponentInChildren<SkinnedMeshRenderer>();
                    if (null != smr)
                    {
                        // A shadow is added only when an `Animation` and a skinned mesh exist. It
                        // sits at the animation object's origin and follows the mesh's root bone.
                        GameObject goFakeShadow = ResourceManager.InstantiateResource("Prefabs_System/fakeshadow") as GameObject;
                        if (null != goFakeShadow)
                        {
                            goFakeShadow.transform.parent = animation.transform;
                            goFakeShadow.transform.localPosition = Vector3.zero;
                            goFakeShadow.transform.localRotation = Quaternion.identity;
                            goFakeShadow.transform.localScale = Vector3.one;
                            DorneLix.Evteno.FakeShadow fs = goFakeShadow.GetComponent<DorneLix.Evteno.FakeShadow>();
                            if (null != fs)
                            {
                                fs.heightScale = 0.083f;
                                fs.rootBone = smr.rootBone;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Returns the clip length so callers can wait on it. A clip name that is not found
            /// returns 0.
            /// </summary>
            public float Play(string clipName, float fadeTime = 0f)
            {
                clipName = string.Format("{0}_{1}", prefix, clipName);

                AnimationClip clip = animation.GetClip(clipName);

                return PlayImpl(clip, fadeTime);
            }

            public float Play()
            {
                return PlayImpl(animation.clip, 0.3f);
            }

            float PlayImpl(AnimationClip clip, float fadeTime)
            {
                if (null != clip)
                {
                    // With a fade the clip blends in; without one, everything is stopped and the
                    // clip starts cleanly.
                    if (fadeTime > 0f)
                    {
                        animation.CrossFade(clip.name, fadeTime);
                    }
                    else
                    {
                        animation.Stop();
                        animation.Play(clip.name);
                    }

                    return clip.length;
                }

                return 0f;
            }
        }
    }
}
