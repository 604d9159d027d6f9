namespace DorneLix.UI
{
    /// <summary>
    /// 英雄列表数据准备
    /// </summary>
    public class HeroListAdapter
    {
        /// <summary>
        /// 是否上线
        /// </summary>
        public bool isOnLine;
        /// <summary>
        /// Plain data holder with no logic. Unset fields stay null or false.
        /// </summary>
        public LineUpAdjust lineup_adjust_;
        public UserHero     userHero;
    }
}
