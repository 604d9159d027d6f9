// Stand-in for the Adjust attribution SDK (com.adjust.sdk). Nothing is sent anywhere: the events
// the game tracks are written to the log, and there is no attribution, so no advertising id.
using UnityEngine;

namespace com.adjust.sdk
{
    public class Adjust : MonoBehaviour
    {
        private static Adjust sInstance;

        /// <summary>Puts the SDK's component on the game's managers object (once).</summary>
        public static void Init(GameObject managers)
        {
            if (sInstance == null)
            {
                sInstance = managers.AddComponent<Adjust>();
            }
        }

        /// <summary>The advertising id from attribution: empty, as there is none.</summary>
        public static string getAdid()
        {
            return string.Empty;
        }

        public static void trackEvent(string eventToken, string description)
        {
            Debug.Log(string.Format("[Adjust] event {0}: {1}", eventToken, description));
        }

        public static void trackEventSetRevenue(string eventToken, double revenue, string currency, string description)
        {
            Debug.Log(string.Format("[Adjust] event {0}: revenue {1} {2}: {3}", eventToken, revenue, currency, description));
        }

        public static void SetLevelUpEvent(int level)
        {
            Debug.Log(string.Format("[Adjust] level up {0}", level));
        }

        void OnDestroy()
        {
            if (sInstance == this)
            {
                sInstance = null;
            }
        }
    }
}
