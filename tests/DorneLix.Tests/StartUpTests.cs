using DorneLix.UI;
using Xunit;

namespace DorneLix.Tests
{
    /// <summary>
    /// Start-up, in the shipped mode, to the login panel.
    /// </summary>
    [Collection("Engine")]
    public class StartUpTests
    {
        // Every start-up step passes, every table loads, and the login panel is shown.
        [Fact]
        public void StartUpRunsEveryStepAndLoadsEveryTableToTheLoginPanel()
        {
            using (var startUp = new StartUp())
            {
                lock (startUp.log)
                {
                    Assert.Contains("Log: Finished, Has Error:False", startUp.log);
                    Assert.Contains("Log: load all table finished", startUp.log);
                    Assert.DoesNotContain(startUp.log, l => (l.StartsWith("Error") || l.StartsWith("Exception")) && l.Contains("LoadFromFile"));
                }
                Assert.True(UIManager.Instance.GetPanel<LoginPanel>().Show);
            }
        }
    }
}
