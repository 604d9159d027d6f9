namespace DorneLix.UI
{
    /// <summary>
    /// Which panel opened the LineUpListPanel; that panel comes back when the list closes.
    /// </summary>
    public enum LineUpListFromPanel
    {
        FromEquipDetailPanel,
    }

    /// <summary>
    /// The pick list for one lineup slot: heroes, assists or equipment of one equip type. The list
    /// is laid out in the prefab; when the panel closes, it
    /// shows again the panel it was opened from.
    /// </summary>
    public class LineUpListPanel : Panel
    {
        private LineUpListFromPanel? m_from;

        protected override void OnEventSetup()
        {
        }

        public void SetFromPanel(LineUpListFromPanel from)
        {
            m_from = from;
        }

        public void Open(LineUpListPanelOpenType type, int lineup_index, int equip_type_index)
        {
            Show = true;
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
            if (m_from == LineUpListFromPanel.FromEquipDetailPanel)
            {
                EquipDetailPanel detail = UIManager.Instance.GetPanel<EquipDetailPanel>();
                if (null != detail)
                    detail.Show = true;
            }
            m_from = null;
        }
    }
}
