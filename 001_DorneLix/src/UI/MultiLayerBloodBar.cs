/*
 * Draws a health bar split into stacked layers, cycling through a fixed set of sliders and showing
 * how many full layers lie under the current one as "xN". UpdateView runs Calc to turn hp, max and
 * rhp into a layer size and the fill of the top layer. It then shows only the sliders for the top
 * layer and the one under it, with the top slider drawn in front.
 */
using UnityEngine;


namespace DorneLix.UI
{
    public class MultiLayerBloodBar : MonoBehaviour
    {
        /// <summary>
        /// 血条跨度系数
        /// </summary>
        public float k;

        /// <summary>
        /// 血层进度条(通常用4层，血量太低不足4层时长度为0)
        /// </summary>
        public UISlider[] sliders;

        /// <summary>
        /// bloodSlider起始depth
        /// </summary>
        public int startDepth;

        /// <summary>
        /// 血量倍数
        /// </summary>
        public UILabel times;


        /// <summary>
        /// The layer count n is rhp/k rounded up, and each layer holds max/n hp. For example, rhp
        /// 1000, k 300 and max 1000 give n 4 and 250 hp per layer; hp 600 then gives 2.4 layers,
        /// times 2, 100 hp in the top layer and p 0.4.
        /// </summary>
        private struct Calc
        {
            public int n; // 应该有多少层血条
            public float _k; // 血条跨度系数
            public float _n; // 目前血量层数（带小数点）
            public float _hp; // 余下血量
            public float p; // 余下血量比率

            public int times
            {
                // Number of full layers below the partly filled one, floored at 0.
                get { int v = Mathf.CeilToInt(_n) - 1; return v >= 0 ? v : 0; }
            }

            public void Update(int hp, int max, int rhp, float k)
            {
                n = Mathf.CeilToInt((float)rhp / k); // 应该有多少层血条
                _k = (float)max / (float)n;
                _n = (float)hp / _k; // 目前有多少层血条
                _hp = (float)hp - (_k * times);
                p = _hp / _k;
            }
        }

        private Calc mCalc;
        private int mTimes;
        private UISlider mForeground;
        private UISlider mBackground;

        public void UpdateView(int hp, int max, int rhp)
        {
            mCalc.Update(hp, max, rhp, k);
            // Layers map to sliders by index modulo the array length, so the sliders repeat. With
            // times 0 the background slider is null.
            UpdateSliders(Slider(mCalc.times), Slider(mCalc.times - 1));
            UpdateValue();
        }

        UISlider Slider(int n)
        {
            // A negative index means there is no layer.
            return n < 0 ? null : sliders[n % sliders.Length];
        }

        void Depth(UISlider slider, int depth)
        {
            if (null != slider)
                slider.foregroundWidget.depth = depth;
        }

        void UpdateSliders(UISlider foreground, UISlider background)
        {
            // Depths and active states are rewritten only when the slider pair changes.
            bool doUpdate = false;
            if (mForeground != foreground || mBackground != background)
            {
                doUpdate = true;
                mForeground = foreground;
                Depth(foreground, startDepth + 1);
                mBackground = background;
                Depth(background, startDepth);
            }
            if (doUpdate)
            {
                for (int i = 0; i < sliders.Length; ++i)
                {
                    var s = sliders[i];
                    s.gameObject.SetActive(s == foreground || s == background);
                }
            }
        }

        void UpdateValue()
        {
            if (mTimes != mCalc.times)
            {
                mTimes = mCalc.times;
                // When no full layers lie underneath, the multiplier label is cleared.
                times.text = mTimes <= 0 ? null : string.Format("x{0}", mTimes);
            }
            if (null != mForeground)
            {
                mForeground.value = mCalc.p;
            }
            if (null != mBackground)
            {
                // The lower layer always shows full behind the partial top layer.
                mBackground.value = 1;
            }
        }
    }
}
