namespace DorneLix
{
    /// <summary>
    /// Activity config types (ActivityRecord.config_type) the activity manager tests by name.
    /// </summary>
    public enum ActivityConfigEnum
    {
        ACTIVITY_CONFIG_TYPE_FLSAH_SALE = (int)table.ActivityConfigType.ACT_TYPE_FLASH_SALE,
    }
}
