/*
 * Shows a tip next to a button, either as text on a sized background or as a fixed sprite.
 * ShowTips measures the text in label_back to choose a width, sizes the background around the
 * text, and places the background and label on the chosen side of the button using the button's
 * BoxCollider size. Clicking the panel hides it and switches off the button's UIToggle, if it has
 * one.
 */
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.UI
{
    public class TipsPanel : Panel
    {
        public UILabel tips_label;
        public UILabel label_back;
        private Transform togglebtn;
        public UISprite tips_bg;
        public enum eHyperlink
        {
            hyperlink,   //超链接增加文本
            tips,
            // Shows the tip on a click instead of while pressed.
            on_click,
        }
        eHyperlink hyperlinkt_tips;

        public enum ePivot
        {
            left_up,
            right_up,
            left_down,
            right_down,
            left,
            right,
            up,
            down,
            // Below the button, lined up with its left edge, its right edge, or its centre.
            Left = right_down,
            Right = left_down,
            Center = down
        }
        public enum eType
        {
            label,
            sprite,
        }
        /// <summary>
        /// Gap in local units between the button's collider edge and the tip.
        /// </summary>
        private float crevice = 5.0f;
        /// <summary>
        /// Also turns off the button's toggle, so a toggle-style button does not stay checked while
        /// the tip is gone.
        /// </summary>
        void HideTips(GameObject go)
        {
            this.Show = false;
            if (togglebtn != null)
            {
                UIToggle toggle = togglebtn.gameObject.GetComponent<UIToggle>();
                if (toggle != null)
                {
                    toggle.value = false;
                }
            }
        }

        protected override void OnEventSetup()
        {
            // Replaces any click handler on the panel object itself.
            UIEventListener.Get(gameObject).onClick = HideTips;
        }
        void ResetContentPosition()
        {
            tips_label.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
            tips_bg.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
        }

        public void ShowTips(Transform btn, ePivot pivot, eType type, eHyperlink hyperlink_, string text = null, int one_line_label_num = 10)
        {
            Show = true;

            //标签高度自动变化
            label_back.text = text;
            // Label width is the measured width plus 2, capped at 25 times one_line_label_num.
            // With one_line_label_num 10 the cap is 250, so a text 180 wide gives 182 and a text
            // 300 wide gives 250.
            if (label_back.width < one_line_label_num * 25)
                tips_label.width = label_back.width + 2;
            else
                tips_label.width = 25 * one_line_label_num;

            hyperlinkt_tips = hyperlink_;
            Vector3 destination = new Vector3();

            togglebtn = btn;
            if (type == eType.label)
            {
                tips_label.gameObject.SetActive(true);
                tips_bg.spriteName = "diban_zhujiemianduihua";
                tips_label.text = text;
                // The background pads the label by 70 in width and 40 in height.
                tips_bg.width = tips_label.width + 70;
                tips_bg.height = tips_label.height + 40;
            }
            else
            {
                tips_label.gameObject.SetActive(false);
                tips_bg.spriteName = "main016";
                // Sprite tips use the sprite's native size.
                tips_bg.MakePixelPerfect();
            }
            ResetContentPosition();
            BoxCollider boxcollider = btn.GetComponent<BoxCollider>();
            // Without a BoxCollider the tip cannot be placed, so the panel closes instead.
            if (boxcollider == null)
            {
                Close();
                return;
            }

            // Offsets treat the button position as the collider centre. A right_down example:
            // button x 100, collider width 80 and background width 200 give x = 100 + 100 - 40 =
            // 160. The background's left edge is then at 60, which lines up with the button's left
            // edge, and the tip extends to the right.
            if (pivot == ePivot.right_down)
            {
                destination.x = btn.localPosition.x + tips_bg.width / 2 - boxcollider.size.x / 2;
                destination.y = btn.localPosition.y - tips_bg.height / 2 - boxcollider.size.y / 2 - crevice;
            }
            else if (pivot == ePivot.left_down)
            {
                destination.x = btn.localPosition.x - tips_bg.width / 2 + boxcollider.size.x / 2;
                destination.y = btn.localPosition.y - tips_bg.height / 2 - boxcollider.size.y / 2 - crevice;
            }
            else if (pivot == ePivot.right_up)
            {
                destination.x = btn.localPosition.x + tips_bg.width / 2 - boxcollider.size.x / 2;
                destination.y = btn.localPosition.y + tips_bg.height / 2 + boxcollider.size.y / 2 + crevice;
            }
            else if (pivot == ePivot.left_up)
            {
                destination.x = btn.localPosition.x - tips_bg.width / 2 + boxcollider.size.x / 2;
                destination.y = btn.localPosition.y + tips_bg.height / 2 + boxcollider.size.y / 2 + crevice;
            }
            else if (pivot == ePivot.left)
            {
                destination.x = btn.localPosition.x - tips_bg.width / 2 - boxcollider.size.x / 2 - crevice;
                destination.y = btn.localPosition.y;
            }
            else if (pivot == ePivot.right)
            {
                destination.x = btn.localPosition.x + tips_bg.width / 2 + boxcollider.size.x / 2 + crevice;
                destination.y = btn.localPosition.y;
            }
            else if (pivot == ePivot.up)
            {
                destination.x = btn.localPosition.x;
                destination.y = btn.localPosition.y + tips_bg.height / 2 + boxcollider.size.y / 2 + crevice;
            }
            else if (pivot == ePivot.down)
            {
                destination.x = btn.localPosition.x;
                destination.y = btn.localPosition.y - tips_bg.height / 2 - boxcollider.size.y / 2 - crevice;
            }
            destination.z = 0;
            // The point is in the button's parent space. Converting it to world space and then
            // into each widget's parent space lets the tip sit under a different parent from the
            // button.
            destination = btn.transform.parent.TransformPoint(destination);

            // The label is moved only for text tips, since sprite tips hide it.
            if (type == eType.label)
            {
                tips_label.transform.localPosition = tips_label.transform.parent.InverseTransformPoint(destination);
            }
            tips_bg.transform.localPosition = tips_bg.transform.parent.InverseTransformPoint(destination);
        }

        public void Close()
        {
            Show = false;
        }
    }
}
