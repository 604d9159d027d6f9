using UnityEngine;

namespace DorneLix
{
    /// <summary>
    /// Makes the alpha of the renderer's material go up and down between minAlpha and maxAlpha,
    /// taking period seconds for one way.
    /// </summary>
    public class AnimateShaderAlpha : MonoBehaviour
    {
        public float minAlpha = 0f;
        public float maxAlpha = 1f;
        public float period = 1f;

        private Renderer mRenderer;
        private float mTime;

        void Awake()
        {
            mRenderer = GetComponent<Renderer>();
        }

        void Update()
        {
            if (mRenderer == null || mRenderer.material == null || period <= 0f)
            {
                return;
            }
            mTime = (mTime + Time.deltaTime) % (2f * period);
            float t = mTime <= period ? mTime / period : 2f - mTime / period;
            Color c = mRenderer.material.color;
            c.a = Mathf.Lerp(minAlpha, maxAlpha, t);
            mRenderer.material.color = c;
        }
    }
}
