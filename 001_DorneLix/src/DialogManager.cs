namespace DorneLix
{
    /// <summary>
    /// Keeps the push device token once the push registration reports it, and tells how much
    /// memory is in use (for the scene loading logs).
    /// </summary>
    public class DialogManager
    {
        private static readonly DialogManager s_instance = new DialogManager();

        public static DialogManager Instance
        {
            get { return s_instance; }
        }

        private string mDeviceToken;

        /// <summary>
        /// Null until OnGetToken has run.
        /// </summary>
        public string GetDeviceToken()
        {
            return mDeviceToken;
        }

        public void OnGetToken(string token)
        {
            mDeviceToken = token;
        }

        /// <summary>
        /// Managed memory in use, in megabytes.
        /// </summary>
        public float UsedMemory()
        {
            return System.GC.GetTotalMemory(false) / (1024f * 1024f);
        }
    }
}
