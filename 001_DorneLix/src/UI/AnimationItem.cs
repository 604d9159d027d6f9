namespace DorneLix.UI
{
    /// <summary>
    /// One reward animation that SystemAwardManager plays after a server reply (the subclasses in
    /// AnimationItemSubClass.cs): PlayAniamtion builds a MSG_SC_SystemAwardTips from the item's
    /// data and Open shows it in the reward panel.
    /// </summary>
    public abstract class AnimationItem
    {
        public abstract void PlayAniamtion();

        protected void Open(proto.MSG_SC_SystemAwardTips msg)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RewardControlPanel>((p) =>
            {
                ((RewardControlPanel)p).Open(msg);
            }));
        }
    }
}
