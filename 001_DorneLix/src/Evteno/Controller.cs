/*
 * Connects each character to one swappable controller, player or AI, that writes its intended
 * motion, direction and target into a shared InputFrame. On each fixed update ControllerSystem
 * runs the controller's UpdateInput (only while the character is alive and not at peace), then
 * follows target changes, then calls the controller's Update, and in multiplayer publishes
 * direction and target changes. CLateUpdate asks the controller to clear its per-frame input.
 * Remote copies get direction and target from ApplySyncController instead. Callbacks can also be
 * subscribed per motion type and fired through Fire.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using DorneLix.Evteno.Sync;
using DorneLix.Util;
using DorneLix.Evteno.XInput;
using DorneLix.Evteno.Motion;

namespace DorneLix.Evteno
{
	public abstract class ControllerBase
	{
        public enum Type
        {
            PlayerController,
            AIController,

            // AI slots: which entry of the character's ais list a controller runs (its aiIndex).
            // The numbers are not known; they follow the order of first use.
            Local = 0,
            Partner = 1,
            Monster = 2,
            PvpPartner = 3,
        }

        public ControllerSystem controllerSystem;
        
        public abstract Type type { get; } 

        /// <summary>
        /// aiIndex selects which of the character's AIs this controller runs, for example a Type
        /// slot cast to int.
        /// </summary>
        public ControllerBase(int aiIndex)
        {
            this.aiIndex = aiIndex;
        }

        public InputFrame inputFrame
        {
            get { return controllerSystem.inputFrame; }
        }

        public Transform transform
        {
            get { return controllerSystem.cachedTransform; }
        }

        public Character character
        {
            get { return controllerSystem.character; }
        }

        public bool delegateState
        {
            get { return controllerSystem.delegateState; }
        }

        public bool runningAI
        {
            get { return controllerSystem.runningAI; }
        }

        /// <summary>
        /// Set by input code to pause the AI temporarily; runningAI is false while it is true.
        /// </summary>
        public bool interruptAI { get; set; }

        public int aiIndex { get; set; }

        public virtual void UpdateInput() { }

        public virtual void Update() { }
         
        public virtual TargetObject nextTarget
        {
            get { return null; }
        }

        public virtual void OnDisable() { }

        public virtual void Start() { }

        public virtual void OnDestroy() { }

        public virtual void Clear() { }
	}

    public class InputFrame
    {
        /// <summary>
        /// Num means no motion has been requested this frame.
        /// </summary>
        public MotionType motion;
        public Vector3 direction;
        public int skillKey;
        public InputFrame()
        {
            Clear();
        }

        public void Clear()
        {
            motion = MotionType.Num;
            direction = Vector3.zero;
            // -1 is the cleared value, meaning no skill key.
            skillKey = -1;
        }
    }

    public class ControllerSystem : CharacterComponent
    {
        public delegate void SubscribeD();
        private ControllerBase mController;
        private InputFrame mInputFrame = new InputFrame();
        /// <summary>
        /// Keyed by CharacterAction.SubscribeIndex(motionType, 0). Each value is a multicast
        /// delegate that combines every subscriber for that motion.
        /// </summary>
        private Dictionary<long, SubscribeD> mSubscribers = new Dictionary<long, SubscribeD>();
        private TargetObject mNextTarget;
        private Vector3 mPrevDirection;
        private Stub mSync;

        public bool runningAI
        {
            // The AI counts as running only while the battle delegate is on, a controller is
            // present and the controller is not interrupted.
            get { return delegateState && (null != controller) && !controller.interruptAI; }
        }

        public InputFrame inputFrame
        {
            get { return mInputFrame; }
        }

        public TargetObject nextTarget
        {
            // Without a controller, this returns the target last set by UpdateNextTarget or
            // received through sync.
            get { return mController == null ? mNextTarget : mController.nextTarget; }
        }

        public Dictionary<long, SubscribeD> subscribers
        {
            get { return mSubscribers; }
        }

        public ControllerBase controller
        {
            get { return mController; }
            set 
            {
                // The outgoing controller gets OnDestroy before the new one is attached, and the
                // new one gets Start only after its back-reference points here.
                if (null != mController)
                {
                    mController.OnDestroy();
                }

                mController = value;
                if (null != mController)
                {
                    mController.controllerSystem = this;
                    mController.Start();
                }
            }
        }

        public bool delegateState
        {
            // False when there is no BattlefieldManager, so the AI never counts as running outside
            // a battlefield.
            get { return (null != BattlefieldManager.Instance) && (BattlefieldManager.Instance.battleDelegate.state); }
        }

        public override void Awake()
        {
            RegisterSync();
        }

        public override void CAwake()
        {
            controller = ccfg.controller;
        }

		public override void CFixedUpdate ()
		{
            if (null != mController)
            {
                // Reassigned on every tick so that the controller always refers to this system
                // before any of its code runs.
                mController.controllerSystem = this;

                if(character.status.alive && ! character.status.peace)
                {
                    mController.UpdateInput();
                }

                UpdateNextTarget();

                mController.Update();

                // Direction is sent only when it changes from the previous tick, which avoids
                // writing an unchanged value into the sync message.
                if (mPrevDirection != inputFrame.direction)
                {
                    if (multiplayer)
                    {
                        syncController.direction = CharacterUtil.ConvertVector(inputFrame.direction);
                    }
                    mPrevDirection = inputFrame.direction;
                }
            }
		}

        public override void CLateUpdate()
        {
            // Runs after the frame's motion has been used, so the controller can drop its
            // one-frame input.
            Clear();            
        }

        public override void COnDespawned()
        {
            // Resets everything tied to one spawn, including all motion subscriptions.
            Clear();
            if (null != mController)
            {
                mController.OnDestroy();
                mController = null;
            }
            mNextTarget = null;
            mPrevDirection = Vector3.zero;
            mInputFrame.Clear();
            mSubscribers.Clear();
        }

        public T Controller<T>() where T : ControllerBase
        {
            // A direct cast: a controller of another type throws InvalidCastException, and no
            // controller returns null.
            return (T)mController;
        }

        public void Fire(MotionType motionType)
        {
            SubscribeD cb;
            long subscribeIndex = CharacterAction.SubscribeIndex(motionType, 0);
            if ((mSubscribers.TryGetValue(subscribeIndex, out cb)) && (cb != null))
            {
                cb();
            }
        }

        public long Subscribe(MotionType motionType, SubscribeD cb)
        {
            SubscribeD cb0;
            long subscribeIndex = CharacterAction.SubscribeIndex(motionType, 0);
            if (mSubscribers.TryGetValue(subscribeIndex, out cb0))
            {
                // Adds to the existing delegate, so subscribing the same callback twice makes it
                // run twice per Fire.
                mSubscribers[subscribeIndex] = cb0 + cb;
            }
            else
            {
                mSubscribers.Add(subscribeIndex, cb);
            }
            return subscribeIndex;
        }

        public void Unsubscribe(MotionType motionType)
        {
            // Removes every callback for that motion at once.
            mSubscribers.Remove(CharacterAction.SubscribeIndex(motionType, 0));
        }

        public void Clear()
        {
            if (null != mController)
            {
                mController.Clear();
            }            
        }

        public bool MotionCacheable(MotionType motionType)
        {
            // Only player controllers may cache Swipe and Skill motions.
            return (null != mController) && ((motionType == MotionType.Swipe) || (motionType == MotionType.Skill)) && (mController.type == ControllerBase.Type.PlayerController);
        }

        public static void SwapController(Character left, Character right)
        {
            ControllerBase controller = left.controller.controller;
            ControllerBase other = right.controller.controller;
            // Clearing the right side first means each controller gets OnDestroy once and then
            // Start on its new system. Without it, the right controller would receive OnDestroy
            // after it had already started on the left.
            right.controller.controller = null;
            left.controller.controller = other;
            right.controller.controller = controller;
        }

        public bool Match(ControllerBase.Type type)
        {
            return (null != controller) && (controller.type == type);
        }

        private void UpdateNextTarget()
        {
            if (mNextTarget != mController.nextTarget)
            {
                TargetObject target = mController.nextTarget;
                // OnTargetInSight fires only when there was no target before, not when one target
                // replaces another.
                if (null == mNextTarget)
                {   // TargetInSight
                    character.events.Fire(CharacterEvents.Event.OnTargetInSight, target);
                }
                mNextTarget = target;
                
                if (multiplayer)
                {
                    // -1 is sent when there is no target or the target has no sync id.
                    syncController.next_target = -1;
                    if (null != mNextTarget)
                    {
                        SyncObject syncObject = mNextTarget.syncObject;
                        if (null != syncObject)
                        {
                            syncController.next_target = syncObject.id;
                        }
                    }
                }
            }
        }

        private MSG_CC_SyncController syncController
        {
            get { return mSync.Message<MSG_CC_SyncController>(); }
        }

        public void RegisterSync()
        {
            if ((multiplayer) && (null != character))
            {
                mSync = character.syncObject.RegisterSync<MSG_CC_SyncController>(ApplySyncController, SyncController);
            }
        }

        private ProtoBuf.IExtensible SyncController()
        {
            MSG_CC_SyncController message = new MSG_CC_SyncController();
            message.direction = CharacterUtil.ConvertVector(inputFrame.direction);

            // next_target is left unset when there is no target with a sync id.
            if ((null != mNextTarget) && (null != mNextTarget.syncObject))
            {
                message.next_target = mNextTarget.syncObject.id;
            }

            return message;
        }

        private void ApplySyncController(ProtoBuf.IExtensible message)
        {
            MSG_CC_SyncController syncMessage = (MSG_CC_SyncController)message;

            // An absent direction keeps the current one.
            if (null != syncMessage.direction)
            {
                inputFrame.direction = CharacterUtil.ConvertVector(syncMessage.direction);
            }

            if (syncMessage.next_targetSpecified)
            {
                // A target id that no longer resolves clears the target.
                mNextTarget = null;

                SyncObject syncObject = SyncObjectSystem.Instance.Find(syncMessage.next_target);
                if (null != syncObject)
                {
                    mNextTarget = syncObject.targetObject;
                }
            }
        }

        /// <summary>
        /// Unity's OnDisable message, passed on to the controller.
        /// </summary>
        void OnDisable()
        {
            if (null != mController)
            {
                mController.OnDisable();
            }
        }
    }
}
