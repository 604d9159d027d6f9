/*
 * DragTarget pulls characters toward a selector's center during a timed window. At start it plays
 * a sound. From then on, for duration, each frame it runs a contact test whose DetectConstraint
 * accepts characters, optionally filtered by strikeFactor. For each character contacted it adds a
 * movement-environment velocity of magnitude speed, pointing from that character toward the
 * selector center. The constraint reads the node's fields through Cast<DragTarget>(), and Start
 * must bind it first.
 */
using UnityEngine;

namespace DorneLix.Evteno.Motion {
    public sealed class DragTarget : MotionCheckpoint {
        public float start;
        public float duration;
        public Selector selector;
        public bool drawSelector;
        public int sound;
        /// <summary>
        /// 0 or less disables the filter; otherwise only characters with strikeFactor up to this
        /// value are pulled.
        /// </summary>
        public float validWeight;
        public float speed;

        private DetectConstraint mDetect = new DetectConstraint();

        public DragTarget() {
        }

        public override void InitFromTable(int tableID) {
            var d = TableManager.Instance.motion_drag_target_.GetRecord(tableID);
            if (d == null) {
                Debug.LogError(string.Format("gravity record {0} is not found", tableID));
                return;
            }

            selector = Selector.Create(d.selector);
            start = d.start;
            duration = d.duration;
            sound = d.sound;
            speed = d.speed;
            validWeight = d.valid_weight;

            ApplyData();
        }

        public override void Start() {
            base.Start();
            mDetect.Init(this);
        }

        public void ApplyData() {
            ClearCheckpoints();
            // The sound and the pull window share the same start time; the sound fires once.
            Add(start, new OnTriggerD(AddSound));
            Add(start, duration, new OnTriggerD(ApplyGravity));
        }

        public override void OnDrawGizmosSelected() {
            if (selector != null && drawSelector)
                selector.OnDrawGizmosSelected(transform, -1.0f);
        }

        private void ApplyGravity(float deltaTime) {
            // The selector is run at the node's current speed.
            selector.speed = nodeSpeed;
            TargetObjectSystem.Instance.Contact(
                selector, mDetect,
                transform, null, -1.0f);
        }

        private void AddSound(float deltaTime) {
            SfxManager.Instance.Add(sound);
        }

        private class DetectConstraint : MotionNodeDetectConstraint {
            public override bool IsTarget(TargetObject target) {
                var node = Cast<DragTarget>();
                var chara = target.character;
                // For example, with validWeight 2, strikeFactor 1.5 is pulled and 3 is not.
                return null != chara && (node.validWeight <= 0.0f || chara.status.strikeFactor <= node.validWeight);
            }

            public override void OnContact(TargetObject targetObject, object context) {
                var node = Cast<DragTarget>();
                var chara = targetObject.character;
                // The selector center is evaluated at 0 and moved to world space; the pull vector
                // runs from the target toward it.
                Vector3 dir = node.transform.TransformPoint(node.selector.shape.center.Evaluate(0.0f)) - targetObject.position;
                if (chara)
                    chara.movement.env.Add(this, dir.normalized * node.speed);
            }
        }
    }
}
