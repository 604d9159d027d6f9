/*
 * During one window of a motion, tests the selector for targets on each tick and marks the node
 * finished as soon as any is found. InitFromTable loads the start, length and selector, and
 * ApplyData registers one ranged checkpoint that calls Detect. The class acts as its own predicate
 * for Select: camp comes from the character's target object, the relation is fixed, and every
 * target is accepted.
 */
namespace DorneLix.Evteno.Motion
{
    // two thrust in a motion is not allowed
    public sealed class Thrust : MotionCheckpoint, TargetObjectSystem.ITargetPredicate
    {
        public float start;         // normalized time
        public float detectLength;  // delta from start
        public Selector selector;

        public override void InitFromTable(int tableID)
        {
            // argument checking
            var record = TableManager.Instance.motion_thrust_.GetRecord(tableID);
            if(record == null)
            {
                UnityEngine.Debug.LogError(string.Format("thrust record {0} is not found", tableID));
                return;
            }

            start = record.start;
            detectLength = record.length;
            selector = Selector.Create(record.selector);

            ApplyData();
        }

        public override void OnDrawGizmosSelected()
        {
            if(selector != null)
            {
                selector.OnDrawGizmosSelected(transform);
            }
        }

        public void ApplyData()
        {
            ClearCheckpoints();

            // The three-argument Add registers Detect over a window that begins at start and lasts
            // detectLength.
            Add(start, detectLength, Detect);
        }

        private void Detect(float deltaTime)
        {
            // 只要有可选目标就可以上飘, 以免漂浮在空中
            // 役是先打开碰撞体可能会好些, 但为了易操作性还是保留下
            // 这样做的必然结果: 飘上去的役会影响他人
            if(TargetObjectSystem.Instance.Select(selector, this, transform) > 0)
            {
                node.finished = true;
            }
        }

        //----------------------------------------------
        // ITargetPredicate
        //----------------------------------------------
        public int camp
        {
            get{return character.targetObject.camp;}
        }

        public int targetRelation
        {
            get{return 4;}
        }

        public bool IsTarget(TargetObject target)
        {
            return true;
        }
    }
}
