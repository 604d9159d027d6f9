namespace DorneLix
{
    public static class MathUtil
    {
        /// <summary>
        /// Joins two ints into one table key the way the TableMetaInfo map keys do: low in bits
        /// 0-15, high from bit 16 up. JointInt(5, 3) gives 196613.
        /// </summary>
        public static int JointInt(int low, int high)
        {
            return low | (high << 16);
        }
    }
}
