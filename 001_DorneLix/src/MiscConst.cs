namespace DorneLix
{
    public static class MiscConst
    {
        /// <summary>
        /// Time windows of activities follow the server clock rather than the device clock.
        /// </summary>
        public static bool use_server_time = true;
    }
}
