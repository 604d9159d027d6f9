/*
 * Keeps the latest notice sync message and decodes its open flags into a bit set that IsNoticeOpen
 * reads by notice id. open_flags_ starts null, so CleanUp must run before Update or IsNoticeOpen.
 */
using proto;
using DorneLix.Util;

namespace DorneLix
{
    public class NoticeManager
    {
        static NoticeManager s_instance = new NoticeManager();
        public static NoticeManager Instance { get { return s_instance; } }

        BitFlagSetProxy open_flags_;
        MSG_SC_NoticeSynInfo dynamic_info_;

        public void CleanUp()
        {
            open_flags_ = new BitFlagSetProxy();
            dynamic_info_ = null;
        }

        public bool IsNoticeOpen(int id)
        {
            return open_flags_.GetFlagByIndex((uint)id);
        }

        public void Update(MSG_SC_NoticeSynInfo message)
        {
            dynamic_info_ = message;
            open_flags_.Init(dynamic_info_.open_flags);
        }
    }
}
