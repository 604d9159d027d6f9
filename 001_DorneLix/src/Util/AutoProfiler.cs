using System.Collections.Generic;
using System.Diagnostics;

namespace DorneLix.Util
{
    /// <summary>
    /// Named timing sections that may nest: Begin opens one, End closes the innermost. The time
    /// of every section name is summed up in totals (milliseconds).
    /// </summary>
    public static class AutoProfiler
    {
        private struct Section
        {
            public string name;
            public long start;
        }

        private static readonly Stack<Section> s_open = new Stack<Section>();
        private static readonly Stopwatch s_clock = Stopwatch.StartNew();

        public static readonly Dictionary<string, double> totals = new Dictionary<string, double>();

        public static void Begin(string name)
        {
            s_open.Push(new Section { name = name, start = s_clock.ElapsedTicks });
        }

        /// <summary>
        /// An End without a Begin is ignored.
        /// </summary>
        public static void End()
        {
            if (s_open.Count == 0)
            {
                return;
            }
            Section section = s_open.Pop();
            double ms = (s_clock.ElapsedTicks - section.start) * 1000.0 / Stopwatch.Frequency;
            double sum;
            totals.TryGetValue(section.name, out sum);
            totals[section.name] = sum + ms;
        }
    }
}
