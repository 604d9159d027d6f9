// Stand-in for the Unity engine (UnityEngine): Random, one shared generator that can be seeded.
namespace UnityEngine
{
    public partial class Random
    {
        static System.Random sRandom = new System.Random();

        public static int seed
        {
            set { sRandom = new System.Random(value); }
        }

        // A float in [min, max] (both ends included).
        public static float Range(float min, float max) { return min + (float)sRandom.NextDouble() * (max - min); }

        // An int in [min, max) (max excluded); min when max <= min.
        public static int Range(int min, int max) { return max <= min ? min : sRandom.Next(min, max); }

        public static float value { get { return (float)sRandom.NextDouble(); } }

        public static Vector2 insideUnitCircle
        {
            get
            {
                float angle = Range(0f, Mathf.PI * 2f), r = Mathf.Sqrt(value);
                return new Vector2(Mathf.Cos(angle) * r, Mathf.Sin(angle) * r);
            }
        }

        public static Vector3 onUnitSphere
        {
            get
            {
                float z = Range(-1f, 1f), angle = Range(0f, Mathf.PI * 2f), r = Mathf.Sqrt(1f - z * z);
                return new Vector3(Mathf.Cos(angle) * r, Mathf.Sin(angle) * r, z);
            }
        }

        public static Vector3 insideUnitSphere { get { return onUnitSphere * Mathf.Pow(value, 1f / 3f); } }
    }
}
