// Stand-in for RAIN AI (RAIN.Core): the AI of one rig. Each Think ticks its mind once; actions
// read the time step (DeltaTime) and the working memory from it.
using RAIN.Memory;
using RAIN.Minds;
using UnityEngine;

namespace RAIN.Core
{
    public class AI
    {
        private float mLastTime = -1f;

        internal AI(AIRig rig)
        {
            Rig = rig;
            Body = rig.gameObject;
            WorkingMemory = new RAINMemory();
            Mind = new BasicMind(this);
        }

        public AIRig Rig { get; private set; }

        /// <summary>The object the AI moves and acts for; the rig's own object until set.</summary>
        public GameObject Body { get; set; }

        public BasicMind Mind { get; private set; }

        public RAINMemory WorkingMemory { get; private set; }

        /// <summary>Seconds between the last two UpdateTime calls (0 on the first).</summary>
        public float DeltaTime { get; private set; }

        public void UpdateTime()
        {
            float now = Time.time;
            DeltaTime = mLastTime < 0f ? 0f : now - mLastTime;
            mLastTime = now;
        }

        public void Think()
        {
            Mind.Think();
        }
    }

    /// <summary>The component that carries an AI on a game object.</summary>
    public class AIRig : MonoBehaviour
    {
        private AI mAI;

        /// <summary>The behaviour tree the AI's mind runs (BTAsset); none leaves the mind empty.</summary>
        public TextAsset behaviorTree;

        public AI AI
        {
            get
            {
                AIAwake();
                return mAI;
            }
        }

        /// <summary>Creates the AI, with its tree read from the asset, on first call; later calls
        /// do nothing. A copy of a rig (Instantiate) makes an AI of its own.</summary>
        public void AIAwake()
        {
            if (mAI == null || mAI.Rig != this)
            {
                mAI = new AI(this);
                if (behaviorTree != null)
                {
                    mAI.Mind.BehaviorRoot = RAIN.BehaviorTrees.BTAsset.Read(behaviorTree.text, behaviorTree.name);
                }
            }
        }

        void Awake()
        {
            AIAwake();
        }
    }
}
