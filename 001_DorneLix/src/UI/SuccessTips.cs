using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// A short success notice: a text and an effect sprite, optionally closing itself after
    /// showTime seconds.
    /// </summary>
    public sealed class SuccessTips : Panel
    {
        public UILabel lb_text;
        public UISprite sp_effect;
        public float showTime = 1.5f;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(gameObject).onClick = delegate (GameObject go) { Show = false; };
        }

        public void Open(string text, bool auto_close, string effect_name)
        {
            Show = true;
            lb_text.text = text;
            sp_effect.spriteName = effect_name;
            CancelInvoke("Close");
            if (auto_close)
            {
                Invoke("Close", showTime);
            }
        }

        void Close()
        {
            Show = false;
        }
    }
}
