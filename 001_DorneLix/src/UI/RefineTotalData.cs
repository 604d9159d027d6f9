/*
 * Holds a refine attribute's total and active values, percent flag, level.
 */
namespace DorneLix.UI
{
    public class RefineTotalData
    {
        public float totalValue;
        public float activeValue;
        public bool isPercent;
        public int refineLevel;
    }
}
