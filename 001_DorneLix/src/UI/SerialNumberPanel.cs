/*
 * Validates a typed exchange code and sends it to the server. Empty input and input that is not a
 * 10-character long number each get their own notice.
 */
using UnityEngine;
using DorneLix.Network;
using proto;

namespace DorneLix.UI
{
    sealed class SerialNumberPanel : Panel
    {
        public GameObject obj_confirm;

        public UIInput input_label;

        TabGroup toggleGroup;

        protected override void OnEventSetup()
        {
            // Uses = rather than +=, so any earlier click handlers on the confirm object are
            // replaced.
            UIEventListener.Get(obj_confirm).onClick = OnExchangeCodeClick;
        }

        private void OnExchangeCodeClick(GameObject go)
        {
            if (input_label.value.Length == 0)
            {
                UIManager.Instance.Notice(Table.StringTable.getValue("D_SYSTEM_SNTIPS08"));
                return;
            }
            long sn_test;
            // long.TryParse accepts a leading sign and surrounding whitespace, so any 10-character
            // string it can parse passes, e.g. "0123456789".
            if (input_label.value.Length != 10 || !long.TryParse(input_label.value, out sn_test))
            {
                UIManager.Instance.Notice(Table.StringTable.getValue("D_SYSTEM_SNTIPS05"));
                return;
            }

            MSG_CS_SN info = new MSG_CS_SN();
            // The raw input string is sent, not the parsed number, so leading zeros are kept.
            info.sn = input_label.value;
            NetworkManager.Instance.SendMessage(info, true);
            
        }

        public void Open()
        {
            Show = true;
        }

    }
}
