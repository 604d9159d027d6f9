namespace DorneLix.UI
{
    /// <summary>
    /// Function config ids (TableManager.function_config_) of the functions the settings panels
    /// unlock by level. FunctionID has no announcement entry, so OPEN_ANNOUNCEMENT takes the first
    /// id after it; its real number is not known.
    /// </summary>
    public static class FunctionUnLock
    {
        public enum openType
        {
            OPEN_ANNOUNCEMENT = 140,
        }
    }
}
