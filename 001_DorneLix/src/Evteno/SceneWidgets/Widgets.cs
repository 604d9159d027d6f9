/*
 * Scene widgets that react to rig events and drive animation, scaling, spawned models, target
 * scanning or timed triggers in a battle scene. Methods marked EventMethod take a source rig, an
 * event and extra arguments, and they change fields that the per-tick CFixedUpdate or CUpdate then
 * advances, often firing rig events back through rig.Fire. Editor settings go to and from swc
 * messages in SerializeData and DeserializeData. Widgets that call RegisterSync pair FullSync,
 * which builds a proto message of runtime state, with ApplySync, which restores that state. Timing
 * comes from BattleUpdater or the connectivity client clock rather than Unity's own time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix;
using UnityEngine;
using DorneLix.Evteno.Motion;
using ProtoBuf;
using DorneLix.Evteno.Sync;

namespace DorneLix.Evteno.SceneWidgets
{
    /// <summary>
    /// Plays a legacy Animation clip chosen by a matching rig event. The clip is sampled by hand
    /// each fixed tick from a recorded start time, so the pose depends only on the shared clock,
    /// and OnAnimationEnd fires once when a non-looping clip reaches its end.
    /// </summary>
    [AddComponentMenu("Scene Widgets/SW Animation")]
    public class SWAnimation : Widget
    {
        /// <summary>
        /// Pairs a clip name with the rig event that starts it; OnAnimTrigger scans the list in
        /// order and only the first match plays.
        /// </summary>
        [Serializable]
        public class EvAnim
        {
            public string clip;
            public RigEvent re = new RigEvent();
        }

        public Animation animComponent;
		public List<EvAnim> evAnims = new List<EvAnim>();
        public bool syncWithOtherPlayers = false;

        /// <summary>
        /// Holds the playing clip's AnimationState, the clock time it began at and whether
        /// OnAnimationEnd was already raised; a default value has a null state, meaning nothing
        /// plays.
        /// </summary>
        public struct State
        {
            public AnimationState state;
            public float startTime;
            public bool eventFired;

            public State(AnimationState state, float startTime, bool eventFired = false)
            {
                this.state = state;
                this.startTime = startTime;
                this.eventFired = eventFired;
            }
        }

        State mState;

        static Rig.Event[] s_emitEvents = { Rig.Event.OnAnimationEnd };
        public override Rig.Event[] emitEvents { get { return s_emitEvents; } }

        /// <summary>
        /// Falls back to the component's own animation when animComponent is not assigned.
        /// </summary>
        public Animation anim { get { return null != animComponent ? animComponent : animation; } }

        public State playState { get { return mState; } }

        [EventMethod]
        public void OnAnimTrigger(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Folds the source rig and the event into one int so each entry's RigEvent can be
            // compared against it directly.
            int key = RigEvent.ToKey(sourceRig, e);
            for (int i = 0; i < evAnims.Count; ++i)
            {
                EvAnim ev_anim = evAnims[i];
                if (ev_anim.re.Equals(key))
                {
                    // OnSceneActive starts the clip at time zero, so CFixedUpdate samples it at
                    // the full clock value (clock 12.5 gives t = 12.5); other events start it at
                    // the current clock.
                    float curTime = 0f;
                    if (Rig.Event.OnSceneActive != e)
                        curTime = LockedStepTester.active ? BattleUpdater.time : battlefield.connectivity.cliTime;
                    // Stopping first keeps the previous clip from still playing under Unity's own
                    // animation update.
                    anim.Stop();
                    mState = new State(anim[ev_anim.clip], curTime);
                    break;
                }
            }
        }

        void Awake()
        {
            // A synced clip must be driven only by sampling, so automatic playback is switched off
            // here and logged as a setup error.
            if (syncWithOtherPlayers && anim.playAutomatically)
            {
                anim.playAutomatically = false;
                Debug.LogError(name + ": animation on rig which is supposed to sync with other players shouldn't be set to \"playAutomatically\", ask jdoe for details");
            }
        }

        public override void CFixedUpdate()
        {
            if (null != mState.state)
            {
                var state = mState.state;
                // The state is enabled only around Sample and disabled again right after, so Unity
                // never advances it by itself and the pose comes solely from t.
                state.enabled = true;
                state.weight = 1f;

                // sample
                float t = LockedStepTester.active ? (BattleUpdater.time - mState.startTime) : (battlefield.connectivity.cliTime - mState.startTime);
                // Example: startTime 3.0 and clock 4.25 give t = 1.25 seconds into the clip.
                state.time = t;
                anim.Sample();

                state.enabled = false;

                if (!mState.eventFired)
                {
                    // check
                    if (state.wrapMode == WrapMode.Once || state.wrapMode == WrapMode.ClampForever)
                    {
                        if (t >= state.length)
                        {
                            // The flag keeps the event to one firing per started clip, because t
                            // keeps growing past length on later ticks.
                            mState.eventFired = true;
                            rig.Fire(Rig.Event.OnAnimationEnd);
                        }
                    }
                }
            }
        }

        public override void Initialize()
        {
            base.Initialize();

            if(syncWithOtherPlayers && multiplayer)
            {
                // disable culling if you want to sync it accross the network
                anim.cullingType = AnimationCullingType.AlwaysAnimate;

                // Incoming sync messages go to ApplySync and outgoing full state is built by
                // FullSync; this only happens when syncing is requested and the game is
                // multiplayer.
                RegisterSync<proto.MSG_CC_SyncSWAnimation>(ApplySync, FullSync);
            }
        }

        protected override IExtensible SerializeData()
        {
            var data = new swc.WidgetSWAnimation();

            // Each entry is stored as its clip name plus the integer key of its rig event.
            for (int i = 0, n = evAnims.Count; i < n; ++i)
            {
                var eva = evAnims[i];
                data.ev_anims.Add(new swc.WidgetSWAnimation.EVAnim
                {
                    clip = eva.clip,
                    rig_ev = RigEvent.ToKey(eva.re)
                });
            }

            return data;
        }

        protected override void DeserializeData(IExtensible d)
        {
            var data = d as swc.WidgetSWAnimation;
            // Entries whose event counts as external are dropped and rebuilt from the data; other
            // entries stay, and data entries that are not external are skipped.
            evAnims.RemoveAll((v) => ExternalRigEvent(v.re));
            for (int j = 0, n = data.ev_anims.Count; j < n; ++j)
            {
                var eva = data.ev_anims[j];
                if (ExternalRigEvent(eva.rig_ev))
                {
                    // A clip missing from the Animation is logged but still added, so a later
                    // trigger would look it up by the same name.
                    if (null == anim.GetClip(eva.clip))
                        Debug.LogError(string.Format("animation {0} can't be found on {1}", eva.clip, name));
                    evAnims.Add(new EvAnim
                    {
                        clip = eva.clip,
                        re = RigEvent.ParseKey(eva.rig_ev, rig.root)
                    });
                }
            }
        }

        IExtensible FullSync()
        {
            // Returns null when syncing is off; when nothing plays it returns a message with no
            // clip, which ApplySync on the other side ignores.
            if(syncWithOtherPlayers)
            {
                var message = new proto.MSG_CC_SyncSWAnimation();
                if(null != mState.state)
                {
                    message.clip = mState.state.clip.name;
                    message.start_time = mState.startTime;
                    message.event_fired = mState.eventFired;
                }
                return message;
            }
            return null;
        }

		void ApplySync(IExtensible d)
        {
            if(syncWithOtherPlayers)
            {
                var message = d as proto.MSG_CC_SyncSWAnimation;
                if(message.clipSpecified)
                {
                    anim.Stop();
                    // Copying the sender's start time and fired flag makes local sampling match
                    // the sender and keeps an already fired end event from firing again.
                    mState = new State(anim[message.clip], message.start_time, message.event_fired);
                }
            }
        }
	}

    /// <summary>
    /// Sets the Animator trigger parameter named "Trigger" on any event routed to
    /// OnAnimatorTrigger; the event and its arguments are ignored.
    /// </summary>
    [AddComponentMenu("Scene Widgets/SW SWAnimator")]
    public class SWAnimator : Widget
    {
        Animator m_animator;
        /// <summary>
        /// The parameter name is hashed once per instance so each trigger call skips the string
        /// lookup.
        /// </summary>
        int m_trigger = Animator.StringToHash("Trigger");

        void Awake()
        {
            // Cached here; OnAnimatorTrigger relies on it being set.
            m_animator = GetComponent<Animator>();
        }

        [EventMethod]
        public void OnAnimatorTrigger(Rig sourceRig, Rig.Event e, params object[] p)
        {
            m_animator.SetTrigger(m_trigger);
        }
    }

    /// <summary>
    /// Tweens the target's uniform scale between zero and originScale along a curve over duration
    /// seconds on a BattleUpdater routine. Growing activates the object first, and shrinking
    /// deactivates it at the end.
    /// </summary>
    [AddComponentMenu("Scene Widgets/SW ScaleSwitch")]
    public class ScaleSwitch : Widget
    {
        public float duration = 0.4f;
        public float originScale = 1f;
        /// <summary>
        /// The dip to -0.2 at 0.45 makes the shrink grow first: with initial originScale and target
        /// zero, value = originScale * 1.2 at that point.
        /// </summary>
        public AnimationCurve toZeroCurve = new AnimationCurve(new Keyframe(0f, 0f, -0.45f, -0.45f), new Keyframe(0.45f, -0.2f), new Keyframe(1f, 1f, 3f, 3f));
        /// <summary>
        /// The peak of 1.2 at 0.55 overshoots: growing from zero gives 1.2 * originScale there
        /// before settling at originScale.
        /// </summary>
        public AnimationCurve toOneCurve = new AnimationCurve(new Keyframe(0f, 0f, 0.45f, 0.45f), new Keyframe(0.55f, 1.2f), new Keyframe(1f, 1f, -1f, -1f));
        public Transform target;

        // runtime variables
        private SRoutine mScaleCoroutine;
        /// <summary>
        /// Target scale and curve are set per run and read by UpdateAnimation; both are reset when
        /// the run ends or is stopped.
        /// </summary>
        private float mTargetScale;
        private AnimationCurve mUsingCurve;

        [EventMethod]
        public void ScaleToZero(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Only one tween may write the scale; the new one starts from a fixed initial value,
            // not the current scale, so reversing mid-tween jumps.
            Stop();
            mScaleCoroutine = BattleUpdater.StartRoutine(Play(true));
        }

        [EventMethod]
        public void ScaleToOne(Rig sourceRig, Rig.Event e, params object[] p)
        {
            Stop();
            mScaleCoroutine = BattleUpdater.StartRoutine(Play(false));
        }

        void Awake()
        {
            if (null == target)
            {
                // Defaults to this object's own transform when no target is set.
                target = cachedTransform;
            }
        }

        IEnumerator Play(bool toZero)
        {
            // The object is activated before growing so the tween is visible.
            if (!toZero)
                gameObject.SetActive(true);

            // set up
            mTargetScale = !toZero ? originScale : 0f;
            mUsingCurve = !toZero ? toOneCurve : toZeroCurve;
            var initial = !toZero ? 0f : originScale;

            // run
            for (float t = 0f; t < duration; t += BattleUpdater.deltaTime)
            {
                UpdateAnimation(initial, t / duration);
                yield return null;
            }
            UpdateAnimation(initial, 1f);

            // clean up
            mScaleCoroutine = null;
            mTargetScale = 0f;
            mUsingCurve = null;

            // let it die
            if (toZero)
                gameObject.SetActive(false);
        }

        /// <summary>
        /// Cancels a running tween and leaves the scale wherever it stopped.
        /// </summary>
        void Stop()
        {
            if (null != mScaleCoroutine)
            {
                BattleUpdater.StopRoutine(ref mScaleCoroutine);
                mTargetScale = 0f;
                mUsingCurve = null;
            }
        }

        void UpdateAnimation(float initial, float t)
        {
            var scale = mUsingCurve.Evaluate(t);
            // Blends initial toward the target by the curve value; values outside 0 to 1 overshoot
            // past either end.
            var value = (initial * (1f - scale)) + (mTargetScale * scale);
            target.localScale = new Vector3(value, value, value);
        }
    }

    /// <summary>
    /// Spawns a pooled prefab under this transform, its path looked up from a table chosen by type
    /// and modelId, and returns the previous one to the pool first.
    /// </summary>
    [AddComponentMenu("Scene Widgets/SW Static")]
    public class Static : Widget
    {
        public enum Type
        {
            Character = 0,
            Vfx,
        }

        public Type type;
        public int modelId = -1;

        [System.NonSerialized]
        public GameObject theWidget;

        public override void Initialize()
        {
            base.Initialize();
            LoadWidget();
        }

        protected string prefabPath { get { return PrefabPath(type, modelId); } }

        /// <summary>
        /// Throws for a missing record or an unknown type, so Initialize fails for an id absent
        /// from the table.
        /// </summary>
        public static string PrefabPath(Type type, int id)
        {
            if (type == Type.Character)
            {
                var record = TableManager.Instance.motion_anim_.GetRecord(id);
                if (null == record)
                    throw new Exception("find anim record error => " + id);
                return record.prefab;
            }
            else if (type == Type.Vfx)
            {
                var record = TableManager.Instance.vfx_res_.GetRecord(id);
                if (null == record)
                    throw new Exception("find vfx_res record error => " + id);
                return record.prefab;
            }

            throw new Exception("unknown Static.Type: " + type);
        }

        protected virtual void Clear()
        {
            if (null != theWidget)
            {
                // The widget is reactivated before it goes back to the pool, so it returns in an
                // active state.
                theWidget.SetActive(true);
                SpawnPoolManager.Instance.swPool.DespawnToPool(theWidget.transform);
                theWidget = null;
            }
        }

        protected void LoadWidget()
        {
            Clear();
            var widget = SpawnPoolManager.Instance.swPool.Spawn(prefabPath, cachedTransform);
            // Spawn may return null, and theWidget then stays null.
            if (null != widget)
            {
                widget.Reset();
                theWidget = widget.gameObject;
            }
        }

        /// <summary>
        /// Runs when this object itself is despawned, returning the spawned model along with it.
        /// </summary>
        void OnDespawned()
        {
            Clear();
        }

        protected override IExtensible SerializeData()
        {
            var data = new swc.WidgetStatic();
            // The enum is stored by name and parsed back with EnumCvt in DeserializeData.
            data.type = type.ToString();
            data.model_id = modelId;
            return data;
        }

        protected override void DeserializeData(IExtensible d)
        {
            var data = d as swc.WidgetStatic;
            type = Util.EnumCvt<Type>.Get(data.type, false);
            modelId = data.model_id;
        }
    }

    /// <summary>
    /// A Static character that also gets weapon prefabs attached at its attach points and turns
    /// toward the local player's hero every frame.
    /// </summary>
    [AddComponentMenu("Scene Widgets/SW StoryActor")]
    public class StoryActor : Static
    {
        public int weapon = -1;

        /// <summary>
        /// A lerp fraction per CUpdate, not a rate in degrees: 0.1 closes a tenth of the remaining
        /// angle each frame.
        /// </summary>
        [System.NonSerialized]
        public float angularSpeed = 0.1f;
        Transform mWidgetxform;
        List<Transform> mWeaponObjects = new List<Transform>();

        Character hero { get { return BattlefieldManager.Instance.player.mine.hero; } }

        public override void Initialize()
        {
            base.Initialize();

            // Runs after base.Initialize so theWidget is the freshly spawned model.
            HeroCommonAnimations.Instance.Setup(theWidget);
            InitializeWeapon();

            theWidget.layer = Layers.IgnoreRaycast;
            mWidgetxform = theWidget.transform;
        }

        protected override void Clear()
        {
            // Because LoadWidget calls this virtual Clear, reloading the model also returns every
            // attached weapon to its pool.
            base.Clear();
            ClearWeapon();
        }

        void InitializeWeapon()
        {
            var ap = theWidget.GetComponent<Attachpoints>();
            // With the default weapon of -1 the record is expected to be null, and no weapons are
            // attached.
            var weaponData = TableManager.Instance.equip_item_.GetRecord(weapon);

            if(null != weaponData)
            {
                for(int i = 0, n = weaponData.weapons.Count;i < n; ++i)
                {
                    var trans = ap.Find(weaponData.weapons[i].ap);
                    // Attach points not found on the model are skipped.
                    if(null != trans)
                    {
                        var bulletObj = SpawnPoolManager.Instance.weaponPool.Spawn(weaponData.weapons[i].prefab, trans);
                        bulletObj.Reset();
                        mWeaponObjects.Add(bulletObj);
                    }
                }
            }
        }

        void ClearWeapon()
        {
            for (int i = 0, n = mWeaponObjects.Count; i < n; ++i)
            {
                SpawnPoolManager.Instance.weaponPool.Despawn(mWeaponObjects[i]);
            }
            mWeaponObjects.Clear();
        }

        public override void CUpdate() 
        {
            if (null != theWidget && theWidget.activeInHierarchy && null != hero)
            {
                var st2targetRot = hero.position - mWidgetxform.position;
                // Zeroing the height difference keeps the turn to yaw only.
                st2targetRot.y = 0;
                var targetRot = Quaternion.LookRotation(st2targetRot);

                mWidgetxform.rotation = Quaternion.Lerp(mWidgetxform.rotation, targetRot, angularSpeed);
            }
        }

        protected override IExtensible SerializeData()
        {
            var data = new swc.WidgetStoryActor();
            // The base Static fields travel nested in widget_static rather than flattened.
            data.widget_static = base.SerializeData() as swc.WidgetStatic;
            data.weapon = weapon;
            return data;
        }

        protected override void DeserializeData(IExtensible d)
        {
            var data = d as swc.WidgetStoryActor;
            base.DeserializeData(data.widget_static);
            weapon = data.weapon;
        }
    }

    /// <summary>
    /// Each fixed tick selects the objects in the area, sorts them by distance, takes the nearest
    /// as target, fires OnTargetInSight when that target changes to a non-null one and turns the
    /// lookAt transform toward it.
    /// </summary>
    [AddComponentMenu("Scene Widgets/SW TargetScanner")]
    public class TargetScanner : Widget
    {
        /// <summary>
        /// Accepts every object the selection passes it, so filtering rests on the camp and
        /// targetRelation values handed to the system.
        /// </summary>
        class TargetPred : TargetObjectSystem.ITargetPredicate
        {
            public int camp { get { return 5; } }
            public int targetRelation { get { return 4; } }
            public bool IsTarget(TargetObject targetObject)
            {
                return true;
            }
        }

        [Serializable]
        public class LookAt
        {
            public Transform transform;
            public float speed;

            public void Update(Transform target)
            {
                if (null != transform && null != target)
                {
                    var dir = (target.position - transform.position);
                    dir.y = 0f;
                    dir.Normalize();
                    var rotation = Quaternion.LookRotation(dir);
                    // Example: speed 5 and deltaTime 0.02 close a tenth of the remaining angle per
                    // tick.
                    transform.rotation = Quaternion.Slerp(transform.rotation, rotation, BattleUpdater.deltaTime * speed);
                }
            }
        }

        static Rig.Event[] s_emitEvent = { Rig.Event.OnTargetInSight };
        public override Rig.Event[] emitEvents { get { return s_emitEvent; } }

        public int selectorId = 0;
        public bool draw = false;
        public TargetScanner.LookAt lookAt;

        public TargetObject target { get; private set; }

        TargetObject m_lastTarget = null;
        TargetPred m_targetPred = new TargetPred();
        List<TargetObject> m_targets = new List<TargetObject>();
        public Selector area;

        TargetComparer.SortByDistance m_targetComparer = new TargetComparer.SortByDistance();

        public override void CFixedUpdate()
        {
            UpdateTarget();
            UpdateConstraints();
        }

        void UpdateTarget()
        {
            // Fills m_targets with the objects found in the area.
            TargetObjectSystem.Instance.Select(area, m_targetPred, cachedTransform, m_targets, 1f);
            m_targets.StableSort(m_targetComparer.Setup(cachedTransform.position));
            m_targetComparer.Reset();
            target = (m_targets.Count > 0) ? m_targets[0] : null;

            // Losing the target fires nothing, and regaining the same one fires again because
            // m_lastTarget was null in between.
            if (m_lastTarget != target && null != target)
            {
                rig.Fire(Rig.Event.OnTargetInSight, target);
            }

            m_lastTarget = target;
        }

        void UpdateConstraints()
        {
            var targetTrans = null != target ? target.transform : null;
            lookAt.Update(targetTrans);
        }

        void OnDrawGizmosSelected()
        {
            if (draw && null != area)
            {
                area.OnDrawGizmosSelected(transform);
            }
        }

        void OnDisable()
        {
            // Clearing both targets makes the first target after re-enabling fire OnTargetInSight
            // again.
            StopAllCoroutines();
            target = null;
            m_lastTarget = null;
            m_targets.Clear();
        }

        public override void Initialize()
        {
            base.Initialize();

            // The area is built here, so OnDrawGizmosSelected checks for null when it is drawn
            // before initialization.
            area = Selector.Create(selectorId);

            if (null != GetComponent<CombatTarget>())
            {
                // On rigs with a CombatTarget, destruction disables this component so scanning
                // stops.
                rig.InternalSubscribe(Rig.Event.OnDestroy, new Rig.OnEventD(OnRigDestroy));
            }

            RegisterSync<proto.MSG_CC_SyncTargetScanner>(ApplySync, FullSync);
        }

        void OnRigDestroy(Rig sourceRig, Rig.Event e, params object[] p)
        {
            enabled = false;
        }

        IExtensible FullSync()
        {
            // Targets are sent as sync object ids, and the lookAt transform as a position plus yaw
            // only.
            var msg = new proto.MSG_CC_SyncTargetScanner();
            if (null != target)
                msg.target = target.syncObject.id;
            if (null != m_lastTarget)
                msg.last_target = m_lastTarget.syncObject.id;
            for (int i = 0; i < m_targets.Count; ++i)
                msg.targets.Add(m_targets[i].syncObject.id);
            if(null != lookAt.transform)
            {
                msg.constraints_xform = new proto.TR
                {
                    position = CharacterUtil.ConvertVector(lookAt.transform.position),
                    rotation = lookAt.transform.rotation.eulerAngles.y
                };
            }

            return msg;
        }

        void ApplySync(IExtensible message)
        {
            var msg = message as proto.MSG_CC_SyncTargetScanner;
            // Ids with no matching sync object become null and are left out of the list.
            target = !msg.targetSpecified ? null : Convert(msg.target);
            m_lastTarget = !msg.last_targetSpecified ? null : Convert(msg.last_target);
            m_targets.Clear();
            for (int i = 0; i < msg.targets.Count; ++i)
            {
                var to = Convert(msg.targets[i]);
                if (null != to)
                {
                    m_targets.Add(to);
                }
            }
            if(null != lookAt.transform)
            {
                var tr = msg.constraints_xform;
                var trans = lookAt.transform;
                trans.position = CharacterUtil.ConvertVector(tr.position);
                // Only the yaw comes from the message; the local pitch and roll are kept.
                var eulerAngles = trans.rotation.eulerAngles;
                eulerAngles.y = tr.rotation;
                trans.rotation = Quaternion.Euler(eulerAngles);
            }

            // Applying the constraints at once turns the lookAt toward the restored target without
            // waiting for the next tick.
            UpdateConstraints();
        }

        TargetObject Convert(int id)
        {
            var so = SyncObjectSystem.Instance.Find(id);
            return null != so ? so.targetObject : null;
        }
    }

    /// <summary>
    /// Counts through timeSequence, firing OnTrigger at the end of each interval and wrapping to
    /// the first. Each trigger uses up one repeat, and when the count reaches zero it fires
    /// OnDeactivate and disables itself. A negative repeat never counts down, so it triggers
    /// without end.
    /// </summary>
    [AddComponentMenu("Scene Widgets/SW TimeTrigger")]
    public class TimeTrigger : Widget
    {
        /*******************************************
         *  SW properties
         ******************************************/
        public float initialDelay = 0f;
        /// <summary>
        /// Each entry is the number of seconds between two consecutive triggers.
        /// </summary>
        public List<float> timeSequence = new List<float>();
        public int repeat = 1;
        public bool updateUI = false;
        public bool followTimer = false;
        public float timerHeight = 0f;
        public float timeoutHeight = 0f;

        /*******************************************
         *  Runtime Vars
         ******************************************/
        bool mPause = false;
        float mTimer = 0f;
        int mSeqIndex = 0;
        int mRepeatCount = 0;
        UI.FollowTimer mFollowTimer = null;

        /*******************************************
         *  SW impl
         ******************************************/
        static Rig.Event[] s_emitEvent = { Rig.Event.OnTrigger, Rig.Event.OnDeactivate };
        public override Rig.Event[] emitEvents { get { return s_emitEvent; } }

        public int seqIndex { get { return mSeqIndex; } }
        public int repeatCount { get { return mRepeatCount; } }
        
        public bool pause { get { return mPause; } }
        public bool globalPause { get { return null != battleTime && battleTime.pauseTimers; } }
        /// <summary>
        /// Reports zero when the index is outside the sequence.
        /// </summary>
        public float timeleft { get { return (mSeqIndex >= 0 && mSeqIndex < timeSequence.Count) ? timeSequence[mSeqIndex] - mTimer : 0f; } }

        void SpawnFollowTimer()
        {
            if (null == mFollowTimer)
            {
                // Spawned once and reused until despawned.
                var go = SpawnPoolManager.Instance.uiPool.SpawnUI(3, UI.UIManager.Instance.floatingRoot);
                mFollowTimer = go.GetComponent<UI.FollowTimer>();
                mFollowTimer.Setup(cachedTransform, timerHeight, timeoutHeight);
                mFollowTimer.UpdateTimer((int)timeleft);
            }
        }

        void DespawnFollowTimer()
        {
            if (null != mFollowTimer)
            {
                SpawnPoolManager.Instance.uiPool.DespawnToPool(mFollowTimer.transform);
                mFollowTimer = null;
            }
        }

        [EventMethod]
        public void OnTrigger(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Enabling the component runs OnEnable, which resets the countdown.
            enabled = true;
        }

        [EventMethod]
        public void Pause(Rig sourceRig, Rig.Event e, params object[] p)
        {
            mPause = true;
        }

        [EventMethod]
        public void Resume(Rig sourceRig, Rig.Event e, params object[] p)
        {
            mPause = false;
        }

        void OnDespawned()
        {
            DespawnFollowTimer();
        }

        void OnEnable()
        {
            if (timeSequence.Count > 0)
            {
                // Example: first interval 5 and initialDelay 2 give mTimer 3, so the first trigger
                // comes after 2 seconds; overwriting initialDelay makes any later enable start
                // from zero and wait the full interval.
                mTimer = timeSequence[0] - initialDelay;
                initialDelay = timeSequence[0];
                mSeqIndex = 0;
                mRepeatCount = repeat;
                if (followTimer)
                {
                    SpawnFollowTimer();
                    mFollowTimer.Start();
                }
            }
        }

        void OnDisable()
        {
            DespawnFollowTimer();
        }

        public override void CFixedUpdate()
        {
            if (!pause && !globalPause)
            {
                // An empty sequence or a used-up repeat count disables the component, which ends
                // further ticks.
                if (timeSequence.Count == 0 || 0 == mRepeatCount)
                {
                    rig.Fire(Rig.Event.OnDeactivate);
                    enabled = false;
                }

                if (mSeqIndex >= 0 && mSeqIndex < timeSequence.Count)
                {
                    mTimer += BattleUpdater.deltaTime;
                    if (mTimer >= timeSequence[mSeqIndex])
                    {
                        rig.Fire(Rig.Event.OnTrigger);
                        // next
                        mTimer = 0f;
                        ++mSeqIndex;
                        // The index wraps: with two entries, after index 1 it returns to 0.
                        mSeqIndex = mSeqIndex % timeSequence.Count;
                        if (mRepeatCount > 0)
                            --mRepeatCount;
                    }
                }
                else
                    Debug.LogError(string.Format("invalid seq index:{0}-{1}, rig:{2}, scene:{3}", mSeqIndex, timeSequence.Count, rig.name, rig.root.sceneId));

                if (null != mFollowTimer)
                {
                    // The cast truncates, so 2.9 seconds left shows as 2.
                    mFollowTimer.UpdateTimer((int)timeleft);
                }

                if (updateUI)
                {
                    GameEvent.Fire(GameEvent.ID_ON_BATTLE_TIME_UPDATE_GENERAL, (int)timeleft);
                }
            }
        }

        public override void Initialize()
        {
            base.Initialize();
            RegisterSync<proto.MSG_CC_SyncTimeTrigger>(ApplySync, FullSync);
        }

        override protected IExtensible SerializeData()
        {
            var wtt = new swc.WidgetTimeTrigger();
            wtt.repeat = repeat;
            wtt.initial_delay = initialDelay;
            wtt.time_sequence.AddRange(timeSequence);
            wtt.update_ui = updateUI;
            wtt.use_follow_timer = followTimer;
            if(followTimer)
            {
                wtt.timer_height = timerHeight;
                wtt.timeout_height = timeoutHeight;
            }
            return wtt;
        }

        override protected void DeserializeData(IExtensible wtt)
        {
            var data = wtt as swc.WidgetTimeTrigger;
            repeat = data.repeat;
            initialDelay = data.initial_delay;
            // Loading new settings restarts the sequence from its first entry with a full repeat
            // count.
            mSeqIndex = 0;
            mRepeatCount = repeat;
            timeSequence.Clear();
            timeSequence.AddRange(data.time_sequence);
            updateUI = data.update_ui;
            followTimer = data.use_follow_timer;
            if(followTimer)
            {
                timerHeight = data.timer_height;
                timeoutHeight = data.timeout_height;
            }
        }

        IExtensible FullSync()
        {
            var msg = new proto.MSG_CC_SyncTimeTrigger();
            // A disabled widget sends a message with enabled left false, which disables the
            // receiver.
            if(enabled)
            {
                msg.enabled = true;
                msg.timer = mTimer;
                msg.repeat = mRepeatCount;
                msg.seq_index = mSeqIndex;
            }

            return msg;
        }

        void ApplySync(IExtensible d)
        {
            var msg = d as proto.MSG_CC_SyncTimeTrigger;
            // Enabling here runs OnEnable first, which resets the counters, and the values from
            // the message then replace them.
            enabled = msg.enabled;
            if(enabled)
            {
                mTimer = msg.timer;
                mRepeatCount = msg.repeat;
                mSeqIndex = msg.seq_index;
            }
        }
    }
}
