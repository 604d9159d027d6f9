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
        /// Hears how a push registration went, as the push service words it.
        /// </summary>
        public delegate void onRegisterResult(string msg);

        private readonly System.Collections.Generic.HashSet<string> mPushTags = new System.Collections.Generic.HashSet<string>();
        private string mDengtaUserId;

        /// <summary>
        /// There is no push service to register with here: the result says so and no token
        /// arrives.
        /// </summary>
        public bool RegisterPush(string account, onRegisterResult orr)
        {
            if (orr != null)
            {
                orr("register push failed: no push service. account:" + account);
            }
            return false;
        }

        public void SetupPushNotification()
        {
            UnityEngine.Debug.Log("push notifications: no push service");
        }

        public void SetPushTag(string tagname)
        {
            mPushTags.Add(tagname);
        }

        public void DeletePushTag(string tagname)
        {
            mPushTags.Remove(tagname);
        }

        public void SetDengtaUserId(string userId)
        {
            mDengtaUserId = userId;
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
