/*
 * Shows and edits one switch value held by the nearest SwitchOnoffPanel above it in the hierarchy.
 * BindData stores a SlotSwitchOnOffItemData, and Refresh reads the key's display name and current
 * value from the panel. NotifySubmit parses the input label and writes the number back to the
 * panel under the same key. Without a parent panel, neither method changes anything.
 */
using UnityEngine;
using table;
using DorneLix.Shared;

namespace DorneLix.UI
{
    /// <summary>
    /// Key and value pair bound to one row; Refresh reads only the key and takes the shown value
    /// from the panel.
    /// </summary>
    public class SlotSwitchOnOffItemData
    {
        public SwitchOnoffKey key;
        public int value;
    }

    public class SlotSwitchOnOffItem : SlotTypeBase
    {
        public UILabel script_text;
        public UILabel script_input_label;
        public BtnYellow script_btn_yellow;

        /// <summary>
        /// Forwards the handler to the yellow button's BtnClick.
        /// </summary>
        public UIEventListener.VoidDelegate Click
        {
            set
            {
                script_btn_yellow.BtnClick = value;
            }
        }

        //--------------------------------------------------

        public SlotSwitchOnOffItemData Data
        {
            get
            {
                return GridData as SlotSwitchOnOffItemData;
            }
        }

        //--------------------------------------------------

        public override bool BindData(object data)
        {
            GridData = data;

            Refresh();

            return true;
        }

        void Refresh()
        {
            this.gameObject.SetActive(true);

            // The panel is searched for again on every refresh; if none is found, both labels keep
            // their previous text.
            SwitchOnoffPanel panel = this.transform.GetComponentInParent<SwitchOnoffPanel>();
            if (panel != null)
            {
                SwitchOnoffKey key = Data.key;
                this.script_text.text = panel.getSwitchOnoffName(key);
                this.script_input_label.text = panel.getSwitchOnoffValue(key).ToString();
            }
        }

        /// <summary>
        /// Data must be a SlotSwitchOnOffItemData, because its key is read once a panel is found.
        /// </summary>
        public void NotifySubmit()
        {
            int value = 0;

            // Text that is not a valid int, such as "12a" or an empty label, is ignored and
            // nothing is written.
            if (int.TryParse(script_input_label.text, out value))
            {
                SwitchOnoffPanel panel = this.transform.GetComponentInParent<SwitchOnoffPanel>();
                if (panel != null)
                {
                    SwitchOnoffKey key = Data.key;
                    panel.setSwitchOnoffValue(key, value);

                }
            }
        }

    }
}
