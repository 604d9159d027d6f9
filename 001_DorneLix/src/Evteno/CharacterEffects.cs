/*
 * Owns a character's visual effects: it forwards vfx requests to the sibling AOVfx, keeps a stack
 * of debuff tint layers that sets character.overlayColor, and runs one short twinkle flash at a
 * time. The tint stack and the twinkle share overlayColor. A twinkle writes its own color, fades
 * back toward the top layer's color, and on stop hands overlayColor back to the stack. CUpdate
 * advances the twinkle each frame, and despawning clears the stack so a pooled character starts
 * untinted.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Util;

namespace DorneLix.Evteno
{
    [RequireComponent(typeof(AOVfx))]
    public class CharacterEffects : CharacterComponent
    {
        /// <summary>
        /// Cached once in CAwake; RequireComponent makes sure an AOVfx exists on the same
        /// GameObject.
        /// </summary>
        private AOVfx                   mVfx;
        private List<ColorLayer>        mColorLayers    = new List<ColorLayer>(10);
        /// <summary>
        /// Last key handed out. It starts at -1 so the first layer gets key 0, and keys keep
        /// growing until despawn resets it.
        /// </summary>
        private int                     mMaxColorKey    = -1;

        #region UNITY_MESSAGES
        public override void CAwake()
        {
            if (null == this.mVfx)
            {
                this.mVfx                               = GetComponent<AOVfx>();
            }

            this.character.overlayColor                 = Color.white;
        }

        public override void CUpdate()
        {
            mTwinkle.Update();
        }

        public override void COnDespawned()
        {
            this.mColorLayers.Clear();
            this.mMaxColorKey                           = -1;
            this.character.overlayColor                 = Color.white;
        }

        #endregion

        /// <summary>
        /// Unity calls this when the component or its GameObject is disabled. Stopping here
        /// restores the colors a running twinkle had changed.
        /// </summary>
        private void OnDisable()
        {
            this.mTwinkle.Stop();
        }

        #region Buff VFX
        /// <summary>
        /// Vfx id of the blink a revived hero shows. Its own id is not known; this is the vfx a
        /// hero shows when it switches or jumps in.
        /// </summary>
        public const int WinkInvincible = 7;

        /// <summary>
        /// Returns the index that Remove and Detach later take.
        /// </summary>
        public int Add(int id, float speed = 1.0f)
        {
            return (mVfx.Add(id, speed));
        }

        public void Remove(int index)
        {
            this.mVfx.Remove(index);
        }

        public void Detach(int index)
        {
            this.mVfx.Detach(index);
        }
        #endregion


        #region Color
        private Color currentColor
        {
            get
            {
                // The newest layer wins. With layers added for indices 1 then 5, the color is
                // skinColor[5]; removing that layer falls back to skinColor[1].
                return this.mColorLayers.Count <= 0 ? Color.white : skinColor[this.mColorLayers[this.mColorLayers.Count - 1].index];
            }
        }

        public List<int> colorLayerKeys
        {
            // A new list of keys, in the order the layers were added.
            get { return (this.mColorLayers.ConvertAll<int>(delegate(ColorLayer v) { return v.key; })); }
        }

        /// <summary>
        /// Indexed by debuffType. Entries equal to Color.white mark types that add no tint.
        /// </summary>
        static Color[] skinColor = new Color[] { new Color(1.0f, 0.25f, 1.0f), new Color(1.0f, 0.0f, 0.0f), Color.black, Color.white, Color.white, new Color(0.0f, 0.78f, 1.0f), new Color(0.0f, 1.0f, 0.09f), Color.white, Color.white, Color.white };

        struct ColorLayer
        {
            public int key;
            public int index;

            public ColorLayer(int key, int index) { this.key = key; this.index = index; }
        }

        /// <summary>
        /// Returns the new layer's key. It returns -1, with nothing pushed and overlayColor
        /// unchanged, when debuffType is out of range or maps to white. For example,
        /// AddEffectColor(3) returns -1 because skinColor[3] is white.
        /// </summary>
        public int AddEffectColor(int debuffType)
        {
            if (debuffType < 0 || debuffType >= skinColor.Length)
            {
                Debug.LogError("debuffType error => " + debuffType);
                return (-1);
            }

            if (skinColor[debuffType] == Color.white)
            {
                return (-1);
            }

            // The key is incremented and stored in one expression, so the layer and the return
            // value share it.
            this.mColorLayers.Add(new ColorLayer(this.mMaxColorKey = this.mMaxColorKey + 1, debuffType));
            this.character.overlayColor             = this.currentColor;

            return (this.mMaxColorKey);
        }

        public void RemoveEffectColor(int key, bool updateColor = true)
        {
            // Negative keys are ignored, including the -1 a failed AddEffectColor returns, so
            // callers can pass that result back without checking it.
            if (key < 0)
            {
                return;
            }
            
            for (int i = 0; i < this.mColorLayers.Count; i++)
            {
                if (this.mColorLayers[i].key == key)
                {
                    this.mColorLayers.RemoveAt(i);
                    break;
                }
            }

            // UpdateEffectColor passes false here to skip a color update between its remove and
            // add steps.
            if (updateColor)
            {
                this.character.overlayColor             = this.currentColor;
            }
        }

        public int UpdateEffectColor(int key, int debuffType)
        {
            this.RemoveEffectColor(key, false);
            int newKey = this.AddEffectColor(debuffType);
            // AddEffectColor sets overlayColor only when it pushes a layer, so after a failed add
            // the removal still has to be shown here.
            if (newKey < 0)
            {
                this.character.overlayColor             = this.currentColor;
            }
            return (newKey);
        }
        #endregion

        #region Twinkle
        public class TwinkleImpl
        {
            [Serializable]
            public class Config
            {
                public Color    color;
                public float    stay;
                public float    time            = 0.4f;
                public float    intensity       = 1.0f;
                public bool     additive;

                public Config(Color c, float s, float t, float i, bool a)
                {
                    this.color                  = c;
                    this.stay                   = s;
                    this.time                   = t;
                    this.intensity              = i;
                    this.additive               = a;
                }
            }

            private Config mConfig;
            private Character mCharacter;
            private float mStayTimer;
            private float mFadeTimer;
            private Color mColor;

            /// <summary>
            /// Stops any running twinkle first, so its color is restored before the new one is
            /// applied. The color is scaled by intensity, alpha included.
            /// </summary>
            public void Start(Config cfg, Character c)
            {
                this.Stop();

                this.mConfig                    = cfg;
                this.mStayTimer                 = 0.0f;
                this.mFadeTimer                 = 0.0f;
                this.mColor                     = this.mConfig.color * this.mConfig.intensity;
                this.mCharacter                 = c;

                if (this.mConfig.additive)
                {
                    this.mCharacter.additiveColor   = this.mColor;
                }
                else
                {
                    this.mCharacter.overlayColor    = this.mColor;
                }
                return;
            }

            public void Update()
            {
                if (null != this.mConfig)
                {
                    // Both timers add the same frame time. Nothing changes until stay seconds
                    // pass, then the fade runs for time seconds. For the White config that is 0.2
                    // s at white times 0.6, then 0.3 s fading toward black.
                    if ((this.mStayTimer += Time.deltaTime) >= this.mConfig.stay)
                    {
                        if ((this.mFadeTimer += Time.deltaTime) < this.mConfig.time)
                        {
                            if (this.mConfig.additive)
                            {
                                // Each frame lerps from the previous frame's color, not from the
                                // start color, with a factor that grows from 0 toward 1.
                                this.mColor                     = Color.Lerp(this.mColor, Color.black, this.mFadeTimer / this.mConfig.time);
                                this.mCharacter.additiveColor   = this.mColor;
                            }
                            else
                            {
                                // Overlay twinkles fade toward the tint stack's current color, so
                                // a debuff added mid-fade is the color the fade ends on.
                                this.mColor                     = Color.Lerp(this.mColor, this.mCharacter.effects.currentColor, this.mFadeTimer / this.mConfig.time);
                                this.mCharacter.overlayColor    = this.mColor;
                            }
                        }
                        else
                        {
                            this.Stop();
                        }
                    }
                }
            }

            public void Stop()
            {
                // mCharacter is null when no twinkle is running, so Stop then touches no colors
                // and never reads mConfig.
                if (null != this.mCharacter)
                {
                    if (this.mConfig.additive)
                    {
                        this.mCharacter.additiveColor   = Color.black;
                    }
                    else
                    {
                        this.mCharacter.overlayColor    = this.mCharacter.effects.currentColor;
                    }
                }

                this.mConfig                        = null;
                this.mCharacter                     = null;
                this.mStayTimer                     = 0.0f;
                this.mFadeTimer                     = 0.0f;
            }
        }

        public enum TwinkleColor
        {
            White,
            Red,
        }
        /// <summary>
        /// Indexed by (int)TwinkleColor, so entries must stay in the enum's order.
        /// </summary>
        public TwinkleImpl.Config[] twinkleCfgs   = new TwinkleImpl.Config[] 
        {
            new TwinkleImpl.Config(Color.white, 0.2f, 0.3f, 0.6f, true),
            new TwinkleImpl.Config(Color.red, 1.0f, 0.3f, 1.0f, false),
        };
        
        private TwinkleImpl mTwinkle                    = new TwinkleImpl();

        public void Twinkle(TwinkleColor color)
        {
            this.mTwinkle.Start(twinkleCfgs[(int)color], character);
        }
        #endregion
    }
}
