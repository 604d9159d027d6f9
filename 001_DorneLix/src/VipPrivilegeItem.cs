namespace DorneLix.UI
{
    /// <summary>
    /// One line of the VIP privilege list: the privilege (a vip addition row) and what it gives
    /// at the browsed VIP level (vip_level, set before BindData).
    /// </summary>
    public class VipPrivilegeItem : ContainerElementTypeBase
    {
        public UILabel lb_count;
        public int vip_level;

        public override bool BindData(object data)
        {
            table.VipAdditionRecord record = data as table.VipAdditionRecord;
            GridData = record;
            if (record == null || vip_level < 0 || vip_level >= record.vip.Count)
            {
                return false;
            }
            if (lb_count != null)
            {
                lb_count.text = record.vip[vip_level].cnt.ToString();
            }
            return true;
        }
    }
}
