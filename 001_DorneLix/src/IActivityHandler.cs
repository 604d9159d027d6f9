using proto;

namespace DorneLix
{
    /// <summary>
    /// What one activity does: handles the server's replies, tells whether it has a red point
    /// and whether it shows in the tab, and opens its panel.
    /// </summary>
    public interface IActivityHandler
    {
        int OnActivityCommand(ErrorCode ret, ActivityCommand cmd);
        bool IsRedPointOn();
        bool DisplayInTab();
        UnityEngine.Coroutine GotoPanel();
    }
}
