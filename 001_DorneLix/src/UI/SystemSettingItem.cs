/*
 * Binds one push-notification row: its name from the string table, and its toggle read from the
 * user's push bit flags at the record's id.
 */
using UnityEngine;
using DorneLix.Util;

namespace DorneLix.UI
{
    public class SystemSettingItem : SlotTypeBase
    {
        public UIToggle tg_push;
        public UILabel lb_name;

        public override bool BindData(object data)
        {
            // Data must be a notice record; with any other type record is null.
            table.XgNoticeRecvRecord record = data as table.XgNoticeRecvRecord;
            lb_name.text = Table.StringTable.getValue(record.name);

            BitFlagSetProxy bfsp = new BitFlagSetProxy();
            bfsp.Init(UserManager.Instance.DynamicInfo.xg_push_flags);
            // The toggle's initial state is the bit at position record.id in xg_push_flags.
            tg_push.value = bfsp.GetFlagByIndex((uint)record.id);

            gameObject.SetActive(true);
            return true;
        }
    }
}
