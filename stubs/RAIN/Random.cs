// Stand-in for RAIN AI (RAIN.Utility): the random source the library draws from, which the game
// replaces with its own seeded generator so that AI choices replay the same on every client.
namespace RAIN.Utility
{
    public interface IRandom
    {
        float value { get; }
        float Range(float min, float max);
        int Range(int min, int max);
    }

    public static class Random
    {
        /// <summary>The source all draws come from; null until the game sets one.</summary>
        internal static IRandom Source { get; private set; }

        public static void Set(IRandom source)
        {
            Source = source;
        }
    }
}
