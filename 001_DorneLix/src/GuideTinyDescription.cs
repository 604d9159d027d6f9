namespace DorneLix.UI
{
    /// <summary>
    /// The small description line a guide step shows; Close hides it if it is showing.
    /// </summary>
    public class GuideTinyDescription : Panel
    {
        protected override void OnEventSetup()
        {
        }

        public static void Close()
        {
            if (UIManager.Instance.IsPanelVisible<GuideTinyDescription>())
            {
                UIManager.Instance.ClosePanel<GuideTinyDescription>();
            }
        }
    }
}
