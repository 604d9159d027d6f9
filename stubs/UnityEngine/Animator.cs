// Stand-in for the Unity engine (UnityEngine): Animator (the state-machine animation component)
// and Gradient. The animator keeps its parameters; nothing is posed.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class Animator : Behaviour
    {
        Dictionary<int, object> mParameters = new Dictionary<int, object>();

        public static int StringToHash(string name)
        {
            // The same name always gives the same id (FNV-1a over the characters).
            unchecked
            {
                uint h = 2166136261;
                foreach (char c in name ?? "") { h ^= c; h *= 16777619; }
                return (int)h;
            }
        }

        T Get<T>(int id, T fallback)
        {
            object v;
            return mParameters.TryGetValue(id, out v) && v is T ? (T)v : fallback;
        }

        /// <summary>
        /// Any name is stored here, even one the controller does not define, where Unity warns that
        /// the parameter does not exist.
        /// </summary>
        public void SetBool(string name, bool value) { mParameters[StringToHash(name)] = value; }

        // A trigger stays set until a state uses it; with no states, until it is reset.
        public void SetTrigger(int id) { mParameters[id] = true; }

        public string playingState { get; private set; }

        public void Rebind() { mParameters.Clear(); playingState = null; }

        internal override Component CloneFor(GameObject owner)
        {
            Animator a = (Animator)base.CloneFor(owner);
            a.mParameters = new Dictionary<int, object>(mParameters);
            return a;
        }
    }

    public partial struct GradientColorKey
    {
        public Color color;
        public float time;
        public GradientColorKey(Color col, float time) { color = col; this.time = time; }
    }

    public partial struct GradientAlphaKey
    {
        public float alpha;
        public float time;
        public GradientAlphaKey(float alpha, float time) { this.alpha = alpha; this.time = time; }
    }

    // Colours between keys, blended linearly.
    public partial class Gradient
    {
        GradientColorKey[] mColorKeys = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
        GradientAlphaKey[] mAlphaKeys = { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };

        public Color Evaluate(float time)
        {
            Color c = Color.white;
            if (mColorKeys != null && mColorKeys.Length > 0)
            {
                c = mColorKeys[0].color;
                for (int i = 0; i < mColorKeys.Length; i++)
                {
                    if (time <= mColorKeys[i].time)
                    {
                        if (i == 0) { c = mColorKeys[0].color; break; }
                        GradientColorKey a = mColorKeys[i - 1], b = mColorKeys[i];
                        c = Color.Lerp(a.color, b.color, b.time == a.time ? 1f : (time - a.time) / (b.time - a.time));
                        break;
                    }
                    c = mColorKeys[i].color;
                }
            }
            float alpha = 1f;
            if (mAlphaKeys != null && mAlphaKeys.Length > 0)
            {
                alpha = mAlphaKeys[0].alpha;
                for (int i = 0; i < mAlphaKeys.Length; i++)
                {
                    if (time <= mAlphaKeys[i].time)
                    {
                        if (i == 0) { alpha = mAlphaKeys[0].alpha; break; }
                        GradientAlphaKey a = mAlphaKeys[i - 1], b = mAlphaKeys[i];
                        alpha = Mathf.Lerp(a.alpha, b.alpha, b.time == a.time ? 1f : (time - a.time) / (b.time - a.time));
                        break;
                    }
                    alpha = mAlphaKeys[i].alpha;
                }
            }
            c.a = alpha;
            return c;
        }
    }
}
