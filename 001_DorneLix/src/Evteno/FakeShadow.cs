/*
 * Shrinks a shadow as a root bone rises above the height it had when assigned, so the shadow gets
 * smaller while the bone is raised.
 */
using UnityEngine;

namespace DorneLix.Evteno
{
    public class FakeShadow : MonoBehaviour
    {
        public Transform tf_scale;

        public float heightScale = 0.2f;

        private Transform m_rootBone;
        private float m_initialHeight;

        float m_lastScale;

        public void InitScale(float s)
        {
            tf_scale.localScale = new Vector3(s, s, s);
        }

        public Transform rootBone
        {
            get { return m_rootBone; }
            set
            {
                m_rootBone = value;
                // The height at assignment becomes the baseline, so assign the bone while it is at
                // rest.
                m_initialHeight = m_rootBone.position.y;
            }
        }

        private float height
        {
            get
            {
                float h = null != m_rootBone ? m_rootBone.position.y - m_initialHeight : 0f;
                return h < 0f ? 0f : h;
            }
        }

        private void OnEnable()
        {
            m_lastScale = 0f;
        }

        void Update()
        {
            // With heightScale 0.2, a bone 2 units up gives scale 0.6, and 5 units or more gives
            // 0.
            float s = 1f - height * heightScale;
            if (s < 0f) s = 0f;

            // The scale is written only when it changes; OnEnable zeroes m_lastScale so the first
            // frame after enabling writes any nonzero scale.
            if (m_lastScale != s)
            {
                transform.localScale = new Vector3(s, s, s);
                m_lastScale = s;
            }
        }
    }
}
