/*
 * Tracks a motion's progress; its state starts as Failed until set.
 */
namespace DorneLix.Evteno.Motion
{
    public class MotionWatcher
    {
        public enum State
        {
            Waiting,
            Cached,
            Running,
            Finished,
            Failed,
        }

        public State state = State.Failed;
    }
}
