/*
 * Provides a shared static pseudo-random source that can be reseeded. After Init with a fixed
 * seed, the calls that follow repeat the same sequence.
 */
using System;

namespace DorneLix.Evteno
{
    public static class SRand
    {
        private static System.Random random = new System.Random();

        public static void Init( int seed )
        {
            // Replaces the shared generator, so the sequence restarts for every caller.
            random = new System.Random( seed );
        }

        public static int intValue
        {
            get {
                return random.Next();
            }
        }

        public static float value
        {
            get {
                return (float)random.NextDouble();
            }
        }

        /// <summary>
        /// As with System.Random, max is exclusive, so Range(0, 3) yields 0, 1 or 2.
        /// </summary>
        public static int Range( int min, int max )
        {
            return random.Next( min, max );
        }

        /// <summary>
        /// Because value lies in [0, 1), the result lies in [min, max); for example, Range(2, 4)
        /// with value 0.25 gives 2.5.
        /// </summary>
        public static float Range( float min, float max )
        {
            if ( min > max ) {
                throw new ArgumentOutOfRangeException( String.Format( "min({0}) > max({1})", min, max ) );
            }
            return min + value * ( max - min );
        }
    }

}
