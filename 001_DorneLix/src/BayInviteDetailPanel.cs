using UnityEngine;
using DorneLix.Network;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    /// An invitation, opened from a chat link, to fight for another player's treasure bay box:
    /// shows who invites and to which bay level; join sends the challenge for the box.
    /// </summary>
    public class BayInviteDetailPanel : Panel
    {
        public UILabel script_lb_inviter;
        public UILabel script_lb_bay_name;
        public UIButton script_btn_join;
        public UIButton script_btn_close;

        private ulong box_guid_;
        private int tbay_id_ = -1;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(script_btn_close.gameObject).onClick = delegate(GameObject go) { Show = false; };
            UIEventListener.Get(script_btn_join.gameObject).onClick = OnClickJoin;
        }

        public void Open(ulong box_guid, string inviter_name, int tbay_id)
        {
            box_guid_ = box_guid;
            tbay_id_ = tbay_id;
            script_lb_inviter.text = inviter_name;
            var rec = TableManager.Instance.treasure_bay_level_.GetRecord(tbay_id);
            script_lb_bay_name.text = rec != null ? StringTable.getValue(rec.name) : string.Empty;
            Show = true;
        }

        private void OnClickJoin(GameObject go)
        {
            var msg = new proto.MSG_CS_TBayChallengeBox();
            msg.box_guid = box_guid_;
            NetworkManager.Instance.SendMessage(msg);
            Show = false;
        }
    }
}
