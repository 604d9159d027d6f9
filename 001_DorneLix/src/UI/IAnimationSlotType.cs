namespace DorneLix.UI
{
    /// <summary>
    /// A list slot that animates in and out of its container: Enter slides it in, Quit plays the
    /// slide back.
    /// </summary>
    public interface IAnimationSlotType
    {
        void Enter();
        void Quit();
    }
}
