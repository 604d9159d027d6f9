// Stand-in for the Unity engine (UnityEngine): navigation. There is no baked navigation mesh, so
// the whole ground counts as walkable: paths are straight lines and agents walk them at their
// speed.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum NavMeshPathStatus
    {
        PathComplete = 0,
        PathPartial = 1,
        PathInvalid = 2
    }

    public sealed partial class NavMeshPath
    {
        internal Vector3[] mCorners = new Vector3[0];

        public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;

        public Vector3[] corners { get { return (Vector3[])mCorners.Clone(); } }

        public void ClearCorners()
        {
            mCorners = new Vector3[0];
            status = NavMeshPathStatus.PathInvalid;
        }
    }

    public partial struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public int mask { get; set; }
        public bool hit { get; set; }
    }

    public static partial class NavMesh
    {
        public const int AllAreas = -1;

        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, normal = Vector3.up, distance = 0f, mask = areaMask, hit = true };
            return true;
        }

        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            path.mCorners = new[] { sourcePosition, targetPosition };
            path.status = NavMeshPathStatus.PathComplete;
            return true;
        }
    }

    public sealed partial class NavMeshAgent : Behaviour
    {
        NavMeshPath mPath = new NavMeshPath();
        int mCorner;
        Vector3 mDestination;
        Vector3 mVelocity;

        public float speed { get; set; } = 3.5f;
        public float angularSpeed { get; set; } = 120f;
        public float stoppingDistance { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public bool updatePosition { get; set; } = true;
        public bool updateRotation { get; set; } = true;
        public int areaMask { get; set; } = NavMesh.AllAreas;
        public bool isStopped { get; set; }
        public bool hasPath { get { return mPath.status != NavMeshPathStatus.PathInvalid && mCorner < mPath.mCorners.Length; } }
        public Vector3 nextPosition { get; set; }

        public Vector3 destination
        {
            get { return mDestination; }
            set { SetDestination(value); }
        }

        public float remainingDistance
        {
            get
            {
                if (!hasPath) return 0f;
                float d = Vector3.Distance(transform.position, mPath.mCorners[mCorner]);
                for (int i = mCorner + 1; i < mPath.mCorners.Length; i++) d += Vector3.Distance(mPath.mCorners[i - 1], mPath.mCorners[i]);
                return d;
            }
        }

        public NavMeshPath path
        {
            get { return mPath; }
            set { SetPath(value); }
        }

        public bool SetDestination(Vector3 target)
        {
            mDestination = target;
            NavMeshPath p = new NavMeshPath();
            NavMesh.CalculatePath(transform.position, target, areaMask, p);
            return SetPath(p);
        }

        public bool SetPath(NavMeshPath path)
        {
            mPath = path ?? new NavMeshPath();
            mCorner = mPath.mCorners.Length > 1 ? 1 : 0;
            if (mPath.mCorners.Length > 0) mDestination = mPath.mCorners[mPath.mCorners.Length - 1];
            return mPath.status != NavMeshPathStatus.PathInvalid;
        }

        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path)
        {
            return NavMesh.CalculatePath(transform.position, targetPosition, areaMask, path);
        }

        public void ResetPath()
        {
            mPath = new NavMeshPath();
            mCorner = 0;
            mVelocity = Vector3.zero;
        }

        public bool Warp(Vector3 newPosition)
        {
            transform.position = newPosition;
            nextPosition = newPosition;
            ResetPath();
            return true;
        }

        public void Move(Vector3 offset)
        {
            nextPosition += offset;
            if (updatePosition) transform.position += offset;
        }

        internal override void EngineUpdate()
        {
            if (isStopped || !hasPath) { mVelocity = Vector3.zero; return; }
            Vector3 pos = updatePosition ? transform.position : nextPosition;
            float step = speed * Time.deltaTime;
            Vector3 start = pos;
            while (step > 0f && mCorner < mPath.mCorners.Length)
            {
                Vector3 corner = mPath.mCorners[mCorner];
                bool last = mCorner == mPath.mCorners.Length - 1;
                float stopAt = last ? stoppingDistance : 0f;
                float dist = Vector3.Distance(pos, corner);
                if (dist - stopAt <= step)
                {
                    pos = Vector3.MoveTowards(pos, corner, Mathf.Max(0f, dist - stopAt));
                    step -= Mathf.Max(0f, dist - stopAt);
                    mCorner++;
                }
                else
                {
                    pos = Vector3.MoveTowards(pos, corner, step);
                    step = 0f;
                }
            }
            mVelocity = Time.deltaTime > 0f ? (pos - start) / Time.deltaTime : Vector3.zero;
            nextPosition = pos;
            if (updatePosition) transform.position = pos;
            Vector3 flat = new Vector3(mVelocity.x, 0f, mVelocity.z);
            if (updateRotation && flat.sqrMagnitude > 1E-06f)
                transform.rotation = Quaternion.RotateTowards(transform.rotation, Quaternion.LookRotation(flat), angularSpeed * Time.deltaTime);
        }
    }

    public enum NavMeshObstacleShape
    {
        Capsule = 0,
        Box = 1
    }

    public sealed partial class NavMeshObstacle : Behaviour
    {
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        public NavMeshObstacleShape shape { get; set; }
    }
}
