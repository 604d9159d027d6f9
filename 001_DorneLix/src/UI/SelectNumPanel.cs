/*
 * Lets the player pick a whole number between a lower and an upper bound. Open stores a callback
 * with its data and the bounds, then sets the starting value. The plus and minus buttons step by 1
 * or by 10, and every change is clamped to the bounds and shown in the label. Confirming passes
 * the chosen value and the data to the callback, then clears the panel's state.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
    public class SelectNumPanel : Panel
    {
        public delegate void SelectNumDelegate(int select_num, object data);

        public UILabel script_num;

        public UIButton script_btn_add;
        public UIButton script_btn_minus;
        public UIButton script_btn_double_add;
        public UIButton script_btn_double_minus;

        public BtnYellow script_btn_ok;

        private SelectNumDelegate dele_;
        private object dele_data_;

        private int min_;
        private int max_;

        private int number_;

        /// <summary>
        /// Every write goes through the clamp. With bounds 1 to 20 and a value of 15, pressing the
        /// +10 button sets 25, which is stored as 20. If min is greater than max, the outer Max
        /// makes min win.
        /// </summary>
        private int SelectValue
        {
            get { return number_; }
            set
            {
                number_ = System.Math.Max(System.Math.Min(value, max_), min_);
                script_num.text = number_.ToString();
            }
        }

        override protected void OnEventSetup()
        {
            script_btn_ok.BtnClick = OnConfirmButtonClick;
            UIEventListener.Get(script_btn_add.gameObject).onClick += OnAddButtonClick;
            UIEventListener.Get(script_btn_minus.gameObject).onClick += OnMinusButtonClick;
            UIEventListener.Get(script_btn_double_add.gameObject).onClick += OnDoubleAddButtonClick;
            UIEventListener.Get(script_btn_double_minus.gameObject).onClick += OnDoubleMinusButtonClick;
        }

        public void Open(SelectNumDelegate dele, object data, int min, int max, int default_value = -1)
        {
            dele_ = dele;
            dele_data_ = data;
            min_ = min;
            max_ = max;
            // The default of -1 lies outside any non-negative range, so a missing default starts
            // the selector at max.
            if (default_value < min || default_value > max)
            {
                SelectValue = max;
            }
            else
            {
                SelectValue = default_value;
            }
            Show = true;
        }

        /// <summary>
        /// Bounds and callback are reset so that a later Open starts from clean state.
        /// </summary>
        void Close()
        {
            Show = false;
            dele_ = null;
            dele_data_ = null;
            min_ = max_ = 0;
        }

        void OnConfirmButtonClick(GameObject go)
        {
            if (dele_ != null)
                dele_(SelectValue, dele_data_);
            Close();
        }

        void OnAddButtonClick(GameObject go)

        {
            ++SelectValue;
        }

        void OnMinusButtonClick(GameObject go)
        {
            --SelectValue;
        }

        void OnDoubleAddButtonClick(GameObject go)
        {
            SelectValue += 10;
        }

        void OnDoubleMinusButtonClick(GameObject go)
        {
            SelectValue -= 10;
        }
    }
}
