/*
 * Reads a skill behaviour record and initializes each listed motion, storing the runtime index it
 * returns under a key built from the motion type and the motion's position in that entry's id
 * list. CStart fills the behaviour table first, then the reaction table. While building
 * behaviours, the first motion of each type is also bound to the character controller so that
 * triggering that type calls Act. Act and React turn a type and position back into a runtime index
 * and pass it to the motion's TransitionRequest.
 */
using System.Collections.Generic;
using System;
using DorneLix.Evteno.Motion;
using DorneLix.Util;



namespace DorneLix.Evteno
{
    public class CharacterAction : CharacterComponent
    {
        // ---- index subscribe ----
        public static long SubscribeIndex(MotionType motionType, int motionIndex)
        {
            // Negative positions are clamped to 0, so they share the key of position 0.
            if (motionIndex< 0)
            {
                motionIndex = 0;
            }
            // The key is position times 20 plus the enum value; for example, type value 3 at
            // position 2 gives 43. Distinct pairs only get distinct keys while every MotionType
            // value lies in 0 to 19.
            return motionIndex*20L+(int)motionType;
        }

        public bool qte { get; set; }
        public float qteTimeout { get; set; }

        Dictionary<long, int> mBehaviours = new Dictionary<long, int>();
        Dictionary<long, int> mReactions = new Dictionary<long, int>();

        #region override functions
        public override void CStart()
        {
            SetupBehaviours();
            SetupActions();
        }

        /// <summary>
        /// Clearing both tables matters because setup fills them with Add, which would throw on any
        /// key left from an earlier start.
        /// </summary>
        public override void COnDespawned()
        {
            qte = false;
            qteTimeout = 0;

            mBehaviours.Clear();
            mReactions.Clear();
        }
        #endregion

        #region behaviour
        void SetupBehaviours()
        {
            var srec = TableManager.Instance.skill_behaviour_.GetRecord(ccfg.behaviourId);

            // start at
            character.motion.StartAt(srec.start_at);

            // setup behaviours
            for (int i = 0; i < srec.behaviours.Count; ++i)
            {
                var behaviour = srec.behaviours[i];

                var motionType = EnumCvt<MotionType>.Get(behaviour.motion_type, true);
                for (int j = 0; j < behaviour.motion_id.Count; ++j)
                {
                    int motionId = behaviour.motion_id[j];
                    
                    try
                    {
                        var actionNode = character.motion.InitializeMotion(motionType, motionId);

                        // subscribe
                        long subscribeIdx = SubscribeIndex(motionType, j);
                        // Add throws if the same type and position appear twice, such as one
                        // motion type listed in two behaviour entries. The catch below logs it,
                        // and the controller binding for that motion is skipped.
                        mBehaviours.Add(subscribeIdx, actionNode.index);
                        if (j == 0)
                        {
                            // The callback captures this index, so each later controller trigger
                            // for the type replays this runtime index.
                            int rtIdx = actionNode.index;
                            if (rtIdx >= 0)
                            {
                                character.controller.Subscribe(motionType, delegate
                                {
                                    Act(rtIdx);
                                });
                            }
                            else
                            {
                                // A negative runtime index removes any existing controller binding
                                // for this type instead of binding one.
                                character.controller.Unsubscribe(motionType);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        UnityEngine.Debug.LogException(e, gameObject);
                    }
                }

            }
        }

        public int BehaviourRTIndex(MotionType motion, int motionIndex = 0)
        {
            int ret;
            long subscribeIdx = SubscribeIndex(motion, motionIndex);
            if (mBehaviours.TryGetValue(subscribeIdx, out ret))
            {
                return ret;
            }

            // -1 means no behaviour was registered for that type and position.
            return -1;
        }

        public bool Act(int rtIdx)
        {
            return character.motion.TransitionRequest(rtIdx, 1f, null);
        }

        public bool Act(MotionType motion, int motionIndex = 0)
        {
            // An unknown type or position reaches the index overload as -1.
            return Act(BehaviourRTIndex(motion, motionIndex));
        }
        #endregion

        #region non-behaviour
        void SetupActions()
        {
            var srec = TableManager.Instance.skill_behaviour_.GetRecord(ccfg.behaviourId);

            // setup reactions
            for (int i = 0; i < srec.reactions.Count; ++i)
            {
                var reaction = srec.reactions[i];

                var motionType = EnumCvt<MotionType>.Get(reaction.motion_type, true);
                for (int j = 0; j < reaction.motion_id.Count; ++j)
                {
                    int motionId = reaction.motion_id[j];
                    
                    try
                    {
                        var actionNode = character.motion.InitializeMotion(motionType, motionId);
                        int rtIdx = actionNode.index;

                        // subscribe
                        long subscribeIdx = SubscribeIndex(motionType, j);
                        // Reactions keep whatever index InitializeMotion returned, negative ones
                        // included, and are never bound to the controller.
                        mReactions.Add(subscribeIdx, rtIdx);
                    }
                    catch (Exception e)
                    {
                        UnityEngine.Debug.LogException(e, gameObject);
                    }
                }
            }
        }

        public int ReactionRTIndex(MotionType motion, int motionIndex = 0)
        {
            int ret;
            long subscribeIdx = SubscribeIndex(motion, motionIndex);
            if (mReactions.TryGetValue(subscribeIdx, out ret))
            {
                return ret;
            }

            return -1;
        }

        public bool React(MotionType motion, Parameter parameters = null)
        {
            // Only position 0 is looked up here, so later reactions of the same type can only be
            // found through ReactionRTIndex.
            int rtIdx = ReactionRTIndex(motion);
            // A stored negative index other than -1 still passes this check and is forwarded.
            if (rtIdx != -1)
            {
                return character.motion.TransitionRequest(rtIdx, 1f, parameters);
            }

            UnityEngine.Debug.LogWarning("reaction doesn't exist: " + motion);
            return false;
        }
        #endregion
    }
}
