namespace DorneLix.UI
{
    /// <summary>
    /// The result screen a guide restart hides before it jumps back to the main view.
    /// </summary>
    public class ResultPanel : Panel
    {
        protected override void OnEventSetup()
        {
        }

        public void Hide()
        {
            Show = false;
        }
    }
}
