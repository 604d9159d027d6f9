namespace DorneLix.Evteno
{
    /// <summary>
    /// An object ticked by BattleUpdater's fixed step. FixedUpdater calls CFixedUpdate only while
    /// the object is active in the hierarchy and enabled.
    /// </summary>
    public interface IUpdate
    {
        bool activeInHierarchy { get; }
        bool enabled { get; }
        void CFixedUpdate();
    }
}
