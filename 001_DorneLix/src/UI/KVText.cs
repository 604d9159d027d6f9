/*
 * Holds a key and a value label that can be set plainly or with hex colours; Dispose resets the
 * sprite on the same GameObject to white.
 */
using System;
using UnityEngine;

namespace DorneLix.UI
{
    public class KVText : MonoBehaviour,IDisposable
    {
        public UILabel key, value;
        /// <summary>
        /// Not serialized; filled in Awake from this GameObject.
        /// </summary>
        [NonSerialized]public UISprite icon;
        public void SetKey(string text)
        {
            key.text = text;
        }
        public void SetKey(string text,string color,string outline)
        {
            Set(key, text, color, outline);
        }
        public void SetValue(string text)
        {
            value.text = text;
        }

        public void SetValue(string text,string color,string outline)
        {
            Set(value, text, color, outline);
        }
        void Awake()
        {
            icon = GetComponent<UISprite>();
        }
        /// <summary>
        /// A null color keeps the label's current colour, while a null outline turns the outline
        /// effect off.
        /// </summary>
        void Set(UILabel label,string text, string color, string outline)
        {
            label.text = text;
            if (color != null)
            {
                label.color = ColorExt.FromHex(color);
            }
            if (outline != null)
            {
                label.effectStyle = UILabel.Effect.Outline;
                label.effectColor = ColorExt.FromHex(outline);
            }
            else
            {
                label.effectStyle = UILabel.Effect.None;
            }
        }
        public void Dispose()
        {
            if (null!=icon)
            {
                icon.color = Color.white;
            }
        }
    }
}
