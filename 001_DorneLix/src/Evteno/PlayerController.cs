/*
 * Turns one player's input, looked up by guid in InputSystem's provider, into this controller's
 * inputFrame each tick. UpdateInput either lets the AI decide when the player gave no motion, or
 * applies the manual motion, target and direction. After that it forwards partner calls, hero
 * switches and camera deltas. A combo pressed during delegation briefly sets interruptAI through a
 * coroutine. Update then scales perception, counts input statistics, fires the motion and
 * refreshes the aim ring and switch effects. Those two effects are static and shared by all
 * instances: SpawnFxs creates them once and ClearFxs returns them to the pool.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using DorneLix.Evteno.XInput;
using PathologicalGames;

namespace DorneLix.Evteno
{
    public class PlayerController : ControllerBase
    {
        private const int AimVfxId = 61;
        private const int SwitchHeroVfxId = 62;
        private const float AuraRadius = 0.3f;

        /// <summary>
        /// Seconds that interruptAI stays set after the latest combo input during delegation;
        /// shared by all instances.
        /// </summary>
        public static float interruptAITime = 0.5f;

        /// <summary>
        /// Hash of the character that last got the switch effect; a different hash replays it.
        /// </summary>
        private int mOwnerHashId;
        private ulong mPlayerGuid;
        /// <summary>
        /// Reused for every target sort; it is set up before each sort and reset after.
        /// </summary>
        private TargetComparer.SortByInput mComparer = new TargetComparer.SortByInput();

        private float mInterruptAICD = 0f;

        private TargetObject mCurrentTarget;
        private SRoutine mInterruptAIRoutine;

        /// <summary>
        /// Static, so every controller moves the same aim ring and switch effect.
        /// </summary>
        private static TransformConstraint aimFx;
        private static VfxPlayer switchFx;

        public PlayerController(ulong playerGuid, int aiIndex)
            : base(aiIndex)
        {
            mPlayerGuid = playerGuid;
            SpawnFxs();
        }

        public PlayerController(ulong playerGuid, Type aiSlot)
            : this(playerGuid, (int)aiSlot)
        {
        }

        /// <summary>
        /// Spawns each effect only if it is missing. Both start inactive, and the aim ring sits at
        /// height 0.05 with no rotation.
        /// </summary>
        public static void SpawnFxs()
        {
            if (null == aimFx)
            {
                Transform aim = SpawnPoolManager.Instance.vfxPool.SpawnVfx(AimVfxId);
                aim.gameObject.SetActive(false);
                aim.Reset();
                aim.transform.position = new Vector3(0f, 0.05f, 0f);

                aimFx = aim.GetComponent<TransformConstraint>();
                aimFx.rotation = Quaternion.identity;
            }

            if (null == switchFx)
            {
                Transform transform = SpawnPoolManager.Instance.vfxPool.SpawnVfx(SwitchHeroVfxId);
                transform.gameObject.SetActive(false);

                switchFx = transform.GetComponent<VfxPlayer>();
            }
        }
        
        /// <summary>
        /// Reactivates each effect before handing it back to the pool, then nulls it so the next
        /// SpawnFxs spawns afresh.
        /// </summary>
        public static void ClearFxs()
        {
            if (null != aimFx)
            {
                aimFx.gameObject.SetActive(true);
                SpawnPoolManager.Instance.vfxPool.DespawnToPool(aimFx.transform);
                aimFx = null;
            }
            if (null != switchFx)
            {
                switchFx.gameObject.SetActive(true);
                SpawnPoolManager.Instance.vfxPool.DespawnToPool(switchFx.transform); 
                switchFx = null;
            }
        }


        /// <summary>
        /// Unknown guids read as Default with displace 0, which gives 0. Otherwise, displace 50
        /// with runRadius 100 gives 0.5.
        /// </summary>
        public float moveDisplaceRate
        {
            get
            {
                InputData inputData;
                InputSystem.Instance.inputProvider.Current(mPlayerGuid, out inputData);
                return inputData.moveDisplaceRate;
            }
        }
        
        public override Type type
        {
            get { return Type.PlayerController; }
        }

        public override void UpdateInput()
        {
            InputData inputData;
            InputSystem.Instance.inputProvider.Current(mPlayerGuid, out inputData);

            // Disabled input forces Idle, drops the target and returns early, so partner, switch
            // and camera requests that frame are ignored.
            if (inputData.disabled)
            {
                inputFrame.motion = Motion.MotionType.Idle;
                mCurrentTarget = null;
                return;
            }

            inputFrame.motion = inputData.motion;
            inputFrame.skillKey = inputData.skillKey;

            // Num means the player gave no motion. Only then does the running AI update and supply
            // the target.
            if (runningAI && inputFrame.motion == Motion.MotionType.Num)
            {
                inputFrame.motion = Motion.MotionType.Num;
                character.ai.AIUpdate(aiIndex);
                mCurrentTarget = character.ai.target;
            }
            else
            {
                // With no motion input while a looping animation plays, the frame is forced to
                // Idle with zero direction so the loop stops.
                if (Motion.MotionType.Num == inputFrame.motion)
                {
                    Motion.MotionNode current = character.motion.currentNode;
                    if (null != current && Motion.MotionType.Num != current.motionType
                        && WrapMode.Loop == current.anim.wrapMode)
                    {
                        inputFrame.motion = Motion.MotionType.Idle;
                        inputFrame.direction = Vector3.zero;
                    }
                }

                // While delegated, each combo resets the cooldown to interruptAITime. Only one
                // InterruptAI routine runs at a time, so repeated combos extend it rather than
                // stacking.
                if (delegateState)
                {
                    if (inputFrame.motion == Motion.MotionType.Combo)
                    {
                        mInterruptAICD = interruptAITime;
                        if (null == mInterruptAIRoutine)
                        {
                            mInterruptAIRoutine = BattleUpdater.StartRoutine(character, InterruptAI());
                        }
                    }
                }

                // Uses the previous frame's target when ranking, via the comparer setup.
                UpdateNextTarget();

                // Maps the 2D input onto the ground plane: input x to world x, input y to world z.
                inputFrame.direction = new Vector3(inputData.direction.x, 0f, inputData.direction.y);
            }

            //partner
            CallPartner(inputData.callPartnerIndex);
            // Negative indexes, the cleared value, mean no request. These calls also run while the
            // AI is driving.
            SwitchHero(inputData.switchIndex);

            // camera 
            UpdateCameraOps(inputData.axisDelta, inputData.orbitDelta);
        }
        
        public override void Update()
        {
            // Perception scale is 1 unless delegated. When delegated it is 2 for melee and 1.33
            // for ranged characters.
            character.perception.scale = !controllerSystem.delegateState
                ? 1f
                : (!character.attr.rangedClass ? 2f : 1.33f);

            Statistical();

            // Fires every frame, including Num when nothing was pressed.
            controllerSystem.Fire(inputFrame.motion);

            if (!EvtenoProfiler.Instance.disableControllerFx)
            {
                UpdateSelectedRing();
                UpdateSwitchFx();
            }
        }

        /// <summary>
        /// A dead character has no target. Otherwise the AI's target wins while the AI runs, else
        /// the manually picked one.
        /// </summary>
        public override TargetObject nextTarget
        {
            get
            {
                if (character.status.alive)
                {
                    if (controllerSystem.runningAI)
                    {
                        return character.ai.target;
                    }
                    return mCurrentTarget;
                }
                return null;
            }
        }

        public override void OnDisable()
        {
            mCurrentTarget = null;

            if (null != aimFx)
            {
                aimFx.gameObject.SetActive(false);
            }
        }

        public override void Start()
        {
            // The skill key is read when the Skill motion fires, so it is the current frame's key;
            // an unknown key casts nothing.
            controllerSystem.Subscribe(Motion.MotionType.Skill, delegate()
            {
                Skill skill = character.skill.GetSkill(inputFrame.skillKey);
                if (null != skill)
                {
                    skill.Cast();
                }
            });
        }

        public override void OnDestroy()
        {
            // Sends Idle before unsubscribing so the character is not left in the last fired
            // motion.
            controllerSystem.Fire(Motion.MotionType.Idle);
            controllerSystem.Unsubscribe(Motion.MotionType.Skill);
        }

        public override void Clear()
        {
            inputFrame.Clear();
        }

        private void Statistical()
        {
            InputStatistical inputStatistical = InputStatistical.Instance;
            if (inputFrame.motion == Motion.MotionType.Combo)
            {
                inputStatistical.comboInput++;
            }
            else if (inputFrame.motion == Motion.MotionType.Swipe)
            {
                inputStatistical.swipeInput++;
            }
            else if (inputFrame.motion == Motion.MotionType.ChargeAttack)
            {
                inputStatistical.chargeAttackInput++;
            }
        }

        /// <summary>
        /// Subtracts deltaTime before each check. With 0.5 s and 0.1 s ticks it yields about five
        /// times. Clearing the reference lets the next combo start a new routine.
        /// </summary>
        private IEnumerator InterruptAI()
        {
            interruptAI = true;
            while ((mInterruptAICD -= BattleUpdater.deltaTime) > 0f)
            {
                yield return null;
            }
            interruptAI = false;
            mInterruptAIRoutine = null;
        }

        protected void UpdateNextTarget()
        {
            // Stable sorting keeps perception order among equally ranked targets; the first after
            // sorting becomes the target, and none gives null.
            List<TargetObject> targets = character.perception.Targets(PerceptionSystem.Type.Target);
            if (null != targets && 0 < targets.Count)
            {
                targets.StableSort(mComparer.Setup(character, mCurrentTarget));
                mComparer.Reset();
                mCurrentTarget = targets[0];
            }
            else
            {
                mCurrentTarget = null;
            }
        }

        /// <summary>
        /// The ring follows the render object of a valid target. Scale changes only when the
        /// followed node changes. With no node the ring is hidden and the scale reset.
        /// </summary>
        private void UpdateSelectedRing()
        {
            if (null != aimFx)
            {
                Transform node = null;
                if (null != nextTarget && nextTarget.valid)
                {
                    node = null == nextTarget.character ? null : nextTarget.character.renderObject;
                }
                if (aimFx.target != node)
                {
                    aimFx.target = node;
                    if (null != node)
                    {
                        SetAnimScale(nextTarget.bodyRadius);
                    }
                    else
                    {
                        aimFx.transform.localScale = Vector3.one;
                    }
                }
                aimFx.gameObject.SetActive(null != node);
            }
        }
        
        private void SetAnimScale(float targetBodyRadius)
        {
            // A body radius of 0.6 against the 0.3 aura gives scale (2, 1, 2); height is never
            // scaled.
            float radius = targetBodyRadius / AuraRadius;
            aimFx.transform.localScale = new Vector3(radius, 1f, radius);
        }

        private void UpdateSwitchFx()
        {
            // A new controlled character, such as after a hero switch, replays the effect parented
            // at that character's focus with zero local offset.
            if (mOwnerHashId != character.GetHashCode())
            {
                mOwnerHashId = character.GetHashCode();
                if (null != switchFx)
                {
                    switchFx.gameObject.SetActive(true);
                    switchFx.transform.parent = character.focus;
                    switchFx.transform.localPosition = Vector3.zero;
                    switchFx.transform.localRotation = Quaternion.identity;
                    switchFx.Play(1f, 1f, false);
                }
            }
        }

        private void UpdateCameraOps(float axisDelta, float orbitDelta)
        {
            CameraSystem cameraSystem = CameraSystem.Instance;
            if (null != cameraSystem && cameraSystem.enabled)
            {
                float axis = axisDelta;
                // Zero deltas are skipped so they don't overwrite camera values set elsewhere.
                if (!Mathf.Approximately(axis, 0f))
                {
                    cameraSystem.axis.Set(axis);
                }

                float orbit = orbitDelta;
                if (!Mathf.Approximately(orbit, 0f))
                {
                    cameraSystem.orbit.Set(orbit);
                }
            }
        }

        private void CallPartner(int index)
        {
            if (0 <= index)
            {
                BattlePlayer player = BattlefieldManager.Instance.player.GetPlayer(character);
                if (null != player)
                {
                    player.callPartner.Call(index);
                }
            }
        }
        
        private void SwitchHero(int index)
        {
            if (0 <= index)
            {
                BattlePlayer player = BattlefieldManager.Instance.player.GetPlayer(character);
                if (null != player)
                {
                    player.SwitchHeroTo(index, false);
                }
            }
        }
    }
}
