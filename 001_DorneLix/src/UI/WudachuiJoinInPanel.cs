namespace DorneLix.UI
{
    /// <summary>
    /// The panel a story step shows for its "story_wudachui_join_in_panel" scene (NewStoryPanel).
    /// It is closed through the base panel's close button and hit area.
    /// </summary>
    public class WudachuiJoinInPanel : Panel
    {
        protected override void OnEventSetup()
        {
        }

        public void Open()
        {
            Show = true;
        }
    }
}
