/*
 * Maps the first-recharge activity onto the table's first-charge activity ID value.
 */
namespace DorneLix
{
    public enum ActivityDefine
    {
        ACTIVITY_FIRST_RECHARGE = (int)table.ActivityIDDefine.ACTIVITY_ID_FIRST_CHARGE,
    }
}
