namespace DorneLix
{
    public static class Enum_Common
    {
        /// <summary>
        /// A table flag column: 1 switches the feature on.
        /// </summary>
        public enum eBool
        {
            Disabled = 0,
            Enabled = 1,
        }
    }
}
