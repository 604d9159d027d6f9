/*
 * Builds sink objects from a flag set by testing each of the four lowest bits on its own. Unknown
 * flags yield no sink and are skipped.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.Evteno.XInput
{
    public static class InputSink
    {
        private const int sinkCount = 4;

        public static void Create(SinkType sinkType, List<ISink> list)
        {
            for (int i = 0; i < sinkCount; ++i)
            {
                // Bits tested are 1, 2, 4 and 8; a flag value of 6 would try only 2 and 4.
                SinkType current = (SinkType)(1 << i);
                if ((current & sinkType) == current)
                {
                    ISink sink = Create(current);
                    if (null != sink) list.Add(sink);
                }
            }
        }

        private static ISink Create(SinkType sinkType)
        {
            switch (sinkType)
            {
                case SinkType.None: return null;
                case SinkType.DirectSink: return new DirectSink();
                case SinkType.Net: return new NetSink();
                default:
                    return null;
            }
        }
    }
}
