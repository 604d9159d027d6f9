using System;

namespace DorneLix.Evteno.XInput
{
    /// <summary>
    /// Bit flags: InputSink.Create makes one sink per set bit.
    /// </summary>
    [Flags]
    public enum SinkType
    {
        None = 0,
        DirectSink = 1 << 0,
        Net = 1 << 1,
    }
}
