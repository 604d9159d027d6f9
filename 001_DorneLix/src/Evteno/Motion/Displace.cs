/*
 * Displace adds displacement for the character during timed windows read from a table,
 * accumulating into movementSystem.move.instantDisplace. Each subclass overrides GetSpeed.
 * StrikeDisplace pushes backward over a distance taken from a parameter. MoveDisplace steers with
 * player input. FBDisplace dashes to the target and back, and QTEDisplace dashes up to the target.
 * WarpDisplace makes a single teleport beside the target onto the nav mesh and returns no
 * velocity.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno.Motion {
    public class Displace : MotionCheckpoint {
        public List<Data> data = new List<Data>();

        public Displace() {
        }

        public override void InitFromTable(int tableID) {
            data.Clear();

            table.DisplaceRecord d = TableManager.Instance.motion_displace_.GetRecord(tableID);
            if (d == null) {
                Debug.LogError(string.Format("motion_displace record {0} is not found", tableID));
                return;
            }

            for (int i = 0; i < d.data.Count; ++i) {
                table.DisplaceStruct.Data item = d.data[i];
                data.Add(new Data(item.start, item.length, item.speed, item.forward_rotation));
            }

            ApplyData();
        }

        public void ApplyData() {
            // Clearing first makes repeated ApplyData calls replace the windows rather than add to
            // them.
            ClearCheckpoints();

            for (int d = 0; d < data.Count; ++d) {
                int index = d;
                // Each entry becomes a window from start lasting length, and its delegate receives
                // the frame's delta time.
                Add(data[d].start, data[d].length, delegate(float dt) {
                    Move(dt, index);
                });
            }
        }

        protected Vector3 Forward(float forwardRotation) {
            // Turns forward by forwardRotation degrees around world up; 0 skips the quaternion.
            return forwardRotation != 0.0f
                ? Quaternion.AngleAxis(forwardRotation, Vector3.up) * character.forward
                : character.forward;
        }

        protected virtual Vector3 GetSpeed(Data d) {
            // For example, speed 5 at MoveSpeedRate 1.2 gives 6 along the direction, then scaled
            // by nodeSpeed.
            var speed = d.speed * character.attr.GetFloatAttr(Attr.MoveSpeedRate);
            return Forward(d.forwardRotation) * speed * nodeSpeed;
        }

        private void Move(float deltaTime, int index) {
            // It adds to instantDisplace, so overlapping windows sum; 6 units per second over a
            // 0.02 frame adds 0.12.
            movementSystem.move.instantDisplace += GetSpeed(data[index]) * deltaTime;
        }

        public class Data {
            public float start;
            public float length;
            public float speed;
            public float forwardRotation;
            public Data() {
            }
            public Data(float start, float length, float speed, float forwardRotation) {
                this.start = start;
                this.length = length;
                this.speed = speed;
                this.forwardRotation = forwardRotation;
            }
        }
    }

    public sealed class StrikeDisplace : Displace {
        public StrikeDisplace() {
        }

        protected override Vector3 GetSpeed(Data d) {
            float distance = Parameter<float>(1);
            // The negative sign points against forward; a distance of 3 over a length of 0.5 gives
            // 6 backward, times nodeSpeed.
            return Forward(d.forwardRotation) * (-distance / d.length) * nodeSpeed;
        }
    }

    public sealed class MoveDisplace : Displace {
        private const float moveSpeed = 4.0f;

        public MoveDisplace() {
        }

        protected override Vector3 GetSpeed(Data d) {
            // Input steering applies only to an enabled player controller that is not running AI.
            // Any other case uses the table speed.
            if (controller.enabled && !controller.runningAI && controller.Match(ControllerBase.Type.PlayerController)) {
                var player = (PlayerController)controller.controller;
                float rate = player.moveDisplaceRate;
                // For example, rate 0.5 with MoveSpeedRate 1 gives 0.5 × 4 = 2 along the input
                // direction.
                float speed = rate * moveSpeed * character.attr.GetFloatAttr(Attr.MoveSpeedRate);
                return controller.inputFrame.direction * speed * nodeSpeed;
            }
            return base.GetSpeed(d);
        }
    }

    public sealed class FBDisplace : Displace {
        private Vector3 m_targetPosition;
        private Vector3 m_dir;
        private Vector3 m_start;
        private float m_speed;
        private bool initial;

        public FBDisplace() {
        }

        public override void Start() {
            base.Start();
            initial = false;
        }

        protected override Vector3 GetSpeed(Data d) {
            // The first entry starts the forward leg. The initial flag stops it from being set up
            // again on every frame of that entry.
            if (!initial && data.Count > 0 && d == data[0]) {
                initial = true;
                m_start = character.position;
                m_speed = 0.0f;
                if (null == selectedTarget) {
                    m_dir = character.forward;
                    // With no target, the dash goes 2 units straight ahead.
                    m_targetPosition = character.position + 2.0f * m_dir;
                } else {
                    var offset = selectedTarget.position - character.position;
                    m_dir = offset.normalized;
                    // Stops at touching distance; a 5-unit gap with radii 0.5 and 0.5 gives 4, and
                    // overlapping bodies clamp to 0.
                    float distance = offset.magnitude - (character.targetObject.bodyRadius + selectedTarget.bodyRadius);
                    if (distance < 0.0f)
                        distance = 0.0f;
                    m_targetPosition = character.position + m_dir * distance;
                }
            } else if (initial && data.Count > 1 && d == data[1]) {
                initial = false;
                m_speed = 0.0f;
                var back = m_start - character.position;
                m_dir = back.normalized;
                m_targetPosition = m_start;
            }

            if (m_speed == 0.0f) {
                float remain = Vector3.Distance(character.position, m_targetPosition);
                // Speed is chosen so the leg ends within the window; for example, 4 remaining over
                // 0.5 × 2 time gives 4. With nothing remaining it stays 0 and is recomputed next
                // frame.
                m_speed = remain > 0.0f ? remain / (d.length * node.length) : 0.0f;
            }
            return m_dir * m_speed * nodeSpeed;
        }
    }

    public sealed class QTEDisplace : Displace {
        private Vector3 m_targetPosition;
        private Vector3 m_dir;
        private float m_speed;
        private bool initial;

        public QTEDisplace() {
        }

        public override void Start() {
            base.Start();
            // A zero speed makes the first GetSpeed call compute the dash.
            m_speed = 0.0f;
        }

        protected override Vector3 GetSpeed(Data d) {
            if (m_speed == 0.0f) {
                var target = selectedTarget;
                if (null == target)
                    target = character.targetObject;
                var offset = target.position - character.position;
                m_dir = offset.normalized;
                float distance = offset.magnitude - target.bodyRadius;
                if (distance < 0.0f)
                    distance = 0.0f;
                float time = d.length * node.length;
                // Only the target's radius is subtracted; for example, 6 units over 0.25 × 2 time
                // gives 12 per unit time.
                m_speed = distance / time;
            }
            return m_dir * m_speed * nodeSpeed;
        }
    }

    public sealed class WarpDisplace : Displace {
        private bool move;
        private RandAngles mRandAngles = new RandAngles(10);

        public WarpDisplace() {
        }

        public override void Start() {
            base.Start();
            move = false;
        }

        protected override Vector3 GetSpeed(Data d) {
            // The warp runs once per Start, on the first window frame.
            if (!move) {
                move = true;
                var target = selectedTarget;
                if (null == target)
                    return Vector3.zero;

                mRandAngles.Reset();
                float angle;
                // Candidate angles are tried until one lands on the nav mesh. If none does, the
                // character stays where it is.
                while (mRandAngles.Next(out angle)) {
                    // The table speed is used as the distance from the target.
                    var pos = WarpPosition(angle, d.speed, target);
                    if (NavTest(pos)) {
                        // WindWalk is set only for the duration of the controller move.
                        charStatus.SetFlag(CharacterStatus.Flag.WindWalk, true);
                        movementSystem.controller.Move(pos - character.position);
                        charStatus.SetFlag(CharacterStatus.Flag.WindWalk, false);
                        break;
                    }
                }
            }
            // Returns zero so that instantDisplace is unchanged; any movement was done directly
            // through the controller.
            return Vector3.zero;
        }

        private Vector3 WarpPosition(float angle, float radius, TargetObject target) {
            if (null == target)
                return Vector3.zero;
            float rad = Mathf.Deg2Rad * angle;
            // Angle 0 points along +x and 90 along +z.
            var offset = new Vector3(Mathf.Cos(rad), 0.0f, Mathf.Sin(rad));
            return target.position + offset * radius;
        }

        private bool NavTest(Vector3 pos) {
            NavMeshHit hit;
            // The point passes if the nav mesh lies within one body radius of it.
            return NavMesh.SamplePosition(pos, out hit, movementSystem.bodyRadius, NavMesh.AllAreas);
        }
    }
}
