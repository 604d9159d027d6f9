/*
 * Resolves a named UI path under the UI root to the transform a tutorial should point at. A plain
 * node is returned as is, while a node carrying a GuideAnchorPoint passes the lookup to a seeker
 * chosen in Awake from the impl field.
 */
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 引导锚点
    /// </summary>
    public class GuideAnchorPoint : MonoBehaviour
    {
        /// <summary>
        /// Returns null when the path does not exist under the root, the found node when it has no
        /// GuideAnchorPoint, and otherwise whatever its seeker reports.
        /// </summary>
        public static Transform Find(string anchor)
        {
            Transform root = UIManager.Instance.UIRoot.transform;
            Transform point = root.Find(anchor);
            if (null != point)
            {
                GuideAnchorPoint gap = point.GetComponent<GuideAnchorPoint>();
                return (null == gap) ?
                    point : gap.mImpl.Anchor(gap);
            }
            return null;
        }

        void    Awake()
        {
            InitSeeker();
        }

        /// <summary>
        /// Any impl value without a matching case throws, so a bad inspector value fails when the
        /// object awakes rather than later during a lookup.
        /// </summary>
        void    InitSeeker()
        {
            switch(impl)
            {
                case Impl.ContainerScrollView:
                    mImpl = new ContainerScrollViewSeeker();
                break;

                default:
                    throw new System.Exception("unknown impl: " + impl);
            }
        }

        public enum Impl
        {
            ContainerScrollView = 0,
        }

        internal interface IAnchorSeeker
        {
            Transform Anchor(GuideAnchorPoint gap);
        };

        class ContainerScrollViewSeeker : IAnchorSeeker
        {
            /// <summary>
            /// Uses the ContainerScrollView on the same object, takes the element stored under
            /// csvKey, and descends to csvChildNode only when that name is non-empty.
            /// </summary>
            public Transform  Anchor(GuideAnchorPoint gap)
            {
                ContainerScrollView dest = gap.GetComponent<ContainerScrollView>();
                ContainerElementTypeBase e = dest.GetElement(gap.csvKey);
                return 
                    (null != gap.csvChildNode && gap.csvChildNode.Length > 0) ? 
                        e.transform.Find(gap.csvChildNode) :
                            e.transform;
            }
        };

        public Impl impl;
        public string csvKey;
        public string csvChildNode;

        private IAnchorSeeker mImpl = null;
    }
}
