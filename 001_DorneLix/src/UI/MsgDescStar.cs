/*
 * Puts text into a label and fits a background sprite around it: the label gets the sprite's width
 * minus its own x offset, is re-measured, and the sprite takes its height.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class MsgDescStar : MonoBehaviour
    {
        public UISprite script_root;
        public UILabel script_content;//起始Label

        public string text
        {
            set
            {
                script_content.text = value;
                Reposition(script_root.width);
            }
        }

        public void Reposition(int width)
        {
            script_root.width = width;
            script_content.width = width - (int)script_content.transform.localPosition.x;
            script_content.Invalidate(false);
            script_root.height = script_content.height;
        }
    }
}
