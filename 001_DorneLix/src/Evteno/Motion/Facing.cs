/*
 * Facing turns the character during timed windows according to each entry's facing type.
 * InitDirection runs once when an entry first runs, as tracked by mRunningIndex, and captures a
 * fixed direction or snaps the rotation. UpdateFacing then turns toward the chosen direction each
 * frame, at most angularSpeed × nodeSpeed × deltaTime per step, through CharacterUtil.Facing.
 * Target, Strike and InitialInputDirection hold the captured direction. TrackTarget and
 * SemiTrackTarget recompute it every frame. Roll snaps once and then leaves the rotation alone.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno.Motion {
    public sealed class Facing : MotionCheckpoint {
        public enum eType {
            InputDirection,
            Roll,
            Target,
            Strike,
            TrackTarget,
            SemiTrackTarget,
            InitialInputDirection,
        }

        public class Data {
            public float start;
            public float length;
            public eType facingType;
            public float angularSpeed;
            public Data() {
            }

            public Data(float s, float l, eType ft, float a) {
                this.start = s;
                this.length = l;
                this.facingType = ft;
                this.angularSpeed = a;
            }
        }

        public List<Data> data = new List<Data>();

        private Vector3 mInitDirection;
        /// <summary>
        /// -1 means no entry has run yet, so the first call to InitDirection always captures.
        /// </summary>
        private int mRunningIndex = -1;

        public Facing() {
        }

        public override void InitFromTable(int tableID) {
            data.Clear();

            table.FacingRecord d = TableManager.Instance.motion_facing_.GetRecord(tableID);
            if (d == null) {
                Debug.LogError(string.Format("motion_facing record {0} is not found", tableID));
                return;
            }

            for (int i = 0; i < d.data.Count; ++i) {
                table.FacingStruct.Data item = d.data[i];
                data.Add(new Data(item.start, item.length, (eType)item.type, item.angular_speed));
            }

            ApplyData();
        }

        public override void Start() {
            base.Start();
            // Reset so that each new run captures its directions again.
            mRunningIndex = -1;

            // the first one must start with 0.0f
            if (data.Count > 0 && Mathf.Approximately(data[0].start, 0.0f))
                InitDirection(0);
        }

        public void ApplyData() {
            ClearCheckpoints();

            for (int d = 0; d < data.Count; ++d) {
                int index = d;
                Add(data[d].start, data[d].length, delegate(float dt) {
                    UpdateFacing(dt, index);
                });
            }
        }

        private void UpdateFacing(float deltaTime, int index) {
            InitDirection(index);

            var dir = Vector3.zero;
            float angularSpeed = data[index].angularSpeed;
            switch (data[index].facingType) {
            case eType.InputDirection:
                dir = controller.inputFrame.direction;
                if (controller.enabled && !controller.runningAI && controller.Match(ControllerBase.Type.PlayerController))
                    angularSpeed /= 2.0f;
                break;
            case eType.Target:
            case eType.Strike:
            case eType.InitialInputDirection:
                dir = mInitDirection;
                break;
            case eType.TrackTarget:
                var target = this.selectedTarget;
                if (null != target)
                    dir = target.position - character.position;
                break;
            case eType.SemiTrackTarget:
                // Input steers while a motion is being requested; otherwise the selected target is
                // followed.
                if (controller.inputFrame.motion != MotionType.Num)
                    dir = controller.inputFrame.direction;
                else {
                    var t = this.selectedTarget;
                    if (null != t)
                        dir = t.position - character.position;
                }
                break;
            }

            // A zero direction skips rotation; this covers Roll, a missing target or no input.
            if (dir != Vector3.zero) {
                transform.rotation = CharacterUtil.Facing(character.rotation,
                    dir, angularSpeed * nodeSpeed * deltaTime);
            }
        }

        private void InitDirection(int index) {
            // Repeated frames of the same entry keep the direction captured the first time.
            if (mRunningIndex == index)
                return;

            var d = data[index];

            mInitDirection = Vector3.zero;

            mRunningIndex = index;
            switch (d.facingType) {
            case eType.Roll:
                var dir = Parameter<Vector3>(5);
                // Roll snaps at once to the direction in parameter 5; UpdateFacing has no case for
                // it.
                transform.rotation = Quaternion.LookRotation(dir);
                break;
            case eType.Target: {
                    var target = this.selectedTarget;
                    if (null != target)
                        mInitDirection = target.position - character.position;
                    else
                        mInitDirection = Vector3.zero;
                }
                break;
            case eType.Strike:
                // Strike faces the direction given in parameter 0.
                mInitDirection = Parameter<Vector3>(0);
                break;
            case eType.InitialInputDirection:
                mInitDirection = controller.inputFrame.direction;
                break;
            }
        }
    }
}
